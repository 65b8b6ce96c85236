/*
 * Shows a dialog listing vehicles that share one vehicle number, with each vehicle code and the
 * menus and records that still use it. A caller builds the dialog and then passes the vehicle list
 * to SetErrorData, which fills the scrolling flow panel with labels and one ShowTradePanel per
 * menu and keeps the list in m_UseCarInfos. The text-file button rebuilds the same report as plain
 * text from that stored list, so SetErrorData must run before that button is used. Each menu
 * panel's OpenMenuHandler event launches its menu, and the OK button closes the dialog with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework.SuperPlus.Business;
using Melralia.Fuzzy.Windows.UI.Forms;

namespace FORM.SABM0117
{
    /// <summary>
    /// [다이얼로그]차량코드 삭제 불가 안내창.
    /// </summary>
    public partial class DlgShowUseMenu : SmartADialog
    {
        /// <summary>
        /// Main business form passed to the constructor.
        /// </summary>
        private BusinessFormBase_NEW m_MainForm;
        /// <summary>
        /// Vehicle list kept by SetErrorData and read again by btShowNotepad_Click to build the
        /// text version of the report.
        /// </summary>
        private List<UseCarInfo> m_UseCarInfos;

        #region [ 생성자 ]
        /// <summary>
        /// 생성자.
        /// </summary>
        /// <param name="mainForm"></param>
        public DlgShowUseMenu(BusinessFormBase_NEW mainForm)
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            m_MainForm = mainForm;
        }
        #endregion

        #region [ private method ]
        /// <summary>
        /// 비용현황명세서의 차량과 관련있는 정보를 트리 형태로 나타낸다.
        /// </summary>
        /// <param name="UseCarInfos"></param>
        public void SetErrorData(List<UseCarInfo> UseCarInfos)
        {
            // A null list closes the dialog and returns at once. An empty list also closes it but
            // does not return, so the list is still stored and the fixed header and footer labels
            // are still added, with no vehicle rows.
            if (UseCarInfos == null || UseCarInfos.Count == 0)
            {
                this.Close();
                if (UseCarInfos == null)
                {
                    return;
                }
            }
            // Storing the list here is what gives btShowNotepad_Click something to enumerate.
            m_UseCarInfos = UseCarInfos;    // 텍스트로 보기시 사용할 객체
            Label lbl = null;

            lbl = new Label();
            lbl.AutoSize = true;
            // The large right margin helps the flow panel place each label on its own line, so the
            // panel reads as a vertical list.
            lbl.Margin = new Padding(10, 5, 100, 5);
            lbl.Text = "[ 동일 차량번호 현황 ]             ";
            this.flowLayoutPanel1.Controls.Add(lbl);

            // First section lists each vehicle in the duplicate set with its code, name and
            // ownership type.
            foreach (UseCarInfo carInfo in UseCarInfos)
            {
                var info = carInfo;
                lbl = new Label();
                lbl.AutoSize = true;
                lbl.Margin = new Padding(10, 5, 100, 5);
                lbl.Text = string.Format("코드:[{0}]{1}  명의구분:{2}", info.CarCode, info.CarName, info.CarGubun);
                this.flowLayoutPanel1.Controls.Add(lbl);
            }

            lbl = new Label();
            lbl.AutoSize = true;
            lbl.Margin = new Padding(10, 15, 100, 5);
            lbl.Text = "※차량비용현황명세서는 동일 차량 삭제후 재조회하세요.";
            this.flowLayoutPanel1.Controls.Add(lbl);

            lbl = new Label();
            lbl.AutoSize = true;
            lbl.Margin = new Padding(10, 15, 100, 5);
            lbl.Text = "---------------------------------------------------";
            this.flowLayoutPanel1.Controls.Add(lbl);

            lbl = new Label();
            lbl.AutoSize = true;
            lbl.Margin = new Padding(10, 15, 100, 5);
            lbl.Text = "[해당 차량코드를 사용중인 메뉴 list ]              ";
            this.flowLayoutPanel1.Controls.Add(lbl);

            // Second section repeats the vehicles, but a vehicle with no using menus gets no
            // heading at all.
            foreach (UseCarInfo carInfo in UseCarInfos)
            {
                var info = carInfo;
                if (info.UserMenuInfos.Count > 0)
                {
                    lbl = new Label();
                    lbl.AutoSize = true;
                    lbl.Margin = new Padding(10, 20, 100, 5);
                    lbl.Text = string.Format("○ [{0}]{1}", info.CarCode, info.CarName);
                    this.flowLayoutPanel1.Controls.Add(lbl);

                    // Menu numbering restarts at 1 for each vehicle, so a vehicle with three menus
                    // shows rows 1, 2 and 3.
                    int seq = 1;
                    foreach (UseMenuInfo menuInfo in info.UserMenuInfos)
                    {
                        ShowTradePanel view = new ShowTradePanel();
                        view.SetData(seq++, menuInfo);
                        // Every panel is wired to the same handler, which opens whichever menu the
                        // panel reports in its MenuEventArgs.
                        view.OpenMenuHandler += OpenMenuHandler;
                        this.flowLayoutPanel1.Controls.Add(view);

                        foreach (UseMenuData data in menuInfo.UseMenuDatas)
                        {
                            // Records with an empty Item1 are skipped and produce no line.
                            if (!string.IsNullOrEmpty(data.Item1))
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.Append("     ");
                                // An eight-character Item1 is shown as a date, and the same length
                                // test below decides how Item2 is labelled.
                                if (data.Item1.Length == 8)
                                {
                                    sb.Append("일자 : ").Append(data.Item1);
                                }

                                if (!string.IsNullOrEmpty(data.Item2))
                                {
                                    if (data.Item1.Length == 8)
                                    {
                                        // Item2 is a string, so the D5 format does not apply to it
                                        // and the zero padding comes from PadLeft alone: "12"
                                        // becomes "00012", while "123456" stays as it is.
                                        sb.Append(string.Format("  전표번호 {0:D5}", data.Item2.ToString().PadLeft(5, '0')));
                                    }
                                    else
                                    {
                                        // When Item1 is not eight characters, sTabGubun "1" labels
                                        // Item2 as a driving-log month and any other value labels
                                        // it as a fuel-cost month.
                                        if (data.sTabGubun == "1")
                                        {
                                            sb.Append(string.Format("운행기록 - 작성월 : {0}", data.Item2));
                                        }
                                        else
                                        {
                                            sb.Append(string.Format("유 류 비 - 작성월 : {0}", data.Item2));
                                        }
                                    }
                                }
                                // Trailing spaces widen the auto-sized label, helping the next
                                // control wrap onto a new line.
                                sb.Append("                     ");
                                lbl = new Label();
                                lbl.AutoSize = true;
                                lbl.Text = sb.ToString();
                                lbl.Margin = new Padding(10, 5, 10, 5);
                                this.flowLayoutPanel1.Controls.Add(lbl);
                            }
                        }
                    }
                }
            }
        }

        private void OpenMenuHandler(object sender, MenuEventArgs e)
        {
            try
            {
                // Menu name is passed in two argument positions, and the final argument is null.
                ExecuteMenu(e.ModuleCode, e.MenuName, e.MenuCode, e.MenuName, null);
            }
            catch (Exception)
            {
                // Any exception while opening the menu is caught and reported with the menu name,
                // so the dialog stays open.
                DzSpMessageBox.Show(e.MenuName + "를 실행할 수 없습니다");
            }
        }
        #endregion

        #region [ Event Handler ]
        /// <summary>
        /// 확인
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOK_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            // Result is set before closing so that a caller using ShowDialog receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 문서파일로 보기.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btShowNotepad_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("[ 동일 차량번호 현황 ] ");
            sb.AppendLine();
            // Text report follows the same section order as the labels built in SetErrorData,
            // using line breaks in place of label margins.
            foreach (UseCarInfo carInfo in m_UseCarInfos)
            {
                var info = carInfo;
                sb.AppendLine(string.Format("코드:[{0}]{1}  명의구분:{2}", info.CarCode, info.CarName, info.CarGubun));
            }
            sb.AppendLine();
            sb.AppendLine("※차량비용현황명세서는 동일 차량 삭제후 재조회하세요.");
            sb.AppendLine();
            sb.AppendLine("---------------------------------------------------");
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendLine("[해당 차량코드를 사용중인 메뉴 list ]");
            sb.AppendLine();
            foreach (UseCarInfo carInfo in m_UseCarInfos)
            {
                var info = carInfo;
                if (m_UseCarInfos.Count > 0)
                {
                    sb.AppendLine();
                    sb.AppendLine(string.Format("○ [{0}]{1}", info.CarCode, info.CarName));
                    sb.AppendLine();

                    int seq = 1;
                    // Unlike the on-screen list, a vehicle with no menus still gets its heading
                    // here, followed by no numbered rows.
                    foreach (UseMenuInfo menuInfo in info.UserMenuInfos)
                    {

                        // Each menu appears as a numbered line with its name, where the screen
                        // shows a ShowTradePanel instead.
                        sb.AppendLine(string.Format(" {0}. {1}", seq++, menuInfo.MenuName));

                        foreach (UseMenuData data in menuInfo.UseMenuDatas)
                        {
                            if (!string.IsNullOrEmpty(data.Item1))
                            {
                                sb.Append("     ");
                                if (data.Item1.Length == 8)
                                {
                                    sb.Append("일자 : ").Append(data.Item1);
                                }

                                if (!string.IsNullOrEmpty(data.Item2))
                                {
                                    if (data.Item1.Length == 8)
                                    {
                                        // PadLeft is not used here, so the voucher number appears
                                        // as stored rather than zero-padded as on screen.
                                        sb.Append(string.Format("  전표번호 {0:D5}", data.Item2));
                                    }
                                    else
                                    {
                                        if (data.sTabGubun == "1")
                                        {
                                            sb.Append(string.Format("운행기록 - 작성월 : {0}", data.Item2));
                                        }
                                        else
                                        {
                                            sb.Append(string.Format("유 류 비 - 작성월 : {0}", data.Item2));
                                        }
                                    }
                                }

                                // Ends the record line only when Item1 was non-empty, matching the
                                // records skipped in SetErrorData.
                                sb.AppendLine();
                            }

                        }
                    }
                }
            }
            // Hands the finished report text to Util.OpenNotepadText, so the user can view it
            // outside the dialog.
            Util.OpenNotepadText(sb.ToString(), true);
        }
        #endregion

    }
}
