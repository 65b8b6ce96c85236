/*
 * Keeps the list of database servers in an XML file in the program's config folder, and turns
 * channel names into database ports read from the repository. Each DatabaseSetting call reads the
 * file afresh through Read. Read puts the local server row first when the file lacks it, and each
 * change writes the whole table back through Write. IsOldVersion and Conversion bring a file
 * without the YN_DELETE column up to the four current columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using Melralia.Digital.SystemRepository;
using Melralia.Framework;
using FORM.SuperPlus.Browser.Dialogs;

namespace FORM.SuperPlus.Browser.Helper
{
    /// <summary>
    /// The database server settings of the login (config\DatabaseSetting.xml, which the
    /// conversion programs read as well) and the server channels.
    /// </summary>
    public static class MyUtility
    {
        public static class DatabaseSetting
        {
            /// <summary>config\DatabaseSetting.xml beside the program.</summary>
            public static string FileName
            {
                get { return MelraliaFramework.StartupPath + @"\config\DatabaseSetting.xml"; }
            }

            private static DataTable NewTable()
            {
                // The column order is a contract: the local row in Read and the Rows.Add calls in
                // Conversion and Add pass their values by position in this order.
                DataTable table = new DataTable("DatabaseSetting");
                table.Columns.Add("SERVER_NAME", typeof(string));
                table.Columns.Add("IP_MASTER", typeof(string));
                table.Columns.Add("CHANNEL", typeof(string));
                table.Columns.Add("YN_DELETE", typeof(string));
                return table;
            }

            /// <summary>
            /// The registered servers, first of them the local server "내 컴퓨터" (not deletable), which
            /// the login names by default.
            /// </summary>
            public static DataTable Read()
            {
                DataTable table = NewTable();
                // With no file the table stays empty and gets only the local row below; an
                // existing file's rows are read into these string columns.
                if (File.Exists(FileName))
                    table.ReadXml(FileName);
                // The local row is added in memory only and reaches the file the next time Add,
                // RemoveAt or Update writes the table; InsertAt 0 puts it ahead of every row from
                // the file.
                if (Find(table, "내 컴퓨터") == null)
                {
                    DataRow local = table.NewRow();
                    local.ItemArray = new object[] { "내 컴퓨터", "127.0.0.1", "채널1", "N" };
                    table.Rows.InsertAt(local, 0);
                }
                foreach (DataRow row in table.Rows)
                    if (row["YN_DELETE"] == DBNull.Value) row["YN_DELETE"] = "Y";
                return table;
            }

            private static void Write(DataTable table)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FileName));
                // The schema is written with the rows, so the YN_DELETE column is recorded even
                // when no row has a value, and IsOldVersion will not take the file for the first
                // layout.
                table.WriteXml(FileName, XmlWriteMode.WriteSchema);
            }

            /// <summary>A file of the first layout has no YN_DELETE column.</summary>
            public static bool IsOldVersion()
            {
                if (!File.Exists(FileName)) return false;
                DataSet ds = new DataSet();
                // An untyped DataSet takes its columns from the file itself, which is what lets an
                // absent YN_DELETE column show; a file with no table counts as current.
                ds.ReadXml(FileName);
                return ds.Tables.Count > 0 && !ds.Tables[0].Columns.Contains("YN_DELETE");
            }

            /// <summary>Rewrites a file of the first layout in the current one.</summary>
            public static void Conversion()
            {
                DataSet ds = new DataSet();
                // ReadXml throws when the file does not exist. Only the three old columns are
                // copied and every row is marked "Y"; if one of those columns is absent, the
                // indexer throws before Write, so the file is left unchanged.
                ds.ReadXml(FileName);
                DataTable table = NewTable();
                if (ds.Tables.Count > 0)
                    foreach (DataRow row in ds.Tables[0].Rows)
                        table.Rows.Add(row["SERVER_NAME"], row["IP_MASTER"], row["CHANNEL"], "Y");
                Write(table);
            }

            private static DataRow Find(DataTable table, string serverName)
            {
                foreach (DataRow row in table.Rows)
                    if (string.Compare(row["SERVER_NAME"].ToString(), serverName, true) == 0) return row;
                return null;
            }

            public static bool Exists(string serverName)
            {
                return Find(Read(), serverName) != null;
            }

            public static ServerInfo GetServerInfoByName(string serverName)
            {
                DataRow row = Find(Read(), serverName);
                if (row == null) return null;
                ServerInfo info = new ServerInfo();
                info.ServerName = row["SERVER_NAME"].ToString();
                info.IP = row["IP_MASTER"].ToString();
                info.Channel = row["CHANNEL"].ToString();
                return info;
            }

            public static void Add(IEnumerable<ServerInfo> servers)
            {
                DataTable table = Read();
                foreach (ServerInfo info in servers)
                    if (Find(table, info.ServerName) == null)
                        table.Rows.Add(info.ServerName, info.IP, info.Channel, "Y");
                Write(table);
            }

            public static void RemoveAt(string serverName)
            {
                DataTable table = Read();
                DataRow row = Find(table, serverName);
                // An unknown name returns before Write, so the file stays as it was.
                if (row == null) return;
                table.Rows.Remove(row);
                Write(table);
            }

            public static void Update(ServerInfo oldInfo, ServerInfo newInfo)
            {
                DataTable table = Read();
                DataRow row = Find(table, oldInfo.ServerName);
                // The row is found by the old name and keeps its YN_DELETE value; an unknown old
                // name writes nothing.
                if (row == null) return;
                row["SERVER_NAME"] = newInfo.ServerName;
                row["IP_MASTER"] = newInfo.IP;
                row["CHANNEL"] = newInfo.Channel;
                Write(table);
            }
        }

        /// <summary>
        /// A channel is a port of the database server: "채널1" is the first of the ports set for it in the
        /// repository (Melralia/Digital/Constant/Port, "2638;2639"), 2638 for the first channel by default.
        /// </summary>
        public static class Channel
        {
            private const string PortPath = "Melralia/Digital/Constant/Port";

            public static int[] GetChannels()
            {
                using (IRepository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A"))
                {
                    // The count defaults to "1"; int.Parse throws on text that is not a number,
                    // and a count of 0 gives an empty array.
                    int count = int.Parse(repository.Get(PortPath, "채널수", "1"));
                    int[] ports = new int[count];
                    for (int i = 0; i < count; i++)
                        ports[i] = int.Parse(repository.Get(PortPath, "채널" + (i + 1), (2638 + i).ToString()).Split(';')[0]);
                    return ports;
                }
            }

            /// <summary>The port of a channel name ("채널2"); a name that is a port number gives that number.</summary>
            public static int GetChannelsByName(string channelName)
            {
                int port;
                // A numeric name such as "2640" returns 2640 without opening the repository.
                if (int.TryParse(channelName, out port)) return port;
                int[] ports = GetChannels();
                for (int i = 0; i < ports.Length; i++)
                    if (channelName == "채널" + (i + 1)) return ports[i];
                // An unknown name falls back to the first channel's port, or 0 when the count is
                // 0.
                return ports.Length > 0 ? ports[0] : 0;
            }

            /// <summary>The channel name of a port given as text.</summary>
            public static string GetChannelName(string port)
            {
                int[] ports = GetChannels();
                for (int i = 0; i < ports.Length; i++)
                    if (ports[i].ToString() == port) return "채널" + (i + 1);
                return port;
            }
        }
    }
}
