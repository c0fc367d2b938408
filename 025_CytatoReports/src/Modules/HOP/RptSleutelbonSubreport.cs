/*
 * Subreport of RptSleutelbon (written from its three callers there): the borrower's other loans
 * that are still out, listed under the keys handed over on the slip's date, in the slip's columns
 * plus the date each key went out. The header prints only when there are such loans.
 */
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Wellevel.Framework.Attributes;
using Cytato.Data.Modules.HOP.Data;

namespace Cytato.Reports.Modules.HOP
{
    /// <summary>
    /// Shows the loans it is given, one detail row each under one header band, without filtering
    /// them further.
    /// </summary>
    [ClsGuid("63c09d14-79bd-4b90-a32e-c2f2106f4152")]
    public class RptSleutelbonSubreport : XtraReport
    {
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;

        public RptSleutelbonSubreport(IEnumerable<Uitlening> uitleningen)
        {
            InitializeComponent();
            DataSource = uitleningen;
        }

        /// <summary>
        /// Builds a label 13 units high. Without dataMember it shows text as a fixed caption; with
        /// dataMember its Text is bound to that field through format and the label is named after
        /// the field.
        /// </summary>
        private static XRLabel Label(float x, float y, float width, string text, string dataMember = null, string format = null)
        {
            var label = new XRLabel
            {
                Name = dataMember ?? text,
                CanGrow = false,
                Font = new Font("Verdana", 7.5F),
                LocationFloat = new PointFloat(x, y),
                Padding = new PaddingInfo(2, 2, 0, 0, 100F),
                SizeF = new SizeF(width, 13F),
                Text = text,
                TextAlignment = TextAlignment.MiddleLeft
            };
            if (dataMember != null)
                label.DataBindings.Add(new XRBinding("Text", null, dataMember, format));
            return label;
        }

        /// <summary>
        /// Each header caption at y 24 uses the same x and width as its detail label, so the
        /// columns line up; the key number, for example, sits at x 2 with width 80. Rows sort by
        /// UitleningTijdstip, then by Sleutel.Nummer.
        /// </summary>
        private void InitializeComponent()
        {
            GroupHeader1 = new GroupHeaderBand { Name = "GroupHeader1", HeightF = 42F };
            var lblCaption = Label(2F, 4F, 500F, "Eerder afgegeven sleutels, nog in bezit");
            lblCaption.Font = new Font("Verdana", 8F, FontStyle.Bold);
            GroupHeader1.Controls.AddRange(new XRControl[] {
                lblCaption,
                Label(2F, 24F, 80F, "Sleutel n°"),
                Label(84F, 24F, 75F, "Datum uit"),
                Label(161F, 24F, 75F, "Terug"),
                Label(238F, 24F, 162F, "Locatie"),
                Label(402F, 24F, 245F, "Omschrijving"),
                Label(650F, 24F, 75F, "Opdracht n°")});

            Detail = new DetailBand { Name = "Detail", HeightF = 15F };
            Detail.Controls.AddRange(new XRControl[] {
                Label(2F, 0F, 80F, "", "Sleutel.Nummer"),
                Label(84F, 0F, 75F, "", "UitleningTijdstip", "{0:d/MM/yyyy}"),
                Label(161F, 0F, 75F, "", "VervalDatum", "{0:d/MM/yyyy}"),
                Label(238F, 0F, 162F, "", "Gebouw.Naam"),
                Label(402F, 0F, 245F, "", "Opdracht.Betreft"),
                Label(650F, 0F, 75F, "", "Opdracht.Nummer", "{0:0000/00000}")});
            Detail.SortFields.AddRange(new[] {
                new GroupField("UitleningTijdstip", XRColumnSortOrder.Ascending),
                new GroupField("Sleutel.Nummer", XRColumnSortOrder.Ascending)});

            Bands.AddRange(new Band[] { GroupHeader1, Detail });
            Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
        }
    }
}
