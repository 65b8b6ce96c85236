using System.Xml.Serialization;

namespace FORM.SADM0107
{
    /// <summary>
    /// 체크/복구 결과 메시지 (설정 파일의 ErrorMessages)
    /// </summary>
    public class ErrorMessage_NEW
    {
        /// <summary>메시지 코드 (FAERR0001 ...)</summary>
        [XmlAttribute("Id")]
        public string Id { get; set; }

        /// <summary>오류항목 (메뉴명)</summary>
        [XmlAttribute("Title")]
        public string Title { get; set; }

        /// <summary>오류내용 구분</summary>
        [XmlAttribute("ErrType")]
        public string ErrType { get; set; }

        /// <summary>0: 오류-복구불가, 1: 복구가능, 2: 복구됨</summary>
        [XmlAttribute("CheckType")]
        public int CheckType { get; set; }

        /// <summary>string.Format 형식의 메시지 ({0}, {1} ...)</summary>
        [XmlAttribute("Message")]
        public string Message { get; set; }

        /// <summary>메시지를 낸 체크 노드</summary>
        [XmlIgnore]
        public string NodeId { get; set; }

        public ErrorMessage_NEW Clone(string strNodeId)
        {
            ErrorMessage_NEW msg = (ErrorMessage_NEW)MemberwiseClone();
            msg.NodeId = strNodeId;
            return msg;
        }
    }
}
