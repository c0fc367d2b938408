// Stand-in for DevExpress.XtraEditors.XtraForm (not served): a plain WinForms Form with the skin's LookAndFeel holder.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>True between BeginInit-like designer set-up and the first Load (the stand-in never defers).</summary>
        [Browsable(false)]
        public bool IsInitializing => false;

        /// <summary>True while this form is the active one.</summary>
        public bool IsActive => ActiveForm == this || (MdiParent != null && MdiParent.ActiveMdiChild == this);

        private DialogResult? _pendingDialogResult;

        /// <summary>
        /// As in WinForms, a modal form closes on its DialogResult once the current message is handled, so a handler may set it
        /// back to None (Mono's own setter closes the form at once).
        /// </summary>
        public new DialogResult DialogResult
        {
            get => _pendingDialogResult ?? base.DialogResult;
            set
            {
                if (!Modal || value == DialogResult.None)
                {
                    _pendingDialogResult = null;
                    base.DialogResult = value;
                    return;
                }
                if (_pendingDialogResult == null)
                    BeginInvoke(new MethodInvoker(ApplyDialogResult));
                _pendingDialogResult = value;
            }
        }

        private void ApplyDialogResult()
        {
            if (_pendingDialogResult is DialogResult result)
            {
                _pendingDialogResult = null;
                base.DialogResult = result;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            ApplyDialogResult();
            base.OnFormClosing(e);
            if (e.Cancel)
                _pendingDialogResult = null;
            else
                ApplyDialogResult();
        }
    }
}
