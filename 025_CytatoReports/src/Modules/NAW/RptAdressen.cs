/*
 * Builds a DevExpress report listing customers or suppliers, taking its data source, title, sort
 * key and address choice from a parameter object passed to one of two constructors. The
 * constructors store the sort and address type in readonly fields. The report-level BeforePrint
 * handler turns the sort choice into a sort field on the detail band. The detail BeforePrint
 * handler fills the three address labels for each row in code, because those labels have no data
 * binding.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Wellevel.Framework.Attributes;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;

namespace Cytato.Reports.Modules.NAW
{
    [ClsGuid("1b1290b4-a234-4e6b-893f-3281c809f5b1")]
    [IsCustomReport]
    [System.ComponentModel.Description("NAW - Adresetiketten klanten/leveranciers")]
    public partial class RptAdressen : XtraReport
    {
        #region Fields

        /// <summary>
        /// Read by RptKlantenlijst_BeforePrint, which handles only Nummer and Naam; any other value
        /// makes printing throw.
        /// </summary>
        private readonly KlantLeverancierSortingType _klantLeverancierSortingType;
        /// <summary>
        /// The supplier constructor always sets this to adres, so only customers can print their
        /// correspondence address.
        /// </summary>
        private readonly TypeAdresType _typeAdresType;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves both fields at their enum defaults and sets no data source or title.
        /// </summary>
        public RptAdressen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor voor het afdrukken van Leveranciers
        /// </summary>
        /// <param name="rptLeveranciersAfdrukParams">De dto met de afdruk parameters</param>
        public RptAdressen(RptLeveranciersAfdrukParams rptLeveranciersAfdrukParams)
        {
            InitializeComponent();
            // Fixed for suppliers, because Detail_BeforePrint offers the correspondence address to
            // customers only.
            _typeAdresType = TypeAdresType.Standaard; //voor leveranciers 
            _klantLeverancierSortingType = rptLeveranciersAfdrukParams.LeverancierSorting;
            //If nothing is given use the entire default collection
            if (rptLeveranciersAfdrukParams.Leveranciers != null)
            {
                DataSource = rptLeveranciersAfdrukParams.Leveranciers;
            }
            else
            {
                // Only a null list falls back to all suppliers. An empty non-null list stays
                // empty, and with PrintOnEmptyDataSource false no rows are printed.
                DataSource =
                    new DevExpress.Xpo.XPCollection(typeof(Leverancier));
            }
            xrLblTitle.Text = rptLeveranciersAfdrukParams.RapportTitle;
        }

        /// <summary>
        /// Constructor voor het afdrukken van Klanten
        /// </summary>
        /// <param name="rptKlantenAfdrukParams">De dto met de afdruk parameters</param>
        public RptAdressen(RptKlantenAfdrukParams rptKlantenAfdrukParams)
        {
            InitializeComponent();
            _typeAdresType = rptKlantenAfdrukParams.TypeAdres;
            _klantLeverancierSortingType = rptKlantenAfdrukParams.KlantSorting;
            //If nothing is given use the entire default collection
            if (rptKlantenAfdrukParams.Klanten != null)
            {
                DataSource =
                        rptKlantenAfdrukParams.Klanten;
            }
            else
            {
                DataSource =
                            new DevExpress.Xpo.XPCollection(typeof(Klant));
            }
            xrLblTitle.Text = rptKlantenAfdrukParams.RapportTitle;
        }

        #endregion

        #region Events

        private void RptKlantenlijst_BeforePrint(object sender, PrintEventArgs e)
        {
            // Cleared first so that running BeforePrint again does not stack a second sort field
            // on top of the first.
            Detail.SortFields.Clear();
            switch (_klantLeverancierSortingType)
            {
                case KlantLeverancierSortingType.VolgensNummer:
                    Detail.SortFields.Add(new GroupField("Nummer", XRColumnSortOrder.Ascending));
                    break;
                case KlantLeverancierSortingType.VolgensNaam:
                    Detail.SortFields.Add(new GroupField("Naam", XRColumnSortOrder.Ascending));
                    break;
                default:
                    // An unhandled sort value stops printing instead of printing the rows
                    // unsorted.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // The data source holds either type, so the row is tried as both. A row of neither
            // type returns early and leaves the labels untouched.
            Klant klant = GetCurrentRow() as Klant;
            Leverancier leverancier = GetCurrentRow() as Leverancier;
            if (klant == null && leverancier == null) return;
            if (klant != null)
            {
                // The correspondence address is used only when it was chosen, is non-empty and its
                // Gemeente has a Land. A customer whose CommunicatieGemeente lacks a Land falls
                // back to Adres.
                if (!String.IsNullOrEmpty(klant.CommunicatieAdres) &&
                    klant.CommunicatieGemeente?.Land != null &&
                    _typeAdresType == TypeAdresType.Communicatie)
                {
                    lblAdres.Text = klant.CommunicatieAdres;
                    // The postal line is postcode, dash, then place name; for example, Postcode
                    // 1000 and Naam X give "1000 - X".
                    lblPostGem.Text = klant.CommunicatieGemeente.Postcode + " - " +
                                      klant.CommunicatieGemeente.Naam;
                    lblLandNaam.Text = klant.CommunicatieGemeente.Land.Naam;
                }
                else
                {
                    lblAdres.Text = klant.Adres;
                    // A null Gemeente, or a null Land for the country line, prints an empty line
                    // instead of throwing.
                    lblPostGem.Text = klant.Gemeente != null
                        ? (klant.Gemeente.Postcode + " - " + klant.Gemeente.Naam)
                        : string.Empty;
                    lblLandNaam.Text = klant.Gemeente != null
                        ? (klant.Gemeente.Land != null ? klant.Gemeente.Land.Naam : string.Empty)
                        : string.Empty;
                }
            }
            else
            {
                // Suppliers always print their main address, with the same null fallbacks as the
                // customer branch.
                lblAdres.Text = leverancier.Adres;
                lblPostGem.Text = leverancier.Gemeente != null
                    ? (leverancier.Gemeente.Postcode + " - " + leverancier.Gemeente.Naam)
                    : string.Empty;
                lblLandNaam.Text = leverancier.Gemeente != null
                    ? (leverancier.Gemeente.Land != null ? leverancier.Gemeente.Land.Naam : string.Empty)
                    : string.Empty;
            }
        }

        #endregion
    }
}
