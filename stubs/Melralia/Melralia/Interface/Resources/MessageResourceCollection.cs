// Stand-in for the vendor framework: the message texts of a program, by message id (from the master database's FTS_MESSAGE).
using System;
using Melralia.Fuzzy.Data;

namespace Melralia.Interface.Resources
{
    public class MessageResourceCollection
    {
        /// <summary>The text of the id in FTS_MESSAGE (CD_MSG, NM_MSG); the id itself when it has none.</summary>
        public MessageResource this[string id]
        {
            get
            {
                string text = null;
                try
                {
                    using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
                    using (var cmd = new Mono.Data.Sqlite.SqliteCommand("SELECT NM_MSG FROM FTS_MESSAGE WHERE CD_MSG = @ID", con))
                    {
                        cmd.Parameters.AddWithValue("@ID", id);
                        text = Convert.ToString(cmd.ExecuteScalar());
                    }
                }
                catch (Mono.Data.Sqlite.SqliteException)
                {
                }
                return new MessageResource(id, string.IsNullOrEmpty(text) ? id : text);
            }
        }
    }
}
