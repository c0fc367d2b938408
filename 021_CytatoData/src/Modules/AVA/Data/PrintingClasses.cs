/*
 * Carrier classes that feed report printing: PrintOptions holds the chosen layout settings,
 * RStemgedragGlobaal with RStemgedragDetail and RStemgedragDetailOverzicht forms a three-level
 * tree for the Stemgedrag report, RVergadering with RStem forms a two-level tree for the
 * Vergaderingsverslag, and StemPrintSelectie carries the barcode choice for stemkaarten. Child
 * lists and back-references are plain auto-properties, so whoever builds a report must create each
 * list and set each child's parent link.
 */
using Wellevel.Framework.Data;
using Cytato.Data.Modules.AVA.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.NAW.Data.Enums;
using System.Collections.Generic;

namespace Cytato.Data.Modules.AVA.Data
{
    /// <summary>
    /// This class is used to pass printing options to the reports
    /// </summary>
    public class PrintOptions
    {
        /// <summary>
        /// These enum settings hold their type's zero value when a PrintOptions is created without
        /// setting them.
        /// </summary>
        public GroeperingType Groepering { get; set; }
        public StemgedragAgendapuntenType StemgedragAgendapunten { get; set; }
        public StemgedragStemresultaatType StemgedragStemresultaat { get; set; }

        public bool AgendaPuntNieuwePagina { get; set; }
        [Wellevel.Framework.Attributes.Caption("Afdrukvolgorde")]
        public AfdrukVolgordeType AfdrukVolgorde { get; set; }
    }

    //Stemgedrag
    public class RStemgedragGlobaal
    {
        /// <summary>
        /// Stemlijst starts null, so a list must be assigned before items can be added.
        /// </summary>
        public List<RStemgedragDetail> Stemlijst { get; set; }
        public int Id { get; set; }
        public string Datum { get; set; }
        public string Gebouw { get; set; }
        public string Betreft { get; set; }
    }

    public class RStemgedragDetail
    {
        /// <summary>
        /// Back-reference to the owning RStemgedragGlobaal; adding the detail to Stemlijst does not
        /// set it, so builders set both sides.
        /// </summary>
        public RStemgedragGlobaal StemgedragGlobaal { get; set; }
        public string Code { get; set; }
        public string Betreft { get; set; }

        /// <summary>
        /// TotaalStemming and the four Perc values are stored as given; nothing here computes the
        /// percentages or checks that they add up to 100.
        /// </summary>
        public decimal TotaalStemming { get; set; }
        public decimal TotaalVoorPerc { get; set; }
        public decimal TotaalTegenPerc { get; set; }
        public decimal TotaalOnthoudingPerc { get; set; }
        public decimal TotaalOngeldigPerc { get; set; }

        public List<RStemgedragDetailOverzicht> StemOverzicht { get; set; }
    }

    public class RStemgedragDetailOverzicht
    {
        /// <summary>
        /// Points back to the owning RStemgedragDetail, even though the property is named
        /// StemgedragGlobaal.
        /// </summary>
        public RStemgedragDetail StemgedragGlobaal { get; set; }
        public string Eigenaar { get; set; }
        public string Privatief { get; set; }
        public decimal Aandeel { get; set; }

        /// <summary>
        /// Volmacht and Volmachtstring are set separately, so the text is not derived from the
        /// flag.
        /// </summary>
        public bool Volmacht { get; set; }
        public string Volmachtstring { get; set; }


        /// <summary>
        /// Counts and share amounts are strings, already formatted by the builder, so no numeric
        /// formatting is applied to them here.
        /// </summary>
        public string AantalVoor { get; set; }
        public string AantalTegen { get; set; }
        public string AantalOnthouding { get; set; }
        public string AantalOngeldig { get; set; }
        public string AandeelVoor { get; set; }
        public string AandeelTegen { get; set; }
        public string AandeelOnthouding { get; set; }
        public string AandeelOngeldig { get; set; }
        public string Resultaat { get; set; }
    }

    //Vergaderingsverslag
    public class RVergadering
    {
        public List<RStem> Stemlijst { get; set; }
        public int Id { get; set; }
        public string Datum { get; set; }
        public string Gebouw { get; set; }
        public string Eigenaar { get; set; }
        public string Nummer { get; set; }
        public string PrivatiefNaam { get; set; }
        public bool AllePrivatieven { get; set; }
        public decimal Aandeel { get; set; }
        public decimal AandeelSleutel { get; set; }
        /// <summary>
        /// Built on each read with N2 in the current culture: Aandeel 12.5 and AandeelSleutel 1000
        /// give "12.50 / 1,000.00" under en-US, and other cultures change the separators.
        /// </summary>
        public string AandeelMetSleutel { get { return string.Format("{0:N2} / {1:N2}", Aandeel, AandeelSleutel); } }
        public string Opmerking { get; set; }
        public string BetreftN { get; set; }
        public string BetreftF { get; set; }
        public string BetreftD { get; set; }
        public string BetreftE { get; set; }
        /// <summary>
        /// Taal is only stored; choosing which Betreft variant to print is left to the report.
        /// </summary>
        public Taal Taal { get; set; }
    }

    public class RStem
    {
        /// <summary>
        /// Back-reference to the owning RVergadering, set by whoever adds this RStem to Stemlijst.
        /// </summary>
        public RVergadering Vergadering { get; set; }
        public string Code { get; set; }
        public string BetreftN { get; set; }
        public string BetreftF { get; set; }
        public string BetreftD { get; set; }
        public string BetreftE { get; set; }
        /// <summary>
        /// Voor, Tegen and Onthouding are text rather than booleans, so the report prints whatever
        /// marker the builder puts in them.
        /// </summary>
        public string Voor { get; set; }
        public string Tegen { get; set; }
        public string Onthouding { get; set; }
    }


    /// <summary>
    /// Contains extra printing infromation for printing stemkaarten
    /// </summary>
    [DevExpress.Xpo.NonPersistent]
    public class StemPrintSelectie : CustomXPObject<StemPrintSelectie>
    {
        /// <summary>
        /// As an XPO object it must be created with a Session; the NonPersistent attribute keeps
        /// XPO from mapping it to a table, so instances live only in memory.
        /// </summary>
        public StemPrintSelectie(DevExpress.Xpo.Session session) : base(session)
        {
        }

        /// <summary>
        /// BarcodeMode holds the zero value of StemBarcodeModeType unless set.
        /// </summary>
        [Wellevel.Framework.Attributes.EditCategory("Algemeen"), Wellevel.Framework.Attributes.Caption("Afdrukken barcodes")]
        public StemBarcodeModeType BarcodeMode { get; set; }
    }
}
