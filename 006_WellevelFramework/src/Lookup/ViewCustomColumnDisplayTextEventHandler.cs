/*
 * Passes DevExpress grid custom column display text arguments to subscribers.
 */
using DevExpress.XtraGrid.Views.Base;

namespace Wellevel.Framework.Lookup
{
    public delegate void ViewCustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);
}
