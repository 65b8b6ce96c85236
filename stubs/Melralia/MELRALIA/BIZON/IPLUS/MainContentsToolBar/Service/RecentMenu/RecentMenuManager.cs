// Stand-in for the vendor framework: the recent menu list, kept in an XML file (newest first, at most 10).
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.RecentMenu
{
    public static class RecentMenuManager
    {
        public const int MaxCount = 10;
        private static string _filePath;

        /// <summary>The file of the list; a file that is not a list throws XmlException.</summary>
        public static void SetFilePath(string filePath)
        {
            _filePath = RealPath(filePath);
            Read();
        }

        /// <summary>
    /// The code's path (backslashes, any case) as a real path: each part is the first entry of its folder that matches it
    /// ignoring case, the entry the runtime's path mapping writes to even when folders differ only by case.
    /// </summary>
    private static string RealPath(string path)
    {
        string[] parts = path.Replace('\\', '/').Split('/');
        string current = parts[0].Length == 0 ? "/" : parts[0];
        for (int i = 1; i < parts.Length; i++)
        {
            if (parts[i].Length == 0) continue;
            string next = Path.Combine(current, parts[i]);
            if (Directory.Exists(current))
                foreach (string entry in Directory.GetFileSystemEntries(current))
                    if (string.Equals(Path.GetFileName(entry), parts[i], System.StringComparison.OrdinalIgnoreCase)) { next = entry; break; }
            current = next;
        }
        return current;
    }

    private static DataTable NewTable()
        {
            DataTable table = new DataTable("RecentMenu");
            table.Columns.Add("MenuID", typeof(string));
            table.Columns.Add("MenuName", typeof(string));
            table.Columns.Add("GroupName", typeof(string));
            return table;
        }

        public static List<RecentMenuItem> Read()
        {
            List<RecentMenuItem> list = new List<RecentMenuItem>();
            if (string.IsNullOrEmpty(_filePath) || !File.Exists(_filePath)) return list;
            DataTable table = NewTable();
            table.ReadXml(_filePath);
            foreach (DataRow row in table.Rows)
                list.Add(new RecentMenuItem((string)row["MenuID"], row["MenuName"] as string, row["GroupName"] as string, null));
            return list;
        }

        /// <summary>Puts the menu first (once: an entry of the same command, or of the same menu in the same group, goes) and writes the list.</summary>
        public static void Add(RecentMenuItem item)
        {
            if (string.IsNullOrEmpty(_filePath)) return;
            List<RecentMenuItem> list = Read();
            list.RemoveAll(delegate(RecentMenuItem x) { return x.MenuID == item.MenuID || x.MenuName == item.MenuName && x.GroupName == item.GroupName; });
            list.Insert(0, item);
            if (list.Count > MaxCount) list.RemoveRange(MaxCount, list.Count - MaxCount);
            DataTable table = NewTable();
            foreach (RecentMenuItem x in list) table.Rows.Add(x.MenuID, x.MenuName, x.GroupName);
            Directory.CreateDirectory(Path.GetDirectoryName(_filePath));
            table.WriteXml(_filePath, XmlWriteMode.WriteSchema);
        }
    }
}
