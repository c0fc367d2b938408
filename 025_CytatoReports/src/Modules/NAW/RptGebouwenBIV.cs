/*
 * Lists buildings (Gebouw) on landscape A4, one row each with name, enterprise number, street,
 * postcode and municipality, under headings printed in the top margin. The designer binds the
 * report to an XPCollection of every building. The constructor that takes print parameters
 * replaces it with an XPO query filtered by building group for the running application, and sorts
 * by Code or Naam. It also writes one office location's BIV number into a detail label. The query
 * runs on a unit of work the report owns and releases in Dispose.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Cytato.Data.Modules.BOE.Data.Enums;
using Cytato.Data.Modules.NAW.Data;
using Cytato.Data.Modules.SYS.Data;
using Cytato.Data.Modules.SYS.Data.Enums;

#endregion

namespace Cytato.Reports.Modules.NAW
{
    /// <summary>
    /// Summary description for RptGebouwenBIV.
    /// </summary>
    [Wellevel.Framework.Attributes.ClsGuidAttribute("991972a5-772b-47dd-b546-5bc6dc8bed6a")]
    public class RptGebouwenBIV : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrAdres;
        private DevExpress.XtraReports.Parameters.Parameter prmSort;
        private DevExpress.XtraReports.Parameters.Parameter prmAgenceNm;
        private DevExpress.XtraReports.Parameters.Parameter prmType;
        private DevExpress.XtraReports.Parameters.Parameter prmCopyright;
        private XRLabel xrLabel3;
        private XRLabel xrGemeente;
        private XRLabel xrPostcode;
        private XRLabel xrLabel2;
        private DevExpress.Xpo.XPCollection xpCollection1;
        private XRLabel xrLabel1;
        private XRLabel xrLabel14;
        private XRLabel xrLabel13;
        private XRLabel xrLabel12;
        private XRLabel xrBIVnr;
        private XRLabel xrLabel16;
        private XRLabel xrLabel15;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xrLabel6;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Backs the query built in the constructor. It must stay open for the report's whole life,
        /// because the query is only enumerated when the document is generated.
        /// </summary>
        private readonly DevExpress.Xpo.UnitOfWork _uow = new DevExpress.Xpo.UnitOfWork();

        /// <summary>
        /// Constructor
        /// </summary>
        public RptGebouwenBIV()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// rptGebouwenAfdrukParams must not be null, as its members are read without a check.
        /// </summary>
        public RptGebouwenBIV(RptGebouwenAfdrukParams rptGebouwenAfdrukParams)
        {
            InitializeComponent();

            var queryable = DevExpress.Xpo.XPQueryExtensions.Query<Gebouw>(_uow);

            if (rptGebouwenAfdrukParams.GebouwGroep != null)
            {
                // Each application matches the group through its own property. For any application
                // other than Syndic, Verhuur or Rentmeester no filter is added, so every building
                // is listed even though a group was given.
                switch (Data.Global.Data.Applicatie)
                {
                    case Applicatie.Syndic:
                        queryable = queryable.Where(l => l.GebouwGroepSyndic != null && l.GebouwGroepSyndic.ID == rptGebouwenAfdrukParams.GebouwGroep.ID);
                        break;
                    case Applicatie.Verhuur:
                        queryable = queryable.Where(l => l.GebouwGroepVerhuur != null && l.GebouwGroepVerhuur.ID == rptGebouwenAfdrukParams.GebouwGroep.ID);
                        break;
                    case Applicatie.Rentmeester:
                        queryable = queryable.Where(l => l.GebouwGroepRentmeester != null && l.GebouwGroepRentmeester.ID == rptGebouwenAfdrukParams.GebouwGroep.ID);
                        break;
                }
            }
            
            // Replaces the designer's xpCollection1 binding, so the report lists only what the
            // query yields.
            DataSource = queryable;

            // Clearing first leaves exactly one sort field. Any VolgordeGebouwType other than Code
            // takes the Naam branch.
            if (rptGebouwenAfdrukParams.VolgordeGebouwType == VolgordeGebouwType.Code)
            {
                Detail.SortFields.Clear();
                Detail.SortFields.Add(new DevExpress.XtraReports.UI.GroupField("Code"));
            }
            else
            {
                Detail.SortFields.Clear();
                Detail.SortFields.Add(new DevExpress.XtraReports.UI.GroupField("Naam"));
            }
            
            // Prefers a head-office location licensed for the current application; failing that,
            // the next statement takes any location licensed for it. No ordering is applied, so
            // which match comes first is not fixed here.
            var _hoofdkantoor = DevExpress.Xpo.XPQueryExtensions.Query<KantoorLocatie>(_uow).FirstOrDefault(l => l.Hoofdkantoor && l.Licentie!= null && l.Licentie.Applicatie == Data.Global.Data.Applicatie);
            
            if(_hoofdkantoor == null)
                _hoofdkantoor = DevExpress.Xpo.XPQueryExtensions.Query<KantoorLocatie>(_uow).FirstOrDefault(l => l.Licentie != null && l.Licentie.Applicatie == Data.Global.Data.Applicatie);
            
            // xrBIVnr sits in the Detail band with no data binding, so this single value repeats
            // on every row; with no matching location it stays empty.
            xrBIVnr.Text = _hoofdkantoor != null ? _hoofdkantoor.Biv : "";
        }

        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // Disposed separately because _uow is never added to the components container.
            if( disposing )
            {
                _uow.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            prmCopyright = new DevExpress.XtraReports.Parameters.Parameter();
            prmAgenceNm = new DevExpress.XtraReports.Parameters.Parameter();
            prmSort = new DevExpress.XtraReports.Parameters.Parameter();
            prmType = new DevExpress.XtraReports.Parameters.Parameter();
            xrAdres = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrPostcode = new XRLabel();
            xrGemeente = new XRLabel();
            xrLabel1 = new XRLabel();
            xrLabel14 = new XRLabel();
            xrLabel13 = new XRLabel();
            xrLabel12 = new XRLabel();
            xrBIVnr = new XRLabel();
            xrLabel16 = new XRLabel();
            xrLabel15 = new XRLabel();
            xrLabel11 = new XRLabel();
            xrLabel10 = new XRLabel();
            xrLabel9 = new XRLabel();
            xrLabel8 = new XRLabel();
            xrLabel7 = new XRLabel();
            xrLabel6 = new XRLabel();
            xrLabel5 = new XRLabel();
            xrLabel4 = new XRLabel();
            xpCollection1 = new DevExpress.Xpo.XPCollection();
            ((System.ComponentModel.ISupportInitialize)xpCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            //
            // Detail
            //
            Detail.Controls.Add(xrLabel14);
            Detail.Controls.Add(xrLabel13);
            Detail.Controls.Add(xrLabel12);
            Detail.Controls.Add(xrBIVnr);
            Detail.Controls.Add(xrLabel1);
            Detail.Controls.Add(xrGemeente);
            Detail.Controls.Add(xrPostcode);
            Detail.Controls.Add(xrLabel2);
            Detail.Controls.Add(xrLabel3);
            Detail.Controls.Add(xrAdres);
            Detail.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Detail.HeightF = 20F;
            Detail.KeepTogether = true;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseFont = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // TopMargin
            //
            TopMargin.Controls.Add(xrLabel16);
            TopMargin.Controls.Add(xrLabel15);
            TopMargin.Controls.Add(xrLabel11);
            TopMargin.Controls.Add(xrLabel10);
            TopMargin.Controls.Add(xrLabel9);
            TopMargin.Controls.Add(xrLabel8);
            TopMargin.Controls.Add(xrLabel7);
            TopMargin.Controls.Add(xrLabel6);
            TopMargin.Controls.Add(xrLabel5);
            TopMargin.Controls.Add(xrLabel4);
            TopMargin.HeightF = 20F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // BottomMargin
            //
            BottomMargin.HeightF = 15F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            //
            // Parameters
            //
            prmCopyright.Name = "prmCopyright";
            prmCopyright.Visible = false;
            prmAgenceNm.Name = "prmAgenceNm";
            prmAgenceNm.Visible = false;
            prmSort.Description = "Sorteer";
            prmSort.Name = "prmSort";
            prmSort.Visible = false;
            prmType.Name = "prmType";
            prmType.Visible = false;
            //
            // xrAdres
            //
            xrAdres.CanGrow = false;
            xrAdres.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Adres") });
            xrAdres.LocationFloat = new DevExpress.Utils.PointFloat(300.4661F, 0F);
            xrAdres.Name = "xrAdres";
            xrAdres.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrAdres.SizeF = new System.Drawing.SizeF(155.4313F, 20F);
            xrAdres.StylePriority.UseTextAlignment = false;
            xrAdres.Text = "xrAdres";
            xrAdres.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel3
            //
            xrLabel3.CanGrow = false;
            xrLabel3.DataBindings.AddRange(new XRBinding[] {new XRBinding("Text", null, "OndernemingsNr")});
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(149.7122F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(150.7539F, 20F);
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel2
            //
            xrLabel2.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Naam") });
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(149.7122F, 20F);
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "xrLabel2";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrPostcode
            //
            xrPostcode.CanGrow = false;
            xrPostcode.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Gemeente.Postcode") });
            xrPostcode.LocationFloat = new DevExpress.Utils.PointFloat(509.7852F, 0F);
            xrPostcode.Name = "xrPostcode";
            xrPostcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrPostcode.SizeF = new System.Drawing.SizeF(70.55438F, 20F);
            xrPostcode.StylePriority.UseTextAlignment = false;
            xrPostcode.Text = "xrPostcode";
            xrPostcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrGemeente
            //
            xrGemeente.CanGrow = false;
            xrGemeente.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Gemeente.Naam") });
            xrGemeente.LocationFloat = new DevExpress.Utils.PointFloat(580.3395F, 0F);
            xrGemeente.Name = "xrGemeente";
            xrGemeente.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrGemeente.SizeF = new System.Drawing.SizeF(132.2004F, 20F);
            xrGemeente.StylePriority.UseTextAlignment = false;
            xrGemeente.Text = "xrGemeente";
            xrGemeente.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            //
            // xrLabel1
            //
            xrLabel1.CanGrow = false;
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(455.8974F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(53.8877F, 20F);
            //
            // xrLabel14
            //
            xrLabel14.CanGrow = false;
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1017.425F, 0F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(41.57544F, 20F);
            //
            // xrLabel13
            //
            xrLabel13.CanGrow = false;
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(912.3573F, 0F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(99.90869F, 20F);
            //
            // xrLabel12
            //
            xrLabel12.CanGrow = false;
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(812.4486F, 0F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(99.90869F, 20F);
            //
            // xrBIVnr
            //
            xrBIVnr.CanGrow = false;
            xrBIVnr.LocationFloat = new DevExpress.Utils.PointFloat(712.5399F, 0F);
            xrBIVnr.Name = "xrBIVnr";
            xrBIVnr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrBIVnr.SizeF = new System.Drawing.SizeF(99.90869F, 20F);
            //
            // xrLabel16
            //
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(1017.425F, 0F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(41.57544F, 20F);
            xrLabel16.Text = "Kavels";
            //
            // xrLabel15
            //
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(912.3573F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(99.90869F, 20F);
            xrLabel15.Text = "BIV-nr. syndicus";
            //
            // xrLabel11
            //
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(812.4486F, 0F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(99.90869F, 20F);
            xrLabel11.Text = "BIV-nr. syndicus";
            //
            // xrLabel10
            //
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(712.5399F, 0F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(99.90869F, 20F);
            xrLabel10.Text = "BIV-nr. syndicus";
            //
            // xrLabel9
            //
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(580.3395F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(132.2004F, 20F);
            xrLabel9.Text = "Gemeente";
            //
            // xrLabel8
            //
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(509.7852F, 0F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(70.55438F, 20F);
            xrLabel8.Text = "Postcode";
            //
            // xrLabel7
            //
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(455.8974F, 0F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(53.8877F, 20F);
            xrLabel7.Text = "Huisnr.";
            //
            // xrLabel6
            //
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(300.4661F, 0F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(155.4313F, 20F);
            xrLabel6.Text = "Straat";
            //
            // xrLabel5
            //
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(149.7122F, 0F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(150.7539F, 20F);
            xrLabel5.Text = "Ondernemingsnummer";
            //
            // xrLabel4
            //
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(149.7122F, 20F);
            xrLabel4.Text = "Naam";
            //
            // xpCollection1
            //
            xpCollection1.ObjectType = typeof(Gebouw);
            //
            // RptGebouwenBIV
            //
            Bands.AddRange(new Band[] {Detail, TopMargin, BottomMargin});
            DataSource = xpCollection1;
            Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            HorizontalContentSplitting = DevExpress.XtraPrinting.HorizontalContentSplitting.Smart;
            Margins = new System.Drawing.Printing.Margins(50, 50, 20, 15);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            Parameters.AddRange(new DevExpress.XtraReports.Parameters.Parameter[] { prmSort, prmAgenceNm, prmType, prmCopyright });
            ReportPrintOptions.PrintOnEmptyDataSource = false;
            Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)xpCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        #endregion
    }
}
