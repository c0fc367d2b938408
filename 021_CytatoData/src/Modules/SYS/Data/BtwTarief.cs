/*
 * Stores a VAT rate as a short code, a decimal rate and an active flag, and maps these fields to
 * Code, Rate and Active of the cloud VatRateDTO model. The code is both the display value and the
 * lookup display field, and GetQueryableLookupList supplies lookups with a filtered projection.
 */
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using DevExpress.XtraEditors.Mask;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Attributes;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Cloud;
using Cytato.Data.Cloud.Models.SYS;
using AutoMapper.Configuration.Conventions;

namespace Cytato.Data.Modules.SYS.Data
{
    [Persistent("SYS_BtwTarief"), DeferredDeletion(false), ClsGuid("62f146d4-0f15-412c-a430-961146c80f90")]
    [ShowInMenu(ApplicatieModule.SYS, "Btw tarieven", Applicatie.Syndic | Applicatie.Verhuur | Applicatie.Rentmeester)]
    [Caption("Btw tarieven")]
    public class BtwTarief : CustomCloudXPObject<BtwTarief, VatRateDTO>
    {
        public override string DisplayValue => Code;

        /// <summary>
        /// Both captions come from localized resources. For an existing record, Code fills the
        /// format string's {0} placeholder.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.BtwTarief_Caption_Btw_tarief___Toevoegen : string.Format(Resources.BtwTarief_Caption_Btw_tarief____0_, Code);

        private string _code;
        [EditCategory("Algemeen"), RequiredField, IsLookupDisplayField, Size(10), MapTo("Code")]
        public string Code { get { return _code; } set { SetPropertyValue(nameof(Code), ref _code, value); } }

        private decimal _tarief;
        [EditCategory("Algemeen"), EditMask("N2", MaskType = MaskType.Numeric), MapTo("Rate")]
        public decimal Tarief { get { return _tarief; } set { SetPropertyValue(nameof(Tarief), ref _tarief, value); } }

        private bool _actief;
        [EditCategory("Algemeen"), MapTo("Active")]
        public bool Actief { get { return _actief; } set { SetPropertyValue(nameof(Actief), ref _actief, value); } }

        public static IQueryable GetQueryableLookupList(UnitOfWork uow, Expression expression)
        {
            // Any expression that is not a filter over BtwTarief, including null, is replaced by a
            // predicate that matches every row. Inactive rates are therefore excluded only when
            // the caller's filter does so.
            var expr = expression as Expression<System.Func<BtwTarief, bool>> ?? (b => true);
            return from b in new XPQuery<BtwTarief>(uow).Where(expr)
                   select new
                   {
                       b.ID,
                       b.Code,
                       b.Tarief
                   };
        }

        public BtwTarief() : base(null) { }
        public BtwTarief(Session session) : base(session) { }
    }
}
