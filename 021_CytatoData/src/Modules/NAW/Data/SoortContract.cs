/*
 * Persists contract types as XPO objects in table NAW_SoortContract. Each type holds one required
 * description per language: Omschrijving plus French, German and English variants, each at most 40
 * characters. The unique index on Omschrijving rules out two types with the same main text.
 * DisplayValue and Caption both show that text, so lookups and edit-form titles identify a record
 * by it. GetQueryableLookupList turns a caller's filter into an ID and Omschrijving list for
 * selection controls.
 */
namespace Cytato.Data.Modules.NAW.Data
{
    using System;
    using System.Linq;

    using DevExpress.Xpo;

    using Wellevel.Framework.Attributes;
    using Wellevel.Framework.Data;
    using Wellevel.Framework.Lookup;

    using Cytato.Data.Attributes;
    using Cytato.Data.Vertalingen.Literals;

    /// <summary>
    /// DeferredDeletion(false) makes XPO remove rows physically on delete instead of marking them,
    /// so a deleted contract type no longer holds its Omschrijving in the unique index.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("NAW_SoortContract")]
    [ClsGuid("c64b7a76-f97b-48fd-9e45-0ef644b102e9")]
    [Caption("Contractsoorten")]
    [ShowInMenu(Modules.SYS.Data.Enums.ApplicatieModule.NAW, "Contractsoorten", Modules.SYS.Data.Enums.Applicatie.Syndic | Modules.SYS.Data.Enums.Applicatie.Rentmeester)]
    public class SoortContract : CustomXPObject<SoortContract>
    {
        #region Fields
        private string _omschrijving;
        private string _omschrijvingD;
        private string _omschrijvingE;
        private string _omschrijvingF;
        #endregion

        #region Properties
        public override string DisplayValue { get { return Omschrijving; } }
        /// <summary>
        /// A record that is not yet saved gets the add caption. After saving, string.Format fills
        /// the resource's placeholder with Omschrijving.
        /// </summary>
        public override string Caption { get { return this.IsNewRecord ? Resources.SoortContract_Caption_Contractsoort___Toevoegen : string.Format(Resources.SoortContract_Caption_Contractsoort____0_, this.Omschrijving); } }

        [IsLookupDisplayField]
        [RequiredField]
        [EditCategory("Algemeen")]
        [Casing]
        [Size(40), Indexed(Unique = true)]
        [ShowInSearcher]
        public string Omschrijving { get { return this._omschrijving; } set { SetPropertyValue("Omschrijving", ref this._omschrijving, value); } }

        [RequiredField]
        [EditCategory("Algemeen")]
        [Casing]
        [Caption("Frans")]
        [Size(40)]
        [ShowInSearcher(false, true)]
        public string OmschrijvingF { get { return this._omschrijvingF; } set { SetPropertyValue("OmschrijvingF", ref this._omschrijvingF, value); } }

        [RequiredField]
        [EditCategory("Algemeen")]
        [Casing]
        [Caption("Duits")]
        [Size(40)]
        [ShowInSearcher(false, true)]
        public string OmschrijvingD { get { return this._omschrijvingD; } set { SetPropertyValue("OmschrijvingD", ref this._omschrijvingD, value); } }

        [RequiredField]
        [EditCategory("Algemeen")]
        [Casing]
        [Caption("Engels")]
        [Size(40)]
        [ShowInSearcher(false, true)]
        public string OmschrijvingE { get { return this._omschrijvingE; } set { SetPropertyValue("OmschrijvingE", ref this._omschrijvingE, value); } }
        #endregion
        #region Methods
        public static IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            // The filter is used only when it is exactly an Expression<Func<SoortContract, bool>>.
            // Null or any other expression type falls back to c => true, which returns every
            // contract type, each projected to ID and Omschrijving.
            IQueryable query = new XPQuery<SoortContract>(uow).Where(expression as System.Linq.Expressions.Expression<Func<SoortContract, bool>> ?? (c => true)).Select(c => new { c.ID, c.Omschrijving });
            return query;
        }
        #endregion
        #region Constructors
        public SoortContract(Session session) : base(session) { }
        #endregion
    }
}
