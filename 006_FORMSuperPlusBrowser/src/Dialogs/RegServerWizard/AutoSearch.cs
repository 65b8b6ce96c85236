/*
 * Searches the local IPv4 /24 subnet for servers and lists the ones that answer, so the user can
 * check which to register. Search sends one asynchronous TCP connect to each address and each port
 * from MyUtility.Channel.GetChannels. Connected runs on a callback thread. It resolves the host
 * name, closes the socket and uses Invoke to add a row on the UI thread through
 * InsertListViewItem. Servers and IsSelectedServer read the checked rows back, and the buttons
 * change the check states.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Melralia.BizOn.Windows.Forms;
using Melralia.Framework.Windows.Interfaces;
using System.Net.Sockets;
using System.Net;
using System.Diagnostics;
using FORM.SuperPlus.Browser.Helper;

namespace FORM.SuperPlus.Browser.Dialogs.RegServerWizard
{
    public class AutoSearch : UserControl
    {
        private FORM.SuperPlus.Browser.Temp.Controls.TopInformation topInformation1;
        private Label label1;
        private System.Windows.Forms.ListView listServer;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private ImageList imageList1;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnRefresh;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnSelectAll;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnUnselectAll;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnReverse;

        public AutoSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns at once without waiting for the connect. The socket is passed as the async state
        /// so that Connected can finish and close it. IPAddress.Parse throws if the address text is
        /// malformed.
        /// </summary>
        private void Connect(string ip, int port)
        {
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Parse(ip), port);
            client.BeginConnect(ipEndPoint, new AsyncCallback(Connected), client);
        }

        /// <summary>
        /// Sets the column order that Servers relies on: host name as Text, IP as subitem 1,
        /// channel name as subitem 2.
        /// </summary>
        private void InsertListViewItem(object sender, ConnectionInfoEventArgs e)
        {
            ListViewItem item = new ListViewItem();
            item.Text = e.HostName;
            item.ImageIndex = 0;
            item.SubItems.Add(e.IPAddress);
            item.SubItems.Add(MyUtility.Channel.GetChannelName(e.ChannelName));

            listServer.Items.Add(item);
        }

        public bool IsSelectedServer
        {
            get
            {
                // Returns true only when at least one row is checked.
                if (listServer.Items.Count == 0) return false;
                else if (listServer.CheckedItems.Count == 0) return false;
                else return true;
            }
        }

        public ServerInfo[] Servers
        {
            get
            {
                // The array is sized to the checked count, so it is empty when nothing is checked.
                ServerInfo[] servers = new ServerInfo[listServer.CheckedItems.Count];
                for (int i = 0; i < listServer.CheckedItems.Count; i++)
                {
                    ListViewItem item = listServer.CheckedItems[i];
                    servers[i] = new ServerInfo();
                    servers[i].ServerName = item.Text;
                    servers[i].IP = item.SubItems[1].Text;
                    servers[i].Channel = item.SubItems[2].Text;
                }
                return servers;
            }
        }

        /// <summary>
        /// Any address that refuses or times out comes back here with Connected false; its socket
        /// is closed and no row is added.
        /// </summary>
        private void Connected(IAsyncResult iar)
        {
            if (iar == null) return;
            if (iar.AsyncState == null) return;

            Socket client = (Socket)iar.AsyncState;
            if (!client.Connected)
            {
                client.Close();
                return;
            }

            try
            {
                string[] ip = client.RemoteEndPoint.ToString().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                // A failed reverse lookup throws into the catch below, so that host gets no row.
                string hostName = Dns.GetHostEntry(ip[0]).HostName;
                client.EndConnect(iar);
                client.Close();

                // The ListView must be changed on the thread that created it, which is why this
                // goes through Invoke and not a direct call.
                this.Invoke(new EventHandler<ConnectionInfoEventArgs>(InsertListViewItem), new object[] { this, new ConnectionInfoEventArgs(hostName, ip[0], ip[1]) });
            }
            catch (Exception ex)
            {
                // Failures only reach debug output, and the search goes on.
                Debug.WriteLine("SuperPlus : " + ex.ToString());
            }
        }

        /// <summary>
        /// The list is cleared first, and rows arrive after this method returns, as each connect
        /// completes.
        /// </summary>
        public void Search()
        {
            listServer.Items.Clear();

            string mcIP = Melralia.BizOn.Windows.Forms.Utility.Network.GetLocalIPv4();
            string[] mcIPOctets = mcIP.Split(new char[] { '.' });
            int[] channles = MyUtility.Channel.GetChannels();
            // This octet is compared as text. If the local address ends in .17, only i == 17 is
            // skipped, so 255 addresses are tried per port. With three channels that is 765
            // connects.
            string mcIpEnd = mcIPOctets[3];
            for (int i = 0; i < 256; i++)
            {
                if (mcIpEnd == i.ToString()) continue;
                for (int j = 0; j < channles.Length; j++)
                {
                    string ip = mcIPOctets[0] + "." + mcIPOctets[1] + "." + mcIPOctets[2] + "." + i.ToString();

                    Connect(ip, channles[j]);
                }
            }
        }

        /// <summary>
        /// Runs a new scan, which empties the current list.
        /// </summary>
        private void btnRefresh_Click(object sender, DzMouseEventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Focus goes back to the list after the checks change.
        /// </summary>
        private void btnSelectAll_Click(object sender, DzMouseEventArgs e)
        {
            if (listServer.Items.Count > 0)
            {
                foreach (ListViewItem item in listServer.Items)
                {
                    if (!item.Checked) item.Checked = true;
                }
                listServer.Focus();
            }
        }

        /// <summary>
        /// Flips each row, so checked rows become unchecked and unchecked rows become checked.
        /// </summary>
        private void btnReverse_Click(object sender, DzMouseEventArgs e)
        {
            if (listServer.Items.Count > 0)
            {
                foreach (ListViewItem item in listServer.Items)
                    item.Checked = !item.Checked;
                listServer.Focus();
            }
        }

        private void btnUnselectAll_Click(object sender, DzMouseEventArgs e)
        {
            if (listServer.Items.Count > 0)
            {
                foreach (ListViewItem item in listServer.Items)
                {
                    if (item.Checked) item.Checked = false;
                }
                listServer.Focus();
            }
        }

        #region Designer
        /// <summary>
        /// Holds imageList1, which Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutoSearch));
            this.label1 = new System.Windows.Forms.Label();
            this.listServer = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnRefresh = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.topInformation1 = new FORM.SuperPlus.Browser.Temp.Controls.TopInformation();
            this.btnSelectAll = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnUnselectAll = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnReverse = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(41, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "서버 리스트 :";
            // 
            // listServer
            // 
            this.listServer.CheckBoxes = true;
            this.listServer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listServer.FullRowSelect = true;
            this.listServer.GridLines = true;
            this.listServer.LabelEdit = true;
            this.listServer.Location = new System.Drawing.Point(43, 110);
            this.listServer.Name = "listServer";
            this.listServer.Size = new System.Drawing.Size(529, 181);
            this.listServer.SmallImageList = this.imageList1;
            this.listServer.TabIndex = 7;
            this.listServer.UseCompatibleStateImageBehavior = false;
            this.listServer.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "서버명";
            this.columnHeader1.Width = 200;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "IP";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "채널";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Dervish My Computer.ico");
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Focusable = false;
            this.btnRefresh.ForeColor = System.Drawing.Color.Black;
            this.btnRefresh.GuideKey = null;
            this.btnRefresh.Location = new System.Drawing.Point(492, 297);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(80, 22);
            this.btnRefresh.TabIndex = 9;
            this.btnRefresh.Text = "재검색";
            this.btnRefresh.TextKey = "";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnRefresh_Click);
            // 
            // topInformation1
            // 
            this.topInformation1.AllowImage = true;
            this.topInformation1.BackColor = System.Drawing.Color.White;
            this.topInformation1.BackgroundImage = global::FORM.SuperPlus.Browser.Properties.Resources.server_setting_top;
            this.topInformation1.Description = "동일 네트워크 영역에서 Smart A 서버를 자동 검색합니다.";
            this.topInformation1.DescriptionColor = System.Drawing.SystemColors.ControlText;
            this.topInformation1.DescriptionFont = new System.Drawing.Font("굴림", 9F);
            this.topInformation1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topInformation1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.topInformation1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(82)))), ((int)(((byte)(171)))));
            this.topInformation1.Image = null;
            this.topInformation1.ImageAlign = FORM.SuperPlus.Browser.Temp.Controls.ImageAlign.Left;
            this.topInformation1.Location = new System.Drawing.Point(0, 0);
            this.topInformation1.Name = "topInformation1";
            this.topInformation1.Size = new System.Drawing.Size(624, 70);
            this.topInformation1.TabIndex = 6;
            this.topInformation1.TabStop = false;
            this.topInformation1.Text = "서버 자동 등록";
            this.topInformation1.WordWrap = false;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectAll.Focusable = false;
            this.btnSelectAll.ForeColor = System.Drawing.Color.Black;
            this.btnSelectAll.GuideKey = null;
            this.btnSelectAll.Location = new System.Drawing.Point(43, 297);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(80, 22);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Text = "전체 선택";
            this.btnSelectAll.TextKey = "";
            this.btnSelectAll.UseVisualStyleBackColor = false;
            this.btnSelectAll.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnSelectAll_Click);
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.BackColor = System.Drawing.Color.Transparent;
            this.btnUnselectAll.Focusable = false;
            this.btnUnselectAll.ForeColor = System.Drawing.Color.Black;
            this.btnUnselectAll.GuideKey = null;
            this.btnUnselectAll.Location = new System.Drawing.Point(215, 297);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new System.Drawing.Size(80, 22);
            this.btnUnselectAll.TabIndex = 11;
            this.btnUnselectAll.Text = "선택 해제";
            this.btnUnselectAll.TextKey = "";
            this.btnUnselectAll.UseVisualStyleBackColor = false;
            this.btnUnselectAll.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnUnselectAll_Click);
            // 
            // btnReverse
            // 
            this.btnReverse.BackColor = System.Drawing.Color.Transparent;
            this.btnReverse.Focusable = false;
            this.btnReverse.ForeColor = System.Drawing.Color.Black;
            this.btnReverse.GuideKey = null;
            this.btnReverse.Location = new System.Drawing.Point(129, 297);
            this.btnReverse.Name = "btnReverse";
            this.btnReverse.Size = new System.Drawing.Size(80, 22);
            this.btnReverse.TabIndex = 12;
            this.btnReverse.Text = "선택 반전";
            this.btnReverse.TextKey = "";
            this.btnReverse.UseVisualStyleBackColor = false;
            this.btnReverse.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnReverse_Click);
            // 
            // AutoSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnReverse);
            this.Controls.Add(this.btnUnselectAll);
            this.Controls.Add(this.btnSelectAll);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listServer);
            this.Controls.Add(this.topInformation1);
            this.Name = "AutoSearch";
            this.Size = new System.Drawing.Size(624, 328);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    /// <summary>
    /// Carries host name, IP and port text from Connected to InsertListViewItem.
    /// </summary>
    public class ConnectionInfoEventArgs : EventArgs
    {
        public String HostName = String.Empty;
        public String IPAddress = String.Empty;
        public String ChannelName = String.Empty;

        public ConnectionInfoEventArgs(string hostName, string ip, string channelName)
        {
            HostName = hostName;
            IPAddress = ip;
            ChannelName = channelName;
        }
    }
}
