namespace Dornera.Reporting.CrashInvestigator.Forms
{
    partial class FCrashInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FCrashInfo));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pResponse = new DevExpress.XtraTab.XtraTabPage();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtUserInfo = new DevExpress.XtraEditors.MemoEdit();
            this.pnlInfoTitle = new System.Windows.Forms.Panel();
            this.txtInfoText = new DevExpress.XtraEditors.MemoEdit();
            this.pStackTrace = new DevExpress.XtraTab.XtraTabPage();
            this.txtStackTrace = new DevExpress.XtraEditors.MemoEdit();
            this.pComputer = new DevExpress.XtraTab.XtraTabPage();
            this.lblPcArch = new DevExpress.XtraEditors.LabelControl();
            this.lblPcArchTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPcOperating = new DevExpress.XtraEditors.LabelControl();
            this.lblPcOperatingTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPcIp = new DevExpress.XtraEditors.LabelControl();
            this.lblPcIpTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblPcName = new DevExpress.XtraEditors.LabelControl();
            this.lblPcNameTitle = new DevExpress.XtraEditors.LabelControl();
            this.pictureSoftwareLogo = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.pResponse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserInfo.Properties)).BeginInit();
            this.pnlInfoTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoText.Properties)).BeginInit();
            this.pStackTrace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStackTrace.Properties)).BeginInit();
            this.pComputer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSoftwareLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabControl.Location = new System.Drawing.Point(0, 121);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.pResponse;
            this.tabControl.Size = new System.Drawing.Size(730, 401);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pResponse,
            this.pStackTrace,
            this.pComputer});
            // 
            // pResponse
            // 
            this.pResponse.Controls.Add(this.btnSend);
            this.pResponse.Controls.Add(this.labelControl1);
            this.pResponse.Controls.Add(this.txtUserInfo);
            this.pResponse.Controls.Add(this.pnlInfoTitle);
            this.pResponse.Name = "pResponse";
            this.pResponse.Size = new System.Drawing.Size(724, 373);
            this.pResponse.Text = "Info";
            // 
            // btnSend
            // 
            this.btnSend.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSend.ImageOptions.Image")));
            this.btnSend.Location = new System.Drawing.Point(597, 343);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(120, 23);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "Verzenden";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(7, 53);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(509, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Beschrijf kort wat u probeerde te doen, dit helpt ons om het probleem sneller op te lossen:";
            // 
            // txtUserInfo
            // 
            this.txtUserInfo.Location = new System.Drawing.Point(3, 72);
            this.txtUserInfo.Name = "txtUserInfo";
            this.txtUserInfo.Size = new System.Drawing.Size(718, 265);
            this.txtUserInfo.TabIndex = 1;
            // 
            // pnlInfoTitle
            // 
            this.pnlInfoTitle.Controls.Add(this.txtInfoText);
            this.pnlInfoTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfoTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlInfoTitle.Name = "pnlInfoTitle";
            this.pnlInfoTitle.Size = new System.Drawing.Size(724, 47);
            this.pnlInfoTitle.TabIndex = 2;
            // 
            // txtInfoText
            // 
            this.txtInfoText.EditValue = "Spijtig genoeg heeft er zich een probleem voorgedaan onder de motorkap van ####.\r\nWees gerust, we zijn reeds op de hoogte gebracht van dit probleem, maar we hebben nog extra info nodig.";
            this.txtInfoText.Location = new System.Drawing.Point(7, 9);
            this.txtInfoText.Name = "txtInfoText";
            this.txtInfoText.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoText.Properties.Appearance.Options.UseFont = true;
            this.txtInfoText.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtInfoText.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtInfoText.Size = new System.Drawing.Size(710, 35);
            this.txtInfoText.TabIndex = 0;
            // 
            // pStackTrace
            // 
            this.pStackTrace.Controls.Add(this.txtStackTrace);
            this.pStackTrace.Name = "pStackTrace";
            this.pStackTrace.Size = new System.Drawing.Size(724, 373);
            this.pStackTrace.Text = "Developer Info";
            // 
            // txtStackTrace
            // 
            this.txtStackTrace.Location = new System.Drawing.Point(3, 3);
            this.txtStackTrace.Name = "txtStackTrace";
            this.txtStackTrace.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.White;
            this.txtStackTrace.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.txtStackTrace.Properties.ReadOnly = true;
            this.txtStackTrace.Size = new System.Drawing.Size(718, 367);
            this.txtStackTrace.TabIndex = 0;
            // 
            // pComputer
            // 
            this.pComputer.Controls.Add(this.lblPcArch);
            this.pComputer.Controls.Add(this.lblPcArchTitle);
            this.pComputer.Controls.Add(this.lblPcOperating);
            this.pComputer.Controls.Add(this.lblPcOperatingTitle);
            this.pComputer.Controls.Add(this.lblPcIp);
            this.pComputer.Controls.Add(this.lblPcIpTitle);
            this.pComputer.Controls.Add(this.lblPcName);
            this.pComputer.Controls.Add(this.lblPcNameTitle);
            this.pComputer.Name = "pComputer";
            this.pComputer.Size = new System.Drawing.Size(724, 373);
            this.pComputer.Text = "Computer Info";
            // 
            // lblPcArch
            // 
            this.lblPcArch.Location = new System.Drawing.Point(262, 85);
            this.lblPcArch.Name = "lblPcArch";
            this.lblPcArch.Size = new System.Drawing.Size(24, 13);
            this.lblPcArch.TabIndex = 7;
            this.lblPcArch.Text = "###";
            // 
            // lblPcArchTitle
            // 
            this.lblPcArchTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPcArchTitle.Appearance.Options.UseFont = true;
            this.lblPcArchTitle.Location = new System.Drawing.Point(262, 66);
            this.lblPcArchTitle.Name = "lblPcArchTitle";
            this.lblPcArchTitle.Size = new System.Drawing.Size(85, 13);
            this.lblPcArchTitle.TabIndex = 6;
            this.lblPcArchTitle.Text = "Processor type";
            // 
            // lblPcOperating
            // 
            this.lblPcOperating.Location = new System.Drawing.Point(11, 85);
            this.lblPcOperating.Name = "lblPcOperating";
            this.lblPcOperating.Size = new System.Drawing.Size(24, 13);
            this.lblPcOperating.TabIndex = 5;
            this.lblPcOperating.Text = "###";
            // 
            // lblPcOperatingTitle
            // 
            this.lblPcOperatingTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPcOperatingTitle.Appearance.Options.UseFont = true;
            this.lblPcOperatingTitle.Location = new System.Drawing.Point(11, 66);
            this.lblPcOperatingTitle.Name = "lblPcOperatingTitle";
            this.lblPcOperatingTitle.Size = new System.Drawing.Size(109, 13);
            this.lblPcOperatingTitle.TabIndex = 4;
            this.lblPcOperatingTitle.Text = "Besturingssysteem";
            // 
            // lblPcIp
            // 
            this.lblPcIp.Location = new System.Drawing.Point(262, 31);
            this.lblPcIp.Name = "lblPcIp";
            this.lblPcIp.Size = new System.Drawing.Size(24, 13);
            this.lblPcIp.TabIndex = 3;
            this.lblPcIp.Text = "###";
            // 
            // lblPcIpTitle
            // 
            this.lblPcIpTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPcIpTitle.Appearance.Options.UseFont = true;
            this.lblPcIpTitle.Location = new System.Drawing.Point(262, 12);
            this.lblPcIpTitle.Name = "lblPcIpTitle";
            this.lblPcIpTitle.Size = new System.Drawing.Size(12, 13);
            this.lblPcIpTitle.TabIndex = 2;
            this.lblPcIpTitle.Text = "IP";
            // 
            // lblPcName
            // 
            this.lblPcName.Location = new System.Drawing.Point(11, 31);
            this.lblPcName.Name = "lblPcName";
            this.lblPcName.Size = new System.Drawing.Size(24, 13);
            this.lblPcName.TabIndex = 1;
            this.lblPcName.Text = "###";
            // 
            // lblPcNameTitle
            // 
            this.lblPcNameTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPcNameTitle.Appearance.Options.UseFont = true;
            this.lblPcNameTitle.Location = new System.Drawing.Point(11, 12);
            this.lblPcNameTitle.Name = "lblPcNameTitle";
            this.lblPcNameTitle.Size = new System.Drawing.Size(32, 13);
            this.lblPcNameTitle.TabIndex = 0;
            this.lblPcNameTitle.Text = "Naam";
            // 
            // pictureSoftwareLogo
            // 
            this.pictureSoftwareLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureSoftwareLogo.Location = new System.Drawing.Point(1, -8);
            this.pictureSoftwareLogo.Name = "pictureSoftwareLogo";
            this.pictureSoftwareLogo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureSoftwareLogo.Properties.Appearance.Options.UseBackColor = true;
            this.pictureSoftwareLogo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureSoftwareLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureSoftwareLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureSoftwareLogo.Size = new System.Drawing.Size(733, 147);
            this.pictureSoftwareLogo.TabIndex = 1;
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pictureEdit2.EditValue = resources.GetObject("pictureEdit2.EditValue");
            this.pictureEdit2.Location = new System.Drawing.Point(620, 27);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit2.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Size = new System.Drawing.Size(76, 72);
            this.pictureEdit2.TabIndex = 2;
            // 
            // FCrashInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(730, 522);
            this.Controls.Add(this.pictureEdit2);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pictureSoftwareLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FCrashInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Er heeft zich een probleem voorgedaan";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FCrashInfo_Load);
            this.Shown += new System.EventHandler(this.FCrashInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.pResponse.ResumeLayout(false);
            this.pResponse.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserInfo.Properties)).EndInit();
            this.pnlInfoTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInfoText.Properties)).EndInit();
            this.pStackTrace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStackTrace.Properties)).EndInit();
            this.pComputer.ResumeLayout(false);
            this.pComputer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSoftwareLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage pResponse;
        private DevExpress.XtraTab.XtraTabPage pStackTrace;
        private DevExpress.XtraEditors.PictureEdit pictureSoftwareLogo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit txtUserInfo;
        private System.Windows.Forms.Panel pnlInfoTitle;
        private DevExpress.XtraEditors.MemoEdit txtInfoText;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.MemoEdit txtStackTrace;
        private DevExpress.XtraTab.XtraTabPage pComputer;
        private DevExpress.XtraEditors.LabelControl lblPcNameTitle;
        private DevExpress.XtraEditors.LabelControl lblPcName;
        private DevExpress.XtraEditors.LabelControl lblPcArch;
        private DevExpress.XtraEditors.LabelControl lblPcArchTitle;
        private DevExpress.XtraEditors.LabelControl lblPcOperating;
        private DevExpress.XtraEditors.LabelControl lblPcOperatingTitle;
        private DevExpress.XtraEditors.LabelControl lblPcIp;
        private DevExpress.XtraEditors.LabelControl lblPcIpTitle;
        private DevExpress.XtraEditors.PictureEdit pictureEdit2;
    }
}
