/*
 * Lays out each Aangetekend entry from the supplied list twice, in two columns of four bound
 * labels (Naam1, Naam2, Adres, Gemeente), and prints the Naam of the supplied Gebouw in the top
 * margin. The parameterised constructor must call InitializeComponent first, because that call
 * sets DataSource to a design-time binding source, which the constructor then replaces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

using Wellevel.Framework.Attributes;

using Cytato.Data.Modules.BRF.Data.NP;

namespace Cytato.Reports.Modules.BRF
{
    [ClsGuid("22b18a10-77a8-4e0b-a6fc-19c021c4f223")]
    public class RptF208BC : DevExpress.XtraReports.UI.XtraReport
    {
        #region "Private members"
        /// <summary>
        /// Null after the parameterless constructor, so xrLabel9 then prints empty.
        /// </summary>
        private readonly Cytato.Data.Modules.NAW.Data.Gebouw _gebouw;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel9;
        private System.ComponentModel.IContainer components = null;
        #endregion
        
        #region "Constructor"
        public RptF208BC()
        {
            InitializeComponent();
        }

        public RptF208BC(RptF208BCAfdrukParams afdrukParams)
        {
            InitializeComponent();
            this.DataSource = afdrukParams.AangetekendList;
            _gebouw = afdrukParams.Gebouw;
        }
        #endregion

        private void xrLabel9_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Cleared first so that a null Gebouw prints blank instead of the design text
            // "xrLabel9".
            this.xrLabel9.Text = "";
            if (_gebouw != null)
            {
                this.xrLabel9.Text = _gebouw.Naam;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in tenths of a millimetre, so each entry is 27 mm high. The lowest label ends
        /// at 205 + 38.1 = 243.1, which fits inside that height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DetailBand();
            this.xrLabel5 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel4 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel1 = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.xrLabel9 = new XRLabel();
            this.BottomMargin = new BottomMarginBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
                this.xrLabel5,
                this.xrLabel6,
                this.xrLabel7,
                this.xrLabel8,
                this.xrLabel4,
                this.xrLabel3,
                this.xrLabel2,
                this.xrLabel1});
            this.Detail.Dpi = 254F;
            this.Detail.Font = new Font("Verdana", 7.5F);
            this.Detail.HeightF = 270F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanGrow = false;
            this.xrLabel5.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Adres")});
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 160F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new SizeF(546.1F, 38.10001F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "xrLabel1";
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanGrow = false;
            this.xrLabel6.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Gemeente")});
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 205F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new SizeF(546.1F, 38.10001F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "xrLabel2";
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanGrow = false;
            this.xrLabel7.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Naam1")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 70F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new SizeF(546.1F, 38.1F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "xrLabel3";
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanGrow = false;
            this.xrLabel8.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Naam2")});
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1250F, 115F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new SizeF(546.1F, 38.10001F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "xrLabel4";
            // 
            // xrLabel4
            // 
            this.xrLabel4.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel4.CanGrow = false;
            this.xrLabel4.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Naam2")});
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(650.0001F, 115F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new SizeF(546.1F, 38.10001F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "xrLabel4";
            // 
            // xrLabel3
            // 
            this.xrLabel3.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel3.CanGrow = false;
            this.xrLabel3.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Naam1")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new Font("Verdana", 7.5F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(650F, 70F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new SizeF(546.1F, 38.1F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel2
            // 
            this.xrLabel2.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel2.CanGrow = false;
            this.xrLabel2.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Gemeente")});
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(650.0001F, 205F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new SizeF(546.1F, 38.10001F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "xrLabel2";
            // 
            // xrLabel1
            // 
            this.xrLabel1.AnchorVertical = VerticalAnchorStyles.Bottom;
            this.xrLabel1.CanGrow = false;
            this.xrLabel1.DataBindings.AddRange(new XRBinding[] {
                new XRBinding("Text", null, "Adres")});
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new Font("Verdana", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(650.0001F, 160F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new SizeF(546.1F, 38.10001F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "xrLabel1";
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new XRControl[] {
                this.xrLabel9});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.Font = new Font("Verdana", 9.75F);
            this.TopMargin.HeightF = 527F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.StylePriority.UseFont = false;
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(50F, 367.9825F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new SizeF(590.0209F, 58.41998F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel9_BeforePrint);
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 254F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Aangetekend);
            // 
            // RptF208BC
            // 
            this.Bands.AddRange(new Band[] {
                this.Detail,
                this.TopMargin,
                this.BottomMargin});
            this.DataSource = this.bindingSource1;
            this.Dpi = 254F;
            this.HorizontalContentSplitting = HorizontalContentSplitting.Smart;
            this.Margins = new System.Drawing.Printing.Margins(101, 101, 527, 254);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.SnappingMode = SnappingMode.SnapToGrid;
            this.Version = "17.1";
            this.VerticalContentSplitting = VerticalContentSplitting.Smart;
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
