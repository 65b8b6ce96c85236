/*
 * Loads and saves a shared static SettingRoot_NEW from XML, and picks one of two file names by the
 * fiscal start year. SetEnv must run first: it stores the install path and the fiscal start and
 * end dates as yyyyMMdd strings. LoadSettings then deserializes the file and walks every check
 * menu tree and recovery menu tree. In those trees it gives each month-checking node one
 * CheckMonth_NEW per month of the fiscal period. SaveSettings writes the same static root back to
 * the matching file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

using System.Windows.Forms;

namespace FORM.SADM0107
{
    #region UI 관련 (Setting)

    /// <summary>
    /// 설정 파일의 내용을 각 폼이나 UI에서 사용하기 위해 Loading하거나 Saving 하는 등의 함수들을 제공한다.
    /// </summary>
    public static class DataCheckSetting_NEW
    {
        static string _strPath = "";
        static string _loadFile = "DataCheckSetting.xml";
        static string _loadFile2 = "DataCheckSetting2.xml";

        static string _회계기간시작년월일 = null;
        static string _회계기간종료년월일 = null;

        static SettingRoot_NEW _settingRoot;
        public static SettingRoot_NEW SettingRoot
        {
            get
            {
                return _settingRoot;
            }
        }

        /// <summary>
        /// 설정 파일을 로딩하는 메소드
        /// </summary>
        public static void LoadSettings()
        {
            // Fiscal years that start after 2009 use DataCheckSetting2.xml, and earlier ones use
            // DataCheckSetting.xml. If SetEnv has not been called, the start date is still null
            // and Substring throws.
            if (Int32.Parse(_회계기간시작년월일.Substring(0, 4)) > 2009)
            {
                LoadConfiguration(_strPath, _loadFile2);
            }
            else
            {
                LoadConfiguration(_strPath, _loadFile);
            }
        }

        /// <summary>
        /// 환경 변수 세팅: 시스템 설치폴더, 회계 기간 등을 설정한다. 
        /// </summary>
        public static void SetEnv(string strPath, string strDtStart, string strDtEnd)
        {
            _strPath = strPath;
            _회계기간시작년월일 = strDtStart;
            _회계기간종료년월일 = strDtEnd;
        }


        /// <summary>
        /// 설정 파일을 로딩한다.
        /// </summary>
        /// <param name="fileName">설정 파일 이름</param>
        private static void LoadConfiguration(string strPath, string fileName)
        {
            Stream stream = null;
            XmlSerializer formatter = null;

            try
            {
                formatter = new XmlSerializer(typeof(SettingRoot_NEW));
                // The path is joined by plain concatenation, so strPath must already end with a
                // directory separator.
                stream = new FileStream(strPath + fileName, FileMode.Open);
                _settingRoot = (SettingRoot_NEW)formatter.Deserialize(stream);
            }
            catch (Exception ex)
            {
                // Any failure to open or deserialize the file falls back to an empty root and only
                // shows the error, so loading goes on with default settings.
                _settingRoot = new SettingRoot_NEW();
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(ex.Message);
            }
            finally
            {
                if (stream != null) stream.Close();
            }

            // Month nodes are filled in only after loading, because they depend on the fiscal
            // period stored by SetEnv.
            foreach (CheckType_NEW ct in _settingRoot.CheckTypes)
            {
                SetMonthNode(ct.CheckMenu);
                SetMonthNode(ct.RecoveryMenu);
            }
        }

        private static void SetMonthNode(lCheckNode_NEW CheckNodes)
        {
            int 처리시작년;
            int 처리시작월;
            int 처리종료년;
            int 처리종료월;
            int 월개수;
            int 처리년;
            int 처리월;
            CheckMonth_NEW chkMonth;

            foreach (CheckNode_NEW child in CheckNodes)
            {
                if (child.bCheckMonth)
                {
                    처리시작년 = Int32.Parse(_회계기간시작년월일.Substring(0, 4));
                    처리시작월 = Int32.Parse(_회계기간시작년월일.Substring(4, 2));
                    처리종료년 = Int32.Parse(_회계기간종료년월일.Substring(0, 4));
                    처리종료월 = Int32.Parse(_회계기간종료년월일.Substring(4, 2));
                    월개수 = 0;
                    // Month count examples: start 200907 and end 201006 give 6 + 13 - 7 = 12, and
                    // start 200901 and end 200912 give 12 - 1 + 1 = 12. A start year after the end
                    // year leaves the count at zero, so no months are added.
                    if (처리시작년 == 처리종료년)
                    {
                        월개수 = 처리종료월 - 처리시작월 + 1;
                    }
                    else if (처리시작년 < 처리종료년)
                    {
                        월개수 = 처리종료월 + 13 - 처리시작월;
                    }

                    처리년 = 처리시작년;
                    처리월 = 처리시작월;
                    for (int i = 0; i < 월개수; i++)
                    {
                        // Year and month are zero-padded, so month 7 becomes "07". After December
                        // the month wraps to 1 and the year goes up by one.
                        chkMonth = new CheckMonth_NEW(처리년.ToString("000#"), 처리월.ToString("0#"));
                        child.CheckMonth.Add(chkMonth);
                        처리월 = 처리월 + 1;
                        if (처리월 > 12)
                        {
                            처리년 = 처리년 + 1;
                            처리월 = 처리월 - 12;
                        }
                    }
                }

                // The recursion reaches every descendant, whether or not the current node checks
                // months.
                SetMonthNode(child.CheckNodeItems);
            }
        }

        /// <summary>
        /// Setting 내용을 파일에 저장한다.
        /// </summary>
        public static void SaveSettings()
        {
            if (Int32.Parse(_회계기간시작년월일.Substring(0, 4)) > 2009)
            {
                SaveConfiguration(_strPath, _loadFile2);
            }
            else
            {
                SaveConfiguration(_strPath, _loadFile);
            }
        }

        /// <summary>
        /// 설정 파일을 저장한다.
        /// </summary>
        /// <param name="fileName">저장될 파일 이름</param>
        private static void SaveConfiguration(string strPath, string fileName)
        {
            Stream stream = null;
            XmlSerializer formatter = null;

            try
            {
                formatter = new XmlSerializer(typeof(SettingRoot_NEW));
                // FileMode.Create overwrites an existing file. Errors are shown in a message box
                // and not rethrown, so the caller cannot tell that a save failed.
                stream = new FileStream(strPath + fileName, FileMode.Create);
                formatter.Serialize(stream, _settingRoot);
            }
            catch (Exception ex)
            {
                Melralia.Fuzzy.Windows.UI.Forms.DzSpMessageBox.Show(ex.Message);
            }
            finally
            {
                if (stream != null) stream.Close();
            }
        }
    }
    #endregion
}
