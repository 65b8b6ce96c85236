// Stand-in for the vendor framework: the result of a data call (rows in ResultDataSet, or the error).
using System.Data;
using Melralia.Interface.Data;

namespace Melralia.Fuzzy.Data
{
    public class DataResult : IDataResult
    {
        public bool Result { get; set; }
        public DataSet ResultDataSet { get; set; }
        public int ErrorCode { get; set; }
        public string ErrorText { get; set; }
        /// <summary>Rows written by a non-query.</summary>
        public int RecordsAffected { get; set; }

        public DataResult()
        {
        }

        public DataResult(DataSet dataSet, int recordsAffected)
        {
            Result = true;
            ResultDataSet = dataSet;
            RecordsAffected = recordsAffected;
        }
    }
}
