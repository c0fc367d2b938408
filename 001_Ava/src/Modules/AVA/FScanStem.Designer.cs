namespace AVA.Modules.AVA
{
	partial class FScanStem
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
			this.scan = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblLaatstGescand = new DevExpress.XtraEditors.LabelControl();
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.scan.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// scan
			// 
			this.scan.Location = new System.Drawing.Point(12, 26);
			this.scan.Name = "scan";
			this.scan.Size = new System.Drawing.Size(415, 20);
			this.scan.TabIndex = 1;
			this.scan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.scan_KeyUp);
			this.scan.Validated += new System.EventHandler(this.scan_Validated);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 6);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(49, 13);
			this.labelControl1.TabIndex = 2;
			this.labelControl1.Text = "Scan stem";
			// 
			// lblLaatstGescand
			// 
			this.lblLaatstGescand.Location = new System.Drawing.Point(12, 55);
			this.lblLaatstGescand.Name = "lblLaatstGescand";
			this.lblLaatstGescand.Size = new System.Drawing.Size(77, 13);
			this.lblLaatstGescand.TabIndex = 2;
			this.lblLaatstGescand.Text = "Laatst gescand:";
			this.lblLaatstGescand.Visible = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(254, 50);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(1, 1);
			this.button1.TabIndex = 3;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// FScanStem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(440, 68);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.scan);
			this.Controls.Add(this.lblLaatstGescand);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(450, 115);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(284, 93);
			this.Name = "FScanStem";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Scan";
			this.Load += new System.EventHandler(this.FScanStem_Load);
			((System.ComponentModel.ISupportInitialize)(this.scan.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.TextEdit scan;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lblLaatstGescand;
		private System.Windows.Forms.Button button1;
	}
}
