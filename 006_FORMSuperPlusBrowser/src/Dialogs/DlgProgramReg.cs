/*
 * A registration dialog that shows the company and keylock details returned by a keylock web
 * service, plus static helpers that keep an AES-encrypted registration record on disk and check it
 * against the current PC. On Load, the keylock number is encrypted with a fresh GUID and the GUID
 * with a fixed key, the service is called, and its encrypted reply is decrypted with that GUID and
 * parsed into key/value pairs before the first data row fills the labels. SaveFile writes the
 * record as backslash-separated key:value entries: five fixed fields, then one entry per MAC
 * address, then the system volume serial. ReadFile turns those entries back into a dictionary, and
 * ExistProgramReg uses that dictionary to decide whether the keylock, device and expiry date allow
 * use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Melralia.Digital.SystemRepository;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Security.Cryptography;
using Melralia.Digital.Diagnostics;
using FORM.SuperPlus.Browser.com.cyneno.cert;
using Melralia.Framework;
using Melralia.Fuzzy.Windows.UI.CompositeUI;

namespace FORM.SuperPlus.Browser.Dialogs
{
    /// <summary>
    /// 프로그램 사용 등록
    /// </summary>
    public class DlgProgramReg : DzSpDialog
    {
        /// <summary>
        /// Shared by SaveFile and ReadFile. Despite the extension, the file holds encrypted text
        /// rather than XML, so it must only be written through SaveFile.
        /// </summary>
        private static string _programRegPath = string.Format("{0}\\Config\\ProgramReg.xml", MelraliaFramework.StartupPath);
        /// <summary>
        /// Key for the registration file and for Encryption/DeCryption; a file written with one key
        /// value can only be read back with the same key.
        /// </summary>
        private static String _guidkey = "<PROGRAM_REG_KEY>";

        /// <summary>
        /// Must be set before the dialog is shown, because Load encrypts _noKeylock. Both fields
        /// start with the plain number, and Load later replaces _strKeyLockID with its encrypted
        /// form.
        /// </summary>
        public string KeyLockID
        {
            set { _strKeyLockID = value; _noKeylock = value; }
        }

        /// <summary>
        /// Filled by Load only when NO_BIZ is a non-empty value of at most 10 characters; otherwise
        /// it stays empty.
        /// </summary>
        private string _bizNo = "";
        private string _expireDate = "";
        private string _authenticationName = "";
        private string _duzonman = "";
        /// <summary>
        /// _noKeylock always keeps the plain keylock number. _strKeyLockID holds the ciphertext
        /// sent to the service once Load has run.
        /// </summary>
        private string _strKeyLockID, _noKeylock;
        private string _ty_off;

        public string TY_OFF
        {
            set { _ty_off = value; }
        }

        public DlgProgramReg()
        {
            InitializeComponent();

            // Wired here rather than in the designer, so the service call runs each time the form
            // loads.
            this.Load += new EventHandler(DlgProgramReg_Load);
        }

        private void DlgProgramReg_Load(object sender, EventArgs e)
        {
            // Cleared first so that a failed service call leaves empty values rather than those
            // from an earlier load.
            _bizNo = "";
            _expireDate = "";
            _authenticationName = "";

            // The new GUID acts as a per-call key: it encrypts the keylock number, travels to the
            // service encrypted under the fixed key, and decrypts the reply below.
            string guid = Guid.NewGuid().ToString();
            _strKeyLockID = AES.EncryptString(_noKeylock, guid);
            string strKey = AES.EncryptString(guid, "<KEYLOCK_AUTH_KEY>");

            string strResult;
            DataTable data;
            using (KeyLockAuthService keyLockAuthService = new KeyLockAuthService())
            {
                // The repository is only consulted for the service address. Only when ClientMode
                // equals "LocalServer" (case-insensitive) is the URL pointed at the relay host and
                // port, with defaults used for missing settings; otherwise the proxy keeps its own
                // URL.
                using (IRepository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A", OpenTypeEnum.Server))
                {
                    if (string.Compare(repository.Get("Melralia/Digital/Application/iRelay", "ClientMode", string.Empty), "LocalServer", true) == 0)
                    {
                        keyLockAuthService.Url = string.Format("http://{0}:{1}/Certification/CertificationService/KeyLockAuthService.asmx"
                            , repository.Get("Melralia/Digital/Application/iRelay", "RelayServerIP", "cert-relay.example")
                            , repository.Get("Melralia/Digital/Application/iRelay", "CPort_Auth", "80"));
                    }
                }
                // Returns an encrypted status string and hands the detail rows back through the
                // out DataTable.
                strResult = keyLockAuthService.GetKeyLockInfo(strKey, _strKeyLockID, false, out data);
            }
            // If "Result" is missing or not true, a message is shown and the labels keep their
            // designer texts. A "Result" piece without '=' parses to null, which Convert.ToBoolean
            // turns into false.
            IDictionary<string, string> result = ParseResult(AES.DecryptString(strResult, guid));
            if (result.ContainsKey("Result") == false || !Convert.ToBoolean(result["Result"]))
            {
                MessageBox.Show("웹서비스 로드 실패");
                return;
            }

            // Every field comes from row 0 only, so the code expects the service to return at
            // least one row.
            this.labelTopOutput1.Text = data.Rows[0]["NM_OFFICE"].ToString();
            // A value of 11 or more characters, or an empty one, is shown as "개인" and leaves
            // _bizNo empty; a 10-character value is both shown and stored.
            if (data.Rows[0]["NO_BIZ"].ToString().Length > 10 || data.Rows[0]["NO_BIZ"].ToString() == "")
            {
                this.labelTopOutput2.Text = "개인";
            }
            else
            {
                this.labelTopOutput2.Text = data.Rows[0]["NO_BIZ"].ToString();
                _bizNo = data.Rows[0]["NO_BIZ"].ToString();
            }
            this.labelTopOutput3.Text = data.Rows[0]["NO_TEL"].ToString();

            this.labelBottomOutput1.Text = data.Rows[0]["NO_KEYLOCK"].ToString();
            this.labelBottomOutput2.Text = data.Rows[0]["NM_COMPUTER"].ToString();
            this.labelBottomOutput3.Text = data.Rows[0]["IP_PUB"].ToString();
            this.labelBottomOutput4.Text = data.Rows[0]["PRODUCT"].ToString();
            this.tbUserName.Text = data.Rows[0]["NM_USER"].ToString();
            this.tbDescrition.Text = data.Rows[0]["ETC"].ToString();

            _duzonman = data.Rows[0]["DUZONMAN"].ToString();
        }

        #region Method - Private
        /// <summary>
        /// Splits on '|' with empties dropped, then each piece on its first '=' only, trimming both
        /// sides. For example, "Result=True| Msg = a=b " gives Result→"True" and Msg→"a=b". A piece
        /// without '=' maps to null, and a repeated key keeps its last value.
        /// </summary>
        public static IDictionary<string, string> ParseResult(string strMessage)
        {
            IDictionary<string, string> result = new Dictionary<string, string>();
            string[] arrMessage = strMessage.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strMember in arrMessage)
            {
                string[] arrMember = strMember.Split(new char[] { '=' }, 2);
                result[arrMember[0].Trim()] = (arrMember.Length < 2) ? null : arrMember[1].Trim();
            }

            return result;
        }

        /// <summary>
        /// Applies the same pipe/equals parsing to the exception's Message text, for replies that
        /// arrive as exceptions.
        /// </summary>
        public static IDictionary<string, string> ParseException(Exception exception)
        {
            IDictionary<string, string> result = new Dictionary<string, string>();
            string[] arrMessage = exception.Message.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string strMember in arrMessage)
            {
                string[] arrMember = strMember.Split(new char[] { '=' }, 2);
                result[arrMember[0].Trim()] = (arrMember.Length < 2) ? null : arrMember[1].Trim();
            }

            return result;
        }

        /// <summary>
        /// Draws the table grid behind the designer labels: rows are 20px high, the header column
        /// is 120px wide at x 23 and the value column 240px. The top block has 3 rows from y 63,
        /// and the bottom block has 6 rows from y 168, so labels at x 29/150 and y 68, 88… sit
        /// inside cells.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Pen pen = new Pen(Color.Black);
            // These colors match the BackColor of the header and output labels, so the labels
            // blend into their cells.
            SolidBrush headerBackColor = new SolidBrush(Color.FromArgb(184, 204, 228));
            SolidBrush contentBackColor = new SolidBrush(Color.FromArgb(216, 216, 216));

            int beginX = 23;
            int cellWidth = 120;
            int cellWidth2 = 240;
            int beginY = 63;
            int beginY2 = 168;
            int cellHeight = 20;

            e.Graphics.FillRectangle(headerBackColor, beginX, beginY, cellWidth, cellHeight * 3);
            e.Graphics.FillRectangle(contentBackColor, beginX + cellWidth, beginY, cellWidth2, cellHeight * 3);
            e.Graphics.FillRectangle(headerBackColor, beginX, beginY2, cellWidth, cellHeight * 6);
            // Only 4 value rows (y 168 to 248) get the grey fill, so the user-name and description
            // rows stay white behind the borderless text boxes, while borders below are still
            // drawn for all six.
            e.Graphics.FillRectangle(contentBackColor, beginX + cellWidth, beginY2, cellWidth2, cellHeight * 4);

            e.Graphics.DrawRectangle(pen, beginX, beginY, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY + cellHeight, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY + cellHeight * 2, cellWidth, cellHeight);

            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY + cellHeight, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY + cellHeight * 2, cellWidth2, cellHeight);

            e.Graphics.DrawRectangle(pen, beginX, beginY2, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY2 + cellHeight, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY2 + cellHeight * 2, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY2 + cellHeight * 3, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY2 + cellHeight * 4, cellWidth, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX, beginY2 + cellHeight * 5, cellWidth, cellHeight);

            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY2, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY2 + cellHeight, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY2 + cellHeight * 2, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY2 + cellHeight * 3, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY2 + cellHeight * 4, cellWidth2, cellHeight);
            e.Graphics.DrawRectangle(pen, beginX + cellWidth, beginY2 + cellHeight * 5, cellWidth2, cellHeight);
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns Cancel to the caller of ShowDialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Builds the plain record, e.g.
        /// "NO_KEYLOCK:K\NM_USER:U\EXPIRE_DATE:\BIZ_NO:\AUTHENTICATION_NAME:\&lt;mac&gt;:1\&lt;serial&gt;:1".
        /// Every entry ends in a backslash except the final serial entry, and the whole string is
        /// then encrypted and written.
        /// </summary>
        private static void SaveFile(string noKeylock, string tbUserName, string expireDate, string bizNo, string authenticationName)
        {
            StringBuilder strWrite = new StringBuilder();
            strWrite.Append(string.Format("{0}:{1}\\", "NO_KEYLOCK", noKeylock));
            strWrite.Append(string.Format("{0}:{1}\\", "NM_USER", tbUserName));
            strWrite.Append(string.Format("{0}:{1}\\", "EXPIRE_DATE", expireDate));
            strWrite.Append(string.Format("{0}:{1}\\", "BIZ_NO", bizNo));
            strWrite.Append(string.Format("{0}:{1}\\", "AUTHENTICATION_NAME", authenticationName));

            // One entry is written per MAC address, so a record with more than five entries
            // carries device data that ExistProgramReg matches by key.
            IList<string> macAdressList = NetworkHelper.MacAddresses;

            for (int i = 0; i < macAdressList.Count; i++)
            {
                if (i == macAdressList.Count - 1)
                {
                    strWrite.Append(string.Format("{0}:{1}\\", macAdressList[i], "1"));
                }
                else
                {
                    strWrite.Append(string.Format("{0}:{1}\\", macAdressList[i], "1"));
                }

            }

            try
            {
                // If the serial lookup throws, a fixed name is written in its place, so the record
                // always ends with one serial-type entry.
                strWrite.Append(string.Format("{0}:{1}", DeviceHelper.SystemVolumeSerialNumber, "1"));
            }
            catch (Exception)
            {
                strWrite.Append(string.Format("{0}:{1}", "SystemVolumeSerialNumber", "1"));
            }

            // Encrypted with _guidkey; ReadFile decrypts with the same key.
            string content = AES.EncryptString(strWrite.ToString(), _guidkey);
            #region XML화에 실패하여 Text로 파일을 읽고 쓰기로 변경
            // FileMode.Create truncates an existing file, so each save replaces the whole record.
            FileStream fileStream = new FileStream(_programRegPath, FileMode.Create);
            StreamWriter writer = new StreamWriter(fileStream, Encoding.Default);
            writer.BaseStream.Seek(0, SeekOrigin.Begin);

            // The bytes are written straight to the FileStream; GetBytes does not add a byte-order
            // mark even though the encoding was built with one.
            byte[] program = new UTF8Encoding(true).GetBytes(content);
            fileStream.Write(program, 0, program.Length);
            fileStream.Flush();
            fileStream.Close();
            #endregion
        }

        /// <summary>
        /// Returns an empty dictionary when the file is missing or empty. Any exception is
        /// swallowed, so the result then holds only the entries added before the failure.
        /// </summary>
        private static Dictionary<string, string> ReadFile()
        {
            Dictionary<string, string> dictResult = new Dictionary<string, string>();

            if (File.Exists(_programRegPath))
            {
                try
                {
                    FileStream fileStream = new FileStream(_programRegPath, FileMode.Open, FileAccess.Read);
                    StreamReader reader = new StreamReader(fileStream, Encoding.Default);
                    reader.BaseStream.Seek(0, SeekOrigin.Begin);
                    string content = string.Empty;
                    // Lines are joined with no separator, so line breaks in the file are removed
                    // before decryption.
                    while (reader.Peek() > -1)
                    {
                        content += reader.ReadLine();
                    }
                    reader.Close();
                    fileStream.Close();

                    if (string.IsNullOrEmpty(content) == false)
                    {
                        content = AES.DecryptString(content, _guidkey);
                        // Each entry is split on every ':' and only the first two parts are kept,
                        // so "A:b:c" becomes A→"b". Entries with no ':' (such as the empty piece
                        // after a trailing backslash) are skipped, and a duplicate key makes Add
                        // throw into the catch below.
                        string[] contents = content.Split('\\');
                        for (int i = 0; i < contents.Length; i++)
                        {
                            string[] strRead = contents[i].Split(':');
                            if (strRead.Length < 2)
                            {
                                continue;
                            }
                            dictResult.Add(strRead[0], strRead[1]);
                        }

                        //버전업 SaveFile Macadress가 고정 1값으로 저장되는 부분 처리
                        if (dictResult.Count == 5)
                        {
                            // A record with exactly the five fixed fields and no device entries is
                            // saved again through SaveFile, which appends this PC's MAC and serial
                            // entries. The dictionary returned by this call still holds only the
                            // five values read.
                            string temp_NO_KEYLOCK = "";
                            string temp_NM_USER = "";
                            string temp_EXPIRE_DATE = "";
                            string temp_BIZ_NO = "";
                            string temp_AUTHENTICATION_NAME = "";

                            foreach (string key in dictResult.Keys)
                            {
                                if (key == "NO_KEYLOCK")
                                {
                                    temp_NO_KEYLOCK = dictResult[key];
                                }
                                else if (key == "NM_USER")
                                {
                                    temp_NM_USER = dictResult[key];
                                }
                                else if (key == "EXPIRE_DATE")
                                {
                                    temp_EXPIRE_DATE = dictResult[key];
                                }
                                else if (key == "BIZ_NO")
                                {
                                    temp_BIZ_NO = dictResult[key];
                                }
                                else if (key == "AUTHENTICATION_NAME")
                                {
                                    temp_AUTHENTICATION_NAME = dictResult[key];
                                }
                            }
                            // This rewrite runs inside the try, so a failed save is swallowed like
                            // a failed read.
                            SaveFile(temp_NO_KEYLOCK, temp_NM_USER, temp_EXPIRE_DATE, temp_BIZ_NO, temp_AUTHENTICATION_NAME);
                        }
                    }
                }
                catch (Exception)
                { }
            }
            return dictResult;
        }

        /// <summary>
        /// Uses the same key as the registration file, so the output can be compared with or stored
        /// in that file's content.
        /// </summary>
        internal string Encryption(string data)
        {
            return AES.EncryptString(data, _guidkey);
        }

        internal string DeCryption(string data)
        {
            return AES.DecryptString(data, _guidkey);
        }

        /// <summary>
        /// Returns true only when the stored NO_KEYLOCK equals keylock and then either the expiry
        /// check passes or the volume serial matches. msg is set on the failure paths except when
        /// the record is missing or lacks NO_KEYLOCK; then it is left unchanged.
        /// </summary>
        public static bool ExistProgramReg(string keylock, ref string msg)
        {
            Dictionary<string, string> registerList = ReadFile();
            if (registerList.Count > 0 && registerList.ContainsKey("NO_KEYLOCK"))
            {
                if (registerList["NO_KEYLOCK"] == keylock)
                {
                    bool existMac = false;
                    // A record of five or fewer entries has no device data and is treated as
                    // matching this PC; otherwise any one current MAC found as a key counts.
                    if (registerList.Count > 5)
                    {
                        IList<string> macAdressList = NetworkHelper.MacAddresses;
                        foreach (string mac in macAdressList)
                        {
                            if (registerList.ContainsKey(mac))
                            {
                                existMac = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        existMac = true;
                    }

                    if (!existMac)
                    {
                        // Used as the lookup key when the serial cannot be read.
                        string volumeNumber = "systemVolumeSerialNumber";
                        try
                        {
                            volumeNumber = DeviceHelper.SystemVolumeSerialNumber;
                        }
                        catch
                        { }

                        // This path returns true without checking EXPIRE_DATE.
                        if (registerList.ContainsKey(volumeNumber))
                        {
                            return true;
                        }
                        else
                        {
                            msg = string.Format("프로그램 사용이 등록된 PC가 아닙니다.");
                        }
                    }
                    else
                    {
                        // Builds an eight-digit year-month-day number with zero-padded month and
                        // day, so integer comparison follows calendar order. An empty EXPIRE_DATE
                        // means no expiry, and a non-numeric one makes int.Parse throw out of this
                        // method.
                        string today = string.Format("{0:0000}{1:00}{2:00}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                        if (registerList.ContainsKey("EXPIRE_DATE") && (registerList["EXPIRE_DATE"] == "" || int.Parse(today) <= int.Parse(registerList["EXPIRE_DATE"])))
                        {
                            return true;
                        }
                        else
                        {
                            msg = string.Format("인증서가 만료 되었습니다.\n다시 등록하여 주시기 바랍니다.만료일자:{0}", registerList["EXPIRE_DATE"]);
                        }
                    }
                }
                else
                {
                    // Reports both the login keylock and the stored one.
                    msg = string.Format("등록된 키락이 아닙니다.(로그인 키락 : {0}, 등록 키락 :{1})", keylock, registerList["NO_KEYLOCK"]);
                }
            }
            return false;
        }
        #endregion

        /// <summary> 
        /// 필요한 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit Dispose, not from the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgProgramReg));
            this.dzSpTableLayout2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpTableLayout();
            this.dzSpTableLayout3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpTableLayout();
            this.labelTop1 = new System.Windows.Forms.Label();
            this.labelTop2 = new System.Windows.Forms.Label();
            this.labelTop3 = new System.Windows.Forms.Label();
            this.labelBottom1 = new System.Windows.Forms.Label();
            this.labelBottom2 = new System.Windows.Forms.Label();
            this.labelBottom3 = new System.Windows.Forms.Label();
            this.labelBottom4 = new System.Windows.Forms.Label();
            this.labelBottom5 = new System.Windows.Forms.Label();
            this.labelBottom6 = new System.Windows.Forms.Label();
            this.labelTopOutput1 = new System.Windows.Forms.Label();
            this.labelTopOutput2 = new System.Windows.Forms.Label();
            this.labelTopOutput3 = new System.Windows.Forms.Label();
            this.labelBottomOutput1 = new System.Windows.Forms.Label();
            this.labelBottomOutput2 = new System.Windows.Forms.Label();
            this.labelBottomOutput3 = new System.Windows.Forms.Label();
            this.labelBottomOutput4 = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbDescrition = new System.Windows.Forms.TextBox();
            this.btnReg = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.checkAgree = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 484);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(406, 41);
            // 
            // dzSpTableLayout2
            // 
            this.dzSpTableLayout2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.None;
            this.dzSpTableLayout2.Location = new System.Drawing.Point(0, 0);
            this.dzSpTableLayout2.Name = "dzSpTableLayout2";
            this.dzSpTableLayout2.Size = new System.Drawing.Size(200, 100);
            this.dzSpTableLayout2.TabIndex = 0;
            // 
            // dzSpTableLayout3
            // 
            this.dzSpTableLayout3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.None;
            this.dzSpTableLayout3.Location = new System.Drawing.Point(0, 0);
            this.dzSpTableLayout3.Name = "dzSpTableLayout3";
            this.dzSpTableLayout3.Size = new System.Drawing.Size(200, 100);
            this.dzSpTableLayout3.TabIndex = 0;
            // 
            // labelTop1
            // 
            this.labelTop1.AutoSize = true;
            this.labelTop1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelTop1.Location = new System.Drawing.Point(29, 68);
            this.labelTop1.Name = "labelTop1";
            this.labelTop1.Size = new System.Drawing.Size(43, 12);
            this.labelTop1.TabIndex = 2;
            this.labelTop1.Text = "1. 상호";
            // 
            // labelTop2
            // 
            this.labelTop2.AutoSize = true;
            this.labelTop2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelTop2.Location = new System.Drawing.Point(29, 88);
            this.labelTop2.Name = "labelTop2";
            this.labelTop2.Size = new System.Drawing.Size(103, 12);
            this.labelTop2.TabIndex = 3;
            this.labelTop2.Text = "2. 사업자등록번호";
            // 
            // labelTop3
            // 
            this.labelTop3.AutoSize = true;
            this.labelTop3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelTop3.Location = new System.Drawing.Point(29, 108);
            this.labelTop3.Name = "labelTop3";
            this.labelTop3.Size = new System.Drawing.Size(67, 12);
            this.labelTop3.TabIndex = 4;
            this.labelTop3.Text = "3. 대표번호";
            // 
            // labelBottom1
            // 
            this.labelBottom1.AutoSize = true;
            this.labelBottom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelBottom1.Location = new System.Drawing.Point(29, 173);
            this.labelBottom1.Name = "labelBottom1";
            this.labelBottom1.Size = new System.Drawing.Size(67, 12);
            this.labelBottom1.TabIndex = 5;
            this.labelBottom1.Text = "1. 키락번호";
            // 
            // labelBottom2
            // 
            this.labelBottom2.AutoSize = true;
            this.labelBottom2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelBottom2.Location = new System.Drawing.Point(29, 193);
            this.labelBottom2.Name = "labelBottom2";
            this.labelBottom2.Size = new System.Drawing.Size(67, 12);
            this.labelBottom2.TabIndex = 6;
            this.labelBottom2.Text = "2. 컴퓨터명";
            // 
            // labelBottom3
            // 
            this.labelBottom3.AutoSize = true;
            this.labelBottom3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelBottom3.Location = new System.Drawing.Point(29, 213);
            this.labelBottom3.Name = "labelBottom3";
            this.labelBottom3.Size = new System.Drawing.Size(66, 12);
            this.labelBottom3.TabIndex = 7;
            this.labelBottom3.Text = "3. 컴퓨터IP";
            // 
            // labelBottom4
            // 
            this.labelBottom4.AutoSize = true;
            this.labelBottom4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelBottom4.Location = new System.Drawing.Point(29, 233);
            this.labelBottom4.Name = "labelBottom4";
            this.labelBottom4.Size = new System.Drawing.Size(67, 12);
            this.labelBottom4.TabIndex = 8;
            this.labelBottom4.Text = "4. 등록제품";
            // 
            // labelBottom5
            // 
            this.labelBottom5.AutoSize = true;
            this.labelBottom5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelBottom5.Location = new System.Drawing.Point(29, 253);
            this.labelBottom5.Name = "labelBottom5";
            this.labelBottom5.Size = new System.Drawing.Size(67, 12);
            this.labelBottom5.TabIndex = 9;
            this.labelBottom5.Text = "5. 사용자명";
            // 
            // labelBottom6
            // 
            this.labelBottom6.AutoSize = true;
            this.labelBottom6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(204)))), ((int)(((byte)(228)))));
            this.labelBottom6.Location = new System.Drawing.Point(29, 273);
            this.labelBottom6.Name = "labelBottom6";
            this.labelBottom6.Size = new System.Drawing.Size(43, 12);
            this.labelBottom6.TabIndex = 10;
            this.labelBottom6.Text = "6. 비고";
            // 
            // labelTopOutput1
            // 
            this.labelTopOutput1.AutoSize = true;
            this.labelTopOutput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelTopOutput1.Location = new System.Drawing.Point(150, 68);
            this.labelTopOutput1.Name = "labelTopOutput1";
            this.labelTopOutput1.Size = new System.Drawing.Size(29, 12);
            this.labelTopOutput1.TabIndex = 11;
            this.labelTopOutput1.Text = "상호";
            // 
            // labelTopOutput2
            // 
            this.labelTopOutput2.AutoSize = true;
            this.labelTopOutput2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelTopOutput2.Location = new System.Drawing.Point(150, 88);
            this.labelTopOutput2.Name = "labelTopOutput2";
            this.labelTopOutput2.Size = new System.Drawing.Size(89, 12);
            this.labelTopOutput2.TabIndex = 12;
            this.labelTopOutput2.Text = "사업자등록번호";
            // 
            // labelTopOutput3
            // 
            this.labelTopOutput3.AutoSize = true;
            this.labelTopOutput3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelTopOutput3.Location = new System.Drawing.Point(150, 108);
            this.labelTopOutput3.Name = "labelTopOutput3";
            this.labelTopOutput3.Size = new System.Drawing.Size(53, 12);
            this.labelTopOutput3.TabIndex = 13;
            this.labelTopOutput3.Text = "대표번호";
            // 
            // labelBottomOutput1
            // 
            this.labelBottomOutput1.AutoSize = true;
            this.labelBottomOutput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelBottomOutput1.Location = new System.Drawing.Point(150, 173);
            this.labelBottomOutput1.Name = "labelBottomOutput1";
            this.labelBottomOutput1.Size = new System.Drawing.Size(53, 12);
            this.labelBottomOutput1.TabIndex = 14;
            this.labelBottomOutput1.Text = "키락번호";
            // 
            // labelBottomOutput2
            // 
            this.labelBottomOutput2.AutoSize = true;
            this.labelBottomOutput2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelBottomOutput2.Location = new System.Drawing.Point(150, 193);
            this.labelBottomOutput2.Name = "labelBottomOutput2";
            this.labelBottomOutput2.Size = new System.Drawing.Size(53, 12);
            this.labelBottomOutput2.TabIndex = 15;
            this.labelBottomOutput2.Text = "컴퓨터명";
            // 
            // labelBottomOutput3
            // 
            this.labelBottomOutput3.AutoSize = true;
            this.labelBottomOutput3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelBottomOutput3.Location = new System.Drawing.Point(150, 213);
            this.labelBottomOutput3.Name = "labelBottomOutput3";
            this.labelBottomOutput3.Size = new System.Drawing.Size(56, 12);
            this.labelBottomOutput3.TabIndex = 16;
            this.labelBottomOutput3.Text = "컴퓨터 IP";
            // 
            // labelBottomOutput4
            // 
            this.labelBottomOutput4.AutoSize = true;
            this.labelBottomOutput4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(216)))));
            this.labelBottomOutput4.Location = new System.Drawing.Point(150, 233);
            this.labelBottomOutput4.Name = "labelBottomOutput4";
            this.labelBottomOutput4.Size = new System.Drawing.Size(53, 12);
            this.labelBottomOutput4.TabIndex = 17;
            this.labelBottomOutput4.Text = "등록제품";
            // 
            // tbUserName
            // 
            this.tbUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbUserName.Location = new System.Drawing.Point(152, 253);
            this.tbUserName.MaxLength = 20;
            this.tbUserName.Name = "tbUserName";
            this.tbUserName.Size = new System.Drawing.Size(120, 14);
            this.tbUserName.TabIndex = 0;
            this.tbUserName.Text = "사용자명";
            // 
            // tbDescrition
            // 
            this.tbDescrition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbDescrition.Location = new System.Drawing.Point(152, 273);
            this.tbDescrition.MaxLength = 40;
            this.tbDescrition.Name = "tbDescrition";
            this.tbDescrition.Size = new System.Drawing.Size(120, 14);
            this.tbDescrition.TabIndex = 1;
            this.tbDescrition.Text = "비고";
            // 
            // btnReg
            // 
            this.btnReg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReg.Location = new System.Drawing.Point(98, 488);
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(105, 27);
            this.btnReg.TabIndex = 18;
            this.btnReg.Text = "등록";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(210, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 27);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "취소";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(29, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "※ 설치된 최근 사용자 정보";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(29, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "※ 회사 기본 정보";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(13, 321);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(382, 139);
            this.richTextBox1.TabIndex = 24;
            this.richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // checkAgree
            // 
            this.checkAgree.AutoSize = true;
            this.checkAgree.Location = new System.Drawing.Point(303, 466);
            this.checkAgree.Name = "checkAgree";
            this.checkAgree.Size = new System.Drawing.Size(92, 16);
            this.checkAgree.TabIndex = 25;
            this.checkAgree.Text = "동의 합니다.";
            this.checkAgree.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 306);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(193, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "개인정보 수집 및 이용에 대한 안내";
            // 
            // DlgProgramReg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(410, 527);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkAgree);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnReg);
            this.Controls.Add(this.tbDescrition);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.labelBottomOutput4);
            this.Controls.Add(this.labelBottomOutput3);
            this.Controls.Add(this.labelBottomOutput2);
            this.Controls.Add(this.labelBottomOutput1);
            this.Controls.Add(this.labelTopOutput3);
            this.Controls.Add(this.labelTopOutput2);
            this.Controls.Add(this.labelTopOutput1);
            this.Controls.Add(this.labelBottom6);
            this.Controls.Add(this.labelBottom5);
            this.Controls.Add(this.labelBottom4);
            this.Controls.Add(this.labelBottom3);
            this.Controls.Add(this.labelBottom2);
            this.Controls.Add(this.labelBottom1);
            this.Controls.Add(this.labelTop3);
            this.Controls.Add(this.labelTop2);
            this.Controls.Add(this.labelTop1);
            this.HasButtonArea = false;
            this.MinimumSize = new System.Drawing.Size(410, 370);
            this.Name = "DlgProgramReg";
            this.Text = "Form1";
            this.Title = "프로그램사용등록";
            this.Controls.SetChildIndex(this.labelTop1, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.labelTop2, 0);
            this.Controls.SetChildIndex(this.labelTop3, 0);
            this.Controls.SetChildIndex(this.labelBottom1, 0);
            this.Controls.SetChildIndex(this.labelBottom2, 0);
            this.Controls.SetChildIndex(this.labelBottom3, 0);
            this.Controls.SetChildIndex(this.labelBottom4, 0);
            this.Controls.SetChildIndex(this.labelBottom5, 0);
            this.Controls.SetChildIndex(this.labelBottom6, 0);
            this.Controls.SetChildIndex(this.labelTopOutput1, 0);
            this.Controls.SetChildIndex(this.labelTopOutput2, 0);
            this.Controls.SetChildIndex(this.labelTopOutput3, 0);
            this.Controls.SetChildIndex(this.labelBottomOutput1, 0);
            this.Controls.SetChildIndex(this.labelBottomOutput2, 0);
            this.Controls.SetChildIndex(this.labelBottomOutput3, 0);
            this.Controls.SetChildIndex(this.labelBottomOutput4, 0);
            this.Controls.SetChildIndex(this.tbUserName, 0);
            this.Controls.SetChildIndex(this.tbDescrition, 0);
            this.Controls.SetChildIndex(this.btnReg, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.richTextBox1, 0);
            this.Controls.SetChildIndex(this.checkAgree, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DzSpTableLayout dzSpTableLayout2;
        private DzSpTableLayout dzSpTableLayout3;
        private Label labelTop1;
        private Label labelTop2;
        private Label labelTop3;
        private Label labelBottom1;
        private Label labelBottom2;
        private Label labelBottom3;
        private Label labelBottom4;
        private Label labelBottom5;
        private Label labelBottom6;
        /// <summary>
        /// The output labels and both text boxes below are filled by Load from row 0, replacing
        /// their designer placeholder texts.
        /// </summary>
        private Label labelTopOutput1;
        private Label labelTopOutput2;
        private Label labelTopOutput3;
        private Label labelBottomOutput1;
        private Label labelBottomOutput2;
        private Label labelBottomOutput3;
        private Label labelBottomOutput4;
        /// <summary>
        /// Editable fields limited by the designer to 20 and 40 characters respectively.
        /// </summary>
        private TextBox tbUserName;
        private TextBox tbDescrition;
        private Button btnReg;
        private Button btnCancel;
        private Label label1;
        private Label label2;
        private RichTextBox richTextBox1;
        private CheckBox checkAgree;
        private Label label3;
    }
}
