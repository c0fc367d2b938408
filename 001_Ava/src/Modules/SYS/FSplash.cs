/*
 * Startup splash screen whose lower label shows the current startup step, passed in through the
 * SetProgress command.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AVA.Modules.SYS
{
    /// <summary>
    /// Opstartscherm; SetProgress toont de stap waarmee het programma bezig is.
    /// </summary>
    public class FSplash : DevExpress.XtraSplashScreen.SplashScreen
    {
        public enum SplashScreenCommand
        {
            SetProgress
        }

        private LabelControl lblTitel;
        private LabelControl lblProgress;

        public FSplash()
        {
            InitializeComponent();
        }

        public override void ProcessCommand(Enum cmd, object arg)
        {
            base.ProcessCommand(cmd, arg);
            // Equals compares the boxed enum values, so only this command's SetProgress changes
            // the label. An argument that is not a string leaves the label empty.
            if (Equals(cmd, SplashScreenCommand.SetProgress))
            {
                lblProgress.Text = arg as string;
            }
        }

        private void InitializeComponent()
        {
            lblTitel = new LabelControl();
            lblProgress = new LabelControl();
            SuspendLayout();
            // 
            // lblTitel
            // 
            lblTitel.Font = new Font(Font.FontFamily, 20F, FontStyle.Bold);
            lblTitel.Location = new Point(20, 20);
            lblTitel.Name = "lblTitel";
            lblTitel.Size = new Size(360, 40);
            lblTitel.Text = "Cytato AVA";
            // 
            // lblProgress
            // 
            lblProgress.Location = new Point(20, 80);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(360, 20);
            lblProgress.Text = "Starten...";
            // 
            // FSplash
            // 
            BackColor = Color.White;
            ClientSize = new Size(400, 120);
            Controls.Add(lblTitel);
            Controls.Add(lblProgress);
            Name = "FSplash";
            Text = "FSplash";
            ResumeLayout(false);
        }
    }
}
