/*
 * Callback passing an XPO SqlExecutionErrorException, the type used by IDataContext's error event.
 */
using DevExpress.Xpo.DB.Exceptions;

namespace Wellevel.Framework.Data
{
    public delegate void SqlExecutionErrorExceptionHandler(object sender, SqlExecutionErrorException exception);
}
