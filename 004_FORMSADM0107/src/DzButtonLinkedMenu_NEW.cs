/*
 * A self-sizing button that carries a menu code and a name and, when clicked, passes both to
 * subscribers of ExecMenuEvnet.
 */
using System;
using System.Windows.Forms;

namespace FORM.SADM0107
{
    /// <summary>
    /// 설명 패널의 연결 메뉴 버튼: 누르면 메뉴 코드와 이름을 알린다.
    /// </summary>
    public class DzButtonLinkedMenu_NEW : Button
    {
        public event EventHandler<NodeEventArgs_NEW> ExecMenuEvnet;

        public string _strCode = null;
        private string _strName = null;

        public DzButtonLinkedMenu_NEW()
        {
            this.AutoSize = true;
            this.Click += new EventHandler(DzButtonLinkedMenu_Click);
        }

        public string strName
        {
            get { return _strName; }
            // Setting the name also sets the caption, so the visible text and the reported name
            // stay equal; _strCode has no such link and is assigned directly.
            set
            {
                _strName = value;
                this.Text = value;
            }
        }

        private void DzButtonLinkedMenu_Click(object sender, EventArgs e)
        {
            if (ExecMenuEvnet != null)
                ExecMenuEvnet(this, new NodeEventArgs_NEW(_strCode, _strName));
        }
    }
}
