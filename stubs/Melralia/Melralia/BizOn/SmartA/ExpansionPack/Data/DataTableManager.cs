// Stand-in for the vendor framework: DataTable helpers (a row as SQL column and value lists).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Melralia.BizOn.SmartA.ExpansionPack.Data
{
    public static class DataTableManager
    {
        /// <summary>The row's column names, comma separated.</summary>
        public static string GetCSVStyleColumns(DataRow row)
        {
            return string.Join(", ", row.Table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray());
        }

        /// <summary>The row's values as SQL literals (text quoted with ' doubled, NULL, numbers as they are), comma separated.</summary>
        public static string GetCSVStyleValues(DataRow row)
        {
            return string.Join(", ", row.ItemArray.Select(Literal).ToArray());
        }

        /// <summary>"INSERT [OR REPLACE] INTO table (columns) VALUES (values)" of the row.</summary>
        public static string CreateInsertQuery(string tableName, DataRow row, bool replace)
        {
            return string.Format("INSERT {0}INTO {1} ({2}) VALUES ({3})", replace ? "OR REPLACE " : "", tableName, GetCSVStyleColumns(row), GetCSVStyleValues(row));
        }

        /// <summary>
        /// Groups the rows that pass rowFilter by the groupBy columns. fieldList names the result's columns in order:
        /// a column ("DA_DATE") or an aggregate of one (MAX, MIN, SUM, COUNT: "MAX(NO_ACCT)").
        /// </summary>
        public static DataTable GroupBy(DataTable table, string fieldList, string rowFilter, string groupBy)
        {
            string[] fields = fieldList.Split(',').Select(f => f.Trim()).ToArray();
            string[] keys = groupBy.Split(',').Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
            DataTable result = new DataTable(table.TableName);
            foreach (string field in fields)
            {
                int open = field.IndexOf('(');
                string column = open < 0 ? field : field.Substring(open + 1, field.Length - open - 2).Trim();
                string function = open < 0 ? null : field.Substring(0, open).Trim().ToUpperInvariant();
                Type type = function == "COUNT" ? typeof(int) : function == "SUM" ? typeof(decimal) : table.Columns[column].DataType;
                result.Columns.Add(field, type);
            }
            var groups = table.Select(rowFilter).GroupBy(r => string.Join("\u0001", keys.Select(k => Convert.ToString(r[k], CultureInfo.InvariantCulture)).ToArray()));
            foreach (var group in groups)
            {
                DataRow first = group.First();
                DataRow row = result.NewRow();
                for (int i = 0; i < fields.Length; i++)
                {
                    int open = fields[i].IndexOf('(');
                    if (open < 0) { row[i] = first[fields[i]]; continue; }
                    string column = fields[i].Substring(open + 1, fields[i].Length - open - 2).Trim();
                    object[] values = group.Select(r => r[column]).Where(v => !(v is DBNull)).ToArray();
                    switch (fields[i].Substring(0, open).Trim().ToUpperInvariant())
                    {
                        case "COUNT": row[i] = values.Length; break;
                        case "SUM": row[i] = values.Sum(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture)); break;
                        case "MIN": if (values.Length > 0) row[i] = values.Min(); break;
                        default: if (values.Length > 0) row[i] = values.Max(); break;
                    }
                }
                result.Rows.Add(row);
            }
            return result;
        }

        private static string Literal(object value)
        {
            if (value == null || value is DBNull) return "NULL";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is string || value is DateTime || value is char) return "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
