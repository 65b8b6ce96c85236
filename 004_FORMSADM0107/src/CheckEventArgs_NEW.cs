/*
 * Event data that bundles an ErrorMessage_NEW with a code string and its argument list. The
 * message can only be read, through CheckMsg, while the code and arguments are public fields that
 * any holder can reassign.
 */
using System.Xml.Serialization;

namespace FORM.SADM0107
{
    #region 이벤트 처리를 위한 핸들러와 이벤트 파라메터
    /// <summary>
    /// 타이머에 메시지 추가를 위한 이벤트 파라메터
    /// </summary>
    public class CheckEventArgs_NEW : System.EventArgs
    {
        private ErrorMessage_NEW _checkMsg;
        public string _code;
        public object[] _param;

        public CheckEventArgs_NEW(ErrorMessage_NEW message, string strCode, params object[] param)
        {
            _checkMsg = message;
            _code = strCode;
            _param = param;
        }

        public ErrorMessage_NEW CheckMsg
        {
            get
            {
                return _checkMsg;
            }
        }
    }
    #endregion
}
