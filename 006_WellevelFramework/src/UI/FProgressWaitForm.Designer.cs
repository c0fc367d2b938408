namespace Wellevel.Framework.UI
{
    partial class FProgressWaitForm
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDetail = new DevExpress.XtraEditors.LabelControl();
            this.pbDetail = new DevExpress.XtraEditors.ProgressBarControl();
            this.pbTotal = new DevExpress.XtraEditors.ProgressBarControl();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTotal.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelControl1);
            this.panel1.Controls.Add(this.lblDetail);
            this.panel1.Controls.Add(this.pbDetail);
            this.panel1.Controls.Add(this.pbTotal);
            this.panel1.Controls.Add(this.progressPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(375, 201);
            this.panel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 138);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 13);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Totale vooruitgang";
            // 
            // lblDetail
            // 
            this.lblDetail.Location = new System.Drawing.Point(35, 82);
            this.lblDetail.Name = "lblDetail";
            this.lblDetail.Size = new System.Drawing.Size(64, 13);
            this.lblDetail.TabIndex = 4;
            this.lblDetail.Text = "Detail: status";
            // 
            // pbDetail
            // 
            this.pbDetail.Location = new System.Drawing.Point(35, 102);
            this.pbDetail.Name = "pbDetail";
            this.pbDetail.Properties.EndColor = System.Drawing.Color.LightGreen;
            this.pbDetail.Properties.ShowTitle = true;
            this.pbDetail.Properties.StartColor = System.Drawing.Color.LightGreen;
            this.pbDetail.Size = new System.Drawing.Size(306, 18);
            this.pbDetail.TabIndex = 3;
            // 
            // pbTotal
            // 
            this.pbTotal.Location = new System.Drawing.Point(35, 157);
            this.pbTotal.Name = "pbTotal";
            this.pbTotal.Properties.EndColor = System.Drawing.Color.LightGreen;
            this.pbTotal.Properties.ShowTitle = true;
            this.pbTotal.Properties.StartColor = System.Drawing.Color.LightGreen;
            this.pbTotal.Size = new System.Drawing.Size(306, 18);
            this.pbTotal.TabIndex = 2;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.BarAnimationElementThickness = 2;
            this.progressPanel1.Caption = "Even Geduld";
            this.progressPanel1.Description = "Laden ...";
            this.progressPanel1.ImageHorzOffset = 20;
            this.progressPanel1.Location = new System.Drawing.Point(9, 12);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(357, 57);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // FProgressWaitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 201);
            this.Controls.Add(this.panel1);
            this.Name = "FProgressWaitForm";
            this.Text = "FProgressWaitForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTotal.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ProgressBarControl pbTotal;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblDetail;
        private DevExpress.XtraEditors.ProgressBarControl pbDetail;

    }
}
