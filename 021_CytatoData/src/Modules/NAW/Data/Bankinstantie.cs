/*
 * Defines the persistent bank record in table NAW_Bankinstantie, paired with BankingAuthorityDTO
 * by the inherited cloud base type, with each property renamed for that DTO through MapTo. Code is
 * the short unique key used as display value and caption, while Naam is the lookup display field.
 * GetQueryableLookupList feeds lookup lists with a filtered projection of the rows.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using DevExpress.XtraEditors.Mask;


namespace Cytato.Data.Modules.NAW.Data
{
    using Cloud;
    using Cloud.Models.NAW;
    using Cytato.Data.Attributes;
    using Cytato.Data.Modules.SYS.Data.Enums;
    using Vertalingen.Literals;
    /// <summary>
    /// With deferred deletion off, XPO deletes rows physically instead of marking them as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [DefaultPropertyEnabled, ClsGuid("17bc172f-39cc-4a82-a648-937c6739bfda"), Caption("Bankinstanties")]
    [ShowInMenu(ApplicatieModule.NAW, @"Bankinstanties",
        Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Persistent("NAW_Bankinstantie")]
    public class Bankinstantie:CustomCloudXPObject<Bankinstantie,BankingAuthorityDTO>
    {
        private string _code;

        
        private string _naam;

        private short _protocolnummer;

        public Bankinstantie() : base(null)
        {
        }

        public Bankinstantie(Session session) : base(session)
        {
        }

        /// <summary>
        /// Display value and caption both use Code, while lookups mark Naam as their display field.
        /// </summary>
        public override string DisplayValue => Code;

        public override string Caption
        {
            get
            {
                return IsNewRecord
                    ? Resources.Bankinstantie_Caption_Bankinstantie___Toevoegen
                    : string.Format(Resources.Bankinstantie_Caption_Bankinstantie____0_, Code);
            }
        }

        /// <summary>
        /// Required, at most four characters, and unique across all bank records.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, Casing, Indexed(Unique = true), Size(4)]
        [MapTo("Code")]
        public string Code
        {
            get => _code;
            set => SetPropertyValue(nameof(Code), ref _code, value);
        }

        [EditCategory("Algemeen"), RequiredField, IsLookupDisplayField, Size(40)]
        [MapTo("Name")]
        public string Naam
        {
            get => _naam;
            set => SetPropertyValue(nameof(Naam), ref _naam, value);
        }

        /// <summary>
        /// Stored as a 16-bit short, so only values from -32768 to 32767 can be held, whatever the
        /// edit mask allows.
        /// </summary>
        [EditCategory("Algemeen")]
        [MapTo("ProtocolNumber")]
        [EditMask("D3", MaskType.Numeric)]
        public Int16 Protocolnummer
        {
            get => _protocolnummer;
            set { SetPropertyValue(nameof(Protocolnummer), ref _protocolnummer, value); }
        }


        [ShowInSearcher(true, false), Caption("Gebruik als standaard bankinstantie")]
        [MapTo("IsDefault")]
        public bool Default => IsDefaultValue;

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            var q = new XPQuery<Bankinstantie>(uow);
            // A null or differently typed expression becomes p => true, which returns all banks.
            // The projection carries Protocolnummer so lookups receive it beside Code and Naam.
            var exp = expression as Expression<Func<Bankinstantie, bool>> ?? (p => true);
            return q.Where(exp).Select(b => new
            {
                b.ID,
                b.Code,
                b.Naam,
                b.Protocolnummer
            });
        }
    }
}
