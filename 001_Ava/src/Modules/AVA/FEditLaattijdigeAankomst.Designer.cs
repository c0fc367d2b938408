namespace AVA.Modules.AVA
{
    partial class FEditLaattijdigeAankomst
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditLaattijdigeAankomst));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bttnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bttnClose = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.lblVolmachthebber = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.uVolmachten = new Wellevel.Framework.UI.UserControls.UGenericNPChildRecordsGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.bttnSave);
            this.panelControl1.Controls.Add(this.bttnClose);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 559);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(917, 43);
            this.panelControl1.TabIndex = 1;
            // 
            // bttnSave
            // 
            this.bttnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bttnSave.ImageIndex = 0;
            this.bttnSave.ImageList = this.imageCollection1;
            this.bttnSave.Location = new System.Drawing.Point(729, 6);
            this.bttnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bttnSave.Name = "bttnSave";
            this.bttnSave.Size = new System.Drawing.Size(87, 28);
            this.bttnSave.TabIndex = 1;
            this.bttnSave.Text = "Bewaren";
            this.bttnSave.Click += new System.EventHandler(this.bttnSave_Click);
            // 
            // bttnClose
            // 
            this.bttnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bttnClose.ImageIndex = 1;
            this.bttnClose.ImageList = this.imageCollection1;
            this.bttnClose.Location = new System.Drawing.Point(822, 6);
            this.bttnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bttnClose.Name = "bttnClose";
            this.bttnClose.Size = new System.Drawing.Size(89, 28);
            this.bttnClose.TabIndex = 0;
            this.bttnClose.Text = "Annuleren";
            this.bttnClose.Click += new System.EventHandler(this.bttnClose_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.lblVolmachthebber);
            this.panelControl2.Controls.Add(this.textEdit1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(917, 66);
            this.panelControl2.TabIndex = 2;
            // 
            // lblVolmachthebber
            // 
            this.lblVolmachthebber.Location = new System.Drawing.Point(14, 10);
            this.lblVolmachthebber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVolmachthebber.Name = "lblVolmachthebber";
            this.lblVolmachthebber.Size = new System.Drawing.Size(12, 16);
            this.lblVolmachthebber.TabIndex = 0;
            this.lblVolmachthebber.Text = "...";
            // 
            // textEdit1
            // 
            this.textEdit1.EditValue = "";
            this.textEdit1.Location = new System.Drawing.Point(14, 33);
            this.textEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(301, 22);
            this.textEdit1.TabIndex = 1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "data_disk.png");
            this.imageCollection1.Images.SetKeyName(1, "delete2.png");
            // 
            // uVolmachten
            // 
            this.uVolmachten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uVolmachten.Location = new System.Drawing.Point(0, 66);
            this.uVolmachten.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.uVolmachten.Name = "uVolmachten";
            this.uVolmachten.RegelNummerFieldName = null;
            this.uVolmachten.Size = new System.Drawing.Size(917, 493);
            this.uVolmachten.TabIndex = 0;
            this.uVolmachten.CellValueChanged += new Wellevel.Framework.UI.UserControls.CellValueChangedEventHandler(this.uVolmachten_CellValueChanged);
            // 
            // FEditLaattijdigeAankomst
            // 
            this.AcceptButton = this.bttnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bttnClose;
            this.ClientSize = new System.Drawing.Size(917, 602);
            this.Controls.Add(this.uVolmachten);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEditLaattijdigeAankomst";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Laattijdige aankomst - Volmachten";
            this.Load += new System.EventHandler(this.FEditLaattijdigeAankomst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        private Wellevel.Framework.UI.UserControls.UGenericNPChildRecordsGridControl uVolmachten;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton bttnSave;
        private DevExpress.XtraEditors.SimpleButton bttnClose;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl lblVolmachthebber;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
