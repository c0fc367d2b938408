/*
 * Fills a crash dialog from a CrashReport and writes the user's comment back into that same
 * report. The constructor stores the report, software name, icon and logo. The Load handler then
 * copies the computer details and a formatted error text into the controls. The send button stores
 * the typed comment in the report and closes the dialog with OK.
 */
using Dornera.Reporting.CrashInvestigator.Data;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Dornera.Reporting.CrashInvestigator.Forms
{
    public partial class FCrashInfo : Form
    {
        public readonly CrashReport CrashReport;

        private readonly Image _softwareLogo;
        private readonly string _softwareName;

        private void SetData()
        {
            // Without a report, the designer placeholder texts stay visible, such as #### in the
            // info text and ### in the labels.
            if (CrashReport == null)
                return;

            pictureSoftwareLogo.Image = _softwareLogo;
            txtInfoText.Text = $"Spijtig genoeg heeft er zich een probleem voorgedaan onder de motorkap van {_softwareName}." + Environment.NewLine + "Wees gerust, we zijn reeds op de hoogte gebracht van dit probleem, maar we hebben nog extra info nodig.";

            lblPcName.Text = CrashReport.ComputerName;
            lblPcIp.Text = CrashReport.ComputerIp;
            lblPcOperating.Text = CrashReport.ComputerOperatingSystem;
            lblPcArch.Text = CrashReport.ComputerArchitecture;

            if (CrashReport.Exception != null)
            {
                StringBuilder sb = new StringBuilder();

                // Appends the message and stack trace of one exception, and returns without
                // writing anything for null, so a missing inner level adds no empty section.
                void AppendExption(Exception exception)
                {
                    if (exception == null)
                        return;

                    sb.AppendLine("Message:");
                    sb.AppendLine("---------------");
                    sb.AppendLine(exception.Message);
                    sb.AppendLine();
                    sb.AppendLine("StackTrace");
                    sb.AppendLine("---------------");
                    sb.AppendLine(exception.StackTrace);
                    sb.AppendLine();
                }

                sb.AppendLine("Report GUID:");
                sb.AppendLine("---------------");
                sb.AppendLine(CrashReport.ReportGuid);
                sb.AppendLine();

                // Lists only the top exception and two inner levels; for A wrapping B wrapping C
                // wrapping D, D is not shown.
                AppendExption(CrashReport.Exception);
                AppendExption(CrashReport.Exception.InnerException);
                // The ?. keeps this call from throwing when there is no first inner exception.
                AppendExption(CrashReport.Exception.InnerException?.InnerException);

                txtStackTrace.Text = sb.ToString();
            }
        }

        private void FCrashInfo_Load(object sender, EventArgs e)
        {
            SetData();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            CrashReport.UserComments = txtUserInfo.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void FCrashInfo_Shown(object sender, EventArgs e)
        {
            // Shown runs after the form is visible, so the caret lands in the comment box.
            txtUserInfo.Focus();
        }

        public FCrashInfo(CrashReport crashReport, string softwareName, Icon icon, Image softwareLogo)
        {
            InitializeComponent();

            this.Icon = icon;
            this.CrashReport = crashReport;

            _softwareName = softwareName;
            _softwareLogo = softwareLogo;
        }
    }
}
