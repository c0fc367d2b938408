/*
 * Persistent link between a report and a destination. It carries four document names, each up to
 * 255 characters: DocumentNaamN, DocumentNaamF, DocumentNaamD and DocumentNaamE. It also holds
 * flags for background, confirmation, showing and active state, plus its own aggregated parameter
 * rows. Both sides own it: deleting either the report or the destination deletes this row, and
 * with it those parameters. Setting Rapport or Bestemming also adds the row to that side's
 * RapportBestemmingCollection.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Lookup;
using Cytato.Data.Vertalingen;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.RPT.Data.Enums;

namespace Cytato.Data.Modules.RPT.Data
{
    [DeferredDeletion(false)]
	[Persistent("RPT_RapportBestemming"),ClsGuid("85deddfa-4671-41fa-a066-a13b58b0dbbb")]
    public class RapportBestemming : Wellevel.Framework.Data.CustomXPObject<RapportBestemming>
    {
		#region Velden

        #region Rapport
        private Rapport _rapport;
        /// <summary>
        /// The association name must match the one on Rapport.RapportBestemmingCollection.
        /// Persistent("RapportFK") fixes the column name no matter what the property is called.
        /// </summary>
        [Association("RapportBestemming-Rapport"), Persistent("RapportFK")]
        public Rapport Rapport
        {
            get { return _rapport; }
            set { SetPropertyValue<Rapport>("Rapport", ref _rapport, value); }
        }
        #endregion Rapport

        #region Bestemming
        private Bestemming _bestemming;
        /// <summary>
        /// Pairs with Bestemming.RapportBestemmingCollection. It is stored in the column
        /// BestemmingFK.
        /// </summary>
        [Association("RapportBestemming-Bestemming"), Persistent("BestemmingFK")]
        public Bestemming Bestemming
        {
            get { return _bestemming; }
            set { SetPropertyValue<Bestemming>("Bestemming", ref _bestemming, value); }
        }
        #endregion Bestemming

        #region DocumentNaamN
        private string _documentNaamN;
        /// <summary>
        /// Size(255) sets the column width for each document name. A report therefore has no single
        /// document name; each destination link holds its own four.
        /// </summary>
        [Size(255)]
        public string DocumentNaamN
        {
            get { return _documentNaamN; }
            set { SetPropertyValue("DocumentNaamN", ref _documentNaamN, value); }
        }
        #endregion DocumentNaamN

        #region DocumentNaamF
        private string _documentNaamF;
        [Size(255)]
        public string DocumentNaamF
        {
            get { return _documentNaamF; }
            set { SetPropertyValue("DocumentNaamF", ref _documentNaamF, value); }
        }
        #endregion DocumentNaamF

        #region DocumentNaamD
        private string _documentNaamD;
        [Size(255)]
        public string DocumentNaamD
        {
            get { return _documentNaamD; }
            set { SetPropertyValue("DocumentNaamD", ref _documentNaamD, value); }
        }
        #endregion DocumentNaamD

        #region DocumentNaamE
        private string _documentNaamE;
        [Size(255)]
        public string DocumentNaamE
        {
            get { return _documentNaamE; }
            set { SetPropertyValue("DocumentNaamE", ref _documentNaamE, value); }
        }
        #endregion DocumentNaamE

        #region Achtergrond
        /// <summary>
        /// This is a plain yes/no flag for this destination, separate from the Achtergrond record
        /// the report itself refers to.
        /// </summary>
        private bool _achtergrond;
        public bool Achtergrond
        {
            get { return _achtergrond; }
            set { SetPropertyValue("Achtergrond", ref _achtergrond, value); }
        }
        #endregion Achtergrond

        #region Bevestigen
        private bool _bevestigen;
        public bool Bevestigen
        {
            get { return _bevestigen; }
            set { SetPropertyValue("Bevestigen", ref _bevestigen, value); }
        }
        #endregion Bevestigen

        #region Tonen
        private bool _tonen;
        public bool Tonen
        {
            get { return _tonen; }
            set { SetPropertyValue("Tonen", ref _tonen, value); }
        }
        #endregion Tonen

        #region Actief
        /// <summary>
        /// This active flag belongs to the link and is stored apart from Actief on the report and
        /// on the destination, so each one can be set on its own.
        /// </summary>
        private bool _actief;
        public bool Actief
        {
            get { return _actief; }
            set { SetPropertyValue("Actief", ref _actief, value); }
        }
        #endregion Actief

		#endregion Velden

        #region RapportBestemmingParameters Collection

        /// <summary>
        /// Aggregated means parameter rows exist only with their link. They are deleted when the
        /// link is deleted, including when a report or destination delete cascades to it.
        /// </summary>
        [Association("RapportBestemmingParameters-RapportBestemming"), Aggregated]
        public XPCollection<RapportBestemmingParameters> RapportBestemmingParametersCollection
        {
            get
            {
                return GetAssociatedCollection<RapportBestemmingParameters>("RapportBestemmingParametersCollection");
            }
        }

        #endregion

        #region Constructor
        public RapportBestemming(Session session)
            : base(session)
        {
        }

        #endregion

        #region Overrides

        #endregion
    }
}
