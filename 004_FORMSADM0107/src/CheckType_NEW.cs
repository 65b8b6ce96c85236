/*
 * Holds one check type read from XML, an index and title as attributes plus a check menu and a
 * recovery menu of CheckNode elements, and finds a node by id across both menus.
 */
using System;
using System.Xml.Serialization;


namespace FORM.SADM0107
{
    public class CheckType_NEW
    {
        private lCheckNode_NEW _checkMenu;
        private lCheckNode_NEW _recoveryMenu;

        private int _index;
        private string _title;

        #region XML Elements
        [XmlAttribute("Index")]
        public int Index
        {
            get { return _index; }
            set { _index = value; }
        }
        [XmlAttribute("Title")]
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        [XmlArray("CheckMenu")]
        [XmlArrayItem("CheckNode")]
        public lCheckNode_NEW CheckMenu
        {
            get { return _checkMenu; }
        }

        [XmlArray("RecoveryMenu")]
        [XmlArrayItem("CheckNode")]
        public lCheckNode_NEW RecoveryMenu
        {
            get { return _recoveryMenu; }
        }
        #endregion

        /// <summary>
        /// Both menus are created here and have no setters, so they are never null and only their
        /// contents change.
        /// </summary>
        public CheckType_NEW()
        {
            _checkMenu = new lCheckNode_NEW();
            _recoveryMenu = new lCheckNode_NEW();
        }

        /// <summary>
        /// Tests each top node, then its direct items, in the check menu before the recovery menu,
        /// so a duplicate id resolves to the check-menu node; deeper levels are not searched and
        /// ids match case-sensitively.
        /// </summary>
        public CheckNode_NEW GetCheckNode(string strId)
        {
            foreach(CheckNode_NEW oTop in this._checkMenu)
            {
                if (oTop.Id == strId) return oTop;
                if (oTop.CheckNodeItems.Count > 0)
                {
                    foreach(CheckNode_NEW oNode in oTop.CheckNodeItems)
                    {
                        if (oNode.Id == strId) return oNode;
                    }
                }
            }

            foreach(CheckNode_NEW oTop in this._recoveryMenu)
            {
                if (oTop.Id == strId) return oTop;
                if (oTop.CheckNodeItems.Count > 0)
                {
                    foreach(CheckNode_NEW oNode in oTop.CheckNodeItems)
                    {
                        if (oNode.Id == strId) return oNode;
                    }
                }
            }

            // Reached when neither menu holds the id, including when both are empty.
            return null;
        }

    }
   
}
