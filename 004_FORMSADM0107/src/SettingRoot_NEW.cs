/*
 * Root object that XmlSerializer builds from the settings file: a list of check types and a list
 * of result messages. Lookups are linear scans in list order, so with duplicate ids the first
 * entry wins. GetCheckNode asks each check type in turn. GetErrorMessage returns null for an
 * unknown code, which NotifyMessage turns into a generic message.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FORM.SADM0107
{
    /// <summary>
    /// 설정 파일(DataCheckSetting.xml)의 최상위: 체크 종류와 메시지 목록
    /// </summary>
    [XmlRoot("SettingRoot")]
    public class SettingRoot_NEW
    {
        private List<CheckType_NEW> _checkTypes = new List<CheckType_NEW>();
        private List<ErrorMessage_NEW> _errorMessages = new List<ErrorMessage_NEW>();

        [XmlArray("CheckTypes")]
        [XmlArrayItem("CheckType")]
        public List<CheckType_NEW> CheckTypes
        {
            get { return _checkTypes; }
        }

        [XmlArray("ErrorMessages")]
        [XmlArrayItem("ErrorMessage")]
        public List<ErrorMessage_NEW> ErrorMessages
        {
            get { return _errorMessages; }
        }

        /// <summary>Index 0: 데이터체크/매입매출자료정리 탭</summary>
        [XmlIgnore]
        public CheckType_NEW 매입매출자료정리
        {
            get { return GetCheckType(0); }
        }

        /// <summary>Index 1: 자금관리자료정리 탭</summary>
        [XmlIgnore]
        public CheckType_NEW 자금관리자료정리
        {
            get { return GetCheckType(1); }
        }

        /// <summary>
        /// Finds a type by its Index value, not by its list position. When none matches, an empty
        /// type with that Index is appended, so 매입매출자료정리 and 자금관리자료정리 never return null and a
        /// second call returns the same object.
        /// </summary>
        private CheckType_NEW GetCheckType(int nIndex)
        {
            foreach (CheckType_NEW ct in _checkTypes)
            {
                if (ct.Index == nIndex) return ct;
            }
            CheckType_NEW empty = new CheckType_NEW();
            empty.Index = nIndex;
            _checkTypes.Add(empty);
            return empty;
        }

        public CheckNode_NEW GetCheckNode(string strId)
        {
            foreach (CheckType_NEW ct in _checkTypes)
            {
                CheckNode_NEW node = ct.GetCheckNode(strId);
                if (node != null) return node;
            }
            return null;
        }

        public ErrorMessage_NEW GetErrorMessage(string strId)
        {
            foreach (ErrorMessage_NEW msg in _errorMessages)
            {
                if (msg.Id == strId) return msg;
            }
            return null;
        }
    }
}
