/*
 * Event data for passing either a node id or a menu code and name between nodes. The constructor
 * used decides which values are set, and the properties that belong to the other constructor stay
 * null.
 */
using System.Xml.Serialization;

namespace FORM.SADM0107
{
    #region 이벤트 처리를 위한 핸들러와 이벤트 파라메터
    /// <summary>
    /// 노드간 커뮤니케이션을 위한 이벤트 파라메터
    /// </summary>
    public class NodeEventArgs_NEW : System.EventArgs
    {
        private string _strNodeId;
        private string _strMenuName;
        private string _strMenuCode;

        public NodeEventArgs_NEW(string strNodeId)
        {
            _strNodeId = strNodeId;
        }

        public NodeEventArgs_NEW(string strMenuCode, string strMenuName)
        {
            _strMenuCode = strMenuCode;
            _strMenuName = strMenuName;
        }

        public string strNodeId
        {
            get { return _strNodeId; }
        }

        public string strMenuCode
        {
            get { return _strMenuCode; }
        }

        public string strMenuName
        {
            get { return _strMenuName; }
        }
    }
    #endregion
}
