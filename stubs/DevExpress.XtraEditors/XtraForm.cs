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
    }
}
