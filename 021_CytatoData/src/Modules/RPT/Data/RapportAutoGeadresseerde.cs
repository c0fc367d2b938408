/*
 * Persistent link between a report and an addressee. Each link carries an application, a
 * CommunicatieVormType, a Deleted flag and its own aggregated CommunicatieVormRapport rows. Both
 * references are association ends that pair by name with the collections on Rapport and
 * Geadresseerde. Setting either property therefore also places this row in the matching
 * collection.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.RPT.Data.Enums;

namespace Cytato.Data.Modules.RPT.Data
{
    /// <summary>
    /// RecordDeleteAllowed(false) is a framework attribute that sits beside
    /// DeferredDeletion(false); its effect on deleting these rows depends on the framework.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("RPT_RapportAutoGeadresseerde"), ClsGuid("574e6016-8aa7-42dd-bca0-eeb3d26b6e0f")]
    [RecordDeleteAllowed(false)]
    public class RapportAutoGeadresseerde : Wellevel.Framework.Data.CustomXPObject<RapportAutoGeadresseerde>
    {
		#region Velden

        #region Applicatie
        /// <summary>
        /// This application is stored on the link itself and is independent of the licence links
        /// that decide where the report is listed.
        /// </summary>
        private Applicatie _applicatie;
        public Applicatie Applicatie
        {
            get { return _applicatie; }
            set { SetPropertyValue<Applicatie>("Applicatie", ref _applicatie, value); }
        }
        #endregion Applicatie

        #region Rapport
        private Rapport _rapport;
        /// <summary>
        /// IsLookupDisplayField marks the report as the text shown when this row is picked in a
        /// lookup.
        /// </summary>
        [Association("RapportAutoGeadresseerde-Rapport"), IsLookupDisplayField, Persistent("RapportFK")]
        public Rapport Rapport
        {
            get { return _rapport; }
            set { SetPropertyValue<Rapport>("Rapport", ref _rapport, value); }
        }
        #endregion Rapport

        #region Geadresseerde
        private Geadresseerde _geadresseerde;
        /// <summary>
        /// Removing this row from the addressee's collection keeps the row, because that side uses
        /// DontDeleteObjectsOnRemove. Deleting the addressee still deletes it.
        /// </summary>
        [Association("RapportAutoGeadresseerde-Geadresseerde"), Persistent("GeadresseerdeFK")]
        public Geadresseerde Geadresseerde
        {
            get { return _geadresseerde; }
            set { SetPropertyValue<Geadresseerde>("Geadresseerde", ref _geadresseerde, value); }
        }
        #endregion Geadresseerde

        #region Type
        private CommunicatieVormType _type;
        public CommunicatieVormType Type
        {
            get { return _type; }
            set { SetPropertyValue<CommunicatieVormType>("Type", ref _type, value); }
        }
        #endregion Type

        #region Deleted
        private bool _deleted;
        public bool Deleted
        {
            get { return _deleted; }
            set { SetPropertyValue("Deleted", ref _deleted, value); }
        }
        #endregion Deleted

        #endregion Velden

        #region CommunicatieVormRapport Collection

        /// <summary>
        /// Aggregated deletes these child rows together with this link. Removing one from the
        /// collection only detaches it, and the row itself stays.
        /// </summary>
        [Association("CommunicatieVormRapport-RapportAutoGeadresseerde"), Aggregated, DontDeleteObjectsOnRemove]
        public XPCollection<CommunicatieVormRapport> CommunicatieVormRapportCollection
        {
            get
            {
                return GetAssociatedCollection<CommunicatieVormRapport>("CommunicatieVormRapportCollection");
            }
        }

        #endregion

        #region Constructor
        public RapportAutoGeadresseerde(Session session)
            : base(session)
        {
        }

        #endregion

        #region Overrides

        #endregion
    }
}
