using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace FORM.SADM0109
{
    /// <summary>
    /// Tables by name, like DataTableDictionary, whose large tables are saved page by page to files
    /// (Save) so that a branch's vouchers need not stay in memory.
    /// </summary>
    public class DataTableDictionary2
    {
        Dictionary<string, DataTable> _tables = new Dictionary<string, DataTable>();
        Dictionary<string, List<string>> _files = new Dictionary<string, List<string>>();

        static string Folder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SADM0109" + Path.DirectorySeparatorChar + "DataTableDictionary2"); }
        }

        /// <summary>
        /// Empties the page files of an earlier merge.
        /// </summary>
        public static void Initialize()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
        }

        public IEnumerable<string> Tables
        {
            get { return new List<string>(_tables.Keys); }
        }

        public DataTable this[string tableName]
        {
            get { return _tables[tableName]; }
        }

        public void Add(DataTable dt)
        {
            this.Add(dt.TableName, dt);
        }

        public void Add(string tableName, DataTable dt)
        {
            _tables.Add(tableName, dt);
        }

        public bool ContainsKey(string tableName)
        {
            return _tables.ContainsKey(tableName);
        }

        /// <summary>
        /// Drops the table and deletes its page files.
        /// </summary>
        public void Remove(string tableName)
        {
            _tables.Remove(tableName);
            List<string> files;
            if (_files.TryGetValue(tableName, out files))
            {
                foreach (string file in files)
                    if (File.Exists(file)) File.Delete(file);
                _files.Remove(tableName);
            }
        }

        public void Clear()
        {
            foreach (string tableName in new List<string>(_tables.Keys))
                this.Remove(tableName);
        }

        /// <summary>
        /// An empty table of the same columns, to be filled with one page.
        /// </summary>
        public DataTable GetSchema(string tableName)
        {
            return _tables[tableName].Clone();
        }

        /// <summary>
        /// Writes the page to a new file of the table.
        /// </summary>
        public void Save(string tableName, DataTable page)
        {
            List<string> files;
            if (!_files.TryGetValue(tableName, out files))
                _files.Add(tableName, files = new List<string>());

            if (!Directory.Exists(Folder))
                Directory.CreateDirectory(Folder);
            string file = Path.Combine(Folder, string.Format("{0}_{1}_{2}.xml", tableName, files.Count, Guid.NewGuid().ToString("N")));
            this.SaveFile(file, page);
            files.Add(file);
        }

        public string[] GetFiles(string tableName)
        {
            List<string> files;
            return _files.TryGetValue(tableName, out files) ? files.ToArray() : new string[0];
        }

        /// <summary>
        /// A page back from its file, every column as text (empty values stay DBNull), as the
        /// callers filter it (KEY_ACCTIT = '').
        /// </summary>
        public DataTable LoadFile(string file)
        {
            DataTable saved = new DataTable();
            saved.ReadXml(file);
            DataTable dt = new DataTable(saved.TableName);
            foreach (DataColumn column in saved.Columns)
                dt.Columns.Add(column.ColumnName, typeof(string));
            foreach (DataRow row in saved.Rows)
                dt.Rows.Add(row.ItemArray);
            return dt;
        }

        public void SaveFile(string file, DataTable dt)
        {
            if (string.IsNullOrEmpty(dt.TableName))
                dt.TableName = Path.GetFileNameWithoutExtension(file);
            dt.WriteXml(file, XmlWriteMode.WriteSchema);
        }
    }
}
