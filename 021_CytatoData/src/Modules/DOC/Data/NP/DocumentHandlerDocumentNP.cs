/*
 * Plain row model for a document list. Check is drawn as a DevExpress checkbox under a blank
 * caption. The object references Document, Gebouw, Klant and Leverancier are read-only and hidden,
 * while the text and date fields copied from them are shown read-only as columns.
 */
using System;
using System.Xml.Serialization;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Data.Modules.DOC.Data.NP
{
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184103")]
    public class DocumentHandlerDocumentNP
    {
        /// <summary>
        /// Has no display attributes, unlike the other members.
        /// </summary>
        public int ID { get; set; }

        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        /// <summary>
        /// Hidden reference that sits next to the visible text columns describing the document.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly, Visible = false)]
        public Document Document { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Type")]
        public string DocumentType { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Nummer")]
        public string DocumentTypeNummerString { get; set; }

        /// <summary>
        /// DocumentTypeDatum and Datum are separate DateTime columns, captioned "Datum" and "Datum
        /// document".
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Datum")]
        public DateTime DocumentTypeDatum { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Omschrijving document")]
        public string DocumentOmschrijving { get; set; }

        /// <summary>
        /// Hidden reference; GebouwCode and GebouwNaam are the visible columns shown beside it.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly, Visible = false)]
        public Gebouw Gebouw { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Gebouwcode")]
        public string GebouwCode { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Gebouw")]
        public string GebouwNaam { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Periode")]
        public string AfrekenPeriodeCode { get; set; }

        /// <summary>
        /// Klant and Leverancier are both hidden references with no visible column of their own;
        /// Naam is the visible name column.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly, Visible = false)]
        public Klant Klant { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly, Visible = false)]
        public Leverancier Leverancier { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Naam")]
        public string Naam { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Datum document")]
        public DateTime Datum { get; set; }

        /// <summary>
        /// Stored as a string, not a DateTime, so any formatting is fixed when the row is filled.
        /// </summary>
        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Creatietijdstip")]
        public string CreatieTijdstip { get; set; }
    }
}
