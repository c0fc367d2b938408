/*
 * Persistent lookup record that pairs an application with a GUID and a name. Rapport points at it
 * through its RapportGuid property. DisplayValue and the static query method both expose Naam as
 * the visible text. The search list reads Guid and Naam from this record through that reference.
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using System.Linq;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Data.Modules.RPT.Data
{
    /// <summary>
    /// DeferredDeletion(false) makes a delete remove the row itself rather than only marking it
    /// deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("RPT_RapportGuid"), ClsGuid("2F018907-13BD-4070-828D-BC46C27960A1")]
    public class RapportGuid : CustomXPObject<RapportGuid>
    {
        #region Velden

        #region Applicatie
        private Applicatie _applicatie;
        [IsLookupDisplayField, EditCategory("Algemeen")]
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue("Applicatie", ref _applicatie, value); }
        }
        #endregion Applicatie

        #region Guid
        private Guid _guid;
        [IsLookupDisplayField, EditCategory("Algemeen")]
        public Guid Guid
        {
            get { return _guid; }
            set { SetPropertyValue("Guid", ref _guid, value); }
        }
        #endregion Guid

        #region Naam
        private string _naam;
        [Size(1024), IsLookupDisplayField, EditCategory("Algemeen")]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }
        #endregion Naam

        #endregion

        #region User

        #region DisplayValue

        /// <summary>
        /// The lookup shows Naam, so a record with a null Naam appears empty.
        /// </summary>
        public override string DisplayValue
        {
            get
            {
                return this.Naam;
            }
        }
        #endregion //DisplayValue

        #endregion

        #region Constructor
        public RapportGuid(Session session)
            : base(session)
        {
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Returns the lookup rows as ID, Omschrijving (taken from Naam), Guid and Applicatie,
        /// sorted by name. The caller's expression is used only if it is exactly a predicate over
        /// RapportGuid. A null expression, or one of any other shape, falls back to g =&gt; true
        /// and returns every record.
        /// </summary>
        public static System.Linq.IQueryable GetQueryableLookupList(UnitOfWork uow, System.Linq.Expressions.Expression expression)
        {
            var xpQuery = new XPQuery<RapportGuid>(uow);

            System.Linq.Expressions.Expression<Func<RapportGuid, bool>> predicate = expression as System.Linq.Expressions.Expression<Func<RapportGuid, bool>> ?? (System.Linq.Expressions.Expression<Func<RapportGuid, bool>>)(g => true);
            // The sort runs on the projected Omschrijving, which is Naam, so a rename changes the
            // lookup order.
            var query = xpQuery.Where(predicate).Select(g => new { g.ID, Omschrijving = g.Naam, g.Guid, g.Applicatie}).OrderBy(g => g.Omschrijving);

            return query;
        }

        #endregion
    }
}
