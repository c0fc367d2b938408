// Stand-in for DevExpress.XtraEditors.XtraUserControl (not served): a plain WinForms UserControl.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public class XtraUserControl : UserControl
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}
