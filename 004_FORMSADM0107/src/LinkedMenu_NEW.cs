using System.Xml.Serialization;

namespace FORM.SADM0107
{
    /// <summary>
    /// 오류 항목에서 바로 열 수 있는 연결 메뉴
    /// </summary>
    public class LinkedMenu_NEW
    {
        [XmlAttribute("Code")]
        public string Code { get; set; }

        [XmlAttribute("Name")]
        public string Name { get; set; }
    }
}
