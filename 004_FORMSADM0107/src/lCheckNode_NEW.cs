/*
 * A list of check nodes with helpers that collect the checked ones from the whole subtree.
 */
using System.Collections.Generic;

namespace FORM.SADM0107
{
    /// <summary>
    /// 체크 노드 목록
    /// </summary>
    public class lCheckNode_NEW : List<CheckNode_NEW>
    {
        /// <summary>체크된 항목과 체크된 하위 항목을 순서대로 돌려준다.</summary>
        public List<CheckNode_NEW> GetCheckedMenus()
        {
            // Parents come before their children, and checked children count even under an
            // unchecked parent: A (unchecked, with checked child B) followed by a checked C gives
            // B, C.
            List<CheckNode_NEW> list = new List<CheckNode_NEW>();
            foreach (CheckNode_NEW node in this)
            {
                if (node.Checked) list.Add(node);
                list.AddRange(node.CheckNodeItems.GetCheckedMenus());
            }
            return list;
        }

        public int GetCheckedCount()
        {
            return GetCheckedMenus().Count;
        }
    }
}
