/*
 * Maps one check or recovery item of the settings XML. Attributes and elements fill the scalar
 * properties, and nested items and linked menus go into collections created with the node. The
 * month list is never read from XML and is filled separately. The tree control reads Id, Title,
 * Checked, the two descriptions and these lists.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace FORM.SADM0107
{
    /// <summary>
    /// 설정 파일의 체크/복구 항목 하나 (트리의 노드)
    /// </summary>
    public class CheckNode_NEW
    {
        /// <summary>
        /// The lists are created up front and exposed only through getters, so they are never null;
        /// XmlSerializer adds deserialized entries into these existing instances.
        /// </summary>
        private lCheckNode_NEW _checkNodeItems = new lCheckNode_NEW();
        private List<CheckMonth_NEW> _checkMonth = new List<CheckMonth_NEW>();
        private List<LinkedMenu_NEW> _linkedMenu = new List<LinkedMenu_NEW>();

        /// <summary>
        /// Id is the lookup key: tree node Names and the NODE_ID of result rows are matched against
        /// it.
        /// </summary>
        [XmlAttribute("Id")]
        public string Id { get; set; }

        [XmlAttribute("Title")]
        public string Title { get; set; }

        /// <summary>결과 행에서 여는 메뉴 코드</summary>
        [XmlAttribute("Code")]
        public string Code { get; set; }

        [XmlAttribute("Checked")]
        public bool Checked { get; set; }

        /// <summary>true 이면 회계기간의 월 목록을 하위에 둔다.</summary>
        [XmlAttribute("CheckMonth")]
        public bool bCheckMonth { get; set; }

        [XmlElement("Description")]
        public string Description { get; set; }

        [XmlElement("MsgDescription")]
        public string MsgDescription { get; set; }

        [XmlArray("CheckNodeItems")]
        [XmlArrayItem("CheckNode")]
        public lCheckNode_NEW CheckNodeItems
        {
            get { return _checkNodeItems; }
        }

        /// <summary>월 목록은 로딩할 때 회계기간으로 만든다.</summary>
        [XmlIgnore]
        public List<CheckMonth_NEW> CheckMonth
        {
            get { return _checkMonth; }
        }

        [XmlArray("LinkedMenus")]
        [XmlArrayItem("LinkedMenu")]
        public List<LinkedMenu_NEW> LinkedMenu
        {
            get { return _linkedMenu; }
        }
    }
}
