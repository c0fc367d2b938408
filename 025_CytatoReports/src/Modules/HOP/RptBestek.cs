/*
 * Builds and prints a landscape list of quote request detail rows, grouped per building or per
 * supplier. The constructor that takes print parameters runs the query once through GetDataSource
 * and keeps the result. At print time RptBestek_BeforePrint picks the grouping, sets the title and
 * column bindings, and attaches that list as the data source. Detail_BeforePrint then fills each
 * row. In per-building mode it compares each row with the previous row in `_bestekDetail` to blank
 * repeated request columns. GroupHeader1_BeforePrint clears that field at every new group.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using Wellevel.Framework.Attributes;
using DevExpress.XtraReports.UI;
using DevExpress.Xpo;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.HOP;
using Cytato.Data.Modules.HOP.Data;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

namespace Cytato.Reports.Modules.HOP
{
    [ClsGuid("5239BA4F-4C07-4023-A53A-A3DD63E22204")]
    public partial class RptBestek : XtraReport
    {
        #region Constructors

        public RptBestek()
        {
            InitializeComponent();
        }

        public RptBestek(RptBestekAfdrukParams afdrukParams) : this()
        {

            // The parameters must be stored before GetDataSource runs, because every filter in the
            // query reads them.
            _parameter = afdrukParams;

            #region Datasource
            _bestekDetailLijst = GetDataSource();
            #endregion

        }
        #endregion

        #region Private variables 

        private readonly IEnumerable<BestekDetail> _bestekDetailLijst;
        private readonly RptBestekAfdrukParams _parameter;
        /// <summary>
        /// The previous detail row printed in the current group, used only in per-building mode; it
        /// is null at the start of each group.
        /// </summary>
        private BestekDetail _bestekDetail;
        #endregion

        #region Private functions 

        /// <summary>
        /// Combines all filters with AND. A null building or supplier applies no filter on it, and
        /// the date range includes both ends. The assignment filter keeps requests with a supplier
        /// for Toegewezen, requests without one for NietToegewezen, and everything for Alle.
        /// </summary>
        IList<BestekDetail> GetDataSource()
        {
            var result = _parameter.Session.Query<BestekDetail>().Where(o =>
                o.Bestek.Opdracht.Applicatie == Cytato.Data.Global.Data.Applicatie &&
                 (_parameter.Gebouw == null || o.Bestek.Opdracht.Gebouw.ID == _parameter.Gebouw.ID) &&
                 (_parameter.Leverancier == null || o.Leverancier.ID == _parameter.Leverancier.ID) &&
                 o.Bestek.AanvraagDatum >= _parameter.Van &&
                 o.Bestek.AanvraagDatum <= _parameter.Tot &&
                 ((_parameter.SelectieToegewezen == BestekSelectieToegewezenType.Toegewezen &&
                    o.Bestek.Leverancier != null) ||
                  (_parameter.SelectieToegewezen == BestekSelectieToegewezenType.NietToegewezen &&
                    o.Bestek.Leverancier == null) ||
                  (_parameter.SelectieToegewezen == BestekSelectieToegewezenType.Alle))
                  );
            // Each application stores the building group in its own property, so the switch picks
            // which one to compare. For any other application no case matches and the group filter
            // is not applied.
            if (_parameter.GebouwGroep != null)
            {
                switch (Cytato.Data.Global.Data.Applicatie)
                {
                    case Applicatie.Syndic:
                        result = result.Where(o => o.Bestek.Opdracht.Gebouw.GebouwGroepSyndic != null &&
                                                         o.Bestek.Opdracht.Gebouw.GebouwGroepSyndic.ID == _parameter.GebouwGroep.ID);
                        break;
                    case Applicatie.Rentmeester:
                        result = result.Where(o => o.Bestek.Opdracht.Gebouw.GebouwGroepRentmeester != null &&
                                                         o.Bestek.Opdracht.Gebouw.GebouwGroepRentmeester.ID == _parameter.GebouwGroep.ID);
                        break;
                    case Applicatie.Verhuur:
                        result = result.Where(o => o.Bestek.Opdracht.Gebouw.GebouwGroepVerhuur != null &&
                                                         o.Bestek.Opdracht.Gebouw.GebouwGroepVerhuur.ID == _parameter.GebouwGroep.ID);
                        break;
                }
            }
            // Keeps rows whose own supplier is the request's assigned supplier, plus every row of
            // requests that are not assigned yet. For example, if supplier A won a request, the
            // row for supplier B is dropped and the row for A stays.
            if (_parameter.EnkelEigenToegewezen)
                result = result.Where(o => (o.Bestek.Leverancier != null && o.Bestek.Leverancier.ID == o.Leverancier.ID) || o.Bestek.Leverancier == null);
            // ToList runs the query now, so the report later binds to a fixed list.
            return result.ToList();
        }
        #endregion

        #region Eventhadlers 

        /// <summary>
        /// The grouping field and the header and address bindings depend on AfdrukGroepering. The
        /// bracketed texts are field expressions that the report evaluates for each row or group.
        /// </summary>
        private void RptBestek_BeforePrint(object sender, PrintEventArgs e)
        {
            if (_parameter.AfdrukGroepering == OpdrachtAfdrukGroeperingType.Leverancier)
            {
                lblTitel.Text = "Bestekaanvragen per leverancier";
                GroupHeader1.GroupFields.Add(new GroupField("Leverancier.Naam", XRColumnSortOrder.Ascending));

                lblLeverancierGebouwTitel.Text = "Gebouw";
                lblHeaderTitel.Text = "[Leverancier.Naam]";
                lblNaam.Text = "[Bestek.Opdracht.Gebouw.Naam]";
                lblAdres.Text = "[Bestek.Opdracht.Gebouw.Adres]";
                lblPostcode.Text = "[Bestek.Opdracht.Gebouw.Gemeente.Postcode]";
                lblGemeente.Text = "[Bestek.Opdracht.Gebouw.Gemeente.Naam]";
            }
            else
            {
                lblTitel.Text = "Bestekaanvragen per gebouw";
                GroupHeader1.GroupFields.Add(new GroupField("Bestek.Opdracht.Gebouw.Naam", XRColumnSortOrder.Ascending));
                lblLeverancierGebouwTitel.Text = "Leverancier";
                lblHeaderTitel.Text = "[[Bestek.Opdracht.Gebouw.Code]] - [Bestek.Opdracht.Gebouw.Naam], [Bestek.Opdracht.Gebouw.Adres], [Bestek.Opdracht.Gebouw.Woonplaats]";
                lblNaam.Text = "[Leverancier.Naam]";
                lblAdres.Text = "[Leverancier.Adres]";
                lblPostcode.Text = "[Leverancier.Gemeente.Postcode]";
                lblGemeente.Text = "[Leverancier.Gemeente.Naam]";
            }
            // When Van is neither DateTime.MinValue nor the SQL minimum, the title shows the range
            // "Van - Tot". Otherwise only " t.e.m." and the end date are added.
            lblTitel.Text += _parameter.Van != DateTime.MinValue && _parameter.Van != (DateTime)SqlDateTime.MinValue ? " " + _parameter.Van.ToShortDateString() + " - " + _parameter.Tot.ToShortDateString() : " t.e.m. " + _parameter.Tot.ToShortDateString();

            // This replaces the collection assigned in the designer with the filtered list.
            DataSource = _bestekDetailLijst;
        }

        #endregion

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            if (!(GetCurrentRow() is BestekDetail bestekDetail))
                return;

            #region Afdrukwaarden

            // An amount of zero prints blank; any other amount prints with two decimals in the
            // current culture, for example 1234.5 as 1,234.50 under an English culture.
            txtBedragTitel.Text = bestekDetail.Bedrag == 0 ? string.Empty : string.Format("{0:N2}", bestekDetail.Bedrag);
            txtCreatieDatum.Text = bestekDetail.Bestek.Opdracht.CreatieDatum.ToString("dd/MM/yyyy");
            // The custom format pads with zeros and keeps the slash as a literal, so 12 becomes
            // "0000/00012".
            txtBestekNummer.Text = bestekDetail.Bestek.Nummer.ToString("0000/00000");
            txtOpdrachtBetreftTitel.Text = bestekDetail.Bestek.Opdracht.Betreft;
            // DateTime.MinValue marks a request that has not been assigned, so the date stays
            // blank.
            txtToegewezenDatum.Text = bestekDetail.Bestek.ToewijzingsDatum != DateTime.MinValue ? bestekDetail.Bestek.ToewijzingsDatum.ToString("dd/MM/yyyy") : "";
            #endregion

            #region Groepering
            if (_parameter.AfdrukGroepering == OpdrachtAfdrukGroeperingType.Leverancier)
            {
                if (bestekDetail.Bestek.ToewijzingsDatum != DateTime.MinValue)
                {
                    // When either flag is set, the assigned supplier's name is shown. Otherwise it
                    // is shown only on that supplier's own row, and rows of other suppliers show
                    // "ANDER".
                    txtToegewezenNaam.Text = _parameter.NaamToegewezenLeveranciersTonen || _parameter.EnkelEigenToegewezen ? bestekDetail.Bestek?.Leverancier?.Naam ?? "" :
                        bestekDetail.Leverancier != null && bestekDetail.Bestek?.Leverancier != null && bestekDetail.Leverancier.ID == bestekDetail.Bestek.Leverancier.ID ? bestekDetail.Bestek?.Leverancier?.Naam ?? "" : "ANDER";
                }
                else
                {
                    txtToegewezenDatum.Text = "";
                    txtToegewezenNaam.Text = "";
                }
            }
            else
            {
                txtToegewezenNaam.Text = bestekDetail.Bestek?.Leverancier?.Naam ?? "";
                // A request quoted by several suppliers gives consecutive rows with the same
                // Bestek. Later rows blank the request columns and shorten the separator to x
                // 508–1067, so it covers only the supplier columns.
                if (_bestekDetail?.Bestek != null && bestekDetail.Bestek != null && _bestekDetail.Bestek.ID == bestekDetail.Bestek.ID)
                {
                    xrLine1.Location = new Point(508, 0);
                    xrLine1.Size = new Size(559, 2);
                    txtCreatieDatum.Text = "";
                    txtBestekNummer.Text = "";
                    txtOpdrachtBetreftTitel.Text = "";
                    txtToegewezenDatum.Text = "";
                    txtToegewezenNaam.Text = "";
                }
                else
                {
                    xrLine1.Location = new Point(0, 0);
                    xrLine1.Size = new Size(1067, 2);
                }
                // Later rows compare against this one. This works only for rows of one request
                // that print next to each other.
                _bestekDetail = bestekDetail;
            }
            #endregion
        }

        private void GroupHeader1_BeforePrint(object sender, PrintEventArgs e)
        {
            // Resetting here makes the first row of each group show the full request, even if the
            // same request ended the previous group.
            _bestekDetail = null;
        }

    }
}
