/*
 * Passes WinForms key event arguments together with the lookup item.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace Wellevel.Framework.Lookup
{
    public delegate void KeydownEventHandler(IRepositoryItemExtendedBase sender, KeyEventArgs e);
}
