/*
 * A report design: the report class (ClsGuid) and, for a customised copy, the design it was made
 * from; the layout itself is a stored Document whose RecordID is this design's ID (024
 * ReportHandler).
 */
using System;
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.RPT.Data.Enums;
using Cytato.Data.Modules.SYS.Data;

namespace Cytato.Data.Modules.RPT.Data
{
    /// <summary>
    /// Deleting a design removes its row at once; the layout Document that carries this ID is a
    /// separate record that nothing in this class deletes with it.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("RPT_RapportDesign"), ClsGuid("4f5f5762-a65d-4245-9c5b-bd4e2f6ecfc3")]
    public class RapportDesign : CustomXPObject<RapportDesign>
    {
        private string _naam;
        private System.Guid _clsGuid;
        private RapportType _rapportType;
        private bool _isCustomizable;
        private int _maxChildren;
        private Licentie _licentie;
        private RapportDesign _parentRapportDesign;
        private string _guid;
        private DateTime _publicatieDatum;

        public override string DisplayValue => Naam;

        /// <summary>
        /// Naam allows 255 characters, well above the 80 used for names elsewhere.
        /// </summary>
        [EditCategory("Algemeen"), Size(255), ShowInSearcher]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue(nameof(Naam), ref _naam, value); }
        }

        /// <summary>
        /// This is written as System.Guid because, inside this class, the bare name Guid refers to
        /// the string property below.
        /// </summary>
        public System.Guid ClsGuid
        {
            get { return _clsGuid; }
            set { SetPropertyValue(nameof(ClsGuid), ref _clsGuid, value); }
        }

        [EditCategory("Algemeen"), ShowInSearcher]
        public RapportType RapportType
        {
            get { return _rapportType; }
            set { SetPropertyValue(nameof(RapportType), ref _rapportType, value); }
        }

        [EditCategory("Algemeen")]
        public bool IsCustomizable
        {
            get { return _isCustomizable; }
            set { SetPropertyValue(nameof(IsCustomizable), ref _isCustomizable, value); }
        }

        public int MaxChildren
        {
            get { return _maxChildren; }
            set { SetPropertyValue(nameof(MaxChildren), ref _maxChildren, value); }
        }

        [Persistent("LicentieFK")]
        public Licentie Licentie
        {
            get { return _licentie; }
            set { SetPropertyValue(nameof(Licentie), ref _licentie, value); }
        }

        /// <summary>
        /// A self-reference: it is null for a standard design and, on a customised copy, points at
        /// the design the copy was made from, so copies of copies form a chain.
        /// </summary>
        [Persistent("ParentRapportDesignFK")]
        public RapportDesign ParentRapportDesign
        {
            get { return _parentRapportDesign; }
            set { SetPropertyValue(nameof(ParentRapportDesign), ref _parentRapportDesign, value); }
        }

        /// <summary>
        /// Kept as text rather than System.Guid; 40 characters hold the 36-character hyphenated
        /// form of a GUID.
        /// </summary>
        [Size(40)]
        public string Guid
        {
            get { return _guid; }
            set { SetPropertyValue(nameof(Guid), ref _guid, value); }
        }

        /// <summary>
        /// Not nullable, so an unset publication date holds DateTime.MinValue.
        /// </summary>
        [EditCategory("Algemeen")]
        public DateTime PublicatieDatum
        {
            get { return _publicatieDatum; }
            set { SetPropertyValue(nameof(PublicatieDatum), ref _publicatieDatum, value); }
        }

        public RapportDesign(Session session) : base(session)
        {
        }
    }
}
