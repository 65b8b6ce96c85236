// Stand-in for the vendor framework: the work history, one row per entry in the master database's FTS_HISTORY.
using System;
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Mono.Data.Sqlite;

namespace Melralia.Fuzzy.History
{
    public class History
    {
        private readonly IWorkspaceContext _context;

        public History(IWorkspaceContext context)
        {
            _context = context;
        }

        /// <summary>Writes a conversion: what it ran on, its kind (type code), what was changed and the periods, one entry.</summary>
        public void Write(string target, int kind, string change, string period)
        {
            Write(target + "|" + change + "|" + period, kind);
        }

        /// <summary>Writes a close entry: the period (or year) closed, what was carried forward, and 1 for a close, 0 for its cancel.</summary>
        public void Write(int target, string data, int mode)
        {
            Write(data, target, mode);
        }

        /// <summary>Writes a merge: the head office, the branches merged, the target company and the fiscal year.</summary>
        public void Write(string source, string branches, string target, int year)
        {
            Write(source + "|" + branches + "|" + target, year);
        }

        /// <summary>Writes the entry with its type codes (up to four), the user, the company and the time.</summary>
        public void Write(string message, params int[] codes)
        {
            Melralia.Fuzzy.Framework.ConnectionContext master = new Melralia.Fuzzy.Framework.ConnectionContext();
            master.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.DEFAULT;
            SdbDatabase.Run(master, (con, tx) =>
            {
                using (SqliteCommand cmd = new SqliteCommand(
                    "INSERT INTO FTS_HISTORY (DT_WRITE, ID_USER, CD_COM, NM_HISTORY, NO_TYPE1, NO_TYPE2, NO_TYPE3, NO_TYPE4) VALUES (@DT, @USER, @COM, @MSG, @T1, @T2, @T3, @T4)", con, tx))
                {
                    cmd.Parameters.AddWithValue("@DT", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    cmd.Parameters.AddWithValue("@USER", _context.사용자ID);
                    cmd.Parameters.AddWithValue("@COM", _context.Connection.회사);
                    cmd.Parameters.AddWithValue("@MSG", message);
                    for (int i = 0; i < 4; i++)
                        cmd.Parameters.AddWithValue("@T" + (i + 1), i < codes.Length ? (object)codes[i] : DBNull.Value);
                    return cmd.ExecuteNonQuery();
                }
            });
        }
    }
}
