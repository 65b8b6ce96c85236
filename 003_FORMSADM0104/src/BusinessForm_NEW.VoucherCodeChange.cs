/*
 * Turns the form's date fields into date keys for the selected code type, then calls the stored
 * procedure FADM0104_ZU_ACTTAX_COMMON once for every pair of date key and history value. Each call
 * also carries the source and destination code ranges read from the text editors. Index 7 uses
 * either one month or a pair of day-level dates, and index 8 spreads the months in monthlist over
 * one or two fiscal years. IntParseCustom gives 0 for text that does not parse. OnAddFun201211
 * separately counts SBO_JUNGSANG rows with TY_JUNGSTAT = 1 and warns when there are any.
 */
namespace FORM.SADM0104 {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Melralia.BizOn.SmartA.ExpansionPack.Forms;
    using Melralia.Fuzzy.Windows.UI.UIElements;
    using Melralia.Interface.Business.Object;
    using Control = System.Windows.Forms.Control;
    using Melralia.Fuzzy.Windows.UI.Forms;
    using Melralia.Interface.Business.DB;
    using Melralia.Interface.Data;
    using Melralia.Fuzzy.Windows.Interface;
    internal partial class BusinessForm_NEW : SmartAForm {
        /// <summary>
        /// Fills dicTYPE1 and dicTYPE2 in step under the same keys, fills dicHISTORY, and then runs
        /// the procedure. If the selected index is neither 7 nor 8, no date keys are made, no call
        /// runs, and the success message still appears.
        /// </summary>
        private void UpdateComCodeType_8() {
            Dictionary<int, string> dicTYPE1 = new Dictionary<int, string>();
            Dictionary<int, string> dicTYPE2 = new Dictionary<int, string>();
            Dictionary<int, string> dicHISTORY = new Dictionary<int, string>();
            dicTYPE1.Clear();
            dicTYPE2.Clear();
            dicHISTORY.Clear();

            switch (comCodeType.SelectedIndex) {
                //월단위
                case 7:
                    // An empty day field means month-only mode, so only the conversion year and
                    // month are checked.
                    if (txt변환일자일.Text == string.Empty) {
                        if (lb변환일자년도.Text == "" || txt변환일자월.Text == "") {
                            DzSpMessageBox.Show("기간을 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                            return;
                        }

                        // This message does not return, so the conversion goes on with only the
                        // conversion month.
                        if (txt치환일자월.Text != "" || txt치환일자일.Text != "") {
                            DzSpMessageBox.Show("일자정보에서 월단위 변환시 변환월만 입력하면 됩니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                        }
                    }

                    if (txt변환일자일.Text == string.Empty) {
                        // For example, year "2023" and month "5" give "202305", and the paired key
                        // is the placeholder "000000".
                        dicTYPE1.Add(0, string.Format("{0:0000}{1:00}", int.Parse(lb변환일자년도.Text), int.Parse(txt변환일자월.Text)));
                        dicTYPE2.Add(0, string.Format("{0:0000}{1:00}", 0, 0));
                    } else {
                        // With a day entered, both dates are sent as yyyyMMdd, so every year and
                        // month field must be filled in first.
                        if (lb변환일자년도.Text == "" || txt변환일자월.Text == "" || lb치환일자년도.Text == "" || txt치환일자월.Text == "") {
                            DzSpMessageBox.Show("기간을 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                            return;
                        }
                        // For example, 2023, 5 and 7 give "20230507". The day fields go through
                        // ConvertInt, not int.Parse.
                        dicTYPE1.Add(0, string.Format("{0:0000}{1:00}{2:00}", int.Parse(lb변환일자년도.Text), int.Parse(txt변환일자월.Text), this.ConvertInt(txt변환일자일.Text)));
                        dicTYPE2.Add(0, string.Format("{0:0000}{1:00}{2:00}", int.Parse(lb치환일자년도.Text), int.Parse(txt치환일자월.Text), this.ConvertInt(txt치환일자일.Text)));
                    }
                    break;
                //회계기간
                case 8:
                    // The fiscal-period mode needs at least one month in monthlist, or it stops
                    // here.
                    if (monthlist.Count < 1) {
                        DzSpMessageBox.Show("기간을 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                        return;
                    }

                    for (int i = 0; i < monthlist.Count; i++) {
                        // When both years parse to the same value, every listed month is paired
                        // with that year.
                        if ((this.IntParseCustom(lb변환일자년도.Text) == this.IntParseCustom(lb치환일자년도.Text))) {
                            dicTYPE1.Add(i, string.Format("{0:0000}{1:00}", this.IntParseCustom(lb변환일자년도.Text), this.IntParseCustom(monthlist[i].ToString())));
                            dicTYPE2.Add(i, string.Format("{0:0000}{1:00}", 0, 0));
                        } else {
                            //회계시작~12월
                            if ((this.IntParseCustom(this.CompInfo.회계기간시작년월일.Substring(4, 2)) <= this.IntParseCustom(monthlist[i].ToString())
                                && (this.IntParseCustom(monthlist[i].ToString()) <= 12))) {
                                dicTYPE1.Add(i, string.Format("{0:0000}{1:00}", int.Parse(lb변환일자년도.Text), int.Parse(monthlist[i].ToString())));
                                dicTYPE2.Add(i, string.Format("{0:0000}{1:00}", 0, 0));
                            } else if ((int.Parse(this.CompInfo.회계기간종료년월일.Substring(4, 2)) >= this.IntParseCustom(monthlist[i].ToString()) && (this.IntParseCustom(monthlist[i].ToString()) >= 1))) {
                                dicTYPE1.Add(i, string.Format("{0:0000}{1:00}", this.IntParseCustom(lb치환일자년도.Text), this.IntParseCustom(monthlist[i].ToString())));
                                dicTYPE2.Add(i, string.Format("{0:0000}{1:00}", 0, 0));
                            }
                        }
                    }
                    break;
            }

            // Each array holds the from and to values of a range taken from a pair of editors.
            var arrPrSRC = new[] { dzTextEditor131.Text, dzTextEditor132.Text };
            var arrSimSRC = new[] { dzTextEditor133.Text, dzTextEditor134.Text };
            var arrHISTORY = new[] { dzTextEditor11.Text, dzTextEditor19.Text };
            var arrPrDEST = new[] { dzTextEditor135.Text, dzTextEditor136.Text };
            var arrSimDEST = new[] { dzTextEditor137.Text, dzTextEditor138.Text };

            int iIsJunjaNoUpdate = 0;
            try {
                // When 세목여부 is not 1, "00" is appended to each non-empty source code, for example
                // "1010" becomes "101000". The destination codes are left as they are.
                if (!(m_EnvInfo.세목여부 == 1)) {
                    if (arrPrSRC[0].Length > 0) arrPrSRC[0] = arrPrSRC[0] + "00";
                    if (arrPrSRC[1].Length > 0) arrPrSRC[1] = arrPrSRC[1] + "00";
                }

                // dzRadioButton3 sends both history values, so the procedure runs twice for each
                // date key. Otherwise only "1" or "2" is sent.
                if (dzRadioButton3.Checked) {
                    dicHISTORY.Add(0, "1");
                    dicHISTORY.Add(1, "2");
                } else {
                    if (dzRadioButton1.Checked) {
                        dicHISTORY.Add(0, "1");
                    } else {
                        dicHISTORY.Add(0, "2");
                    }
                }

                if (dzChekJunja.Checked) {
                    iIsJunjaNoUpdate = 1;
                }

                // The number of calls is date keys times history values. For example, three months
                // with dzRadioButton3 make six calls.
                for (int i = 0; i < dicTYPE1.Count; i++) {
                    var arrDT = new[] { "", "" };
                    var arrDTHist = arrDT;

                    arrDTHist[0] = dicTYPE1[i];
                    arrDTHist[1] = dicTYPE2[i];

                    for (int j = 0; j < dicHISTORY.Count; j++) {
                        // The last argument is 0 when the combo's first item is selected and 1
                        // otherwise.
                        m_server.ExecuteSQL(DatabaseTypeEnum.MAIN, "FADM0104_ZU_ACTTAX_COMMON",
                            new object[] {
                                arrDTHist[0],
                                arrDTHist[1],
                                arrPrSRC[0],
                                arrPrSRC[1],
                                arrSimSRC[0],
                                arrSimSRC[1],
                                dicHISTORY[j],
                                arrHISTORY[0],
                                arrHISTORY[1],
                                arrPrDEST[0],
                                arrPrDEST[1],
                                arrSimDEST[0],
                                arrSimDEST[1],
                                iIsJunjaNoUpdate,
                                dzSpComboBox1.SelectedIndex == 0 ? 0 : 1
                            });
                    }
                }

                // The splash window is closed before either message box, on success and on
                // failure.
                SplashWindowClose();
                DzSpMessageBox.Show("변환하였습니다", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
            } catch (Exception ex) {
                SplashWindowClose();
                DzSpMessageBox.Show(ex.Message, "코드변환", DzSpMessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Returns 0 for null, empty or non-numeric text, for example "abc" gives 0 and "07" gives
        /// 7.
        /// </summary>
        private int IntParseCustom(string val) {
            int returnVal = 0;
            int.TryParse(val, out returnVal);
            return returnVal;
        }

        /// <summary>
        /// Only warns and does not stop the caller.
        /// </summary>
        private void OnAddFun201211() {
            String strSQL = @"
                    SELECT ISNULL(COUNT(*), 0) AS CNT 
                    FROM SBO_JUNGSANG 
                    WHERE TY_JUNGSTAT = 1";

            // The query takes no parameters, so the one-element array holds just a null.
            IDataResult result = this.BusinessProcessLayer.Execute(strSQL, new object[1]);
            if (result.ResultDataSet != null) {
                if (result.ResultDataSet.Tables != null && result.ResultDataSet.Tables.Count > 0) {
                    // COUNT(*) without GROUP BY always returns exactly one row, so reading Rows[0]
                    // is sound once a table exists.
                    String strCNT = result.ResultDataSet.Tables[0].Rows[0]["CNT"].ToString();
                    if (strCNT != "") {
                        if (int.Parse(strCNT) > 0) {
                            DzSpMessageBox.Show("중간전표에 전송상태가 가능인건이 있습니다.\n전송 후 해당코드를 변경하셔야 합니다.");
                        }
                    }
                }
            }
        } 
    }
}
