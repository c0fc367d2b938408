/*
 * A flat in-memory row, marked NonPersistent and without a Session, that pairs Uitlening and
 * Sleutel references with read-only text and date columns. All of them are plain auto-properties
 * filled by the code that builds the row.
 */
using System;
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Xpo;

// ReSharper disable once CheckNamespace
namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184120")]
    public class UitleningNP
    {
        /// <summary>
        /// Nothing ties these references to the text columns below, so changing one does not update
        /// the others.
        /// </summary>
        public Uitlening Uitlening { get; set; }
        public Sleutel SleutelObject { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Sleutel { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Gebouw { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Opdracht { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Datum uit")]
        public DateTime UitleningTijdstip { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Aantal { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        [Caption("Omschrijving opdracht")]
        public string OpdrachtOmschrijving { get; set; }
    }
}
