/*
 * A fixed dialog that shows one worked example of the car-code merge in a single label. Its only
 * action is the OK button, which closes it.
 */
using System;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;

namespace FORM.SADM0109
{
    /// <summary>
    /// Shows, by example, how the business-car option (업무용승용차등록, option 111) merges the
    /// branches' car registrations.
    /// </summary>
    public class CarExampleDialog : SmartADialog
    {
        private System.Windows.Forms.Label lblExample;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;

        public CarExampleDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// DialogResult is set before Close, so a caller that opened the dialog with ShowDialog
        /// gets OK back.
        /// </summary>
        private void btnOK_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblExample = new System.Windows.Forms.Label();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.SuspendLayout();
            // 
            // lblExample
            // 
            this.lblExample.Location = new System.Drawing.Point(12, 40);
            this.lblExample.Name = "lblExample";
            this.lblExample.Size = new System.Drawing.Size(456, 170);
            this.lblExample.Text =
                "[업무용승용차등록 통합 예시]\r\n\r\n" +
                "본점 : 0101 12가3456, 0102 34나5678\r\n" +
                "지점 A : 0101 34나5678, 0103 56다7890\r\n" +
                "지점 B : 0101 78라1234\r\n\r\n" +
                "통합 후 : 0101 12가3456, 0102 34나5678, 0103 56다7890, 0104 78라1234\r\n\r\n" +
                "1. 본점에 같은 차량번호가 있으면 본점의 차량코드로 합칩니다. (지점 A 0101 -> 0102)\r\n" +
                "2. 차량코드가 비어 있으면 지점의 코드를 그대로 씁니다. (지점 A 0103)\r\n" +
                "3. 차량코드가 이미 쓰이고 있으면 가장 큰 코드 다음 번호를 줍니다. (지점 B 0101 -> 0104)\r\n" +
                "지점 전표의 차량 운행 내역은 바뀐 차량코드와 통합된 전표 번호로 옮겨집니다.";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(388, 216);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 22);
            this.btnOK.Text = "확인";
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOK_Click);
            // 
            // CarExampleDialog
            // 
            this.ClientSize = new System.Drawing.Size(480, 248);
            this.Controls.Add(this.lblExample);
            this.Controls.Add(this.btnOK);
            this.Name = "CarExampleDialog";
            this.Text = "업무용승용차 통합 예시";
            this.ResumeLayout(false);
        }
    }
}
