// Stand-in for DevExpress.Data.ServerModeDataController (not served): reads a field of a row of its list.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Data
{
    public class ServerModeDataController
    {
        public ServerModeDataController(IList rows) { Rows = rows; }

        public IList Rows { get; }

        public object GetValueEx(int rowIndex, string fieldName)
        {
            if (Rows == null || rowIndex < 0 || rowIndex >= Rows.Count) return null;
            var row = Rows[rowIndex];
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(fieldName, true)?.GetValue(row);
        }
    }
}
