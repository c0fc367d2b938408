/*
 * Persists a named contact and bank-details record that belongs to one supplier, in table
 * NAW_Leveranciercommunicatie, mapped to SupplierContactDTO. Stored properties go through
 * SetPropertyValue, and Naam serves as both the display text and the lookup text.
 * GetQueryableLookupList builds the filtered, projected query used for lookups. The Geldig methods
 * check the optional contact and bank fields, and each treats an empty value as valid.
 * LeverancierGebouwCollection is the reverse side of LeverancierGebouw.Leveranciercommunicatie.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.Lookup;
using DevExpress.Xpo;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Attributes;
using Cytato.Data.Cloud.Models.NAW;

namespace Cytato.Data.Modules.NAW.Data
{
    [DeferredDeletion(false)]
    [ClsGuid("642b0065-2b71-4f76-850b-0d94028ac565")]
    [Persistent("NAW_Leveranciercommunicatie")]
    public sealed class Leveranciercommunicatie : CustomCloudXPObject<Leveranciercommunicatie, SupplierContactDTO>
    {
        private bool _actief;
        private string _bban;
        private string _bic;
        private string _email;
        private string _fax;
        private string _gsm;
        private string _iban;
        private Leverancier _leverancier;
        private string _naam;
        private string _omschrijving;
        private string _telefoon;

        public Leveranciercommunicatie() : base(null)
        {
        }

        public Leveranciercommunicatie(Session session) : base(session)
        {
        }

        /// <summary>
        /// Returns Naam, the same field flagged IsLookupDisplayField, so the display text and the
        /// lookup text stay the same.
        /// </summary>
        public override string DisplayValue => this.Naam;

        [RequiredField]
        [Persistent("LevernacierFK")]
        [Association("Leveranciercommunicatie-Leverancier")]
        [MapRelationTo("Supplier")]
        public Leverancier Leverancier
        {
            get => _leverancier;
            set => this.SetPropertyValue("Leverancier", ref _leverancier, value);
        }

        [RequiredField]
        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [IsLookupDisplayField]
        [Size(80)]
        [MapTo("Name")]
        public string Naam
        {
            get => _naam;
            set => this.SetPropertyValue("Naam", ref _naam, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(80)]
        [MapTo("Description")]
        public string Omschrijving
        {
            get => _omschrijving;
            set => this.SetPropertyValue("Omschrijving", ref _omschrijving, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("Telephone")]
        public string Telefoon
        {
            get => _telefoon;
            set => this.SetPropertyValue("Telefoon", ref _telefoon, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("Mobile")]
        public string Gsm
        {
            get => _gsm;
            set => this.SetPropertyValue("Gsm", ref _gsm, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(20)]
        [MapTo("Fax")]
        public string Fax
        {
            get => _fax;
            set => this.SetPropertyValue("Fax", ref _fax, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Caption("E-mail")]
        [Size(80)]
        [MapTo("EmailAddress")]
        public string Email
        {
            get => _email;
            set => this.SetPropertyValue("Email", ref _email, value);
        }

        [EditCategory("Algemeen")]
        [Caption("Bankrekening")]
        [ShowInChildRecord]
        [Size(15)]
        [MapTo("BBan")]
        public string Bban
        {
            get => _bban;
            set => this.SetPropertyValue("Bban", ref _bban, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [Size(40)]
        [MapTo("Iban")]
        public string Iban
        {
            get => _iban;
            set => this.SetPropertyValue("Iban", ref _iban, value);
        }

        /// <summary>
        /// The edit mask accepts four letters, two letters, two letters-or-digits and an optional
        /// block of three letters-or-digits, so a complete entry is 8 or 11 characters. GeldigBic
        /// checks the value again in code.
        /// </summary>
        [EditCategory("Algemeen")]
        [EditMask("([A-Z]{4}[A-Z]{2}[A-Z0-9]{2}([A-Z0-9]{3})?)")]
        [Casing]
        [ShowInChildRecord]
        [Size(40)]
        [MapTo("Bic")]
        public string Bic
        {
            get => _bic;
            set => this.SetPropertyValue("Bic", ref _bic, value);
        }

        [EditCategory("Algemeen")]
        [ShowInChildRecord]
        [MapTo("Active")]
        public bool Actief
        {
            get => _actief;
            set => this.SetPropertyValue("Actief", ref _actief, value);
        }

        /// <summary>
        /// Reverse side of LeverancierGebouw.Leveranciercommunicatie, paired with it by the shared
        /// association name.
        /// </summary>
        [Association("LeverancierGebouw-Leveranciercommunicatie")]
        [DontDeleteObjectsOnRemove]
        public XPCollection<LeverancierGebouw> LeverancierGebouwCollection
        {
            get => this.GetAssociatedCollection<LeverancierGebouw>("LeverancierGebouwCollection");
        }

        /// <summary>
        /// Builds a lookup query without running it. A filter that is not an
        /// Expression&lt;Func&lt;Leveranciercommunicatie, bool&gt;&gt;, including null, is replaced
        /// by one that keeps every row. The result is an untyped IQueryable of anonymous rows
        /// holding ID and seven contact fields. The bank fields and the supplier are left out, so
        /// callers cannot filter or sort on them after the projection.
        /// </summary>
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            Expression<Func<Leveranciercommunicatie, bool>> filter = expression as Expression<Func<Leveranciercommunicatie, bool>> ?? (l => true);
            var query = new XPQuery<Leveranciercommunicatie>(uow).Where(filter);
            return query.Select(l => new { l.ID, l.Naam, l.Omschrijving, l.Telefoon, l.Gsm, l.Fax, l.Email, l.Actief });
        }

        /// <summary>
        /// Validates the account number only when the supplier's municipality has a Land, passing
        /// that Land's IcCode to IsCreditCard. An empty Bban passes. If the supplier, municipality
        /// or Land is missing, the method returns true without inspecting Bban at all.
        /// </summary>
        public bool GeldigBban()
        {
            if (this.Leverancier?.Gemeente?.Land != null) return string.IsNullOrEmpty(this.Bban) || this.Bban.IsCreditCard(this.Leverancier.Gemeente.Land.IcCode); else return true;
        }

        /// <summary>
        /// An empty value passes. Otherwise only a ValidationResult.Valid outcome counts, so any
        /// other result from IsIban is treated as invalid.
        /// </summary>
        public bool GeldigIban()
        {
            return string.IsNullOrEmpty(this.Iban) || this.Iban.IsIban() == StringExtensions.ValidationResult.Valid;
        }

        public bool GeldigBic()
        {
            return string.IsNullOrEmpty(this.Bic) || this.Bic.IsBic();
        }

        /// <summary>
        /// Follows the same pattern as the other checks: null or empty passes, and anything else
        /// must satisfy IsEmail.
        /// </summary>
        public bool GeldigEmail()
        {
            return string.IsNullOrEmpty(this.Email) || this.Email.IsEmail();
        }
    }
}
