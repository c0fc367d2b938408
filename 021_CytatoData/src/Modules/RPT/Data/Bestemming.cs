/*
 * Persistent destination record with a priority, a short code, a form, a name, a description and
 * an active flag. Reports reach destinations only through RapportBestemming link rows. This class
 * owns its side of that link, so the link rows depend on both this record and the report. Every
 * field goes through SetPropertyValue, so XPO tracks the change and saves it with the session.
 */
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Wellevel.Framework.Lookup;
using Cytato.Data.Vertalingen;
using Cytato.Data.Vertalingen.Literals;
using Cytato.Data.Modules.RPT.Data.Enums;

namespace Cytato.Data.Modules.RPT.Data
{
    [DeferredDeletion(false)]
	[Persistent("RPT_Bestemming"),ClsGuid("d5204fa7-8881-4c9d-b4cc-a0690a7fc203")]
    public class Bestemming : CustomXPObject<Bestemming>
    {
		#region Velden

		#region Prioriteit
        /// <summary>
        /// A byte keeps the priority in the range 0 to 255; a larger value does not compile as a
        /// byte.
        /// </summary>
        private byte _prioriteit;
        public byte Prioriteit
        {
            get { return _prioriteit; }
            set { SetPropertyValue<byte>("Prioriteit", ref _prioriteit, value); }
        }
        #endregion Prioriteit

        #region Code
        private string _code;
        /// <summary>
        /// Size sets the database column length, so a code is limited to 20 characters and a name
        /// or description to 80.
        /// </summary>
        [Size(20)]
        public string Code
        {
            get { return _code; }
            set { SetPropertyValue("Code", ref _code, value); }
        }
        #endregion Code

        #region Bestemmingsvorm
        private Bestemmingsvorm _bestemmingsvorm;
        public Bestemmingsvorm Bestemmingsvorm
        {
            get { return _bestemmingsvorm; }
            set { SetPropertyValue<Bestemmingsvorm>("Bestemmingsvorm", ref _bestemmingsvorm, value); }
        }
        #endregion Bestemmingsvorm

        #region Naam
        private string _naam;
        [Size(80)]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue("Naam", ref _naam, value); }
        }
        #endregion Naam

        #region Omschrijving
        private string _omschrijving;
        [Size(80)]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue("Omschrijving", ref _omschrijving, value); }
        }
        #endregion
      
        #region Actief
        private bool _actief;
        public bool Actief
        {
            get { return _actief; }
            set { SetPropertyValue("Actief", ref _actief, value); }
        }
        #endregion Actief

		#endregion Velden

        #region RapportBestemming Collection

        /// <summary>
        /// The association name must match the one on RapportBestemming.Bestemming, or XPO cannot
        /// pair the two ends. Aggregated makes deleting a destination also delete its link rows,
        /// which removes it from every report that used it.
        /// </summary>
        [Association("RapportBestemming-Bestemming"), Aggregated]
        public XPCollection<RapportBestemming> RapportBestemmingCollection
        {
            get
            {
                return GetAssociatedCollection<RapportBestemming>("RapportBestemmingCollection");
            }
        }

        #endregion

        #region Constructor
        public Bestemming(Session session)
            : base(session)
        {
        }

        #endregion

        #region Overrides

        #endregion
    }
}
