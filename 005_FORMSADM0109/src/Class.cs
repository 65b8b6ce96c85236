/*
 * Provides two small collection helpers: a string list that ignores repeated values, and a
 * dictionary of DataTables keyed by table name whose Count reports total rows instead of entries.
 * The two types share no state.
 */
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework.Windows.Interfaces;
using System;
using System.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using System.Data;
using System.Collections.Generic;
using Melralia.Framework;

namespace FORM.SADM0109
{
    class DistinctStringList : IDisposable
    {
        private ICollection<string> m_StringList = null;         // 문자열 컬렉션

        /// <summary>
        /// 문자열))콜렉션용 컬렉션 
        /// </summary>
        public DistinctStringList() { m_StringList = new System.Collections.ObjectModel.Collection<string>(); }

        /// <summary>
        /// 컬렉션 해제
        /// </summary>
        public void Dispose()
        {
            // The null check makes a second Dispose call do nothing, since the first call already
            // cleared and dropped the collection.
            if (m_StringList != null)
            {
                m_StringList.Clear();
                m_StringList = null;
            }
        }

        /// <summary>
        /// 문자열 추가
        /// </summary>
        /// <param name="str">추가할 문자열</param>
        public void AddString(string str)
        {
            // Contains scans the list, so a repeated value is silently skipped; adding "a", "b",
            // "a" leaves a count of 2.
            if (m_StringList.Contains(str))
                return;

            m_StringList.Add(str);
        }

        /// <summary>
        /// 문자열 수량 가져오기
        /// </summary>
        /// <returns>문자열 콜렉션에 몇개의 문자열이 존재하는가?</returns>
        public int GetCount()
        {
            return m_StringList.Count;
        }

        /// <summary>
        /// 문자열 갯수 가져오기
        /// </summary>
        public int Count
        {
            get 
            { 
                return m_StringList.Count; 
            }
        }
    }

    public class DataTableDictionary : System.Collections.Generic.Dictionary<string, DataTable>
    {
        public DataTableDictionary() : base() { }

        public void Add(DataTable dt)
        {
            // TableName is the key, so a second table with the same name makes Dictionary.Add
            // throw ArgumentException.
            this.Add(dt.TableName, dt);
        }

        /// <summary>
        /// Hides Dictionary.Count by summing the row counts of every non-null table: tables of 3
        /// and 5 rows plus a null entry give 8, not 3.
        /// </summary>
        public int Count
        {
            get
            {
                int c = 0;
                foreach (System.Collections.Generic.KeyValuePair<string, DataTable> item in this)
                {
                    if(item.Value != null)
                        c += item.Value.Rows.Count;
                }
                return c;
            }
        }
    }
}
