namespace AVA.Modules.AVA
{
    partial class FEditVolmacht
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditVolmacht));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.pVolmacht = new DevExpress.XtraTab.XtraTabPage();
            this.uVolmachtDetail = new Cytato.Generic.Controls.UChildRecordsGridControl();
            this.uVolmacht = new Cytato.Generic.Controls.UGenericEditControl();
            this.pSpecifiek = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.pVolmacht.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Images = this.imageCollection1;
            this.xtraTabControl1.Location = new System.Drawing.Point(216, 31);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pVolmacht;
            this.xtraTabControl1.Size = new System.Drawing.Size(900, 544);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pVolmacht,
            this.pSpecifiek});
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "star_blue.png");
            // 
            // pVolmacht
            // 
            this.pVolmacht.Controls.Add(this.uVolmachtDetail);
            this.pVolmacht.Controls.Add(this.uVolmacht);
            this.pVolmacht.ImageIndex = 0;
            this.pVolmacht.Name = "pVolmacht";
            this.pVolmacht.Size = new System.Drawing.Size(894, 513);
            this.pVolmacht.Text = "Algemeen";
            // 
            // uVolmachtDetail
            // 
            this.uVolmachtDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uVolmachtDetail.Location = new System.Drawing.Point(0, 371);
            this.uVolmachtDetail.Name = "uVolmachtDetail";
            this.uVolmachtDetail.RegelNummerFieldName = null;
            this.uVolmachtDetail.Size = new System.Drawing.Size(894, 142);
            this.uVolmachtDetail.TabIndex = 1;
            // 
            // uVolmacht
            // 
            this.uVolmacht.Caption = null;
            this.uVolmacht.Dock = System.Windows.Forms.DockStyle.Top;
            this.uVolmacht.Location = new System.Drawing.Point(0, 0);
            this.uVolmacht.Name = "uVolmacht";
            this.uVolmacht.ReadOnly = false;
            this.uVolmacht.Size = new System.Drawing.Size(894, 371);
            this.uVolmacht.TabIndex = 0;
            this.uVolmacht.UserSettingShiftkey = false;
            this.uVolmacht.CustomRecordCellEdit += new Cytato.Generic.Controls.CustomRecordCellEditEventHandler(this.uVolmacht_CustomRecordCellEdit);
            this.uVolmacht.CellValueChangedVGrid += new Cytato.Generic.Controls.CellValueChangedVGridEventHandler(this.uVolmacht_CellValueChangedVGrid);
            // 
            // pSpecifiek
            // 
            this.pSpecifiek.ImageIndex = 0;
            this.pSpecifiek.Name = "pSpecifiek";
            this.pSpecifiek.PageVisible = false;
            this.pSpecifiek.Size = new System.Drawing.Size(894, 513);
            this.pSpecifiek.Text = "Specifiek";
            // 
            // FEditVolmacht
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButtonVisible = true;
            this.ClientSize = new System.Drawing.Size(1116, 629);
            this.Controls.Add(this.xtraTabControl1);
            this.DeleteButtonVisible = true;
            this.Name = "FEditVolmacht";
            this.PrintButtonVisible = true;
            this.SaveButtonVisible = true;
            this.Text = "FEditVolmacht";
            this.BeforeSaveButtonClicked += new Cytato.Generic.Forms.SaveClickedEventHandler(this.FEditVolmacht_BeforeSaveButtonClicked);
            this.Load += new System.EventHandler(this.FEditVolmacht_Load);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.pVolmacht.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pVolmacht;
        private DevExpress.XtraTab.XtraTabPage pSpecifiek;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private Cytato.Generic.Controls.UChildRecordsGridControl uVolmachtDetail;
        private Cytato.Generic.Controls.UGenericEditControl uVolmacht;
    }
}
