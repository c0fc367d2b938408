/*
 * Wraps one Sleutel as a selectable in-memory row and exposes its data as flat read-only
 * properties that are computed on each read. Every derived property guards against a missing
 * Sleutel by returning false or an empty string, so a row without a Sleutel still renders. Only
 * Id, Check and Sleutel are held on the row itself.
 */
using Wellevel.Framework.Attributes;
using Wellevel.Framework.Attributes.Enum;
using Wellevel.Framework.Data;
using DevExpress.Xpo;

// ReSharper disable once CheckNamespace
namespace Cytato.Data.Modules.HOP.Data.NP
{
    [NonPersistent]
    [ClsGuid("6DCDB9BC-1DF7-45F7-9851-2E0406184119")]
    public class SleutelSelectieNp
    {
        public int Id { get; set; }

        [ShowInChildRecord(false, UseDevExpressCheckboxDraw = true)]
        [Caption(" ")]
        public bool Check { get; set; }

        public Sleutel Sleutel { get; set; }

        [Caption("Is uitgeleend")]
        [Repository(RepositoryItem.CheckboxDisabled)]
        public bool IsUitgeleend
        {
            get => Sleutel != null && Sleutel.IsUitgeleend;
        }

        [Caption("Is een sleutelbos")]
        [Repository(RepositoryItem.CheckboxDisabled)]
        public bool IsBos
        {
            get => Sleutel != null && Sleutel.IsBos;
        }

        [Caption("Is los van sleutelbos")]
        [Repository(RepositoryItem.CheckboxDisabled)]
        public bool SleutelLos
        {
            get => Sleutel != null && Sleutel.SleutelLos;
        }

        public string Nummer => Sleutel != null ? Sleutel.Nummer : "";

        [Caption("Hangt aan sleutelbos")]
        public string HangtAanSleutelbox => Sleutel?.Bos != null ? Sleutel.Bos.Nummer : "";

        public string Gebouw => Sleutel?.Gebouw != null ? Sleutel.Gebouw.Code : "";

        /// <summary>
        /// With no Sleutel the whole chain is null, and ?? turns it into an empty string.
        /// </summary>
        public string Module => Sleutel?.Applicatie.ToString() ?? "";

        public string Omschrijving => Sleutel != null ? Sleutel.Omschrijving : "";

        /// <summary>
        /// Positive barcodes are zero-padded to eight digits, so 1234 becomes "00001234" while
        /// 123456789 stays as it is. Zero or below gives an empty string.
        /// </summary>
        public string Barcode => Sleutel != null && Sleutel.Barcode > 0 ? Sleutel.Barcode.ToString().PadLeft(8, '0') : "";

        public string Sleutelnummer => Sleutel != null ? Sleutel.SleutelNummer : "";

        public string Merk => Sleutel != null ? Sleutel.SleutelMerk : "";

        public string Soort => Sleutel != null ? Sleutel.SleutelSoort : "";
       
        public string Locatie => Sleutel?.SleutelLocatie != null ? Sleutel.SleutelLocatie.Code : "";

        public string Aantal => Sleutel != null ? Sleutel.Aantal : "";
        
        public bool Actief => Sleutel != null && Sleutel.Actief;
    }
}
