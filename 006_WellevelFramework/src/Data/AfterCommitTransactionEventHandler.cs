/*
 * Session-event handler signature taking XPO SessionManipulationEventArgs.
 */
using DevExpress.Xpo;

namespace Wellevel.Framework.Data
{
    public delegate void AfterCommitTransactionEventHandler(object sender, SessionManipulationEventArgs e);
}
