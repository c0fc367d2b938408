/*
 * Callback passing a list of validation error records.
 */
using System.Collections.Generic;

namespace Wellevel.Framework.Data
{
    public delegate void ValidationErrorEventHandler(object sender, List<ErrorRecord> errorrecords);
}
