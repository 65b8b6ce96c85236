using System.Collections.Generic;
using System.Data;

using Melralia.Interface.Business;

namespace FORM.SADM0109
{
    /// <summary>
    /// ModifyDataHelper_DB with a per-field cache of the FTA_CHANGE mappings, so that a page of rows
    /// is remapped without one query per value.
    /// </summary>
    public class ModifyDataHelper_Adrenaline_DB : ModifyDataHelper_DB
    {
        Dictionary<string, Dictionary<string, object>> _cache = new Dictionary<string, Dictionary<string, object>>();

        public ModifyDataHelper_Adrenaline_DB(IWorkspaceContext wc)
            : base(wc)
        {
        }

        /// <summary>
        /// Reads every mapping of the field into memory. Keys are those of AddChangeInfo:
        /// company|gisu|table|field|old value.
        /// </summary>
        public void CreateChangedValueCache(string strCorpCode, string strGisu, string strTableName, string strFieldName)
        {
            string prefix = string.Format("{0}|{1}|{2}|{3}|", strCorpCode, strGisu, strTableName, strFieldName);
            Dictionary<string, object> values = new Dictionary<string, object>();
            DataTable dt = this.executeSelect(string.Format("SELECT KEY, VALUE FROM FTA_CHANGE WHERE substr(KEY, 1, {0}) = '{1}'", prefix.Length, prefix.Replace("'", "''")));
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                    values[row["KEY"].ToString().Substring(prefix.Length)] = row["VALUE"];
            }
            _cache[prefix] = values;
        }

        /// <summary>
        /// Like GetChangedValue_Str, from the cache of CreateChangedValueCache; null when the value
        /// has no mapping.
        /// </summary>
        public object GetChangedValue_Str_For_Cache(string strCorpCode, string strGisu, string strTableName, string strFieldName, string strOldValue)
        {
            if (string.IsNullOrEmpty(strOldValue)) return null;

            Dictionary<string, object> values;
            if (!_cache.TryGetValue(string.Format("{0}|{1}|{2}|{3}|", strCorpCode, strGisu, strTableName, strFieldName), out values))
                return this.GetChangedValue_Str(strCorpCode, strGisu, strTableName, strFieldName, strOldValue);

            object value;
            return values.TryGetValue(strOldValue, out value) ? value : null;
        }

        public void ClearCache()
        {
            _cache.Clear();
        }
    }
}
