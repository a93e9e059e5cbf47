// Stand-in for ExcelDataReader.DataSet (AsDataSet with ExcelDataSetConfiguration and
// ExcelDataTableConfiguration.UseHeaderRow), written from this project's calls. The rows are read
// by the real ExcelDataReader package: one DataTable per sheet, named after the sheet.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ExcelDataReader
{
    public class ExcelDataTableConfiguration
    {
        /// <summary>The sheet's first row gives the column names and is not a data row.</summary>
        public bool UseHeaderRow { get; set; }
    }

    public class ExcelDataSetConfiguration
    {
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
        {
            var set = new DataSet();
            reader.Reset();
            do
            {
                var cfg = configuration?.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                set.Tables.Add(ReadSheet(reader, cfg));
            } while (reader.NextResult());
            return set;
        }

        private static DataTable ReadSheet(IExcelDataReader reader, ExcelDataTableConfiguration cfg)
        {
            var table = new DataTable(reader.Name);
            var rows = new List<object[]>();
            string[] header = null;
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i);
                if (cfg.UseHeaderRow && header == null)
                    header = values.Select(v => v?.ToString() ?? "").ToArray();
                else
                    rows.Add(values);
            }

            int width = Math.Max(header?.Length ?? 0, rows.Count == 0 ? 0 : rows.Max(r => r.Length));
            for (int c = 0; c < width; c++)
            {
                string name = header != null && c < header.Length && header[c].Length > 0 ? header[c] : "Column" + c;
                string unique = name;
                for (int n = 1; table.Columns.Contains(unique); n++) unique = name + "_" + n;
                // A column whose values all share one type gets that type, otherwise object.
                var types = rows.Where(r => c < r.Length && r[c] != null).Select(r => r[c].GetType()).Distinct().ToList();
                table.Columns.Add(unique, types.Count == 1 ? types[0] : typeof(object));
            }

            table.BeginLoadData();
            foreach (var r in rows)
            {
                var row = table.NewRow();
                for (int c = 0; c < r.Length; c++) row[c] = r[c] ?? DBNull.Value;
                table.Rows.Add(row);
            }
            table.EndLoadData();
            return table;
        }
    }
}
