/*
 * A selectable in-memory row for a supplier list, holding a check flag, the Leverancier reference
 * and read-only copies of its number, name, address, town and phone. It has no Session and is
 * marked NonPersistent, so it is never stored.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using DevExpress.Xpo;
using Cytato.Data.Modules.NAW.Data;

// ReSharper disable once CheckNamespace
namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184116")]
    public class BestekaanvraagLeverancier
    {
        public int Id { get; set; }

        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        /// <summary>
        /// Nothing links this reference to the copied fields below, so the code that fills a row
        /// must set both.
        /// </summary>
        public Leverancier Leverancier { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public long Nr { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Naam { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Adres { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Woonplaats { get; set; }

        [EditCategory("Algemeen", Accessibility.ReadOnly)]
        public string Telefoon { get; set; }
    }
}
