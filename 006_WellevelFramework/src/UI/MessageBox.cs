using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Wellevel.Framework.UI
{
    public static class MessageBox
    {
        #region Show OK
        public static void ShowOK(string text)
        {
            ShowOK(text, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Show messagebox gestyled OK
        /// </summary>
        /// <param name="text">Tekst dat moeste weergegeven worden.</param>
        /// <param name="icon">Icon dat bij de messagebox moet verschijnen</param>
        public static void ShowOK(string text, MessageBoxIcon icon)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(text, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Toont een messagebox met OK knop.
        /// </summary>
        /// <param name="text">Tekst dat moete weergegeven worden.</param>
        /// <param name="title">Titel van de messagebox</param>
        /// <param name="icon">Icon dat bij de messagebox moet verschijnen</param>
        public static void ShowOK(string text, string title, MessageBoxIcon icon)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(text, System.Windows.Forms.Application.ProductName + " - " + title, System.Windows.Forms.MessageBoxButtons.OK, icon);
        }
        #endregion

        #region Show Yes No
        public static DialogResult ShowYesNo(string text)
        {
            return ShowYesNo(text, MessageBoxIcon.Question);
        }

        public static DialogResult ShowYesNo(string text, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(text, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, icon, System.Windows.Forms.MessageBoxDefaultButton.Button2);
        }

        /// <summary>
        /// Toont een messagebox met Ja Nee knoppen.
        /// </summary>
        /// <param name="text">Tekst dat moete weergegeven worden.</param>
        /// <param name="title">Titel van de messagebox</param>
        /// <param name="icon">Icon dat bij de messagebox moet verschijnen</param>
        public static DialogResult ShowYesNo(string text, string title, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(text, System.Windows.Forms.Application.ProductName + " - " + title, System.Windows.Forms.MessageBoxButtons.YesNo, icon);
        }
        #endregion

        #region Show Yes No Cancel
        /// <summary>
        /// Toont een messagebox met Ja Nee Annuleer knoppen.
        /// </summary>
        /// <param name="text">Tekst dat moete weergegeven worden.</param>
        /// <param name="icon">Icon dat bij de messagebox moet verschijnen</param>
        public static DialogResult ShowYesNoCancel(string text, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(text, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNoCancel, icon);
        }
        #endregion

        #region Show Ok Cancel
        /// <summary>
        /// Toont een messagebox met OK / Cancel knoppen.
        /// </summary>
        /// <param name="text">Tekst dat moete weergegeven worden.</param>
        /// <param name="icon">Icon dat bij de messagebox moet verschijnen</param>
        public static DialogResult ShowOkCancel(string text, MessageBoxIcon icon)
        {
            return DevExpress.XtraEditors.XtraMessageBox.Show(text, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OKCancel, icon);
        }
        #endregion

        #region Show Ok Cancel Details
        /// <summary>
        /// Toont een messagebox met OK / Cancel knoppen en met details uitkijkpunt.
        /// </summary>
        /// <param name="message">Bericht van de messagebox.</param>
        /// <returns>OK bij geklikt op OK, Cancel bij geklikt op Cancel.</returns>
        public static DialogResult ShowOkCancelDetails(string message)
        {
            var frm = new FMessagebox(message, System.Windows.Forms.Application.ProductName);
            return frm.ShowDialog();
        }
        #endregion
    }
}
