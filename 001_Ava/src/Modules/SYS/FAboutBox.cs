/*
 * About dialog showing the program name, the assembly version and the name of the open database,
 * built once in the constructor; OK and Escape both close it.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace AVA.Modules.SYS
{
    /// <summary>
    /// Toont naam, versie en database van het programma.
    /// </summary>
    public class FAboutBox : XtraForm
    {
        private LabelControl lblInfo;
        private SimpleButton bttnOK;

        public FAboutBox()
        {
            InitializeComponent();
            var assemblyName = Assembly.GetExecutingAssembly().GetName();
            // The name depends on the configuration chosen at startup, and the lines are separated
            // with Environment.NewLine.
            lblInfo.Text = string.Format("{0}{1}Versie {2}{1}Database: {3}",
                Global.Data.Configuratie == Configuratie.AVA_Syndic ? "AVA Syndic" : "AVA", Environment.NewLine,
                assemblyName.Version, Wellevel.DatabaseManager.Singleton.Instance.DatabaseManager.DatabaseName);
        }

        private void InitializeComponent()
        {
            lblInfo = new LabelControl();
            bttnOK = new SimpleButton();
            SuspendLayout();
            // 
            // lblInfo
            // 
            lblInfo.Location = new Point(16, 16);
            lblInfo.Name = "lblInfo";
            lblInfo.Size = new Size(330, 60);
            // 
            // bttnOK
            // 
            bttnOK.DialogResult = DialogResult.OK;
            bttnOK.Location = new Point(259, 88);
            bttnOK.Name = "bttnOK";
            bttnOK.Size = new Size(87, 28);
            bttnOK.Text = "OK";
            // 
            // FAboutBox
            // 
            AcceptButton = bttnOK;
            CancelButton = bttnOK;
            ClientSize = new Size(362, 128);
            Controls.Add(lblInfo);
            Controls.Add(bttnOK);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FAboutBox";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Versie";
            ResumeLayout(false);
        }
    }
}
