/*
 * Turns image files into Foto records and archives them as Document records. CreateNewPhotoCards
 * copies each existing image to a GUID-named temporary file, keeps an in-memory bitmap, and for an
 * Opdracht owner also adds an OpdrachtFoto link with publish flags from the Firma settings.
 * SaveToDocumentBeheer then finds the photo document group under the owner type's group, creates
 * Documents and DocumentLinks for the pending photos, archives their temporary files and commits.
 * Both steps do nothing without a UnitOfWork, and AutoAddPhotos runs them in order using the
 * owner's type.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Wellevel.Framework.Extensions;
using Wellevel.Framework.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.DOC.Data;
using Cytato.Data.Modules.DOC.Data.Enums;
using Cytato.Data.Modules.GEN.Data;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.HOP.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using Cytato.Data.Settings;
using Cytato.Data.Settings.Base;
using MessageBox = Wellevel.Framework.UI.MessageBox;

namespace Cytato.Generic.Logic
{
    public class PhotoControlLogic
    {
        #region Fields

        private readonly Documentbeheer _documentbeheer = new Documentbeheer();
        /// <summary>
        /// Holds the list last passed to SaveToDocumentBeheer; each call replaces it.
        /// </summary>
        private List<Foto> _persistentPhotoCards = new List<Foto>();

        #endregion

        #region Methods

        /// <summary>
        /// Returns an empty list when uow is null; paths that do not exist are skipped. Only an
        /// owner whose type is exactly Opdracht (not a subclass) gets a reference and link.
        /// </summary>
        public List<Foto> CreateNewPhotoCards(string[] imageUrls, object obj, DevExpress.Xpo.UnitOfWork uow)
        {
            var photoCards = new List<Foto>();

            if (uow != null)
            {
                foreach (var imageUrl in imageUrls)
                {
                    if (File.Exists(imageUrl))
                    {
                        var extension = Path.GetExtension(imageUrl);
                        // The GUID name keeps the original extension. This temporary copy, stored
                        // as UniqueName, is the file archived later.
                        var tempUrl = Path.Combine(Cytato.Data.Global.Data.GetTempAppFolder(), string.Format("{0}{1}", Guid.NewGuid(), extension));

                        File.Copy(imageUrl, tempUrl);

                        Image image;
                        // Copying into a new Bitmap lets the loaded image be disposed, which
                        // releases the file lock that Image.FromFile holds.
                        using (var source = Image.FromFile(imageUrl))
                            image = new Bitmap(source);

                        var photoCard = new Foto(uow) { Image = image, UniqueName = tempUrl, DocumentName = Path.GetFileName(imageUrl) };

                        if (obj != null)
                        {
                            var type = obj.GetType();

                            if (type == typeof(Opdracht))
                            {
                                var opdracht = (Opdracht)obj;

                                photoCard.ReferentieType = FotoReferentieType.Opdracht;
                                photoCard.ReferentieID = opdracht.ID;

                                new OpdrachtFoto(uow)
                                {
                                    // True only when the Firma setting is on and either the
                                    // opdracht is a Bestekaanvraag or its first Bestek has a
                                    // ToewijzingsDatum other than DateTime.MinValue.
                                    Opdracht = opdracht,
                                    Foto = photoCard,
                                    PubliceerOpBestek = (opdracht.Bestekaanvraag || opdracht.BestekCollection.Any() && opdracht.BestekCollection.First().ToewijzingsDatum != DateTime.MinValue) && SettingsBase<Firma>.Settings.PubliceerOpBestek,
                                    PubliceerOpOpdracht = SettingsBase<Firma>.Settings.PubliceerOpOpdracht
                                }.Save();
                            }
                        }

                        photoCards.Add(photoCard);
                    }
                }
            }

            return photoCards;
        }

        /// <summary>
        /// Does nothing unless at least one photo has no Document yet.
        /// </summary>
        public void SaveToDocumentBeheer(List<Foto> photoCards, Type objectType, DevExpress.Xpo.UnitOfWork uow)
        {
            if (uow == null)
                return;

            if (photoCards.Any(l => l.Document == null))
            {
                //zoeken van documentgroep
                _persistentPhotoCards = photoCards;
                var typeDocumentgroepId = 0;
                // If the owner type has no group, the ID stays 0, and the photo group must then
                // have a parent with ID 0.
                var typeDocumentgroep = uow.Query<Documentgroep>().FirstOrDefault(g => g.ClsGuid == objectType.ClsGuid());
                if (typeDocumentgroep != null) typeDocumentgroepId = typeDocumentgroep.ID;

                // The photo group is the Foto-type group whose parent is the owner's group.
                // Without one, a stop message is shown and nothing is deleted, saved or committed.
                var docGroup = uow.Query<Documentgroep>().FirstOrDefault(l => l.ClsGuid == typeof(Foto).ClsGuid() && l.Parent != null && l.Parent.ID == typeDocumentgroepId);
                if (docGroup == null)
                {
                    MessageBox.ShowOK("Geen bijpassende foto documentgroep gevonden!", MessageBoxIcon.Stop);
                    return;
                }

                foreach (var f in _persistentPhotoCards)
                {
                    // Photos that already have a Document are left untouched; photos flagged
                    // DeleteReq without a Document are deleted.
                    if (f.DeleteReq && f.Document == null)
                    {
                        f.Delete();
                    }
                    else if (!f.DeleteReq && f.Document == null)
                    {
                        // BestandsnaamN gets the GUID-based temporary name, while both
                        // descriptions get the original file name.
                        var filename = Path.GetFileName(f.UniqueName);


                        f.Document = new Document(uow)
                        {
                            OmschrijvingN = f.DocumentName,
                            OmschrijvingF = f.DocumentName,
                            BestandsnaamN = filename,
                            Documentgroep = docGroup
                        };

                        // Links are made only for an exact Opdracht type, through the first
                        // OpdrachtFoto link created in CreateNewPhotoCards; photos without such a
                        // link get no DocumentLinks.
                        if (objectType == typeof(Opdracht))
                        {
                            f.Document.InUit = InUitType.Uit;

                            var pand = f.OpdrachtFotoCollection.FirstOrDefault();
                            if (pand != null)
                            {
                                f.ReferentieID = pand.Opdracht.ID;
                                f.Document.Opdracht = pand.Opdracht;
                                f.Document.RecordID = pand.Opdracht.ID;


                                // The document is linked to the Opdracht and, when one is set, to
                                // its Leverancier, both within the same photo group.
                                var opdrachtHoort = new DocumentLink(uow)
                                {
                                    ReferentieType = typeof(Opdracht).ClsGuid(),
                                    ReferentieID = pand.Opdracht.ID,
                                    Documentgroep = docGroup,
                                    Document = f.Document
                                };

                                DocumentLink leverancierHoort = null;
                                if (pand.Opdracht.Leverancier != null)
                                {
                                    leverancierHoort = new DocumentLink(uow)
                                    {
                                        ReferentieType = typeof(Leverancier).ClsGuid(),
                                        ReferentieID = pand.Opdracht.Leverancier.ID,
                                        Documentgroep = docGroup,
                                        Document = f.Document
                                    };
                                }

                                opdrachtHoort.Save();
                                if (leverancierHoort != null)
                                    leverancierHoort.Save();
                            }
                        }

                        // Archives the temporary copy under the new Document, using Dutch as the
                        // language.
                        _documentbeheer.Archiveerbestand(f.UniqueName, f.Document, Taal.Nederlands);
                    }
                }

                // A single commit persists all deletions, documents and links together.
                uow.CommitChanges();
            }
        }

        public void AutoAddPhotos(string[] imageUrls, object obj, DevExpress.Xpo.UnitOfWork uow)
        {
            // obj must not be null, because its type selects the document group;
            // CreateNewPhotoCards runs first, so its temporary copies already exist if GetType
            // throws.
            SaveToDocumentBeheer(CreateNewPhotoCards(imageUrls, obj, uow), obj.GetType(), uow);
        }

        #endregion
    }
}
