/*
 * Shows booking filter tick boxes in a DevExpress layout and, once SetDefaultData has wired them,
 * raises BookingCriteriaApplyFilter on every change so the host reapplies its filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;

namespace Cytato.Generic.Controls.Filters
{

    public class uBookingCriteria : UserControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutBookingFilters;
        private CheckBox cbGeannuleerde;
        private CheckBox cbOpties;
        private CheckBox cbBezettingenAndereKantoor;
        private CheckBox cbBezettingenEigenaar;
        private CheckBox cbContracten;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private Label label1;
        private LayoutControlItem layoutControlItem6;

        private IContainer components = null;

        public uBookingCriteria()
        {
            InitializeComponent();
        }

        public event BookingCriteriaApplyFilterEventHandler BookingCriteriaApplyFilter;

        private void SaveUserSettings()
        {
        }

        /// <summary>
        /// Each call adds another subscription, so calling it twice raises the event twice per
        /// change.
        /// </summary>
        public void SetDefaultData()
        {
            cbGeannuleerde.CheckedChanged += checkbox_CheckedChanged;
            cbOpties.CheckedChanged += checkbox_CheckedChanged;
            cbBezettingenAndereKantoor.CheckedChanged += checkbox_CheckedChanged;
            cbBezettingenEigenaar.CheckedChanged += checkbox_CheckedChanged;
            cbContracten.CheckedChanged += checkbox_CheckedChanged;
        }

        /// <summary>
        /// CheckedChanged also fires when code sets Checked to a new value, so programmatic changes
        /// refilter too.
        /// </summary>
        private void checkbox_CheckedChanged(object sender, EventArgs e)
        {
            this.SaveUserSettings();
            // With no subscriber the change is ignored.
            this.BookingCriteriaApplyFilter?.Invoke();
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
        /// Layout: a 46-wide caption column, then 85- and 165-wide columns of two 21-high rows,
        /// with Geannuleerde at x=296 spanning both rows to fill the 400 by 42 panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.label1 = new Label();
            this.cbGeannuleerde = new CheckBox();
            this.cbOpties = new CheckBox();
            this.cbBezettingenAndereKantoor = new CheckBox();
            this.cbBezettingenEigenaar = new CheckBox();
            this.cbContracten = new CheckBox();
            this.layoutBookingFilters = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.layoutControlItem5 = new LayoutControlItem();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutBookingFilters)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.cbGeannuleerde);
            this.layoutControl1.Controls.Add(this.cbOpties);
            this.layoutControl1.Controls.Add(this.cbBezettingenAndereKantoor);
            this.layoutControl1.Controls.Add(this.cbBezettingenEigenaar);
            this.layoutControl1.Controls.Add(this.cbContracten);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(574, 264, 450, 400);
            this.layoutControl1.Root = this.layoutBookingFilters;
            this.layoutControl1.Size = new Size(400, 42);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // label1
            // 
            this.label1.Location = new Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 37);
            this.label1.TabIndex = 9;
            this.label1.Text = "Toon";
            this.label1.TextAlign = ContentAlignment.TopCenter;
            // 
            // cbGeannuleerde
            // 
            this.cbGeannuleerde.Location = new Point(298, 2);
            this.cbGeannuleerde.Name = "cbGeannuleerde";
            this.cbGeannuleerde.Size = new Size(100, 20);
            this.cbGeannuleerde.TabIndex = 8;
            this.cbGeannuleerde.Text = "Geannuleerde";
            this.cbGeannuleerde.UseVisualStyleBackColor = true;
            // 
            // cbOpties
            // 
            this.cbOpties.Location = new Point(48, 23);
            this.cbOpties.Name = "cbOpties";
            this.cbOpties.Size = new Size(81, 17);
            this.cbOpties.TabIndex = 7;
            this.cbOpties.Text = "Opties";
            this.cbOpties.UseVisualStyleBackColor = true;
            // 
            // cbBezettingenAndereKantoor
            // 
            this.cbBezettingenAndereKantoor.Location = new Point(133, 2);
            this.cbBezettingenAndereKantoor.Name = "cbBezettingenAndereKantoor";
            this.cbBezettingenAndereKantoor.Size = new Size(161, 17);
            this.cbBezettingenAndereKantoor.TabIndex = 6;
            this.cbBezettingenAndereKantoor.Text = "Bezettingen andere kantoor";
            this.cbBezettingenAndereKantoor.UseVisualStyleBackColor = true;
            // 
            // cbBezettingenEigenaar
            // 
            this.cbBezettingenEigenaar.Location = new Point(133, 23);
            this.cbBezettingenEigenaar.Name = "cbBezettingenEigenaar";
            this.cbBezettingenEigenaar.Size = new Size(161, 17);
            this.cbBezettingenEigenaar.TabIndex = 5;
            this.cbBezettingenEigenaar.Text = "Bezettingen eigenaar";
            this.cbBezettingenEigenaar.UseVisualStyleBackColor = true;
            // 
            // cbContracten
            // 
            this.cbContracten.Enabled = false;
            this.cbContracten.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbContracten.Location = new Point(48, 2);
            this.cbContracten.Name = "cbContracten";
            this.cbContracten.Size = new Size(81, 17);
            this.cbContracten.TabIndex = 4;
            this.cbContracten.Text = "Contracten";
            this.cbContracten.UseVisualStyleBackColor = true;
            // 
            // layoutBookingFilters
            // 
            this.layoutBookingFilters.BestFitWeight = 200;
            this.layoutBookingFilters.GroupBordersVisible = false;
            this.layoutBookingFilters.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem4,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem5});
            this.layoutBookingFilters.Location = new Point(0, 0);
            this.layoutBookingFilters.Name = "layoutBookingFilters";
            this.layoutBookingFilters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutBookingFilters.Size = new Size(400, 42);
            this.layoutBookingFilters.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cbContracten;
            this.layoutControlItem1.Enabled = false;
            this.layoutControlItem1.Location = new Point(46, 0);
            this.layoutControlItem1.MaxSize = new Size(85, 21);
            this.layoutControlItem1.MinSize = new Size(85, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(85, 21);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.label1;
            this.layoutControlItem6.Location = new Point(0, 0);
            this.layoutControlItem6.MaxSize = new Size(46, 41);
            this.layoutControlItem6.MinSize = new Size(46, 41);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem6.Size = new Size(46, 42);
            this.layoutControlItem6.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cbOpties;
            this.layoutControlItem4.Location = new Point(46, 21);
            this.layoutControlItem4.MaxSize = new Size(85, 21);
            this.layoutControlItem4.MinSize = new Size(85, 21);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem4.Size = new Size(85, 21);
            this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cbBezettingenAndereKantoor;
            this.layoutControlItem3.Location = new Point(131, 0);
            this.layoutControlItem3.MaxSize = new Size(165, 21);
            this.layoutControlItem3.MinSize = new Size(165, 21);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem3.Size = new Size(165, 21);
            this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cbBezettingenEigenaar;
            this.layoutControlItem2.Location = new Point(131, 21);
            this.layoutControlItem2.MaxSize = new Size(165, 21);
            this.layoutControlItem2.MinSize = new Size(165, 21);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem2.Size = new Size(165, 21);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbGeannuleerde;
            this.layoutControlItem5.Location = new Point(296, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutControlItem5.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutControlItem5.Size = new Size(104, 42);
            this.layoutControlItem5.TextSize = new Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // uBookingCriteria
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "uBookingCriteria";
            this.Size = new Size(400, 42);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutBookingFilters)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
