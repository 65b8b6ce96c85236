/*
 * Lets a user enter a server name and IP, pick one of nine channels and test a TCP connection, as
 * one page of the server registration wizard. The constructor fills the channel list, New resets
 * the page, IsValidServerInfo checks for empty fields and ServerInfo packs the current entries
 * into a new object. Enter, Up and Down move focus in a loop among the three inputs.
 */
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;

using Melralia.Common.Windows.Forms;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Windows.UI.UIElements;
using Melralia.Framework.Windows.Interfaces;

using FORM.SuperPlus.Browser.Helper;

namespace FORM.SuperPlus.Browser.Dialogs.RegServerWizard
{
    public partial class ManualRegister : UserControl
    {
        /// <summary>
        /// 생성자
        /// </summary>
        public ManualRegister()
        {
            InitializeComponent();

            // DropDownList limits the channel text to the list entries, so comChannel.Text is
            // either empty or one of the names added below.
            comChannel.DropDownStyle = ComboBoxStyle.DropDownList;

            //1~9 채널 설정
            for (int i = 0; i < 9; i++)
            {
                // Each pass adds one entry built from the number and a label. For i = 0 this is
                // "1" and "채널1", and for i = 8 it is "9" and "채널9".
                DzSpComboBox.Setting setting = new DzSpComboBox.Setting((i + 1).ToString(), "채널" + (i + 1).ToString());
                comChannel.CollectionItems.Add(setting);
            }

            comChannel.SetComboType = DzSpComboBox.ComboTypes.Collection;
        }

        protected override bool ProcessKeyPreview(ref Message m)
        {
            switch (m.Msg)
            {
                // 0x101 is the Win32 WM_KEYUP message, so focus moves when the key is released.
                // WParam holds the virtual key code compared with Keys below.
                case 0x101:/*KeyUp*/
                    /*엔터 또는 아래 방향키 누를경우 포커스 이동 처리*/
                    if (m.WParam.ToInt32() == (int)Keys.Enter || m.WParam.ToInt32() == (int)Keys.Down)
                    {
                        //서버명에서 누르면: IP로 포커스 이동
                        if (this.txtServer.Focused)
                        {
                            this.txtIP.Focus();
                        }
                        //IP에서 누르면: 채널로 포커스 이동
                        else if (this.txtIP.Focused)
                        {
                            this.comChannel.Focus();
                        }
                        //채널에서 누르면: 서버명으로 포커스 이동
                        else if (this.comChannel.Focused)
                        {
                            this.txtServer.Focus();
                        }
                    }
                    /*위 방향키 누를경우 포커스 이동 처리*/
                    else if (m.WParam.ToInt32() == (int)Keys.Up)
                    {
                        // Up walks the same loop backwards: from server to channel, from channel
                        // to IP, and from IP to server.
                        if (this.txtServer.Focused)
                        {
                            this.comChannel.Focus();
                        }
                        else if (this.comChannel.Focused)
                        {
                            this.txtIP.Focus();
                        }
                        else if (this.txtIP.Focused)
                        {
                            this.txtServer.Focus();
                        }
                    }
                    break;
            }

            // The message always goes on to the base handler, whether or not focus moved.
            return base.ProcessKeyPreview(ref m);
        }

        /// <summary>
        /// 신규 설정
        /// </summary>
        public void New()
        {
            this.txtServer.Text = "";
            this.txtIP.Text = "";
            // Index 0 is the first channel added in the constructor, so a reset page starts on it.
            this.comChannel.SelectedIndex = 0;

            this.txtServer.Focus();
        }

        /// <summary>
        /// Checks the server name, IP and channel text in that order and stops at the first empty
        /// one. It warns the user, focuses that field and returns false. Only emptiness is tested,
        /// not the IP format.
        /// </summary>
        public bool IsValidServerInfo()
        {
            if (string.IsNullOrEmpty(txtServer.Text))
            {
                DzSpMessageBox.Show("서버명(별칭)을 입력하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                txtServer.Focus();

                return false;
            }

            if (string.IsNullOrEmpty(txtIP.Text))
            {
                DzSpMessageBox.Show("IP 주소를 입력하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                txtIP.Focus();

                return false;
            }

            if (string.IsNullOrEmpty(comChannel.Text))
            {
                DzSpMessageBox.Show("채널을 선택하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                comChannel.Focus();

                return false;
            }

            return true;
        }

        /// <summary>
        /// 수동으로 등록한 서버 정보를 조회함
        /// </summary>
        public ServerInfo ServerInfo
        {
            get
            {
                // Each read builds a new ServerInfo from the current texts, with no checks.
                // Channel gets the combo's displayed text.
                ServerInfo result = new ServerInfo();
                result.ServerName = txtServer.Text;
                result.IP = txtIP.Text;
                result.Channel = comChannel.Text;

                return result;
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }

        #region connection test
        private void btnTest_Click(object sender, DzMouseEventArgs e)
        {
            // The test needs an IP and a selected channel. The channel is checked by
            // SelectedIndex, where -1 means nothing is picked, and not by its text.
            if (this.txtIP.Text.Length == 0)
            {
                DzSpMessageBox.Show("서버 IP를 지정하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                txtIP.Focus();
            }
            else if (this.comChannel.SelectedIndex == -1)
            {
                DzSpMessageBox.Show("채널을 지정하여 주시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                comChannel.Focus();
            }
            else
            {
                SpSplashBar splash = new SpSplashBar();
                splash.Parent = this.ParentForm;
                splash.Show("연결 테스트 중 입니다. 잠시만 기다려 주십시오");

                // Create a stream-based, TCP socket using the InterNetwork Address Family. 
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                string sIP = this.txtIP.Text;
                // The channel name from the combo is turned into the port number that the socket
                // connects to.
                int iChannel = Helper.MyUtility.Channel.GetChannelsByName(this.comChannel.Text);

                try
                {
                    // Connect blocks the UI thread until it succeeds or fails. An unreachable
                    // host, a refused port or unresolvable IP text throws and lands in the catch
                    // below.
                    socket.Connect(sIP, iChannel);
                    // The splash is closed before any message box on both paths, so the result is
                    // not hidden behind it.
                    splash.Close();
                    if (socket.Connected)
                    {
                        DzSpMessageBox.Show("정상적으로 연결 되었습니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                        socket.Close();
                    }
                    else
                        DzSpMessageBox.Show("지정하신 서버는 응답이 없습니다. 입력 정보가 올바른지 확인하시고 재시도 하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    splash.Close();
                    DzSpMessageBox.Show("지정하신 서버는 응답이 없습니다. 입력 정보가 올바른지 확인하시고 재시도 하시기 바랍니다.", "알림", DzSpMessageBoxButtons.OK, DzSpMessageBoxIcon.Exclamation);
                    Debug.WriteLine("SuperPlus : " + ex.ToString());
                }
            }
        }
        #endregion
    }
}
