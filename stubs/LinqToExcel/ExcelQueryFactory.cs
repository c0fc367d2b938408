// Stand-in for LinqToExcel.ExcelQueryFactory (not served): lists a workbook's sheets and gives the rows of one sheet
// as objects whose properties are filled from the columns of the same name (first row = headers), read with
// ExcelDataReader (.xls and .xlsx).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace LinqToExcel
{
    public class ExcelQueryFactory
    {
        public string FileName { get; set; }
        public bool ReadOnly { get; set; }

        public ExcelQueryFactory()
        {
        }

        public ExcelQueryFactory(string fileName)
        {
            FileName = fileName;
        }

        public IEnumerable<string> GetWorksheetNames()
        {
            return ReadWorkbook().Keys.ToList();
        }

        /// <summary>
        /// This stub reads every sheet of the file into memory on this call and returns a
        /// LINQ-to-objects query over the finished list, so filters run in memory and later changes
        /// to the file are not seen; the library's query is deferred and is read through OLE DB
        /// when enumerated.
        /// </summary>
        public IQueryable<T> Worksheet<T>(string worksheetName) where T : new()
        {
            if (!ReadWorkbook().TryGetValue(worksheetName, out var sheet))
                throw new DataException($"Worksheet '{worksheetName}' not found in {FileName}.");

            var rows = new List<T>();
            if (sheet.Count == 0)
                return rows.AsQueryable();
            var properties = typeof(T).GetProperties().Where(p => p.CanWrite).ToList();
            var columns = sheet[0]
                .Select((header, index) => (Index: index, Property: properties.FirstOrDefault(p => string.Equals(p.Name, Convert.ToString(header)?.Trim(), StringComparison.OrdinalIgnoreCase))))
                .Where(c => c.Property != null)
                .ToList();

            foreach (var row in sheet.Skip(1))
            {
                var item = new T();
                foreach (var (index, property) in columns)
                {
                    var value = index < row.Length ? row[index] : null;
                    if (value == null || value is DBNull)
                        continue;
                    var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    property.SetValue(item, type == typeof(string)
                        ? Convert.ToString(value, CultureInfo.CurrentCulture)
                        : Convert.ChangeType(value, type, CultureInfo.CurrentCulture));
                }
                rows.Add(item);
            }
            return rows.AsQueryable();
        }

        /// <summary>Every sheet by name, as its rows of cell values (the first row holds the headers).</summary>
        private Dictionary<string, List<object[]>> ReadWorkbook()
        {
            var sheets = new Dictionary<string, List<object[]>>();
            var share = ReadOnly ? FileShare.ReadWrite : FileShare.Read;
            using (var stream = new FileStream(FileName, FileMode.Open, FileAccess.Read, share))
            using (var reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        var values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    sheets[reader.Name] = rows;
                } while (reader.NextResult());
            }
            return sheets;
        }
    }
}
