/*
 * A wizard page with two radio buttons, manual checked by default, that reports the chosen way to
 * register a server. RegisterServerMode returns Auto only when rdAuto is checked, and otherwise
 * returns Manual.
 */
using System.Windows.Forms;

using Melralia.Fuzzy.Windows.UI.UIElements;

namespace FORM.SuperPlus.Browser.Dialogs.RegServerWizard
{
    public partial class SelectRegisterMethod : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public SelectRegisterMethod()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 서버 등록 선택 후에 서버 등록 방법을 조회함
        /// </summary>
        public RegisterServerMode RegisterServerMode
        {
            get
            {
                if (this.rdAuto.Checked)
                    return RegisterServerMode.Auto;
                else
                    return RegisterServerMode.Manual;
            }
        }
    }
}
