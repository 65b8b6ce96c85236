// Stand-in for the vendor framework: the system repository (settings by path and key), read from config/Repository.xml beside the program.
using System;
using System.Data;
using System.IO;

namespace Melralia.Digital.SystemRepository
{
    public class Repository : IRepository
    {
        private readonly DataTable _items = new DataTable("Item");

        /// <summary>The settings file: rows of PATH, KEY, VALUE.</summary>
        public static string FilePath
        {
            get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config"), "Repository.xml"); }
        }

        public Repository(string authCode) : this(authCode, OpenTypeEnum.Default)
        {
        }

        public Repository(string authCode, OpenTypeEnum openType)
        {
            _items.Columns.Add("PATH", typeof(string));
            _items.Columns.Add("KEY", typeof(string));
            _items.Columns.Add("VALUE", typeof(string));
            if (File.Exists(FilePath)) _items.ReadXml(FilePath);
        }

        /// <summary>The value of the key under the path; empty when it is not set.</summary>
        public Repository(string authCode, OpenTypeEnum openType, bool create) : this(authCode, openType)
        {
        }

        public string Get(string path, string key)
        {
            foreach (DataRow row in _items.Rows)
                if (string.Equals((string)row["PATH"], path, StringComparison.OrdinalIgnoreCase) && string.Equals((string)row["KEY"], key, StringComparison.OrdinalIgnoreCase))
                    return row["VALUE"] as string ?? string.Empty;
            return string.Empty;
        }

        public string Get(string path, string key, bool encrypted)
        {
            return Get(path, key);
        }

        /// <summary>The value, or defaultValue when the key is not set.</summary>
        public string Get(string path, string key, string defaultValue)
        {
            DataRow row = Find(path, key);
            return row == null ? defaultValue : row["VALUE"] as string ?? string.Empty;
        }

        public string Get(string path, string key, string defaultValue, bool encrypted)
        {
            return Get(path, key, defaultValue);
        }

        /// <summary>Sets the value and writes the file.</summary>
        public void Set(string path, string key, string value)
        {
            DataRow row = Find(path, key);
            if (row == null) row = _items.Rows.Add(path, key, value);
            else row["VALUE"] = value;
            Save();
        }

        public bool Exists(string path, string key)
        {
            return Find(path, key) != null;
        }

        public bool Contains(string path, string key)
        {
            return Find(path, key) != null;
        }

        public void Remove(string path, string key)
        {
            DataRow row = Find(path, key);
            if (row == null) return;
            _items.Rows.Remove(row);
            Save();
        }

        private DataRow Find(string path, string key)
        {
            foreach (DataRow row in _items.Rows)
                if (string.Equals((string)row["PATH"], path, StringComparison.OrdinalIgnoreCase) && string.Equals((string)row["KEY"], key, StringComparison.OrdinalIgnoreCase))
                    return row;
            return null;
        }

        private void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            _items.WriteXml(FilePath);
        }

        /// <summary>True when an item under the path is set.</summary>
        public bool PathExists(string path)
        {
            foreach (DataRow row in _items.Rows)
                if (string.Equals((string)row["PATH"], path, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        public void Dispose()
        {
            _items.Dispose();
        }
    }
}
