/*
 * A background (letterhead) that letter types and reports print behind their text; the image is
 * a stored Document.
 */
using DevExpress.Xpo;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Data;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Vertalingen.Literals;

namespace Cytato.Data.Modules.BRF.Data
{
    /// <summary>
    /// Deleting a background removes its BRF_Achtergrond row at once rather than marking it.
    /// </summary>
    [DeferredDeletion(false)]
    [Persistent("BRF_Achtergrond"), ClsGuid("ebe24c7c-537d-4292-b484-df2ee36f81c8")]
    [Caption("Achtergronden")]
    public class Achtergrond : CustomXPObject<Achtergrond>
    {
        private string _naam;
        private Document _document;

        public override string DisplayValue => Naam;

        /// <summary>
        /// A new record shows the add caption; a stored one formats Naam into the edit caption.
        /// </summary>
        public override string Caption => IsNewRecord ? Resources.Achtergrond_Caption_Achtergrond___Toevoegen : string.Format(Resources.Achtergrond_Caption_Achtergrond____0_, Naam);

        [Size(80), RequiredField, ShowInSearcher, EditCategory("Algemeen")]
        public string Naam
        {
            get { return _naam; }
            set { SetPropertyValue(nameof(Naam), ref _naam, value); }
        }

        /// <summary>
        /// This is only a foreign key to Document, with no association, so Document has no
        /// collection of backgrounds, and deleting a background leaves its Document record in
        /// place.
        /// </summary>
        [Persistent("DocumentFK")]
        public Document Document
        {
            get { return _document; }
            set { SetPropertyValue(nameof(Document), ref _document, value); }
        }

        public Achtergrond(Session session) : base(session)
        {
        }
    }
}
