// Stand-in for the vendor framework: turns an exported table (DataSet XML) into batches of INSERT statements.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Melralia.BizOn.SmartA.ExpansionPack.Data;

namespace Melralia.Framework.Windows.Shared.Common
{
    public static class XmlUtil
    {
        /// <summary>The rows of the table in the XML, as INSERT statements joined count rows to a batch.</summary>
        public static List<string> GetXmlQuery(Stream xml, string tableName, int count)
        {
            DataSet set = new DataSet();
            set.ReadXml(xml);
            DataTable table = set.Tables.Contains(tableName) ? set.Tables[tableName] : set.Tables[0];
            List<string> batches = new List<string>();
            StringBuilder batch = new StringBuilder();
            int rows = 0;
            foreach (DataRow row in table.Rows)
            {
                batch.AppendLine(DataTableManager.CreateInsertQuery(tableName, row, false) + ";");
                if (++rows % count == 0)
                {
                    batches.Add(batch.ToString());
                    batch.Length = 0;
                }
            }
            if (batch.Length > 0) batches.Add(batch.ToString());
            return batches;
        }
    }
}
