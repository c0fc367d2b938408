/*
 * Fills the header labels from the print parameters and binds the key list as the report's data
 * source, with rows sorted by Nummer. For each detail row, the BeforePrint handler shows either
 * the ring-number label or the "is ring" checkbox. Both controls sit at the same x position in the
 * column.
 */
using Cytato.Data.Modules.HOP.Data;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Wellevel.Framework.Attributes;

namespace Cytato.Reports.Modules.HOP
{
    [ClsGuid("92ddd3c1-411f-4b62-9899-10ed105d0cb4")]
    public partial class RptSleutels : XtraReport
    {
        #region Public methods

        public RptSleutels()
        {
            InitializeComponent();
        }

        public RptSleutels(RptSleutelsAfdrukParams afdrukParams)
        {
            InitializeComponent();

            // A missing start or end key prints the caption with empty text rather than failing.
            lblVanSleutel.Text = "Van sleutel: " + (afdrukParams.SleutelVan != null ? afdrukParams.SleutelVan.Nummer : "");
            lblTotSleutel.Text = "Tot sleutel: " + (afdrukParams.SleutelTot != null ? afdrukParams.SleutelTot.Nummer : "");
            lblToepassing.Text = string.Format("Toepassing: {0}", afdrukParams.Applicatie);
            lblSelectieGebouw.Text = "Gebouw: " + (afdrukParams.Gebouw != null ? afdrukParams.Gebouw.Code : "alle");
            lblPrivatiefSelectie.Text = "Privatief: " + (afdrukParams.Gebouw != null ? afdrukParams.Gebouw.Code : "alle");
            lblTitel.Text = "Lijst sleutels";
            // Replaces the designer's XPCollection, so only the passed list is printed.
            DataSource = afdrukParams.SleutelLijst;
        }
        #endregion
    
        #region Event handlers

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            //maak de controles standaard zichtbaar ivm recicling
            lblSleutelbosNummer.Visible = true;
            // Controls keep their Visible state from the previous row, so both are reset before
            // deciding.
            checkBoxIsSleutelBos.Visible = true;

            Sleutel sleutel = GetCurrentRow() as Sleutel;
            if (sleutel == null)
            {
                checkBoxIsSleutelBos.Visible = false;
                lblSleutelbosNummer.Visible = false;
            }
            else if (sleutel.Bos != null)
            {
                checkBoxIsSleutelBos.Visible = false;
            }
            else
            {
                lblSleutelbosNummer.Visible = false;
            }
        }

        #endregion 

    }
}
