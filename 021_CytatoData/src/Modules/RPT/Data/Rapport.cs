/*
 * Central persistent report definition. It holds the owning user, language, background, report ID
 * and reference GUID, the active flag, three printer names, and the printer and preview flags. It
 * owns three aggregated collections: destination links, automatic addressees and licence links.
 * Deleting a report therefore deletes all three. The search list filters reports on the licence
 * links and reads the reference GUID and the first printer from each one. The caption changes
 * between adding a new report and editing an existing one, which uses the description.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Modules.BRF.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Vertalingen;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Modules.RPT.Data.Enums;

namespace Cytato.Data.Modules.RPT.Data
{
    /// <summary>
    /// DeferredDeletion(false) means a deleted report, together with its aggregated children, is
    /// removed outright rather than marked deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("RPT_Rapport"), ClsGuid("b3d2e9a6-1c26-43c3-b508-5ffc5a13acc6")]
    [Caption("Rapporten")]
    public class Rapport : CustomXPObject<Rapport>
    {
        #region Velden

        #region Gebruiker
        private Gebruiker _gebruiker;
        /// <summary>
        /// Persistent("GebruikerFK") and Persistent("AchtergrondFK") fix the foreign-key column
        /// names. Renaming the properties therefore keeps the same database columns.
        /// </summary>
        [EditCategory("Algemeen"), Persistent("GebruikerFK")]
        public Gebruiker Gebruiker
        {
            get { return _gebruiker; }
            set { SetPropertyValue<Gebruiker>("Gebruiker", ref _gebruiker, value); }
        }
        #endregion Gebruiker

        #region Omschrijving
        private string _omschrijving;
        [Size(255), EditCategory("Algemeen")]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
        }
        #endregion Omschrijving

        #region Taal
        private Taal _taal;
        [EditCategory("Algemeen")]
        public Taal Taal
        {
            get { return _taal; }
            set { SetPropertyValue<Taal>("Taal", ref _taal, value); }
        }
        #endregion Taal

        #region Achtergrond
        private Achtergrond _achtergrond;
        [EditCategory("Algemeen"), Persistent("AchtergrondFK")]
        public Achtergrond Achtergrond
        {
            get { return _achtergrond; }
            set { SetPropertyValue<Achtergrond>("Achtergrond", ref _achtergrond, value); }
        }
        #endregion Achtergrond

        #region RapportID
        private RapportID _rapportID;
        [EditCategory("Verwijzigen"), MaxDropDownRows(20)]
        public RapportID RapportID
        {
            get { return _rapportID; }
            set { SetPropertyValue<RapportID>("RapportID", ref _rapportID, value); }
        }
        #endregion RapportID

        #region RapportVerwijzingGuid
        /// <summary>
        /// The search list shows this reference as an empty string when its Guid is Guid.Empty,
        /// together with its Naam.
        /// </summary>
        private RapportGuid _rapportGuid;
        [EditCategory("Verwijzigen")]
        public RapportGuid RapportGuid
        {
            get { return _rapportGuid; }
            set { SetPropertyValue<RapportGuid>("RapportGuid", ref _rapportGuid, value); }
        }
        #endregion RapportVerwijzingGuid

        #region Actief
        private bool _actief;
        [EditCategory("Parameters")]
        public bool Actief
        {
            get { return _actief; }
            set { SetPropertyValue("Actief", ref _actief, value); }
        }
        #endregion Actief

        #region Printer1
        /// <summary>
        /// Printer1 is the only printer the search list shows, under the column name Printer.
        /// </summary>
        private string _printer1;
        [Size(255), EditCategory("Parameters"), Caption("Printer 1ste exemplaar")]
        public string Printer1
        {
            get { return _printer1; }
            set { SetPropertyValue("Printer1", ref _printer1, value); }
        }
        #endregion Printer1

        #region Printer2
        private string _printer2;
        [Size(255), EditCategory("Parameters"), Caption("Printer 2de exemplaar")]
        public string Printer2
        {
            get { return _printer2; }
            set { SetPropertyValue("Printer2", ref _printer2, value); }
        }
        #endregion Printer2

        #region Printer3
        private string _printer3;
        [Size(255), EditCategory("Parameters"), Caption("Printer 3de exemplaar")]
        public string Printer3
        {
            get { return _printer3; }
            set { SetPropertyValue("Printer3", ref _printer3, value); }
        }
        #endregion Printer3

        #region PrinterTonen
        private bool _printerTonen;
        [EditCategory("Parameters"), Caption("Printer tonen")]
        public bool PrinterTonen
        {
            get { return _printerTonen; }
            set { SetPropertyValue("PrinterTonen", ref _printerTonen, value); }
        }
        #endregion PrinterTonen

        #region Afdrukvoorbeeld
        private bool _afdrukvoorbeeld;
        [EditCategory("Parameters")]
        public bool Afdrukvoorbeeld
        {
            get { return _afdrukvoorbeeld; }
            set { SetPropertyValue("Afdrukvoorbeeld", ref _afdrukvoorbeeld, value); }
        }
        #endregion Afdrukvoorbeeld

        #endregion

        #region RapportBestemming Collection

        /// <summary>
        /// Pairs with RapportBestemming.Rapport. Through these link rows a report gets one or more
        /// destinations, each with its own document names and flags.
        /// </summary>
        [Association("RapportBestemming-Rapport"), Aggregated]
        public XPCollection<RapportBestemming> RapportBestemmingCollection
        {
            get
            {
                return GetAssociatedCollection<RapportBestemming>("RapportBestemmingCollection");
            }
        }

        #endregion

        #region RapportAutoGeadresseerde

        /// <summary>
        /// Pairs with RapportAutoGeadresseerde.Rapport. Because the collection is aggregated,
        /// deleting the report also deletes these rows.
        /// </summary>
        [Association("RapportAutoGeadresseerde-Rapport"), Aggregated]
        public XPCollection<RapportAutoGeadresseerde> RapportAutoGeadresseerdeCollection
        {
            get
            {
                return GetAssociatedCollection<RapportAutoGeadresseerde>("RapportAutoGeadresseerdeCollection");
            }
        }

        #endregion

        #region RapportLink
        /// <summary>
        /// The search list keeps a report only when every link here has a licence whose Applicatie
        /// is the current one. Adding a link for another application hides the report from that
        /// list.
        /// </summary>
        [Association("RapportLink-Rapport"), Aggregated]
        public XPCollection<RapportLink> RapportLinks
        {
            get { return GetAssociatedCollection<RapportLink>("RapportLinks"); }
        }
        #endregion

        #region Constructors
        public Rapport(Session session)
            : base(session)
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// A record not yet saved gets the fixed add caption. A saved one fills its description
        /// into the {0} slot of the edit caption; a null description leaves that slot empty.
        /// </summary>
        public override string Caption
        {
            get
            {
                return this.IsNewRecord
                           ? Resources.Rapport_Caption_Rapport___Toevoegen
                           : string.Format(Resources.Rapport_Caption_Rapport____0_, this.Omschrijving);
            }
        }
        #endregion
    }
}
