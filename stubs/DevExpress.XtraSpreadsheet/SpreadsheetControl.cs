// Stand-in for DevExpress.XtraSpreadsheet.SpreadsheetControl (not served): loads an .xls/.xlsx (through
// ExcelDataReader) or .csv file and shows the cells of its first sheet in a grid.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ExcelDataReader;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControl : UserControl
    {
        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false
        };

        public SpreadsheetControl() { Controls.Add(_grid); }

        public bool ReadOnly { get => _grid.ReadOnly; set => _grid.ReadOnly = value; }

        /// <summary>The cells of the first sheet, column names A, B, C…</summary>
        public DataTable Cells { get; private set; }

        public void LoadDocument(string path)
        {
            var table = new DataTable();
            using (var stream = File.OpenRead(path))
            using (var reader = Path.GetExtension(path).Equals(".csv", StringComparison.OrdinalIgnoreCase)
                       ? ExcelReaderFactory.CreateCsvReader(stream)
                       : ExcelReaderFactory.CreateReader(stream))
                while (reader.Read())
                {
                    while (table.Columns.Count < reader.FieldCount) table.Columns.Add(ColumnName(table.Columns.Count));
                    table.Rows.Add(Enumerable.Range(0, reader.FieldCount).Select(i => (object)Convert.ToString(reader.GetValue(i))).ToArray());
                }
            Cells = table;
            _grid.DataSource = table;
        }

        private static string ColumnName(int index) => index < 26 ? ((char)('A' + index)).ToString() : ColumnName(index / 26 - 1) + (char)('A' + index % 26);
    }
}
