/*
 * Records, for each corporation code, how field values were changed, so that a value can later be
 * translated in either direction. Each code owns a pair of Hashtables, both keyed as
 * corp|table|field|value. One is keyed by the old value and yields the new value, and the other is
 * keyed by the new value and yields the old. CreateHashTable must run for a code before
 * AddChangeInfo or any lookup with a non-empty value, or the dictionary indexer throws
 * KeyNotFoundException. Dispose empties both dictionaries and sets them to null.
 */
namespace FORM.SADM0109
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    
    public class ModifyDataHelper_Adrenaline : IDisposable
    {
        /// <summary>
        /// htOlds maps an old-value key to the new value, and htNews maps a new-value key to the
        /// old value, each split by corporation code. Both are public and are set to null by
        /// Dispose.
        /// </summary>
        public IDictionary<string, Hashtable> htOlds = new Dictionary<string, Hashtable>();
        public IDictionary<string, Hashtable> htNews = new Dictionary<string, Hashtable>();

        public ModifyDataHelper_Adrenaline()
        {
        }

        //********************************************************************
        // 셋팅에 사용되는 메서드
        //********************************************************************
        #region 셋팅
        public void CreateHashTable(string corpCode)
        {
            // Calling this again for the same code does nothing, because an existing pair of
            // tables is kept rather than replaced.
            if (!this.htOlds.ContainsKey(corpCode))
                htOlds.Add(corpCode, new Hashtable());

            if (!this.htNews.ContainsKey(corpCode))
                htNews.Add(corpCode, new Hashtable());
        }

        public void AddChangeInfo(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strOldValue, string strNewValue)
        {
            Hashtable htOld = htOlds[strCorpCode];
            Hashtable htNew = htNews[strCorpCode];

            string strkeyOld = string.Format("{0}|{1}|{2}|{3}", strCorpCode, strTableName, strFieldName, strOldValue);
            string strkeyNew = string.Format("{0}|{1}|{2}|{3}", strCorpCode, strTableName, strFieldName, strNewValue);

            // The first mapping wins, and a later change with the same old value for the same
            // table and field is ignored. Example: old "1" and new "2" for code A, table T and
            // field F store A|T|F|1 mapping to "2" and A|T|F|2 mapping to "1".
            if (!htOld.ContainsKey(strkeyOld))
                htOld.Add(strkeyOld, strNewValue);

            if (!htNew.ContainsKey(strkeyNew))
                htNew.Add(strkeyNew, strOldValue);
        }
        #endregion

        //********************************************************************
        // 조회에 사용되는 메서드
        //********************************************************************
        #region 조회
        public object GetChangedValue_Str(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strOldValue)
        {
            // A null or empty value returns null before the dictionary is read, so this case works
            // even for a code that has no tables.
            if (string.IsNullOrEmpty(strOldValue))
                return null;

            Hashtable htOld = htOlds[strCorpCode];
            string strkeyOld = string.Format("{0}|{1}|{2}|{3}", strCorpCode, strTableName, strFieldName, strOldValue);

            if (!htOld.ContainsKey(strkeyOld))
                return null;
            else
                return htOld[strkeyOld].ToString();
        }

        public object GetOldValue_Str(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strNewValue)
        {
            if (string.IsNullOrEmpty(strNewValue))
                return null;

            Hashtable htNew = htNews[strCorpCode];
            string strkeyNew = string.Format("{0}|{1}|{2}|{3}", strCorpCode, strTableName, strFieldName, strNewValue);

            if (!htNew.ContainsKey(strkeyNew))
                return null;
            else
                return htNew[strkeyNew].ToString();
        }
        #endregion

        //********************************************************************
        // 자원해제에 사용되는 메서드
        //********************************************************************
        #region 자원해제
        public void Dispose()
        {
            if (this.htOlds != null)
            {
                if (this.htOlds.Count > 0)
                {
                    foreach (KeyValuePair<string, Hashtable> kvp in this.htOlds)
                    {
                        if (kvp.Value != null)
                            kvp.Value.Clear();
                    }
                }
                // Setting the field to null makes a second Dispose do nothing, but any later add
                // or lookup will throw.
                this.htOlds.Clear();
                this.htOlds = null;
            }

            if (this.htNews != null)
            {
                if (this.htNews.Count > 0)
                {
                    foreach (KeyValuePair<string, Hashtable> kvp in this.htNews)
                    {
                        if (kvp.Value != null)
                            kvp.Value.Clear();
                    }
                }
                this.htNews.Clear();
                this.htNews = null;
            }
        }
        #endregion
    }
}
