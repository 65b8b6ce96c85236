// Stand-in for the vendor framework: the workspace of a session (user, product, program and connection settings).
using Melralia.Interface.Business;

namespace Melralia.Fuzzy.Framework
{
    public class WorkspaceContext : IWorkspaceContext
    {
        private ConnectionContext _connection = new ConnectionContext();
        private BusinessContext _business = new BusinessContext();

        public IConnectionContext Connection { get { return _connection; } }
        public IBusinessContext Business { get { return _business; } }
        public string 제품코드 { get; set; } = "1";
        public string 전체모듈코드 { get; set; } = "0";
        public string 솔루션코드 { get; set; } = string.Empty;
        public string 실행모드코드 { get; set; } = string.Empty;
        public string 사용자ID { get; set; } = string.Empty;
        public string 키락ID { get; set; } = string.Empty;

        public IWorkspaceContext Clone()
        {
            WorkspaceContext copy = (WorkspaceContext)MemberwiseClone();
            copy._connection = _connection.Clone();
            copy._business = _business.Clone();
            return copy;
        }

        public void CopyFrom(IWorkspaceContext source)
        {
            WorkspaceContext other = (WorkspaceContext)source.Clone();
            _connection = other._connection;
            _business = other._business;
            제품코드 = other.제품코드;
            전체모듈코드 = other.전체모듈코드;
            솔루션코드 = other.솔루션코드;
            실행모드코드 = other.실행모드코드;
            사용자ID = other.사용자ID;
            키락ID = other.키락ID;
        }
    }
}
