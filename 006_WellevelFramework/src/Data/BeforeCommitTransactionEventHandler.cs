/*
 * Session-event signature, identical to AfterCommitTransactionEventHandler's.
 */
using DevExpress.Xpo;

namespace Wellevel.Framework.Data
{
    public delegate void BeforeCommitTransactionEventHandler(object sender, SessionManipulationEventArgs e);
}
