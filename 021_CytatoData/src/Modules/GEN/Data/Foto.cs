/*
 * A stored photo in table GEN_Foto, linked to an owning record through ReferentieType and
 * ReferentieID. Its full-size and medium copies are Document records, and a small thumbnail is
 * kept as Base64 text. Each stored setter goes through SetPropertyValue so XPO tracks the change.
 * The NonPersistent properties carry working values that are never saved.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.HOP.Data;
using System.Drawing;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.GEN.Data
{
    /// <summary>
    /// Deleting removes the row outright instead of marking it as deleted.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("GEN_Foto")]
    [ClsGuid("2ae66927-a3dc-4d57-b6b0-db44e9f04668")]
    public class Foto : CustomXPObject<Foto>
    {
        private string _thumbnailBase64;
        private Document _mediumDocument;
        private Document _document;
        private byte _indexNummer;
        private string _omschrijving;
        private FotoReferentieType _referentieType;
        private int _width;
        private int _height;

        public override string Caption
        {
            get
            {
                // An unsaved record shows the add caption, and a saved one formats its description
                // into the caption text.
                return IsNewRecord ? Resources.Foto_Caption_Foto___Toevoegen : string.Format(Resources.Foto_Caption_Foto____0_, Omschrijving);
            }
        }

        [ShowInChildRecord]
        [Size(255)]
        public string Omschrijving
        {
            get { return _omschrijving; }
            set { SetPropertyValue(nameof(Omschrijving), ref _omschrijving, value); }
        }

        /// <summary>
        /// Unlimited size maps to a large text column, so the whole encoded thumbnail fits.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string ThumbnailBase64
        {
            get { return _thumbnailBase64; }
            set { SetPropertyValue(nameof(ThumbnailBase64), ref _thumbnailBase64, value); }
        }

        /// <summary>
        /// Aggregated means this medium document is deleted together with the photo. The key column
        /// is MediumDocumentFk.
        /// </summary>
        [Persistent("MediumDocumentFk")]
        [Aggregated]
        public Document MediumDocument
        {
            get { return _mediumDocument; }
            set { SetPropertyValue(nameof(MediumDocument), ref _mediumDocument, value); }
        }

        /// <summary>
        /// The main document is also aggregated, so it goes when the photo is deleted.
        /// </summary>
        [Persistent("DocumentFk")]
        [Aggregated]
        public Document Document
        {
            get { return _document; }
            set { SetPropertyValue(nameof(Document), ref _document, value); }
        }

        [RequiredField]
        public FotoReferentieType ReferentieType
        {
            get { return _referentieType; }
            set { SetPropertyValue(nameof(ReferentieType), ref _referentieType, value); }
        }

        /// <summary>
        /// Association entries, removed along with the photo because the collection is aggregated.
        /// </summary>
        [Association("Foto-OpdrachtFoto")]
        [Aggregated]
        public XPCollection<OpdrachtFoto> OpdrachtFotoCollection
        {
            get { return GetAssociatedCollection<OpdrachtFoto>(nameof(OpdrachtFotoCollection)); }
        }

        /// <summary>
        /// Stored as a byte, so the index runs from 0 to 255.
        /// </summary>
        public byte IndexNummer
        {
            get { return _indexNummer; }
            set { SetPropertyValue(nameof(IndexNummer), ref _indexNummer, value); }
        }

        public int Width
        {
            get { return _width; }
            set { SetPropertyValue(nameof(Width), ref _width, value); }
        }

        public int Height
        {
            get { return _height; }
            set { SetPropertyValue(nameof(Height), ref _height, value); }
        }

        /// <summary>
        /// Runtime-only values that XPO neither saves nor loads.
        /// </summary>
        [NonPersistent]
        public Image Image { get; set; }

        [NonPersistent]
        public string UniqueName { get; set; }

        [NonPersistent]
        public int PhotoIndex { get; set; }

        [NonPersistent]
        public string PrintUrl { get; set; }

        [NonPersistent]
        public string DocumentName { get; set; }

        [NonPersistent]
        public bool DeleteReq { get; set; }

        /// <summary>
        /// Together with ReferentieType, it identifies the owning record. Both are marked as
        /// required.
        /// </summary>
        [RequiredField]
        public int ReferentieID
        {
            get { return _referentieId; }
            set { SetPropertyValue(nameof(ReferentieID), ref _referentieId, value); }
        }

        private int _referentieId;

        #region Constructors

        /// <summary>
        /// XPO uses this session constructor to create and load instances.
        /// </summary>
        public Foto(Session session)
            : base(session) { }

        #endregion
    }
}
