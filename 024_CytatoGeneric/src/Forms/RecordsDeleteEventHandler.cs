/*
 * Handler signature passing every record to delete as a List of objects.
 */
using System.Collections.Generic;

namespace Cytato.Generic.Forms
{
    public delegate void RecordsDeleteEventHandler(object sender, List<object> records);
}
