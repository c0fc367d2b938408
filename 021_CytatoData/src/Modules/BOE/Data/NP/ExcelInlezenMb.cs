using Wellevel.Framework.Attributes;
using DevExpress.Xpo;
using Cytato.Data.Modules.SYS.Data.Enums;
using Cytato.Data.Settings.Vertalingen;

namespace Cytato.Data.Modules.BOE.Data.NP
{
    /// <summary>
    /// Tabel om excel bestand in te lezen en te exporteren naar manuele beweging.
    /// </summary>
    [NonPersistent]
    [ClsGuid("F42A227F-3DF8-4910-BDF7-3460C85CBA86")]
    public class ExcelInlezenMb
    {
        /// <summary>
        /// Het rekeningnummer.
        /// </summary>
        public string Rekeningnummer { get; set; }

        /// <summary>
        /// Het bedrag incl btw.
        /// </summary>
        public string BedragInclBtw { get; set; }
        
        /// <summary>
        /// Het btw percentage.
        /// </summary>

        public string Btw { get; set; }

        /// <summary>
        /// De opmerking in het Nederlands.
        /// </summary>
        public string OpmerkingN { get; set; }

        /// <summary>
        /// De opmerking in het Frans.
        /// </summary>
        public string OpmerkingF { get; set; }

        /// <summary>
        /// De opmerking in het Duits.
        /// </summary>
        public string OpmerkingD { get; set; }

        /// <summary>
        /// De opmerking in het Engels.
        /// </summary>
        public string OpmerkingE { get; set; }
    }
}
