namespace Cytato.Generic.Forms
{
    partial class CustomPrintDialog
    {
        private System.Windows.Forms.ComboBox cbPrinter;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Label lblTray;
        private System.Windows.Forms.ComboBox cbTray;
        private System.Windows.Forms.CheckBox cbDuplex;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.NumericUpDown udCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Button btnPrintSettings;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomPrintDialog));
            this.cbPrinter = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.lblTray = new System.Windows.Forms.Label();
            this.cbTray = new System.Windows.Forms.ComboBox();
            this.cbDuplex = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.udCount = new System.Windows.Forms.NumericUpDown();
            this.lblCount = new System.Windows.Forms.Label();
            this.btnPrintSettings = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.udCount)).BeginInit();
            this.SuspendLayout();
            // 
            // cbPrinter
            // 
            this.cbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrinter.FormattingEnabled = true;
            resources.ApplyResources(this.cbPrinter, "cbPrinter");
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.SelectedIndexChanged += new System.EventHandler(this.cbPrinter_SelectedIndexChanged);
            // 
            // lblPrinter
            // 
            resources.ApplyResources(this.lblPrinter, "lblPrinter");
            this.lblPrinter.Name = "lblPrinter";
            // 
            // lblTray
            // 
            resources.ApplyResources(this.lblTray, "lblTray");
            this.lblTray.Name = "lblTray";
            // 
            // cbTray
            // 
            this.cbTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbTray, "cbTray");
            this.cbTray.FormattingEnabled = true;
            this.cbTray.Name = "cbTray";
            this.cbTray.SelectedIndexChanged += new System.EventHandler(this.cbTray_SelectedIndexChanged);
            // 
            // cbDuplex
            // 
            resources.ApplyResources(this.cbDuplex, "cbDuplex");
            this.cbDuplex.Name = "cbDuplex";
            this.cbDuplex.UseVisualStyleBackColor = true;
            this.cbDuplex.CheckedChanged += new System.EventHandler(this.cbDuplex_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // udCount
            // 
            resources.ApplyResources(this.udCount, "udCount");
            this.udCount.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.udCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udCount.Name = "udCount";
            this.udCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udCount.ValueChanged += new System.EventHandler(this.udCount_ValueChanged);
            // 
            // lblCount
            // 
            resources.ApplyResources(this.lblCount, "lblCount");
            this.lblCount.Name = "lblCount";
            // 
            // btnPrintSettings
            // 
            resources.ApplyResources(this.btnPrintSettings, "btnPrintSettings");
            this.btnPrintSettings.Name = "btnPrintSettings";
            this.btnPrintSettings.UseVisualStyleBackColor = true;
            this.btnPrintSettings.Click += new System.EventHandler(this.btnPrintSettings_Click);
            // 
            // CustomPrintDialog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ControlBox = false;
            this.Controls.Add(this.btnPrintSettings);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.udCount);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cbDuplex);
            this.Controls.Add(this.lblTray);
            this.Controls.Add(this.cbTray);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cbPrinter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CustomPrintDialog";
            this.ShowIcon = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CustomPrintDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
