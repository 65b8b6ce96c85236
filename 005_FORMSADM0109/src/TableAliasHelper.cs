/*
 * Keeps one static map from table name to alias, shared by every caller in the process; lookups
 * fall back to the table name itself when no alias is registered.
 */
using System.Collections.Generic;

namespace FORM.SADM0109
{
    internal class TableAliasHelper
    {
        static private Dictionary<string, string> m_dicTable = new Dictionary<string, string>();

        /// <summary>
        /// Adding an already known table overwrites its alias rather than failing on the duplicate
        /// key.
        /// </summary>
        static public void AddTableAlias(string strTableName, string strAlias)
        {
            if (m_dicTable.ContainsKey(strTableName))
                m_dicTable[strTableName] = strAlias;
            else
                m_dicTable.Add(strTableName, strAlias);
        }

        static public string GetTableAlias(string strTableName)
        {
            if (m_dicTable.ContainsKey(strTableName))
                return m_dicTable[strTableName].ToString();
            else
                return strTableName;
        }

        static public void RemoveTableAlias(string strTableName)
        {
            if (m_dicTable.ContainsKey(strTableName))
                m_dicTable.Remove(strTableName);
        }
    }
}
