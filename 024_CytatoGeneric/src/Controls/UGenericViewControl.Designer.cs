namespace Cytato.Generic.Controls
{
    partial class UGenericViewControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UGenericViewControl));
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.dxErrorProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // vGridControl1
            // 
            this.vGridControl1.Appearance.ReadOnlyRow.BackColor = System.Drawing.Color.Gainsboro;
            this.vGridControl1.Appearance.ReadOnlyRow.ForeColor = System.Drawing.Color.Gray;
            this.vGridControl1.Appearance.ReadOnlyRow.Options.UseBackColor = true;
            this.vGridControl1.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.ImageList = this.imageCollection1;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControl1.OptionsLayout.LayoutVersion = "1.0";
            this.vGridControl1.Location = new System.Drawing.Point(0, 0);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.OptionsView.AutoScaleBands = true;
            this.vGridControl1.RecordWidth = 125;
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.vGridControl1.RowHeaderWidth = 75;
            this.vGridControl1.Size = new System.Drawing.Size(361, 342);
            this.vGridControl1.TabIndex = 1;
            this.vGridControl1.ToolTipController = this.toolTipController1;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "message.png");
            this.imageCollection1.Images.SetKeyName(1, "mail.png");
            this.imageCollection1.Images.SetKeyName(2, "mobilephone2.png");
            this.imageCollection1.Images.SetKeyName(3, "telephone.png");
            this.imageCollection1.Images.SetKeyName(4, "id_card_information.png");
            this.imageCollection1.Images.SetKeyName(5, "earth.png");
            this.imageCollection1.Images.SetKeyName(6, "address_book.png");
            this.imageCollection1.Images.SetKeyName(7, "dude1.png");
            this.imageCollection1.Images.SetKeyName(8, "woman2.png");
            this.imageCollection1.Images.SetKeyName(9, "check2.png");
            this.imageCollection1.Images.SetKeyName(10, "delete2.png");
            this.imageCollection1.Images.SetKeyName(11, "target.png");
            this.imageCollection1.Images.SetKeyName(12, "fax.png");
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // toolTipController1
            // 
            this.toolTipController1.RoundRadius = 3;
            this.toolTipController1.ShowBeak = true;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            // 
            // UGenericViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl1);
            this.Name = "UGenericViewControl";
            this.Size = new System.Drawing.Size(361, 342);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider1;
    }
}
