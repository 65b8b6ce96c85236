// Stand-in for the vendor framework: workspace context.
namespace Melralia.Interface.Business
{
    public interface IWorkspaceContext
    {
        IConnectionContext Connection { get; }
        IBusinessContext Business { get; }
        string 제품코드 { get; set; }
        string 전체모듈코드 { get; set; }
        string 솔루션코드 { get; set; }
        string 실행모드코드 { get; set; }
        string 사용자ID { get; set; }
        string 키락ID { get; set; }
        IWorkspaceContext Clone();
        void CopyFrom(IWorkspaceContext source);
    }
}
