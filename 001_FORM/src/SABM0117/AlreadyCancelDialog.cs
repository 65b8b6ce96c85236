using System.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SABM0117
{
    /// <summary>
    /// 마감 취소 안내: the close of the year was cancelled, so nothing was carried forward.
    /// </summary>
    public class AlreadyCancelDialog : DzSpDialog
    {
        public AlreadyCancelDialog()
        {
            Text = "알림";
            ClientSize = new System.Drawing.Size(360, 110);
            StartPosition = FormStartPosition.CenterParent;
            var label = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Text = "마감후 이월이 취소 되었습니다." };
            var ok = new Button { Text = "확인", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
