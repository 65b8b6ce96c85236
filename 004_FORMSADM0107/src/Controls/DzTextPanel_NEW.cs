/*
 * Builds the right-hand help panel in code: a heading button on top, a description label filling
 * the middle, and a top-down strip of linked-menu buttons at the bottom. The host fills it through
 * SetDescription and the linked-menu methods. The panel does not collapse itself: the heading
 * button only raises HidePanelEvent, and DzDataCheckControl_NEW answers that by toggling the
 * panel's width.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FORM.SADM0107.Controls
{
    /// <summary>
    /// 체크 화면 오른쪽의 설명 패널: 항목 설명과 연결 메뉴 버튼을 보이고, 머리 버튼으로 접고 편다.
    /// </summary>
    public class DzTextPanel_NEW : UserControl
    {
        public event EventHandler HidePanelEvent;

        private Button btnHide;
        private Label lblDescription;
        private FlowLayoutPanel pnlLinkedMenu;
        private int m_nType = 0;

        public DzTextPanel_NEW()
        {
            btnHide = new Button();
            btnHide.Dock = DockStyle.Top;
            btnHide.Height = 25;
            btnHide.Text = "도움말";
            btnHide.Click += new EventHandler(btnHide_Click);

            lblDescription = new Label();
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Padding = new Padding(5);

            pnlLinkedMenu = new FlowLayoutPanel();
            pnlLinkedMenu.Dock = DockStyle.Bottom;
            pnlLinkedMenu.FlowDirection = FlowDirection.TopDown;
            pnlLinkedMenu.AutoSize = true;

            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            // WinForms docks from the last-added control back, so the top button and the bottom
            // strip claim their edges before the label fills what remains. Adding the label last
            // would let it cover them.
            this.Controls.Add(lblDescription);
            this.Controls.Add(pnlLinkedMenu);
            this.Controls.Add(btnHide);
        }

        /// <summary>0: 데이터체크 설명, 그 밖: 자료정리 설명</summary>
        public void SetType(int nType)
        {
            m_nType = nType;
            btnHide.Text = nType == 0 ? "도움말" : "자료정리 도움말";
        }

        public void SetDescription(string strDescription)
        {
            lblDescription.Text = strDescription;
        }

        public void ShowLinkedMenu(bool bShow)
        {
            pnlLinkedMenu.Visible = bShow;
        }

        public void ClearLinkedMenu()
        {
            pnlLinkedMenu.Controls.Clear();
        }

        public void AddLinkedMenu(FORM.SADM0107.DzButtonLinkedMenu_NEW btn)
        {
            pnlLinkedMenu.Controls.Add(btn);
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            if (HidePanelEvent != null) HidePanelEvent(this, e);
        }
    }
}
