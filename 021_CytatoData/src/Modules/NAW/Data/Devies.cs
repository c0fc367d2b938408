/*
 * Defines the persistent currency record in table NAW_Devies, paired with CurrencyDTO by the
 * inherited cloud base type and mapped to its Code, Rate, Rounding and IsDefault members. The
 * three-character Code is unique and serves as the display value, the lookup field and the caption
 * text. GetQueryableLookupList projects filtered rows for lookups and exposes Afrond under another
 * name.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using AutoMapper.Configuration.Conventions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;


namespace Cytato.Data.Modules.NAW.Data
{
    using Cloud;
    using Cloud.Models.NAW;
    using Cytato.Data.Attributes;
    using Cytato.Data.Modules.SYS.Data.Enums;
    using Vertalingen.Literals;


    [DeferredDeletion(false)]
    [DefaultPropertyEnabled, ClsGuid("b88aa2f1-6c0a-49cd-89a0-3a6bb4131578"), Caption("Deviezen")]
    [ShowInMenu(ApplicatieModule.NAW, @"Deviezen",
        Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Persistent("NAW_Devies")]
    public class Devies : CustomCloudXPObject<Devies,CurrencyDTO>
    {
        private short _afrond;

        private string _code;


        /// <summary>
        /// Held as decimal, so the rate is stored in base 10 without binary rounding. The N4 mask
        /// shows four decimals, for example 1.5 as 1.5000.
        /// </summary>
        private decimal _koers;

        public Devies() : base(null)
        {
        }

        public Devies(Session session) : base(session)
        {
        }

        public override string DisplayValue => Code;

        public override string Caption
        {
            get
            {
                return IsNewRecord
                    ? Resources.Devies_Caption_Devies___Toevoegen
                    : string.Format(Resources.Devies_Caption_Devies____0_, Code);
            }
        }

        /// <summary>
        /// At most three characters and unique, so each currency code can appear only once.
        /// </summary>
        [EditCategory("Algemeen"), RequiredField, IsLookupDisplayField, Casing, Size(3), Indexed(Unique = true)]
        [ShowInSearcher]
        [MapTo("Code")]
        public string Code
        {
            get => _code;
            set => SetPropertyValue(nameof(Code), ref _code, value);
        }

        [EditCategory("Algemeen"), RequiredField, Repository(0, 99.9999, 0.1, "N4", true)]
        [EditMask("N4", MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric), ShowInSearcher]
        [MapTo("Rate")]
        public decimal Koers
        {
            get => _koers;
            set => SetPropertyValue(nameof(Koers), ref _koers, value);
        }

        [EditCategory("Algemeen"), Caption("Afronding"), RequiredField]
        [Repository(0, 10, 1, "N0", true), ShowInSearcher]
        [MapTo("Rounding")]
        public short Afrond
        {
            get => _afrond;
            set { SetPropertyValue(nameof(Afrond), ref _afrond, value); }
        }

        /// <summary>
        /// Read-only mirror of the inherited IsDefaultValue, mapped to the DTO as IsDefault. Having
        /// no setter, it is not stored by XPO.
        /// </summary>
        [ShowInSearcher(true, false), Caption("Gebruik als standaard devies")]
        [MapTo("IsDefault")]
        public bool Default => IsDefaultValue;

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            var q = new XPQuery<Devies>(uow);
            // A null or differently typed filter becomes p => true, so all currencies are
            // returned.
            var exp = expression as Expression<Func<Devies, bool>> ?? (p => true);
            // The projection renames Afrond, so lookup consumers see a column named Afronding
            // instead of Afrond.
            return q.Where(exp).Select(d => new
            {
                d.ID,
                d.Code,
                d.Koers,
                Afronding = d.Afrond,
            });
        }
    }
}
