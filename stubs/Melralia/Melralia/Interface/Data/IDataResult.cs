// Stand-in for the vendor framework: result of a business call.
namespace Melralia.Interface.Data
{
    public interface IDataResult
    {
        bool Result { get; set; }
        System.Data.DataSet ResultDataSet { get; set; }
        int ErrorCode { get; set; }
        string ErrorText { get; set; }
    }
}
