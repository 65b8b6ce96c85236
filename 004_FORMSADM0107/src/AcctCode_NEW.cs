/*
 * Holds one account-code entry: a title, an id, a code type and an integer code range from SCode
 * to ECode. Each property is marked as an XML attribute, so XmlSerializer reads and writes all
 * five as attributes of a single element.
 */
using System.Xml.Serialization;

namespace FORM.SADM0107
{
    public class AcctCode_NEW
    {
        [XmlAttribute("Title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [XmlAttribute("Id")]
        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Serialized as integer text, so reading an attribute that isn't a valid int fails.
        /// </summary>
        [XmlAttribute("SCode")]
        public int SCode
        {
            get { return _sCode; }
            set { _sCode = value; }
        }

        [XmlAttribute("ECode")]
        public int ECode
        {
            get { return _eCode; }
            set { _eCode = value; }
        }

        [XmlAttribute("CodeType")]
        public string CodeType
        {
            get { return _codeType; }
            set { _codeType = value; }
        }

        private string _title = null;
        private string _id = null;
        private int _sCode = 0;
        private int _eCode = 0;
        private string _codeType = null;

        /// <summary>
        /// XmlSerializer needs this public parameterless constructor; the strings stay null and the
        /// codes zero until attributes are read.
        /// </summary>
        public AcctCode_NEW()
        {
        }

        public AcctCode_NEW(string strTitle, string strId, int nSCode, int nECode, string codeType)
        {
            _title = strTitle;
            _id = strId;
            _sCode = nSCode;
            _eCode = nECode;
            _codeType = codeType;
        }
    }
}
