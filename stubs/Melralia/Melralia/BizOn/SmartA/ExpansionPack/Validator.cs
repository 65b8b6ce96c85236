// Stand-in for the vendor framework: checks of business call results.
using System;
using System.Data;
using Melralia.Interface.Data;

namespace Melralia.BizOn.SmartA.ExpansionPack
{
    public static class Validator
    {
        public static bool IsSafeDataResult(IDataResult result, ValidateType type)
        {
            if ((type & (ValidateType.Result | ValidateType.Table | ValidateType.RowCount)) != 0 && (result == null || result.ResultDataSet == null)) return false;
            if ((type & (ValidateType.Table | ValidateType.RowCount)) != 0 && result.ResultDataSet.Tables.Count == 0) return false;
            if ((type & ValidateType.RowCount) != 0 && result.ResultDataSet.Tables[0].Rows.Count == 0) return false;
            return true;
        }

        /// <summary>True when the value is neither null nor DBNull nor empty text.</summary>
        public static bool IsSafeValue(object value)
        {
            return value != null && !(value is DBNull) && value.ToString().Length > 0;
        }

        /// <summary>True when the table is there and, when type asks for rows, has rows.</summary>
        public static bool IsSafeDataTable(DataTable table, ValidateType type = ValidateType.Table)
        {
            if (table == null) return false;
            return (type & ValidateType.RowCount) == 0 || table.Rows.Count > 0;
        }

        /// <summary>True when the data set has a first table and, when type asks for rows, that table has rows.</summary>
        public static bool IsSafeDataSet(DataSet dataSet, ValidateType type)
        {
            if (dataSet == null || dataSet.Tables.Count == 0) return false;
            return IsSafeDataTable(dataSet.Tables[0], type);
        }
    }
}
