using System.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Fuzzy.Data;
using Melralia.Interface.Business;
using Mono.Data.Sqlite;

namespace Form.SelectWonga
{
    /// <summary>
    /// Standard cost statement set-up. Init표준재무제표 gives a period database the standard
    /// financial statement tables of the template when it has none of its own yet.
    /// </summary>
    public class DlgStdWonga : SmartADialog
    {
        static readonly string[] 표준재무제표 = { "FTA_STDACT", "FTA_STDBS", "FTA_STDIS", "FTA_STDCS" };

        public void Init표준재무제표(IWorkspaceContext wc)
        {
            string template = SdbDatabase.GetTemplateFile(SdbDatabase.KindOf(wc.Connection.DBType));
            using (SqliteConnection con = SdbDatabase.Open(wc.Connection))
            {
                SdbDatabase.Attach(con, template, "STDTPL");
                foreach (string table in 표준재무제표)
                {
                    SdbDatabase.NonQuery(con, null, string.Format(
                        "INSERT INTO main.{0} SELECT * FROM STDTPL.{0} WHERE NOT EXISTS (SELECT 1 FROM main.{0})", table));
                }
            }
        }
    }
}
