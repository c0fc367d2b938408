// Stand-in for DevExpress.XtraEditors.XtraMessageBox (not served): shows a plain WinForms MessageBox.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Uses the WinForms MessageBox; DevExpress shows its own skinned dialog.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
    }
}
