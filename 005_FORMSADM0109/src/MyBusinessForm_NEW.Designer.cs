#region
using System;
using System.Windows.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework.Windows.Interfaces;
using Melralia.Framework.Windows.UI.BaseUIElements;
using Melralia.Fuzzy.Windows.UI.CompositeUI;
using Melralia.Fuzzy.Windows.UI.UIElements;
#endregion

namespace FORM.SADM0109
{
using System.ComponentModel;
    using System.Drawing;

    #region 클래스

    public partial class MyBusinessForm_NEW : SmartAForm
    {
        #region 폼이 로드 될 때 사용되는 함수

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void InitializeComponent()
        {
            this.dzTab_All = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTabControlEx();
            this.tabPage_All_All = new System.Windows.Forms.TabPage();
            this.dzContainer8 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl20 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel42 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl21 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel43 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel44 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl23 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel45 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton14 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl24 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel46 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel49 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl22 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel54 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton16 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl26 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel50 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzContainer7 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl12 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel30 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl13 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel31 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel32 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl14 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzCompositeControl15 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel33 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl16 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel35 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel34 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl18 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel38 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel39 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl19 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel40 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel41 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzContainer4 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl10 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel28 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl11 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel29 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.dzContainer3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl5 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzCompositeControl6 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzRadioButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl7 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzRadioButton4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzSpCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpCheckBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.btnCarExample = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel16 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.tabPage_All_Account = new System.Windows.Forms.TabPage();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.panel30 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.dzContainer53 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl147 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzRadioButton87 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton88 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton89 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.panel28 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.panel29 = new System.Windows.Forms.Panel();
            this.dzContainer52 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl146 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzRadioButton85 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton86 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton95 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.panel26 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.panel27 = new System.Windows.Forms.Panel();
            this.dzContainer12 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl33 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzRadioButton48 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton49 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton50 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.panel24 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel25 = new System.Windows.Forms.Panel();
            this.dzContainer11 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl28 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzCompositeControl29 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzCompositeControl30 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.rdDept01 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl31 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpCompositeControl2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.rdDept02 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzSpCompositeControl3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpCompositeControl4 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.rdDept03 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzSpCompositeControl5 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl32 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCheckBox9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzCheckBox8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.dzContainer10 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl27 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzRadioButton47 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton46 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton45 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.panel20 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.dzContainer2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.cboServer_All_C = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl4 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtCorpCode_All_C = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.btnCodeHelp_All_C = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.txtCorpName_All_C = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzCompositeControl78 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.btnWork = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnExec = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dzSpDesignedPanel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpDesignedPanel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel8 = new System.Windows.Forms.Panel();
            this._flexAll = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.dzContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.cboServer_All_A = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtCorpCode_All_A = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.btnCodeHelp_All_A = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.lblCorpName_All_A = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this._webGuide = new System.Windows.Forms.WebBrowser();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dzSpToolTip1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolTip();
            this.panel_MenuButton.SuspendLayout();
            this.panel_Header.SuspendLayout();
            this.dzTab_All.SuspendLayout();
            this.tabPage_All_All.SuspendLayout();
            this.dzContainer8.SuspendLayout();
            this.dzCompositeControl20.SuspendLayout();
            this.dzCompositeControl21.SuspendLayout();
            this.dzCompositeControl23.SuspendLayout();
            this.dzCompositeControl24.SuspendLayout();
            this.dzCompositeControl22.SuspendLayout();
            this.dzCompositeControl26.SuspendLayout();
            this.dzContainer7.SuspendLayout();
            this.dzCompositeControl12.SuspendLayout();
            this.dzCompositeControl13.SuspendLayout();
            this.dzCompositeControl14.SuspendLayout();
            this.dzCompositeControl15.SuspendLayout();
            this.dzCompositeControl16.SuspendLayout();
            this.dzCompositeControl18.SuspendLayout();
            this.dzCompositeControl19.SuspendLayout();
            this.dzContainer4.SuspendLayout();
            this.dzCompositeControl10.SuspendLayout();
            this.dzCompositeControl11.SuspendLayout();
            this.panel18.SuspendLayout();
            this.dzContainer3.SuspendLayout();
            this.dzCompositeControl5.SuspendLayout();
            this.dzCompositeControl6.SuspendLayout();
            this.dzCompositeControl7.SuspendLayout();
            this.dzSpCompositeControl1.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tabPage_All_Account.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel5.SuspendLayout();
            this.dzContainer53.SuspendLayout();
            this.dzCompositeControl147.SuspendLayout();
            this.panel28.SuspendLayout();
            this.dzContainer52.SuspendLayout();
            this.dzCompositeControl146.SuspendLayout();
            this.panel26.SuspendLayout();
            this.dzContainer12.SuspendLayout();
            this.dzCompositeControl33.SuspendLayout();
            this.panel24.SuspendLayout();
            this.dzContainer11.SuspendLayout();
            this.dzCompositeControl28.SuspendLayout();
            this.dzCompositeControl29.SuspendLayout();
            this.dzCompositeControl30.SuspendLayout();
            this.dzCompositeControl31.SuspendLayout();
            this.dzSpCompositeControl2.SuspendLayout();
            this.dzSpCompositeControl3.SuspendLayout();
            this.dzSpCompositeControl4.SuspendLayout();
            this.dzSpCompositeControl5.SuspendLayout();
            this.dzCompositeControl32.SuspendLayout();
            this.panel22.SuspendLayout();
            this.dzContainer10.SuspendLayout();
            this.dzCompositeControl27.SuspendLayout();
            this.panel20.SuspendLayout();
            this.dzContainer2.SuspendLayout();
            this.dzCompositeControl3.SuspendLayout();
            this.dzCompositeControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.dzSpDesignedPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._flexAll)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.dzContainer1.SuspendLayout();
            this.dzCompositeControl1.SuspendLayout();
            this.dzCompositeControl2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_title
            // 
            this.panel_title.Location = new System.Drawing.Point(0, 68);
            // 
            // panel_toolbar
            // 
            this.panel_toolbar.Location = new System.Drawing.Point(0, 68);
            // 
            // panel_tooluser
            // 
            this.panel_tooluser.Size = new System.Drawing.Size(818, 30);
            // 
            // panel_MenuButton
            // 
            this.panel_MenuButton.Controls.Add(this.btnExec);
            this.panel_MenuButton.Controls.Add(this.btnWork);
            this.panel_MenuButton.Controls.SetChildIndex(this.btnWork, 0);
            this.panel_MenuButton.Controls.SetChildIndex(this.btnExec, 0);
            // 
            // panel_Header
            // 
            this.panel_Header.Controls.SetChildIndex(this.panel_MenuButton, 0);
            // 
            // dzTab_All
            // 
            this.dzTab_All.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dzTab_All.BackColorEx = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.dzTab_All.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(202)))), ((int)(((byte)(202)))));
            this.dzTab_All.Controls.Add(this.tabPage_All_All);
            this.dzTab_All.Controls.Add(this.tabPage_All_Account);
            this.dzTab_All.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.dzTab_All.GuideKey = null;
            this.dzTab_All.ItemSize = new System.Drawing.Size(96, 21);
            this.dzTab_All.Location = new System.Drawing.Point(-4, -2);
            this.dzTab_All.Margin = new System.Windows.Forms.Padding(0);
            this.dzTab_All.Name = "dzTab_All";
            this.dzTab_All.Padding = new System.Drawing.Point(0, 0);
            this.dzTab_All.Size = new System.Drawing.Size(316, 511);
            this.dzTab_All.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dzTab_All.TabButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.SpTabButtonStyle.Default;
            this.dzTab_All.TabIndex = 8;
            // 
            // tabPage_All_All
            // 
            this.tabPage_All_All.BackColor = System.Drawing.Color.White;
            this.tabPage_All_All.Controls.Add(this.dzContainer8);
            this.tabPage_All_All.Controls.Add(this.dzContainer7);
            this.tabPage_All_All.Controls.Add(this.dzContainer4);
            this.tabPage_All_All.Controls.Add(this.panel18);
            this.tabPage_All_All.Controls.Add(this.dzContainer3);
            this.tabPage_All_All.Controls.Add(this.panel16);
            this.tabPage_All_All.Location = new System.Drawing.Point(4, 25);
            this.tabPage_All_All.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_All_All.Name = "tabPage_All_All";
            this.tabPage_All_All.Size = new System.Drawing.Size(308, 482);
            this.tabPage_All_All.TabIndex = 0;
            this.tabPage_All_All.Text = "전체";
            // 
            // dzContainer8
            // 
            this.dzContainer8.AutoScroll = false;
            this.dzContainer8.Controls.Add(this.dzCompositeControl20);
            this.dzContainer8.Controls.Add(this.dzCompositeControl21);
            this.dzContainer8.Controls.Add(this.dzCompositeControl23);
            this.dzContainer8.Controls.Add(this.dzCompositeControl24);
            this.dzContainer8.Controls.Add(this.dzCompositeControl22);
            this.dzContainer8.Controls.Add(this.dzCompositeControl26);
            this.dzContainer8.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer8.Location = new System.Drawing.Point(0, 344);
            this.dzContainer8.Name = "dzContainer8";
            this.dzContainer8.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer8.Size = new System.Drawing.Size(308, 142);
            this.dzContainer8.TabIndex = 16;
            // 
            // dzCompositeControl20
            // 
            this.dzCompositeControl20.Controls.Add(this.dzSpLabel1);
            this.dzCompositeControl20.Controls.Add(this.dzLabel42);
            this.dzContainer8.SetFlowBreak(this.dzCompositeControl20, true);
            this.dzCompositeControl20.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl20.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl20.Name = "dzCompositeControl20";
            this.dzCompositeControl20.Size = new System.Drawing.Size(264, 22);
            this.dzCompositeControl20.TabIndex = 0;
            // 
            // dzSpLabel1
            // 
            this.dzSpLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.dzSpLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzSpLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzSpLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.dzSpLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.dzSpLabel1.LabelToolTip = false;
            this.dzSpLabel1.Location = new System.Drawing.Point(0, 0);
            this.dzSpLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpLabel1.Name = "dzSpLabel1";
            this.dzSpLabel1.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel1.Size = new System.Drawing.Size(87, 21);
            this.dzSpLabel1.Text = "- 두번째 키";
            this.dzSpLabel1.TextKey = "";
            // 
            // dzLabel42
            // 
            this.dzLabel42.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel42.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel42.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel42.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel42.LabelToolTip = false;
            this.dzLabel42.Location = new System.Drawing.Point(87, 0);
            this.dzLabel42.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel42.Name = "dzLabel42";
            this.dzLabel42.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel42.Size = new System.Drawing.Size(177, 21);
            this.dzLabel42.Text = "(첫번째키가 없거나 빈칸일 때)";
            this.dzLabel42.TextKey = "";
            // 
            // dzCompositeControl21
            // 
            this.dzCompositeControl21.Controls.Add(this.dzLabel43);
            this.dzCompositeControl21.Controls.Add(this.dzLabel44);
            this.dzContainer8.SetFlowBreak(this.dzCompositeControl21, true);
            this.dzCompositeControl21.Location = new System.Drawing.Point(5, 25);
            this.dzCompositeControl21.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl21.Name = "dzCompositeControl21";
            this.dzCompositeControl21.Size = new System.Drawing.Size(185, 22);
            this.dzCompositeControl21.TabIndex = 1;
            // 
            // dzLabel43
            // 
            this.dzLabel43.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel43.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel43.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel43.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel43.LabelToolTip = false;
            this.dzLabel43.Location = new System.Drawing.Point(0, 0);
            this.dzLabel43.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel43.Name = "dzLabel43";
            this.dzLabel43.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel43.Size = new System.Drawing.Size(87, 21);
            this.dzLabel43.Text = "① 일반 거래처";
            this.dzLabel43.TextKey = "";
            // 
            // dzLabel44
            // 
            this.dzLabel44.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel44.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel44.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel44.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel44.LabelToolTip = false;
            this.dzLabel44.Location = new System.Drawing.Point(94, 0);
            this.dzLabel44.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzLabel44.Name = "dzLabel44";
            this.dzLabel44.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel44.Size = new System.Drawing.Size(91, 21);
            this.dzLabel44.Text = "거래처명";
            this.dzLabel44.TextKey = "";
            // 
            // dzCompositeControl23
            // 
            this.dzCompositeControl23.Controls.Add(this.dzLabel45);
            this.dzCompositeControl23.Controls.Add(this.dzRadioButton13);
            this.dzCompositeControl23.Controls.Add(this.dzRadioButton14);
            this.dzContainer8.SetFlowBreak(this.dzCompositeControl23, true);
            this.dzCompositeControl23.Location = new System.Drawing.Point(5, 47);
            this.dzCompositeControl23.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl23.Name = "dzCompositeControl23";
            this.dzCompositeControl23.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl23.TabIndex = 2;
            // 
            // dzLabel45
            // 
            this.dzLabel45.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel45.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel45.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel45.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel45.LabelToolTip = false;
            this.dzLabel45.Location = new System.Drawing.Point(0, 0);
            this.dzLabel45.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel45.Name = "dzLabel45";
            this.dzLabel45.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel45.Size = new System.Drawing.Size(87, 21);
            this.dzLabel45.Text = "② 금 융 기 관";
            this.dzLabel45.TextKey = "";
            // 
            // dzRadioButton13
            // 
            this.dzRadioButton13.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton13.BindText = "";
            this.dzRadioButton13.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton13.GuideKey = null;
            this.dzRadioButton13.Location = new System.Drawing.Point(94, 0);
            this.dzRadioButton13.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzRadioButton13.Name = "dzRadioButton13";
            this.dzRadioButton13.Size = new System.Drawing.Size(77, 22);
            this.dzRadioButton13.TabIndex = 1;
            this.dzRadioButton13.TabStop = true;
            this.dzRadioButton13.Text = "거래처명";
            this.dzRadioButton13.TextKey = "";
            this.dzRadioButton13.UseVisualStyleBackColor = true;
            this.dzRadioButton13.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton14
            // 
            this.dzRadioButton14.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton14.BindText = "";
            this.dzRadioButton14.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton14.GuideKey = null;
            this.dzRadioButton14.Location = new System.Drawing.Point(171, 0);
            this.dzRadioButton14.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton14.Name = "dzRadioButton14";
            this.dzRadioButton14.Size = new System.Drawing.Size(130, 22);
            this.dzRadioButton14.TabIndex = 2;
            this.dzRadioButton14.TabStop = true;
            this.dzRadioButton14.Text = "코드재부여";
            this.dzRadioButton14.TextKey = "";
            this.dzRadioButton14.UseVisualStyleBackColor = true;
            this.dzRadioButton14.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzCompositeControl24
            // 
            this.dzCompositeControl24.Controls.Add(this.dzLabel46);
            this.dzCompositeControl24.Controls.Add(this.dzLabel49);
            this.dzContainer8.SetFlowBreak(this.dzCompositeControl24, true);
            this.dzCompositeControl24.Location = new System.Drawing.Point(5, 69);
            this.dzCompositeControl24.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl24.Name = "dzCompositeControl24";
            this.dzCompositeControl24.Size = new System.Drawing.Size(200, 22);
            this.dzCompositeControl24.TabIndex = 3;
            // 
            // dzLabel46
            // 
            this.dzLabel46.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel46.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel46.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel46.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel46.LabelToolTip = false;
            this.dzLabel46.Location = new System.Drawing.Point(0, 0);
            this.dzLabel46.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel46.Name = "dzLabel46";
            this.dzLabel46.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel46.Size = new System.Drawing.Size(127, 21);
            this.dzLabel46.Text = "③ 정기예금/정기적금";
            this.dzLabel46.TextKey = "";
            // 
            // dzLabel49
            // 
            this.dzLabel49.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel49.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel49.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel49.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel49.LabelToolTip = false;
            this.dzLabel49.Location = new System.Drawing.Point(134, 0);
            this.dzLabel49.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzLabel49.Name = "dzLabel49";
            this.dzLabel49.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel49.Size = new System.Drawing.Size(66, 21);
            this.dzLabel49.Text = "코드재부여";
            this.dzLabel49.TextKey = "";
            // 
            // dzCompositeControl22
            // 
            this.dzCompositeControl22.Controls.Add(this.dzLabel54);
            this.dzCompositeControl22.Controls.Add(this.dzRadioButton15);
            this.dzCompositeControl22.Controls.Add(this.dzRadioButton16);
            this.dzContainer8.SetFlowBreak(this.dzCompositeControl22, true);
            this.dzCompositeControl22.Location = new System.Drawing.Point(5, 91);
            this.dzCompositeControl22.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl22.Name = "dzCompositeControl22";
            this.dzCompositeControl22.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl22.TabIndex = 4;
            // 
            // dzLabel54
            // 
            this.dzLabel54.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel54.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel54.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel54.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel54.LabelToolTip = false;
            this.dzLabel54.Location = new System.Drawing.Point(0, 0);
            this.dzLabel54.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel54.Name = "dzLabel54";
            this.dzLabel54.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel54.Size = new System.Drawing.Size(87, 21);
            this.dzLabel54.Text = "④ 매출 카드사";
            this.dzLabel54.TextKey = "";
            // 
            // dzRadioButton15
            // 
            this.dzRadioButton15.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton15.BindText = "";
            this.dzRadioButton15.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton15.GuideKey = null;
            this.dzRadioButton15.Location = new System.Drawing.Point(94, 0);
            this.dzRadioButton15.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzRadioButton15.Name = "dzRadioButton15";
            this.dzRadioButton15.Size = new System.Drawing.Size(77, 22);
            this.dzRadioButton15.TabIndex = 1;
            this.dzRadioButton15.TabStop = true;
            this.dzRadioButton15.Text = "거래처명";
            this.dzRadioButton15.TextKey = "";
            this.dzRadioButton15.UseVisualStyleBackColor = true;
            this.dzRadioButton15.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton16
            // 
            this.dzRadioButton16.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton16.BindText = "";
            this.dzRadioButton16.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton16.GuideKey = null;
            this.dzRadioButton16.Location = new System.Drawing.Point(171, 0);
            this.dzRadioButton16.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton16.Name = "dzRadioButton16";
            this.dzRadioButton16.Size = new System.Drawing.Size(130, 22);
            this.dzRadioButton16.TabIndex = 2;
            this.dzRadioButton16.TabStop = true;
            this.dzRadioButton16.Text = "코드재부여";
            this.dzRadioButton16.TextKey = "";
            this.dzRadioButton16.UseVisualStyleBackColor = true;
            this.dzRadioButton16.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzCompositeControl26
            // 
            this.dzCompositeControl26.Controls.Add(this.dzLabel50);
            this.dzCompositeControl26.Controls.Add(this.dzRadioButton17);
            this.dzCompositeControl26.Controls.Add(this.dzRadioButton18);
            this.dzContainer8.SetFlowBreak(this.dzCompositeControl26, true);
            this.dzCompositeControl26.Location = new System.Drawing.Point(5, 113);
            this.dzCompositeControl26.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl26.Name = "dzCompositeControl26";
            this.dzCompositeControl26.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl26.TabIndex = 5;
            // 
            // dzLabel50
            // 
            this.dzLabel50.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel50.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel50.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel50.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel50.LabelToolTip = false;
            this.dzLabel50.Location = new System.Drawing.Point(0, 0);
            this.dzLabel50.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel50.Name = "dzLabel50";
            this.dzLabel50.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel50.Size = new System.Drawing.Size(87, 21);
            this.dzLabel50.Text = "⑤ 매입 카드사";
            this.dzLabel50.TextKey = "";
            // 
            // dzRadioButton17
            // 
            this.dzRadioButton17.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton17.BindText = "";
            this.dzRadioButton17.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton17.GuideKey = null;
            this.dzRadioButton17.Location = new System.Drawing.Point(94, 0);
            this.dzRadioButton17.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzRadioButton17.Name = "dzRadioButton17";
            this.dzRadioButton17.Size = new System.Drawing.Size(77, 22);
            this.dzRadioButton17.TabIndex = 1;
            this.dzRadioButton17.TabStop = true;
            this.dzRadioButton17.Text = "거래처명";
            this.dzRadioButton17.TextKey = "";
            this.dzRadioButton17.UseVisualStyleBackColor = true;
            this.dzRadioButton17.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton18
            // 
            this.dzRadioButton18.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton18.BindText = "";
            this.dzRadioButton18.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton18.GuideKey = null;
            this.dzRadioButton18.Location = new System.Drawing.Point(171, 0);
            this.dzRadioButton18.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton18.Name = "dzRadioButton18";
            this.dzRadioButton18.Size = new System.Drawing.Size(130, 22);
            this.dzRadioButton18.TabIndex = 2;
            this.dzRadioButton18.TabStop = true;
            this.dzRadioButton18.Text = "코드재부여";
            this.dzRadioButton18.TextKey = "";
            this.dzRadioButton18.UseVisualStyleBackColor = true;
            this.dzRadioButton18.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzContainer7
            // 
            this.dzContainer7.AutoScroll = false;
            this.dzContainer7.Controls.Add(this.dzCompositeControl12);
            this.dzContainer7.Controls.Add(this.dzCompositeControl13);
            this.dzContainer7.Controls.Add(this.dzCompositeControl14);
            this.dzContainer7.Controls.Add(this.dzCompositeControl15);
            this.dzContainer7.Controls.Add(this.dzCompositeControl16);
            this.dzContainer7.Controls.Add(this.dzCompositeControl18);
            this.dzContainer7.Controls.Add(this.dzCompositeControl19);
            this.dzContainer7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer7.Location = new System.Drawing.Point(0, 190);
            this.dzContainer7.Name = "dzContainer7";
            this.dzContainer7.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer7.Size = new System.Drawing.Size(308, 154);
            this.dzContainer7.TabIndex = 15;
            // 
            // dzCompositeControl12
            // 
            this.dzCompositeControl12.Controls.Add(this.dzLabel30);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl12, true);
            this.dzCompositeControl12.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl12.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl12.Name = "dzCompositeControl12";
            this.dzCompositeControl12.Size = new System.Drawing.Size(100, 22);
            this.dzCompositeControl12.TabIndex = 0;
            // 
            // dzLabel30
            // 
            this.dzLabel30.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.dzLabel30.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel30.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel30.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.dzLabel30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.dzLabel30.LabelToolTip = false;
            this.dzLabel30.Location = new System.Drawing.Point(0, 0);
            this.dzLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel30.Name = "dzLabel30";
            this.dzLabel30.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel30.Size = new System.Drawing.Size(100, 21);
            this.dzLabel30.Text = "- 첫번째 키";
            this.dzLabel30.TextKey = "";
            // 
            // dzCompositeControl13
            // 
            this.dzCompositeControl13.Controls.Add(this.dzLabel31);
            this.dzCompositeControl13.Controls.Add(this.dzLabel32);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl13, true);
            this.dzCompositeControl13.Location = new System.Drawing.Point(5, 25);
            this.dzCompositeControl13.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl13.Name = "dzCompositeControl13";
            this.dzCompositeControl13.Size = new System.Drawing.Size(185, 22);
            this.dzCompositeControl13.TabIndex = 1;
            // 
            // dzLabel31
            // 
            this.dzLabel31.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel31.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel31.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel31.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel31.LabelToolTip = false;
            this.dzLabel31.Location = new System.Drawing.Point(0, 0);
            this.dzLabel31.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel31.Name = "dzLabel31";
            this.dzLabel31.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel31.Size = new System.Drawing.Size(87, 21);
            this.dzLabel31.Text = "① 일반 거래처";
            this.dzLabel31.TextKey = "";
            // 
            // dzLabel32
            // 
            this.dzLabel32.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel32.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel32.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel32.LabelToolTip = false;
            this.dzLabel32.Location = new System.Drawing.Point(94, 0);
            this.dzLabel32.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzLabel32.Name = "dzLabel32";
            this.dzLabel32.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel32.Size = new System.Drawing.Size(91, 21);
            this.dzLabel32.Text = "사업자등록번호";
            this.dzLabel32.TextKey = "";
            // 
            // dzCompositeControl14
            // 
            this.dzCompositeControl14.Controls.Add(this.dzCheckBox4);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl14, true);
            this.dzCompositeControl14.Location = new System.Drawing.Point(5, 47);
            this.dzCompositeControl14.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl14.Name = "dzCompositeControl14";
            this.dzCompositeControl14.Size = new System.Drawing.Size(287, 22);
            this.dzCompositeControl14.TabIndex = 2;
            // 
            // dzCheckBox4
            // 
            this.dzCheckBox4.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox4.Location = new System.Drawing.Point(78, 0);
            this.dzCheckBox4.Margin = new System.Windows.Forms.Padding(78, 0, 0, 0);
            this.dzCheckBox4.Name = "dzCheckBox4";
            this.dzCheckBox4.Size = new System.Drawing.Size(209, 22);
            this.dzCheckBox4.TabIndex = 0;
            this.dzCheckBox4.Text = "주민등록번호(주민기재분에한함)";
            this.dzCheckBox4.TextKey = "";
            this.dzCheckBox4.UseVisualStyleBackColor = true;
            // 
            // dzCompositeControl15
            // 
            this.dzCompositeControl15.Controls.Add(this.dzLabel33);
            this.dzCompositeControl15.Controls.Add(this.dzRadioButton11);
            this.dzCompositeControl15.Controls.Add(this.dzRadioButton12);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl15, true);
            this.dzCompositeControl15.Location = new System.Drawing.Point(5, 69);
            this.dzCompositeControl15.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl15.Name = "dzCompositeControl15";
            this.dzCompositeControl15.Size = new System.Drawing.Size(284, 22);
            this.dzCompositeControl15.TabIndex = 3;
            // 
            // dzLabel33
            // 
            this.dzLabel33.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel33.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel33.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel33.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel33.LabelToolTip = false;
            this.dzLabel33.Location = new System.Drawing.Point(0, 0);
            this.dzLabel33.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel33.Name = "dzLabel33";
            this.dzLabel33.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel33.Size = new System.Drawing.Size(87, 21);
            this.dzLabel33.Text = "② 금 융 기 관";
            this.dzLabel33.TextKey = "";
            // 
            // dzRadioButton11
            // 
            this.dzRadioButton11.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton11.BindText = "";
            this.dzRadioButton11.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton11.GuideKey = null;
            this.dzRadioButton11.Location = new System.Drawing.Point(94, 0);
            this.dzRadioButton11.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzRadioButton11.Name = "dzRadioButton11";
            this.dzRadioButton11.Size = new System.Drawing.Size(77, 22);
            this.dzRadioButton11.TabIndex = 1;
            this.dzRadioButton11.TabStop = true;
            this.dzRadioButton11.Text = "계좌번호";
            this.dzRadioButton11.TextKey = "";
            this.dzRadioButton11.UseVisualStyleBackColor = true;
            this.dzRadioButton11.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton12
            // 
            this.dzRadioButton12.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton12.BindText = "";
            this.dzRadioButton12.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton12.GuideKey = null;
            this.dzRadioButton12.Location = new System.Drawing.Point(171, 0);
            this.dzRadioButton12.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton12.Name = "dzRadioButton12";
            this.dzRadioButton12.Size = new System.Drawing.Size(113, 22);
            this.dzRadioButton12.TabIndex = 2;
            this.dzRadioButton12.TabStop = true;
            this.dzRadioButton12.Text = "사업자등록번호";
            this.dzRadioButton12.TextKey = "";
            this.dzRadioButton12.UseVisualStyleBackColor = true;
            this.dzRadioButton12.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzCompositeControl16
            // 
            this.dzCompositeControl16.Controls.Add(this.dzLabel35);
            this.dzCompositeControl16.Controls.Add(this.dzLabel34);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl16, true);
            this.dzCompositeControl16.Location = new System.Drawing.Point(5, 91);
            this.dzCompositeControl16.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl16.Name = "dzCompositeControl16";
            this.dzCompositeControl16.Size = new System.Drawing.Size(195, 22);
            this.dzCompositeControl16.TabIndex = 4;
            // 
            // dzLabel35
            // 
            this.dzLabel35.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel35.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel35.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel35.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel35.LabelToolTip = false;
            this.dzLabel35.Location = new System.Drawing.Point(0, 0);
            this.dzLabel35.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel35.Name = "dzLabel35";
            this.dzLabel35.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel35.Size = new System.Drawing.Size(129, 21);
            this.dzLabel35.Text = "③ 정기예금/정기적금";
            this.dzLabel35.TextKey = "";
            // 
            // dzLabel34
            // 
            this.dzLabel34.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel34.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel34.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel34.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel34.LabelToolTip = false;
            this.dzLabel34.Location = new System.Drawing.Point(136, 0);
            this.dzLabel34.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzLabel34.Name = "dzLabel34";
            this.dzLabel34.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel34.Size = new System.Drawing.Size(59, 21);
            this.dzLabel34.Text = "계좌번호";
            this.dzLabel34.TextKey = "";
            // 
            // dzCompositeControl18
            // 
            this.dzCompositeControl18.Controls.Add(this.dzLabel38);
            this.dzCompositeControl18.Controls.Add(this.dzLabel39);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl18, true);
            this.dzCompositeControl18.Location = new System.Drawing.Point(5, 113);
            this.dzCompositeControl18.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl18.Name = "dzCompositeControl18";
            this.dzCompositeControl18.Size = new System.Drawing.Size(174, 22);
            this.dzCompositeControl18.TabIndex = 5;
            // 
            // dzLabel38
            // 
            this.dzLabel38.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel38.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel38.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel38.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel38.LabelToolTip = false;
            this.dzLabel38.Location = new System.Drawing.Point(0, 0);
            this.dzLabel38.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel38.Name = "dzLabel38";
            this.dzLabel38.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel38.Size = new System.Drawing.Size(87, 21);
            this.dzLabel38.Text = "④ 매출 카드사";
            this.dzLabel38.TextKey = "";
            // 
            // dzLabel39
            // 
            this.dzLabel39.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel39.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel39.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel39.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel39.LabelToolTip = false;
            this.dzLabel39.Location = new System.Drawing.Point(94, 0);
            this.dzLabel39.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzLabel39.Name = "dzLabel39";
            this.dzLabel39.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel39.Size = new System.Drawing.Size(80, 21);
            this.dzLabel39.Text = "가맹점번호";
            this.dzLabel39.TextKey = "";
            // 
            // dzCompositeControl19
            // 
            this.dzCompositeControl19.Controls.Add(this.dzLabel40);
            this.dzCompositeControl19.Controls.Add(this.dzLabel41);
            this.dzContainer7.SetFlowBreak(this.dzCompositeControl19, true);
            this.dzCompositeControl19.Location = new System.Drawing.Point(5, 135);
            this.dzCompositeControl19.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl19.Name = "dzCompositeControl19";
            this.dzCompositeControl19.Size = new System.Drawing.Size(194, 22);
            this.dzCompositeControl19.TabIndex = 6;
            // 
            // dzLabel40
            // 
            this.dzLabel40.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel40.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel40.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel40.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel40.LabelToolTip = false;
            this.dzLabel40.Location = new System.Drawing.Point(0, 0);
            this.dzLabel40.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel40.Name = "dzLabel40";
            this.dzLabel40.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel40.Size = new System.Drawing.Size(87, 21);
            this.dzLabel40.Text = "⑤ 매입 카드사";
            this.dzLabel40.TextKey = "";
            // 
            // dzLabel41
            // 
            this.dzLabel41.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel41.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel41.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel41.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel41.LabelToolTip = false;
            this.dzLabel41.Location = new System.Drawing.Point(94, 0);
            this.dzLabel41.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.dzLabel41.Name = "dzLabel41";
            this.dzLabel41.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel41.Size = new System.Drawing.Size(100, 21);
            this.dzLabel41.Text = "계좌번호";
            this.dzLabel41.TextKey = "";
            // 
            // dzContainer4
            // 
            this.dzContainer4.Controls.Add(this.dzCompositeControl10);
            this.dzContainer4.Controls.Add(this.dzCompositeControl11);
            this.dzContainer4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer4.Location = new System.Drawing.Point(0, 142);
            this.dzContainer4.Name = "dzContainer4";
            this.dzContainer4.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer4.Size = new System.Drawing.Size(308, 48);
            this.dzContainer4.TabIndex = 12;
            // 
            // dzCompositeControl10
            // 
            this.dzCompositeControl10.AutoPosition = false;
            this.dzCompositeControl10.Controls.Add(this.dzLabel28);
            this.dzCompositeControl10.Controls.Add(this.dzRadioButton5);
            this.dzCompositeControl10.Controls.Add(this.dzRadioButton6);
            this.dzCompositeControl10.Controls.Add(this.dzRadioButton7);
            this.dzContainer4.SetFlowBreak(this.dzCompositeControl10, true);
            this.dzCompositeControl10.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl10.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl10.Name = "dzCompositeControl10";
            this.dzCompositeControl10.Size = new System.Drawing.Size(291, 22);
            this.dzCompositeControl10.TabIndex = 0;
            // 
            // dzLabel28
            // 
            this.dzLabel28.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel28.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel28.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel28.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel28.LabelToolTip = false;
            this.dzLabel28.Location = new System.Drawing.Point(2, 0);
            this.dzLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel28.Name = "dzLabel28";
            this.dzLabel28.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel28.Size = new System.Drawing.Size(55, 21);
            this.dzLabel28.Text = "분류등록";
            this.dzLabel28.TextKey = "";
            // 
            // dzRadioButton5
            // 
            this.dzRadioButton5.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton5.BindText = "";
            this.dzRadioButton5.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton5.GuideKey = null;
            this.dzRadioButton5.Location = new System.Drawing.Point(64, 0);
            this.dzRadioButton5.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton5.Name = "dzRadioButton5";
            this.dzRadioButton5.Size = new System.Drawing.Size(65, 22);
            this.dzRadioButton5.TabIndex = 1;
            this.dzRadioButton5.TabStop = true;
            this.dzRadioButton5.Text = "분류명";
            this.dzRadioButton5.TextKey = "";
            this.dzRadioButton5.UseVisualStyleBackColor = true;
            this.dzRadioButton5.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton6
            // 
            this.dzRadioButton6.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton6.BindText = "";
            this.dzRadioButton6.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton6.GuideKey = null;
            this.dzRadioButton6.Location = new System.Drawing.Point(132, 0);
            this.dzRadioButton6.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton6.Name = "dzRadioButton6";
            this.dzRadioButton6.Size = new System.Drawing.Size(86, 22);
            this.dzRadioButton6.TabIndex = 2;
            this.dzRadioButton6.TabStop = true;
            this.dzRadioButton6.Text = "코드재부여";
            this.dzRadioButton6.TextKey = "";
            this.dzRadioButton6.UseVisualStyleBackColor = true;
            this.dzRadioButton6.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton7
            // 
            this.dzRadioButton7.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton7.BindText = "";
            this.dzRadioButton7.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton7.GuideKey = null;
            this.dzRadioButton7.Location = new System.Drawing.Point(218, 0);
            this.dzRadioButton7.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton7.Name = "dzRadioButton7";
            this.dzRadioButton7.Size = new System.Drawing.Size(72, 22);
            this.dzRadioButton7.TabIndex = 3;
            this.dzRadioButton7.TabStop = true;
            this.dzRadioButton7.Text = "통합안함";
            this.dzRadioButton7.TextKey = "";
            this.dzRadioButton7.UseVisualStyleBackColor = true;
            this.dzRadioButton7.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzCompositeControl11
            // 
            this.dzCompositeControl11.AutoPosition = false;
            this.dzCompositeControl11.Controls.Add(this.dzLabel29);
            this.dzCompositeControl11.Controls.Add(this.dzRadioButton10);
            this.dzCompositeControl11.Controls.Add(this.dzRadioButton9);
            this.dzCompositeControl11.Controls.Add(this.dzRadioButton8);
            this.dzContainer4.SetFlowBreak(this.dzCompositeControl11, true);
            this.dzCompositeControl11.Location = new System.Drawing.Point(5, 25);
            this.dzCompositeControl11.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl11.Name = "dzCompositeControl11";
            this.dzCompositeControl11.Size = new System.Drawing.Size(290, 22);
            this.dzCompositeControl11.TabIndex = 1;
            // 
            // dzLabel29
            // 
            this.dzLabel29.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel29.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel29.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel29.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel29.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel29.LabelToolTip = false;
            this.dzLabel29.Location = new System.Drawing.Point(0, 0);
            this.dzLabel29.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel29.Name = "dzLabel29";
            this.dzLabel29.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel29.Size = new System.Drawing.Size(55, 21);
            this.dzLabel29.Text = "은행등록";
            this.dzLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel29.TextKey = "";
            // 
            // dzRadioButton10
            // 
            this.dzRadioButton10.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton10.BindText = "";
            this.dzRadioButton10.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton10.GuideKey = null;
            this.dzRadioButton10.Location = new System.Drawing.Point(64, 0);
            this.dzRadioButton10.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton10.Name = "dzRadioButton10";
            this.dzRadioButton10.Size = new System.Drawing.Size(65, 22);
            this.dzRadioButton10.TabIndex = 1;
            this.dzRadioButton10.TabStop = true;
            this.dzRadioButton10.Text = "은행명";
            this.dzRadioButton10.TextKey = "";
            this.dzRadioButton10.UseVisualStyleBackColor = true;
            this.dzRadioButton10.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton9
            // 
            this.dzRadioButton9.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton9.BindText = "";
            this.dzRadioButton9.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton9.GuideKey = null;
            this.dzRadioButton9.Location = new System.Drawing.Point(132, 0);
            this.dzRadioButton9.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton9.Name = "dzRadioButton9";
            this.dzRadioButton9.Size = new System.Drawing.Size(86, 22);
            this.dzRadioButton9.TabIndex = 2;
            this.dzRadioButton9.TabStop = true;
            this.dzRadioButton9.Text = "코드재부여";
            this.dzRadioButton9.TextKey = "";
            this.dzRadioButton9.UseVisualStyleBackColor = true;
            this.dzRadioButton9.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton8
            // 
            this.dzRadioButton8.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton8.BindText = "";
            this.dzRadioButton8.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton8.GuideKey = null;
            this.dzRadioButton8.Location = new System.Drawing.Point(218, 0);
            this.dzRadioButton8.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton8.Name = "dzRadioButton8";
            this.dzRadioButton8.Size = new System.Drawing.Size(72, 22);
            this.dzRadioButton8.TabIndex = 3;
            this.dzRadioButton8.TabStop = true;
            this.dzRadioButton8.Text = "통합안함";
            this.dzRadioButton8.TextKey = "";
            this.dzRadioButton8.UseVisualStyleBackColor = true;
            this.dzRadioButton8.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel18.Controls.Add(this.label8);
            this.panel18.Controls.Add(this.panel19);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 117);
            this.panel18.Name = "panel18";
            this.panel18.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel18.Size = new System.Drawing.Size(308, 25);
            this.panel18.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label8.Location = new System.Drawing.Point(17, 0);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label8.Size = new System.Drawing.Size(291, 25);
            this.label8.TabIndex = 4;
            this.label8.Text = "거래처등록 통합키 설정";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel19
            // 
            this.panel19.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel19.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(11, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(6, 25);
            this.panel19.TabIndex = 3;
            // 
            // dzContainer3
            // 
            this.dzContainer3.Controls.Add(this.dzCompositeControl5);
            this.dzContainer3.Controls.Add(this.dzCompositeControl6);
            this.dzContainer3.Controls.Add(this.dzCompositeControl7);
            this.dzContainer3.Controls.Add(this.dzSpCompositeControl1);
            this.dzContainer3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer3.Location = new System.Drawing.Point(0, 25);
            this.dzContainer3.Name = "dzContainer3";
            this.dzContainer3.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer3.Size = new System.Drawing.Size(308, 92);
            this.dzContainer3.TabIndex = 11;
            // 
            // dzCompositeControl5
            // 
            this.dzCompositeControl5.Controls.Add(this.dzCheckBox1);
            this.dzContainer3.SetFlowBreak(this.dzCompositeControl5, true);
            this.dzCompositeControl5.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl5.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl5.Name = "dzCompositeControl5";
            this.dzCompositeControl5.Size = new System.Drawing.Size(96, 22);
            this.dzCompositeControl5.TabIndex = 0;
            // 
            // dzCheckBox1
            // 
            this.dzCheckBox1.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox1.Location = new System.Drawing.Point(0, 0);
            this.dzCheckBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dzCheckBox1.Name = "dzCheckBox1";
            this.dzCheckBox1.Size = new System.Drawing.Size(96, 22);
            this.dzCheckBox1.TabIndex = 0;
            this.dzCheckBox1.Text = "거래처등록";
            this.dzCheckBox1.TextKey = "";
            this.dzCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dzCompositeControl6
            // 
            this.dzCompositeControl6.Controls.Add(this.dzCheckBox2);
            this.dzCompositeControl6.Controls.Add(this.dzRadioButton1);
            this.dzCompositeControl6.Controls.Add(this.dzRadioButton2);
            this.dzContainer3.SetFlowBreak(this.dzCompositeControl6, true);
            this.dzCompositeControl6.Location = new System.Drawing.Point(5, 25);
            this.dzCompositeControl6.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl6.Name = "dzCompositeControl6";
            this.dzCompositeControl6.Size = new System.Drawing.Size(280, 22);
            this.dzCompositeControl6.TabIndex = 1;
            // 
            // dzCheckBox2
            // 
            this.dzCheckBox2.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox2.Location = new System.Drawing.Point(0, 0);
            this.dzCheckBox2.Margin = new System.Windows.Forms.Padding(0);
            this.dzCheckBox2.Name = "dzCheckBox2";
            this.dzCheckBox2.Size = new System.Drawing.Size(96, 22);
            this.dzCheckBox2.TabIndex = 0;
            this.dzCheckBox2.Text = "현장등록";
            this.dzCheckBox2.TextKey = "";
            this.dzCheckBox2.UseVisualStyleBackColor = true;
            // 
            // dzRadioButton1
            // 
            this.dzRadioButton1.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton1.BindText = "";
            this.dzRadioButton1.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton1.GuideKey = null;
            this.dzRadioButton1.Location = new System.Drawing.Point(96, 0);
            this.dzRadioButton1.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton1.Name = "dzRadioButton1";
            this.dzRadioButton1.Size = new System.Drawing.Size(85, 22);
            this.dzRadioButton1.TabIndex = 1;
            this.dzRadioButton1.Text = "현장명";
            this.dzRadioButton1.TextKey = "";
            this.dzRadioButton1.UseVisualStyleBackColor = true;
            this.dzRadioButton1.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton2
            // 
            this.dzRadioButton2.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton2.BindText = "";
            this.dzRadioButton2.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton2.GuideKey = null;
            this.dzRadioButton2.Location = new System.Drawing.Point(181, 0);
            this.dzRadioButton2.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton2.Name = "dzRadioButton2";
            this.dzRadioButton2.Size = new System.Drawing.Size(99, 22);
            this.dzRadioButton2.TabIndex = 2;
            this.dzRadioButton2.Text = "각각코드 부여";
            this.dzRadioButton2.TextKey = "";
            this.dzRadioButton2.UseVisualStyleBackColor = true;
            this.dzRadioButton2.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzCompositeControl7
            // 
            this.dzCompositeControl7.Controls.Add(this.dzCheckBox3);
            this.dzCompositeControl7.Controls.Add(this.dzRadioButton4);
            this.dzCompositeControl7.Controls.Add(this.dzRadioButton3);
            this.dzContainer3.SetFlowBreak(this.dzCompositeControl7, true);
            this.dzCompositeControl7.Location = new System.Drawing.Point(5, 47);
            this.dzCompositeControl7.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl7.Name = "dzCompositeControl7";
            this.dzCompositeControl7.Size = new System.Drawing.Size(280, 22);
            this.dzCompositeControl7.TabIndex = 2;
            // 
            // dzCheckBox3
            // 
            this.dzCheckBox3.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox3.Location = new System.Drawing.Point(0, 0);
            this.dzCheckBox3.Margin = new System.Windows.Forms.Padding(0);
            this.dzCheckBox3.Name = "dzCheckBox3";
            this.dzCheckBox3.Size = new System.Drawing.Size(96, 22);
            this.dzCheckBox3.TabIndex = 0;
            this.dzCheckBox3.Text = "프로젝트등록";
            this.dzCheckBox3.TextKey = "";
            this.dzCheckBox3.UseVisualStyleBackColor = true;
            // 
            // dzRadioButton4
            // 
            this.dzRadioButton4.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton4.BindText = "";
            this.dzRadioButton4.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton4.GuideKey = null;
            this.dzRadioButton4.Location = new System.Drawing.Point(96, 0);
            this.dzRadioButton4.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton4.Name = "dzRadioButton4";
            this.dzRadioButton4.Size = new System.Drawing.Size(85, 22);
            this.dzRadioButton4.TabIndex = 1;
            this.dzRadioButton4.Text = "프로젝트명";
            this.dzRadioButton4.TextKey = "";
            this.dzRadioButton4.UseVisualStyleBackColor = true;
            this.dzRadioButton4.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton3
            // 
            this.dzRadioButton3.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton3.BindText = "";
            this.dzRadioButton3.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton3.GuideKey = null;
            this.dzRadioButton3.Location = new System.Drawing.Point(181, 0);
            this.dzRadioButton3.Margin = new System.Windows.Forms.Padding(0);
            this.dzRadioButton3.Name = "dzRadioButton3";
            this.dzRadioButton3.Size = new System.Drawing.Size(99, 22);
            this.dzRadioButton3.TabIndex = 2;
            this.dzRadioButton3.Text = "각각코드 부여";
            this.dzRadioButton3.TextKey = "";
            this.dzRadioButton3.UseVisualStyleBackColor = true;
            this.dzRadioButton3.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzSpCompositeControl1
            // 
            this.dzSpCompositeControl1.Controls.Add(this.dzSpCheckBox1);
            this.dzSpCompositeControl1.Controls.Add(this.btnCarExample);
            this.dzContainer3.SetFlowBreak(this.dzSpCompositeControl1, true);
            this.dzSpCompositeControl1.Location = new System.Drawing.Point(5, 69);
            this.dzSpCompositeControl1.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpCompositeControl1.Name = "dzSpCompositeControl1";
            this.dzSpCompositeControl1.Size = new System.Drawing.Size(188, 22);
            this.dzSpCompositeControl1.TabIndex = 3;
            // 
            // dzSpCheckBox1
            // 
            this.dzSpCheckBox1.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzSpCheckBox1.Location = new System.Drawing.Point(0, 0);
            this.dzSpCheckBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpCheckBox1.Name = "dzSpCheckBox1";
            this.dzSpCheckBox1.Size = new System.Drawing.Size(120, 22);
            this.dzSpCheckBox1.TabIndex = 0;
            this.dzSpCheckBox1.Text = "업무용승용차등록";
            this.dzSpCheckBox1.TextKey = "";
            this.dzSpCheckBox1.UseVisualStyleBackColor = true;
            // 
            // btnCarExample
            // 
            this.btnCarExample.BackColor = System.Drawing.Color.Transparent;
            this.btnCarExample.Focusable = false;
            this.btnCarExample.ForeColor = System.Drawing.Color.Black;
            this.btnCarExample.GuideKey = null;
            this.btnCarExample.Location = new System.Drawing.Point(123, 0);
            this.btnCarExample.Name = "btnCarExample";
            this.btnCarExample.Size = new System.Drawing.Size(62, 22);
            this.btnCarExample.TabIndex = 1;
            this.btnCarExample.TabStop = false;
            this.btnCarExample.Text = "통합 예시";
            this.btnCarExample.TextKey = "";
            this.btnCarExample.UseVisualStyleBackColor = true;
            this.btnCarExample.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCarExample_Click);
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel16.Controls.Add(this.label7);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel16.Size = new System.Drawing.Size(308, 25);
            this.panel16.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label7.Location = new System.Drawing.Point(17, 0);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(291, 25);
            this.label7.TabIndex = 4;
            this.label7.Text = "기초코드등록 통합";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel17
            // 
            this.panel17.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel17.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(11, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(6, 25);
            this.panel17.TabIndex = 3;
            // 
            // tabPage_All_Account
            // 
            this.tabPage_All_Account.BackColor = System.Drawing.Color.White;
            this.tabPage_All_Account.Controls.Add(this.panel9);
            this.tabPage_All_Account.Controls.Add(this.panel5);
            this.tabPage_All_Account.Controls.Add(this.dzContainer53);
            this.tabPage_All_Account.Controls.Add(this.panel28);
            this.tabPage_All_Account.Controls.Add(this.dzContainer52);
            this.tabPage_All_Account.Controls.Add(this.panel26);
            this.tabPage_All_Account.Controls.Add(this.dzContainer12);
            this.tabPage_All_Account.Controls.Add(this.panel24);
            this.tabPage_All_Account.Controls.Add(this.dzContainer11);
            this.tabPage_All_Account.Controls.Add(this.panel22);
            this.tabPage_All_Account.Controls.Add(this.dzContainer10);
            this.tabPage_All_Account.Controls.Add(this.panel20);
            this.tabPage_All_Account.Location = new System.Drawing.Point(4, 25);
            this.tabPage_All_Account.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage_All_Account.Name = "tabPage_All_Account";
            this.tabPage_All_Account.Size = new System.Drawing.Size(308, 482);
            this.tabPage_All_Account.TabIndex = 1;
            this.tabPage_All_Account.Text = "회계";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.Controls.Add(this.label16);
            this.panel9.Controls.Add(this.panel30);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 465);
            this.panel9.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel9.Size = new System.Drawing.Size(308, 25);
            this.panel9.TabIndex = 37;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(17, 0);
            this.label16.Margin = new System.Windows.Forms.Padding(3, 50, 3, 0);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label16.Size = new System.Drawing.Size(291, 25);
            this.label16.TabIndex = 4;
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel30
            // 
            this.panel30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel30.Location = new System.Drawing.Point(11, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(6, 25);
            this.panel30.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 440);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel5.Size = new System.Drawing.Size(308, 25);
            this.panel5.TabIndex = 36;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.White;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(17, 0);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 50, 3, 0);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label15.Size = new System.Drawing.Size(291, 25);
            this.label15.TabIndex = 4;
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel6
            // 
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(11, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(6, 25);
            this.panel6.TabIndex = 3;
            // 
            // dzContainer53
            // 
            this.dzContainer53.Controls.Add(this.dzCompositeControl147);
            this.dzContainer53.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer53.Location = new System.Drawing.Point(0, 412);
            this.dzContainer53.Name = "dzContainer53";
            this.dzContainer53.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer53.Size = new System.Drawing.Size(308, 28);
            this.dzContainer53.TabIndex = 30;
            // 
            // dzCompositeControl147
            // 
            this.dzCompositeControl147.Controls.Add(this.dzRadioButton87);
            this.dzCompositeControl147.Controls.Add(this.dzRadioButton88);
            this.dzCompositeControl147.Controls.Add(this.dzRadioButton89);
            this.dzContainer53.SetFlowBreak(this.dzCompositeControl147, true);
            this.dzCompositeControl147.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl147.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl147.Name = "dzCompositeControl147";
            this.dzCompositeControl147.Size = new System.Drawing.Size(264, 22);
            this.dzCompositeControl147.TabIndex = 0;
            // 
            // dzRadioButton87
            // 
            this.dzRadioButton87.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton87.BindText = "";
            this.dzRadioButton87.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton87.GuideKey = null;
            this.dzRadioButton87.Location = new System.Drawing.Point(3, 0);
            this.dzRadioButton87.Name = "dzRadioButton87";
            this.dzRadioButton87.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton87.TabIndex = 0;
            this.dzRadioButton87.TabStop = true;
            this.dzRadioButton87.Text = "통합안함";
            this.dzRadioButton87.TextKey = "";
            this.dzRadioButton87.UseVisualStyleBackColor = true;
            this.dzRadioButton87.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton88
            // 
            this.dzRadioButton88.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton88.BindText = "";
            this.dzRadioButton88.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton88.GuideKey = null;
            this.dzRadioButton88.Location = new System.Drawing.Point(91, 0);
            this.dzRadioButton88.Name = "dzRadioButton88";
            this.dzRadioButton88.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton88.TabIndex = 1;
            this.dzRadioButton88.TabStop = true;
            this.dzRadioButton88.Text = "본점기준";
            this.dzRadioButton88.TextKey = "";
            this.dzRadioButton88.UseVisualStyleBackColor = true;
            this.dzRadioButton88.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton89
            // 
            this.dzRadioButton89.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton89.BindText = "";
            this.dzRadioButton89.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton89.GuideKey = null;
            this.dzRadioButton89.Location = new System.Drawing.Point(179, 0);
            this.dzRadioButton89.Name = "dzRadioButton89";
            this.dzRadioButton89.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton89.TabIndex = 2;
            this.dzRadioButton89.TabStop = true;
            this.dzRadioButton89.Text = "통합";
            this.dzRadioButton89.TextKey = "";
            this.dzRadioButton89.UseVisualStyleBackColor = true;
            this.dzRadioButton89.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // panel28
            // 
            this.panel28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel28.Controls.Add(this.label13);
            this.panel28.Controls.Add(this.panel29);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel28.Location = new System.Drawing.Point(0, 387);
            this.panel28.Name = "panel28";
            this.panel28.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel28.Size = new System.Drawing.Size(308, 25);
            this.panel28.TabIndex = 35;
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label13.Location = new System.Drawing.Point(17, 0);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label13.Size = new System.Drawing.Size(291, 25);
            this.label13.TabIndex = 4;
            this.label13.Text = "부동산임대공급가액명세서 통합설정";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel29
            // 
            this.panel29.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel29.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel29.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel29.Location = new System.Drawing.Point(11, 0);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(6, 25);
            this.panel29.TabIndex = 3;
            // 
            // dzContainer52
            // 
            this.dzContainer52.Controls.Add(this.dzCompositeControl146);
            this.dzContainer52.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer52.Location = new System.Drawing.Point(0, 359);
            this.dzContainer52.Name = "dzContainer52";
            this.dzContainer52.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer52.Size = new System.Drawing.Size(308, 28);
            this.dzContainer52.TabIndex = 28;
            // 
            // dzCompositeControl146
            // 
            this.dzCompositeControl146.Controls.Add(this.dzRadioButton85);
            this.dzCompositeControl146.Controls.Add(this.dzRadioButton86);
            this.dzCompositeControl146.Controls.Add(this.dzRadioButton95);
            this.dzContainer52.SetFlowBreak(this.dzCompositeControl146, true);
            this.dzCompositeControl146.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl146.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl146.Name = "dzCompositeControl146";
            this.dzCompositeControl146.Size = new System.Drawing.Size(264, 22);
            this.dzCompositeControl146.TabIndex = 0;
            // 
            // dzRadioButton85
            // 
            this.dzRadioButton85.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton85.BindText = "";
            this.dzRadioButton85.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton85.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton85.GuideKey = null;
            this.dzRadioButton85.Location = new System.Drawing.Point(3, 0);
            this.dzRadioButton85.Name = "dzRadioButton85";
            this.dzRadioButton85.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton85.TabIndex = 0;
            this.dzRadioButton85.TabStop = true;
            this.dzRadioButton85.Text = "통합안함";
            this.dzRadioButton85.TextKey = "";
            this.dzRadioButton85.UseVisualStyleBackColor = true;
            this.dzRadioButton85.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton86
            // 
            this.dzRadioButton86.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton86.BindText = "";
            this.dzRadioButton86.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton86.GuideKey = null;
            this.dzRadioButton86.Location = new System.Drawing.Point(91, 0);
            this.dzRadioButton86.Name = "dzRadioButton86";
            this.dzRadioButton86.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton86.TabIndex = 1;
            this.dzRadioButton86.TabStop = true;
            this.dzRadioButton86.Text = "본점기준";
            this.dzRadioButton86.TextKey = "";
            this.dzRadioButton86.UseVisualStyleBackColor = true;
            this.dzRadioButton86.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton95
            // 
            this.dzRadioButton95.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton95.BindText = "";
            this.dzRadioButton95.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton95.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton95.GuideKey = null;
            this.dzRadioButton95.Location = new System.Drawing.Point(179, 0);
            this.dzRadioButton95.Name = "dzRadioButton95";
            this.dzRadioButton95.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton95.TabIndex = 2;
            this.dzRadioButton95.TabStop = true;
            this.dzRadioButton95.Text = "통합";
            this.dzRadioButton95.TextKey = "";
            this.dzRadioButton95.UseVisualStyleBackColor = true;
            this.dzRadioButton95.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            this.dzRadioButton95.Visible = false;
            // 
            // panel26
            // 
            this.panel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel26.Controls.Add(this.label12);
            this.panel26.Controls.Add(this.panel27);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel26.Location = new System.Drawing.Point(0, 334);
            this.panel26.Name = "panel26";
            this.panel26.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel26.Size = new System.Drawing.Size(308, 25);
            this.panel26.TabIndex = 34;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label12.Location = new System.Drawing.Point(17, 0);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label12.Size = new System.Drawing.Size(291, 25);
            this.label12.TabIndex = 4;
            this.label12.Text = "자금관리 통합설정";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel27
            // 
            this.panel27.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel27.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel27.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel27.Location = new System.Drawing.Point(11, 0);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(6, 25);
            this.panel27.TabIndex = 3;
            // 
            // dzContainer12
            // 
            this.dzContainer12.Controls.Add(this.dzCompositeControl33);
            this.dzContainer12.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer12.Location = new System.Drawing.Point(0, 306);
            this.dzContainer12.Name = "dzContainer12";
            this.dzContainer12.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer12.Size = new System.Drawing.Size(308, 28);
            this.dzContainer12.TabIndex = 10;
            // 
            // dzCompositeControl33
            // 
            this.dzCompositeControl33.Controls.Add(this.dzRadioButton48);
            this.dzCompositeControl33.Controls.Add(this.dzRadioButton49);
            this.dzCompositeControl33.Controls.Add(this.dzRadioButton50);
            this.dzContainer12.SetFlowBreak(this.dzCompositeControl33, true);
            this.dzCompositeControl33.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl33.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl33.Name = "dzCompositeControl33";
            this.dzCompositeControl33.Size = new System.Drawing.Size(264, 22);
            this.dzCompositeControl33.TabIndex = 0;
            // 
            // dzRadioButton48
            // 
            this.dzRadioButton48.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton48.BindText = "";
            this.dzRadioButton48.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton48.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton48.GuideKey = null;
            this.dzRadioButton48.Location = new System.Drawing.Point(3, 0);
            this.dzRadioButton48.Name = "dzRadioButton48";
            this.dzRadioButton48.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton48.TabIndex = 0;
            this.dzRadioButton48.TabStop = true;
            this.dzRadioButton48.Text = "통    합";
            this.dzRadioButton48.TextKey = "";
            this.dzRadioButton48.UseVisualStyleBackColor = true;
            this.dzRadioButton48.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton49
            // 
            this.dzRadioButton49.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton49.BindText = "";
            this.dzRadioButton49.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton49.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton49.GuideKey = null;
            this.dzRadioButton49.Location = new System.Drawing.Point(91, 0);
            this.dzRadioButton49.Name = "dzRadioButton49";
            this.dzRadioButton49.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton49.TabIndex = 1;
            this.dzRadioButton49.TabStop = true;
            this.dzRadioButton49.Text = "본점기준";
            this.dzRadioButton49.TextKey = "";
            this.dzRadioButton49.UseVisualStyleBackColor = true;
            this.dzRadioButton49.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton50
            // 
            this.dzRadioButton50.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton50.BindText = "";
            this.dzRadioButton50.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton50.GuideKey = null;
            this.dzRadioButton50.Location = new System.Drawing.Point(179, 0);
            this.dzRadioButton50.Name = "dzRadioButton50";
            this.dzRadioButton50.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton50.TabIndex = 2;
            this.dzRadioButton50.TabStop = true;
            this.dzRadioButton50.Text = "통합안함";
            this.dzRadioButton50.TextKey = "";
            this.dzRadioButton50.UseVisualStyleBackColor = true;
            this.dzRadioButton50.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel24.Controls.Add(this.label11);
            this.panel24.Controls.Add(this.panel25);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel24.Location = new System.Drawing.Point(0, 281);
            this.panel24.Name = "panel24";
            this.panel24.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel24.Size = new System.Drawing.Size(308, 25);
            this.panel24.TabIndex = 33;
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label11.Location = new System.Drawing.Point(17, 0);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label11.Size = new System.Drawing.Size(291, 25);
            this.label11.TabIndex = 4;
            this.label11.Text = "계정과목 적요등록 통합";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel25
            // 
            this.panel25.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel25.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel25.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel25.Location = new System.Drawing.Point(11, 0);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(6, 25);
            this.panel25.TabIndex = 3;
            // 
            // dzContainer11
            // 
            this.dzContainer11.Controls.Add(this.dzCompositeControl28);
            this.dzContainer11.Controls.Add(this.dzCompositeControl29);
            this.dzContainer11.Controls.Add(this.dzCompositeControl30);
            this.dzContainer11.Controls.Add(this.dzCompositeControl31);
            this.dzContainer11.Controls.Add(this.dzSpCompositeControl2);
            this.dzContainer11.Controls.Add(this.dzSpCompositeControl3);
            this.dzContainer11.Controls.Add(this.dzSpCompositeControl4);
            this.dzContainer11.Controls.Add(this.dzSpCompositeControl5);
            this.dzContainer11.Controls.Add(this.dzCompositeControl32);
            this.dzContainer11.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer11.Location = new System.Drawing.Point(0, 78);
            this.dzContainer11.Name = "dzContainer11";
            this.dzContainer11.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer11.Size = new System.Drawing.Size(308, 203);
            this.dzContainer11.TabIndex = 7;
            // 
            // dzCompositeControl28
            // 
            this.dzCompositeControl28.Controls.Add(this.dzCheckBox10);
            this.dzContainer11.SetFlowBreak(this.dzCompositeControl28, true);
            this.dzCompositeControl28.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl28.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl28.Name = "dzCompositeControl28";
            this.dzCompositeControl28.Size = new System.Drawing.Size(110, 22);
            this.dzCompositeControl28.TabIndex = 0;
            // 
            // dzCheckBox10
            // 
            this.dzCheckBox10.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox10.Location = new System.Drawing.Point(3, 0);
            this.dzCheckBox10.Name = "dzCheckBox10";
            this.dzCheckBox10.Size = new System.Drawing.Size(104, 22);
            this.dzCheckBox10.TabIndex = 0;
            this.dzCheckBox10.Text = "공급자등록";
            this.dzCheckBox10.TextKey = "";
            this.dzCheckBox10.UseVisualStyleBackColor = true;
            // 
            // dzCompositeControl29
            // 
            this.dzCompositeControl29.Controls.Add(this.dzCheckBox13);
            this.dzContainer11.SetFlowBreak(this.dzCompositeControl29, true);
            this.dzCompositeControl29.Location = new System.Drawing.Point(5, 25);
            this.dzCompositeControl29.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl29.Name = "dzCompositeControl29";
            this.dzCompositeControl29.Size = new System.Drawing.Size(110, 22);
            this.dzCompositeControl29.TabIndex = 1;
            // 
            // dzCheckBox13
            // 
            this.dzCheckBox13.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox13.Location = new System.Drawing.Point(3, 0);
            this.dzCheckBox13.Name = "dzCheckBox13";
            this.dzCheckBox13.Size = new System.Drawing.Size(104, 22);
            this.dzCheckBox13.TabIndex = 0;
            this.dzCheckBox13.Text = "부서, 사원등록";
            this.dzCheckBox13.TextKey = "";
            this.dzCheckBox13.UseVisualStyleBackColor = true;
            // 
            // dzCompositeControl30
            // 
            this.dzCompositeControl30.Controls.Add(this.rdDept01);
            this.dzContainer11.SetFlowBreak(this.dzCompositeControl30, true);
            this.dzCompositeControl30.Location = new System.Drawing.Point(25, 47);
            this.dzCompositeControl30.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dzCompositeControl30.Name = "dzCompositeControl30";
            this.dzCompositeControl30.Size = new System.Drawing.Size(127, 22);
            this.dzCompositeControl30.TabIndex = 2;
            // 
            // rdDept01
            // 
            this.rdDept01.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.rdDept01.BindText = "";
            this.rdDept01.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.rdDept01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdDept01.GuideKey = null;
            this.rdDept01.Location = new System.Drawing.Point(3, 0);
            this.rdDept01.Name = "rdDept01";
            this.rdDept01.Size = new System.Drawing.Size(121, 22);
            this.rdDept01.TabIndex = 0;
            this.rdDept01.Text = "본점 부서명 기준";
            this.rdDept01.TextKey = "";
            this.rdDept01.UseVisualStyleBackColor = true;
            this.rdDept01.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzCompositeControl31
            // 
            this.dzCompositeControl31.Controls.Add(this.dzLabel11);
            this.dzContainer11.SetFlowBreak(this.dzCompositeControl31, true);
            this.dzCompositeControl31.Location = new System.Drawing.Point(25, 69);
            this.dzCompositeControl31.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dzCompositeControl31.Name = "dzCompositeControl31";
            this.dzCompositeControl31.Size = new System.Drawing.Size(273, 22);
            this.dzCompositeControl31.TabIndex = 3;
            // 
            // dzLabel11
            // 
            this.dzLabel11.CurrentForeColor = System.Drawing.Color.Gray;
            this.dzLabel11.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel11.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel11.dZTextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dzLabel11.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel11.ForeColor = System.Drawing.Color.Gray;
            this.dzLabel11.LabelToolTip = false;
            this.dzLabel11.Location = new System.Drawing.Point(0, 0);
            this.dzLabel11.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel11.Name = "dzLabel11";
            this.dzLabel11.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel11.Size = new System.Drawing.Size(266, 21);
            this.dzLabel11.Text = "    - 동일부서내 사원코드 각각부여";
            this.dzLabel11.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dzLabel11.TextKey = "";
            // 
            // dzSpCompositeControl2
            // 
            this.dzSpCompositeControl2.Controls.Add(this.rdDept02);
            this.dzContainer11.SetFlowBreak(this.dzSpCompositeControl2, true);
            this.dzSpCompositeControl2.Location = new System.Drawing.Point(25, 91);
            this.dzSpCompositeControl2.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dzSpCompositeControl2.Name = "dzSpCompositeControl2";
            this.dzSpCompositeControl2.Size = new System.Drawing.Size(127, 22);
            this.dzSpCompositeControl2.TabIndex = 4;
            // 
            // rdDept02
            // 
            this.rdDept02.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.rdDept02.BindText = "";
            this.rdDept02.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.rdDept02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdDept02.GuideKey = null;
            this.rdDept02.Location = new System.Drawing.Point(3, 0);
            this.rdDept02.Name = "rdDept02";
            this.rdDept02.Size = new System.Drawing.Size(121, 22);
            this.rdDept02.TabIndex = 0;
            this.rdDept02.TabStop = true;
            this.rdDept02.Text = "본점 부서명 기준";
            this.rdDept02.TextKey = "";
            this.rdDept02.UseVisualStyleBackColor = true;
            this.rdDept02.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzSpCompositeControl3
            // 
            this.dzSpCompositeControl3.Controls.Add(this.dzSpLabel2);
            this.dzContainer11.SetFlowBreak(this.dzSpCompositeControl3, true);
            this.dzSpCompositeControl3.Location = new System.Drawing.Point(25, 113);
            this.dzSpCompositeControl3.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dzSpCompositeControl3.Name = "dzSpCompositeControl3";
            this.dzSpCompositeControl3.Size = new System.Drawing.Size(273, 22);
            this.dzSpCompositeControl3.TabIndex = 5;
            // 
            // dzSpLabel2
            // 
            this.dzSpLabel2.CurrentForeColor = System.Drawing.Color.Gray;
            this.dzSpLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzSpLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzSpLabel2.dZTextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dzSpLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel2.ForeColor = System.Drawing.Color.Gray;
            this.dzSpLabel2.LabelToolTip = false;
            this.dzSpLabel2.Location = new System.Drawing.Point(0, 0);
            this.dzSpLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel2.Name = "dzSpLabel2";
            this.dzSpLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel2.Size = new System.Drawing.Size(266, 21);
            this.dzSpLabel2.Text = "    - 동일부서내 사원명 통합";
            this.dzSpLabel2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dzSpLabel2.TextKey = "";
            // 
            // dzSpCompositeControl4
            // 
            this.dzSpCompositeControl4.Controls.Add(this.rdDept03);
            this.dzContainer11.SetFlowBreak(this.dzSpCompositeControl4, true);
            this.dzSpCompositeControl4.Location = new System.Drawing.Point(25, 135);
            this.dzSpCompositeControl4.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dzSpCompositeControl4.Name = "dzSpCompositeControl4";
            this.dzSpCompositeControl4.Size = new System.Drawing.Size(127, 22);
            this.dzSpCompositeControl4.TabIndex = 6;
            // 
            // rdDept03
            // 
            this.rdDept03.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.rdDept03.BindText = "";
            this.rdDept03.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.rdDept03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rdDept03.GuideKey = null;
            this.rdDept03.Location = new System.Drawing.Point(3, 0);
            this.rdDept03.Name = "rdDept03";
            this.rdDept03.Size = new System.Drawing.Size(121, 22);
            this.rdDept03.TabIndex = 0;
            this.rdDept03.TabStop = true;
            this.rdDept03.Text = "본점 코드 기준";
            this.rdDept03.TextKey = "";
            this.rdDept03.UseVisualStyleBackColor = true;
            this.rdDept03.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzSpCompositeControl5
            // 
            this.dzSpCompositeControl5.Controls.Add(this.dzSpLabel3);
            this.dzContainer11.SetFlowBreak(this.dzSpCompositeControl5, true);
            this.dzSpCompositeControl5.Location = new System.Drawing.Point(25, 157);
            this.dzSpCompositeControl5.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.dzSpCompositeControl5.Name = "dzSpCompositeControl5";
            this.dzSpCompositeControl5.Size = new System.Drawing.Size(273, 22);
            this.dzSpCompositeControl5.TabIndex = 7;
            // 
            // dzSpLabel3
            // 
            this.dzSpLabel3.CurrentForeColor = System.Drawing.Color.Gray;
            this.dzSpLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzSpLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzSpLabel3.dZTextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dzSpLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel3.ForeColor = System.Drawing.Color.Gray;
            this.dzSpLabel3.LabelToolTip = false;
            this.dzSpLabel3.Location = new System.Drawing.Point(0, 0);
            this.dzSpLabel3.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel3.Name = "dzSpLabel3";
            this.dzSpLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzSpLabel3.Size = new System.Drawing.Size(266, 21);
            this.dzSpLabel3.Text = "    - 코드 중복 시 지점 재부여";
            this.dzSpLabel3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.dzSpLabel3.TextKey = "";
            // 
            // dzCompositeControl32
            // 
            this.dzCompositeControl32.Controls.Add(this.dzCheckBox9);
            this.dzCompositeControl32.Controls.Add(this.dzCheckBox8);
            this.dzContainer11.SetFlowBreak(this.dzCompositeControl32, true);
            this.dzCompositeControl32.Location = new System.Drawing.Point(5, 179);
            this.dzCompositeControl32.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl32.Name = "dzCompositeControl32";
            this.dzCompositeControl32.Size = new System.Drawing.Size(220, 22);
            this.dzCompositeControl32.TabIndex = 8;
            // 
            // dzCheckBox9
            // 
            this.dzCheckBox9.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox9.Location = new System.Drawing.Point(3, 0);
            this.dzCheckBox9.Name = "dzCheckBox9";
            this.dzCheckBox9.Size = new System.Drawing.Size(104, 22);
            this.dzCheckBox9.TabIndex = 0;
            this.dzCheckBox9.Text = "외주처등록";
            this.dzCheckBox9.TextKey = "";
            this.dzCheckBox9.UseVisualStyleBackColor = true;
            // 
            // dzCheckBox8
            // 
            this.dzCheckBox8.CustomAppearance = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox.CustomAppearances.Standard;
            this.dzCheckBox8.Location = new System.Drawing.Point(113, 0);
            this.dzCheckBox8.Name = "dzCheckBox8";
            this.dzCheckBox8.Size = new System.Drawing.Size(104, 22);
            this.dzCheckBox8.TabIndex = 1;
            this.dzCheckBox8.Text = "고정자산등록";
            this.dzCheckBox8.TextKey = "";
            this.dzCheckBox8.UseVisualStyleBackColor = true;
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel22.Controls.Add(this.label10);
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(0, 53);
            this.panel22.Name = "panel22";
            this.panel22.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel22.Size = new System.Drawing.Size(308, 25);
            this.panel22.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label10.Location = new System.Drawing.Point(17, 0);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label10.Size = new System.Drawing.Size(291, 25);
            this.label10.TabIndex = 4;
            this.label10.Text = "기초코드등록 통합";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel23
            // 
            this.panel23.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel23.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel23.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel23.Location = new System.Drawing.Point(11, 0);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(6, 25);
            this.panel23.TabIndex = 3;
            // 
            // dzContainer10
            // 
            this.dzContainer10.Controls.Add(this.dzCompositeControl27);
            this.dzContainer10.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer10.Location = new System.Drawing.Point(0, 25);
            this.dzContainer10.Name = "dzContainer10";
            this.dzContainer10.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dzContainer10.Size = new System.Drawing.Size(308, 28);
            this.dzContainer10.TabIndex = 3;
            // 
            // dzCompositeControl27
            // 
            this.dzCompositeControl27.Controls.Add(this.dzRadioButton47);
            this.dzCompositeControl27.Controls.Add(this.dzRadioButton46);
            this.dzCompositeControl27.Controls.Add(this.dzRadioButton45);
            this.dzContainer10.SetFlowBreak(this.dzCompositeControl27, true);
            this.dzCompositeControl27.Location = new System.Drawing.Point(5, 3);
            this.dzCompositeControl27.Margin = new System.Windows.Forms.Padding(0);
            this.dzCompositeControl27.Name = "dzCompositeControl27";
            this.dzCompositeControl27.Size = new System.Drawing.Size(264, 22);
            this.dzCompositeControl27.TabIndex = 0;
            // 
            // dzRadioButton47
            // 
            this.dzRadioButton47.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton47.BindText = "";
            this.dzRadioButton47.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton47.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton47.GuideKey = null;
            this.dzRadioButton47.Location = new System.Drawing.Point(3, 0);
            this.dzRadioButton47.Name = "dzRadioButton47";
            this.dzRadioButton47.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton47.TabIndex = 0;
            this.dzRadioButton47.TabStop = true;
            this.dzRadioButton47.Text = "본점기준";
            this.dzRadioButton47.TextKey = "";
            this.dzRadioButton47.UseVisualStyleBackColor = true;
            this.dzRadioButton47.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton46
            // 
            this.dzRadioButton46.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton46.BindText = "";
            this.dzRadioButton46.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton46.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton46.GuideKey = null;
            this.dzRadioButton46.Location = new System.Drawing.Point(91, 0);
            this.dzRadioButton46.Name = "dzRadioButton46";
            this.dzRadioButton46.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton46.TabIndex = 1;
            this.dzRadioButton46.TabStop = true;
            this.dzRadioButton46.Text = "통합안함";
            this.dzRadioButton46.TextKey = "";
            this.dzRadioButton46.UseVisualStyleBackColor = true;
            this.dzRadioButton46.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // dzRadioButton45
            // 
            this.dzRadioButton45.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Small;
            this.dzRadioButton45.BindText = "";
            this.dzRadioButton45.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.Button;
            this.dzRadioButton45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzRadioButton45.GuideKey = null;
            this.dzRadioButton45.Location = new System.Drawing.Point(179, 0);
            this.dzRadioButton45.Name = "dzRadioButton45";
            this.dzRadioButton45.Size = new System.Drawing.Size(82, 22);
            this.dzRadioButton45.TabIndex = 2;
            this.dzRadioButton45.TabStop = true;
            this.dzRadioButton45.Text = "통    합";
            this.dzRadioButton45.TextKey = "";
            this.dzRadioButton45.UseVisualStyleBackColor = true;
            this.dzRadioButton45.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.NULL;
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel20.Controls.Add(this.label9);
            this.panel20.Controls.Add(this.panel21);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 0);
            this.panel20.Name = "panel20";
            this.panel20.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel20.Size = new System.Drawing.Size(308, 25);
            this.panel20.TabIndex = 31;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label9.Location = new System.Drawing.Point(17, 0);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label9.Size = new System.Drawing.Size(291, 25);
            this.label9.TabIndex = 4;
            this.label9.Text = "초기이월 통합 선택";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel21
            // 
            this.panel21.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel21.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(11, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(6, 25);
            this.panel21.TabIndex = 3;
            // 
            // dzContainer2
            // 
            this.dzContainer2.AutoScroll = false;
            this.dzContainer2.Controls.Add(this.dzCompositeControl3);
            this.dzContainer2.Controls.Add(this.dzCompositeControl4);
            this.dzContainer2.Controls.Add(this.dzCompositeControl78);
            this.dzContainer2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dzContainer2.Location = new System.Drawing.Point(0, 447);
            this.dzContainer2.Name = "dzContainer2";
            this.dzContainer2.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dzContainer2.Size = new System.Drawing.Size(317, 65);
            this.dzContainer2.TabIndex = 7;
            // 
            // dzCompositeControl3
            // 
            this.dzCompositeControl3.Controls.Add(this.dzLabel7);
            this.dzCompositeControl3.Controls.Add(this.cboServer_All_C);
            this.dzContainer2.SetFlowBreak(this.dzCompositeControl3, true);
            this.dzCompositeControl3.Location = new System.Drawing.Point(8, 8);
            this.dzCompositeControl3.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
            this.dzCompositeControl3.Name = "dzCompositeControl3";
            this.dzCompositeControl3.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl3.TabIndex = 0;
            // 
            // dzLabel7
            // 
            this.dzLabel7.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel7.LabelToolTip = false;
            this.dzLabel7.Location = new System.Drawing.Point(0, 0);
            this.dzLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel7.Name = "dzLabel7";
            this.dzLabel7.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel7.Size = new System.Drawing.Size(42, 21);
            this.dzLabel7.Text = "서버";
            this.dzLabel7.TextKey = "";
            this.dzLabel7.TextSpace = true;
            // 
            // cboServer_All_C
            // 
            this.cboServer_All_C.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboServer_All_C.GuideKey = null;
            this.cboServer_All_C.InputMode = false;
            this.cboServer_All_C.IntegralHeight = false;
            this.cboServer_All_C.Location = new System.Drawing.Point(49, 0);
            this.cboServer_All_C.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.cboServer_All_C.Name = "cboServer_All_C";
            this.cboServer_All_C.Size = new System.Drawing.Size(252, 21);
            // 
            // dzCompositeControl4
            // 
            this.dzCompositeControl4.CodeHelpID = "FTB_COM";
            this.dzCompositeControl4.Controls.Add(this.dzLabel8);
            this.dzCompositeControl4.Controls.Add(this.txtCorpCode_All_C);
            this.dzCompositeControl4.Controls.Add(this.btnCodeHelp_All_C);
            this.dzCompositeControl4.Controls.Add(this.txtCorpName_All_C);
            this.dzContainer2.SetFlowBreak(this.dzCompositeControl4, true);
            this.dzCompositeControl4.Location = new System.Drawing.Point(8, 35);
            this.dzCompositeControl4.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.dzCompositeControl4.Name = "dzCompositeControl4";
            this.dzCompositeControl4.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl4.TabIndex = 1;
            // 
            // dzLabel8
            // 
            this.dzLabel8.CodeHelpID = "FTB_COM";
            this.dzLabel8.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel8.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel8.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel8.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel8.LabelToolTip = false;
            this.dzLabel8.Location = new System.Drawing.Point(0, 0);
            this.dzLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel8.Name = "dzLabel8";
            this.dzLabel8.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel8.Size = new System.Drawing.Size(42, 21);
            this.dzLabel8.Text = "회사";
            this.dzLabel8.TextKey = "";
            this.dzLabel8.TextSpace = true;
            // 
            // txtCorpCode_All_C
            // 
            this.txtCorpCode_All_C.CodeHelpID = "FTB_COM";
            this.txtCorpCode_All_C.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Standard;
            this.txtCorpCode_All_C.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtCorpCode_All_C.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip;
            this.txtCorpCode_All_C.GuideKey = null;
            this.txtCorpCode_All_C.HAlign = System.Drawing.StringAlignment.Center;
            this.txtCorpCode_All_C.InputChars = "0123456789";
            this.txtCorpCode_All_C.Location = new System.Drawing.Point(49, 0);
            this.txtCorpCode_All_C.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.txtCorpCode_All_C.MaxLength = ((ushort)(4));
            this.txtCorpCode_All_C.Name = "txtCorpCode_All_C";
            this.txtCorpCode_All_C.Size = new System.Drawing.Size(38, 21);
            this.txtCorpCode_All_C.TabIndex = 1;
            this.txtCorpCode_All_C.TabStop = false;
            // 
            // btnCodeHelp_All_C
            // 
            this.btnCodeHelp_All_C.BackColor = System.Drawing.Color.Transparent;
            this.btnCodeHelp_All_C.CodeHelpID = "FTB_COM";
            this.btnCodeHelp_All_C.Focusable = false;
            this.btnCodeHelp_All_C.ForeColor = System.Drawing.Color.Black;
            this.btnCodeHelp_All_C.GuideKey = null;
            this.btnCodeHelp_All_C.Location = new System.Drawing.Point(89, 0);
            this.btnCodeHelp_All_C.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnCodeHelp_All_C.MenuItems = new string[0];
            this.btnCodeHelp_All_C.Name = "btnCodeHelp_All_C";
            this.btnCodeHelp_All_C.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.Image;
            this.btnCodeHelp_All_C.Size = new System.Drawing.Size(21, 21);
            this.btnCodeHelp_All_C.TabIndex = 2;
            this.btnCodeHelp_All_C.Text = "dzButton2";
            this.btnCodeHelp_All_C.TextKey = "";
            this.btnCodeHelp_All_C.UseVisualStyleBackColor = true;
            // 
            // txtCorpName_All_C
            // 
            this.txtCorpName_All_C.CodeHelpID = "FTB_COM";
            this.txtCorpName_All_C.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Standard;
            this.txtCorpName_All_C.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtCorpName_All_C.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip;
            this.txtCorpName_All_C.GuideKey = null;
            this.txtCorpName_All_C.HAlign = System.Drawing.StringAlignment.Near;
            this.txtCorpName_All_C.Location = new System.Drawing.Point(112, 0);
            this.txtCorpName_All_C.Margin = new System.Windows.Forms.Padding(0);
            this.txtCorpName_All_C.MaxLength = ((ushort)(30));
            this.txtCorpName_All_C.Name = "txtCorpName_All_C";
            this.txtCorpName_All_C.Size = new System.Drawing.Size(189, 21);
            this.txtCorpName_All_C.TabIndex = 3;
            this.txtCorpName_All_C.TabStop = false;
            // 
            // dzCompositeControl78
            // 
            this.dzContainer2.SetFlowBreak(this.dzCompositeControl78, true);
            this.dzCompositeControl78.Location = new System.Drawing.Point(3, 62);
            this.dzCompositeControl78.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.dzCompositeControl78.Name = "dzCompositeControl78";
            this.dzCompositeControl78.Size = new System.Drawing.Size(100, 22);
            this.dzCompositeControl78.TabIndex = 2;
            // 
            // btnWork
            // 
            this.btnWork.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWork.BackColor = System.Drawing.Color.Transparent;
            this.btnWork.Focusable = false;
            this.btnWork.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnWork.GuideKey = null;
            this.btnWork.Location = new System.Drawing.Point(809, 2);
            this.btnWork.Name = "btnWork";
            this.btnWork.Size = new System.Drawing.Size(93, 22);
            this.btnWork.TabIndex = 1;
            this.btnWork.Text = "최근작업(F4)";
            this.btnWork.TextKey = "";
            this.btnWork.UseVisualStyleBackColor = true;
            this.btnWork.MouseLeave += new System.EventHandler(this.btnWork_MouseLeave);
            this.btnWork.MouseHover += new System.EventHandler(this.btnWork_MouseHover);
            // 
            // btnExec
            // 
            this.btnExec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExec.BackColor = System.Drawing.Color.Transparent;
            this.btnExec.Focusable = false;
            this.btnExec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExec.GuideKey = null;
            this.btnExec.Location = new System.Drawing.Point(713, 2);
            this.btnExec.Name = "btnExec";
            this.btnExec.Size = new System.Drawing.Size(93, 22);
            this.btnExec.TabIndex = 2;
            this.btnExec.Text = "통합실행(F3)";
            this.btnExec.TextKey = "";
            this.btnExec.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(11, 106);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dzSpDesignedPanel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(193)))));
            this.splitContainer1.Panel2.Controls.Add(this._webGuide);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Size = new System.Drawing.Size(998, 562);
            this.splitContainer1.SplitterDistance = 666;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 50;
            // 
            // dzSpDesignedPanel1
            // 
            this.dzSpDesignedPanel1.AutoScroll = true;
            this.dzSpDesignedPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(248)))), ((int)(((byte)(251)))));
            this.dzSpDesignedPanel1.Controls.Add(this.splitContainer2);
            this.dzSpDesignedPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzSpDesignedPanel1.Location = new System.Drawing.Point(0, 0);
            this.dzSpDesignedPanel1.Name = "dzSpDesignedPanel1";
            this.dzSpDesignedPanel1.Padding = new System.Windows.Forms.Padding(10, 8, 10, 8);
            this.dzSpDesignedPanel1.Size = new System.Drawing.Size(666, 562);
            this.dzSpDesignedPanel1.TabIndex = 7;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(10, 8);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(229)))), ((int)(((byte)(251)))));
            this.splitContainer2.Panel1.Controls.Add(this.panel8);
            this.splitContainer2.Panel1.Controls.Add(this.panel11);
            this.splitContainer2.Panel1.Padding = new System.Windows.Forms.Padding(4);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(211)))), ((int)(((byte)(222)))), ((int)(((byte)(251)))));
            this.splitContainer2.Panel2.Controls.Add(this.panel15);
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Panel2.Padding = new System.Windows.Forms.Padding(4);
            this.splitContainer2.Size = new System.Drawing.Size(646, 546);
            this.splitContainer2.SplitterDistance = 325;
            this.splitContainer2.SplitterWidth = 5;
            this.splitContainer2.TabIndex = 6;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this._flexAll);
            this.panel8.Controls.Add(this.panel1);
            this.panel8.Controls.Add(this.panel7);
            this.panel8.Controls.Add(this.dzContainer1);
            this.panel8.Controls.Add(this.dzContainer2);
            this.panel8.Controls.Add(this.panel12);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(4, 30);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(317, 512);
            this.panel8.TabIndex = 15;
            // 
            // _flexAll
            // 
            this._flexAll.BackColor = System.Drawing.Color.White;
            this._flexAll.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._flexAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this._flexAll.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this._flexAll.GuideKey = null;
            this._flexAll.HScrollVisiable = true;
            this._flexAll.Location = new System.Drawing.Point(0, 115);
            this._flexAll.Name = "_flexAll";
            this._flexAll.ScrollTipFormat = "{0} / {1}";
            this._flexAll.Size = new System.Drawing.Size(317, 307);
            this._flexAll.TabIndex = 5;
            this._flexAll.TabStop = false;
            this._flexAll.Text = "flexGrid1";
            this._flexAll.VScrollVisiable = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.panel13);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 90);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(11, 0, 8, 0);
            this.panel1.Size = new System.Drawing.Size(317, 25);
            this.panel1.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label1.Location = new System.Drawing.Point(17, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(148, 25);
            this.label1.TabIndex = 6;
            this.label1.Text = "통합할 회사 (지점 B)";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Right;
            this.label14.Font = new System.Drawing.Font("굴림체", 9F);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(165, 0);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label14.Size = new System.Drawing.Size(144, 25);
            this.label14.TabIndex = 7;
            this.label14.Text = "A:회계 P:인사 L:물류";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(11, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(6, 25);
            this.panel13.TabIndex = 5;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel7.Controls.Add(this.label3);
            this.panel7.Controls.Add(this.panel14);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(0, 422);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel7.Size = new System.Drawing.Size(317, 25);
            this.panel7.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label3.Location = new System.Drawing.Point(17, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(300, 25);
            this.label3.TabIndex = 6;
            this.label3.Text = "통합후 회사 (신규 C=A+B)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel14
            // 
            this.panel14.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel14.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(11, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(6, 25);
            this.panel14.TabIndex = 5;
            // 
            // dzContainer1
            // 
            this.dzContainer1.AutoScroll = false;
            this.dzContainer1.Controls.Add(this.dzCompositeControl1);
            this.dzContainer1.Controls.Add(this.dzCompositeControl2);
            this.dzContainer1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dzContainer1.Location = new System.Drawing.Point(0, 25);
            this.dzContainer1.Name = "dzContainer1";
            this.dzContainer1.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.dzContainer1.Size = new System.Drawing.Size(317, 65);
            this.dzContainer1.TabIndex = 7;
            // 
            // dzCompositeControl1
            // 
            this.dzCompositeControl1.Controls.Add(this.dzLabel2);
            this.dzCompositeControl1.Controls.Add(this.cboServer_All_A);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl1, true);
            this.dzCompositeControl1.Location = new System.Drawing.Point(8, 8);
            this.dzCompositeControl1.Margin = new System.Windows.Forms.Padding(5, 8, 0, 0);
            this.dzCompositeControl1.Name = "dzCompositeControl1";
            this.dzCompositeControl1.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl1.TabIndex = 0;
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(0, 0);
            this.dzLabel2.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(42, 21);
            this.dzLabel2.Text = "서버";
            this.dzLabel2.TextKey = "";
            this.dzLabel2.TextSpace = true;
            // 
            // cboServer_All_A
            // 
            this.cboServer_All_A.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboServer_All_A.GuideKey = null;
            this.cboServer_All_A.InputMode = false;
            this.cboServer_All_A.IntegralHeight = false;
            this.cboServer_All_A.Location = new System.Drawing.Point(49, 0);
            this.cboServer_All_A.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.cboServer_All_A.Name = "cboServer_All_A";
            this.cboServer_All_A.RequireInput = true;
            this.cboServer_All_A.Size = new System.Drawing.Size(252, 21);
            // 
            // dzCompositeControl2
            // 
            this.dzCompositeControl2.CodeHelpID = "FTB_COM";
            this.dzCompositeControl2.Controls.Add(this.dzLabel4);
            this.dzCompositeControl2.Controls.Add(this.txtCorpCode_All_A);
            this.dzCompositeControl2.Controls.Add(this.btnCodeHelp_All_A);
            this.dzCompositeControl2.Controls.Add(this.lblCorpName_All_A);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl2, true);
            this.dzCompositeControl2.Location = new System.Drawing.Point(8, 35);
            this.dzCompositeControl2.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.dzCompositeControl2.Name = "dzCompositeControl2";
            this.dzCompositeControl2.Size = new System.Drawing.Size(301, 22);
            this.dzCompositeControl2.TabIndex = 1;
            // 
            // dzLabel4
            // 
            this.dzLabel4.CodeHelpID = "FTB_COM";
            this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.dzLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel4.LabelToolTip = false;
            this.dzLabel4.Location = new System.Drawing.Point(0, 0);
            this.dzLabel4.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel4.Name = "dzLabel4";
            this.dzLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel4.Size = new System.Drawing.Size(42, 21);
            this.dzLabel4.Text = "회사";
            this.dzLabel4.TextKey = "";
            this.dzLabel4.TextSpace = true;
            // 
            // txtCorpCode_All_A
            // 
            this.txtCorpCode_All_A.CodeHelpID = "FTB_COM";
            this.txtCorpCode_All_A.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Standard;
            this.txtCorpCode_All_A.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.txtCorpCode_All_A.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip;
            this.txtCorpCode_All_A.GuideKey = null;
            this.txtCorpCode_All_A.HAlign = System.Drawing.StringAlignment.Center;
            this.txtCorpCode_All_A.InputChars = "0123456789";
            this.txtCorpCode_All_A.Location = new System.Drawing.Point(49, 0);
            this.txtCorpCode_All_A.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.txtCorpCode_All_A.MaxLength = ((ushort)(4));
            this.txtCorpCode_All_A.Name = "txtCorpCode_All_A";
            this.txtCorpCode_All_A.Size = new System.Drawing.Size(38, 21);
            this.txtCorpCode_All_A.TabIndex = 1;
            this.txtCorpCode_All_A.TabStop = false;
            // 
            // btnCodeHelp_All_A
            // 
            this.btnCodeHelp_All_A.BackColor = System.Drawing.Color.Transparent;
            this.btnCodeHelp_All_A.CodeHelpID = "FTB_COM";
            this.btnCodeHelp_All_A.Focusable = false;
            this.btnCodeHelp_All_A.ForeColor = System.Drawing.Color.Black;
            this.btnCodeHelp_All_A.GuideKey = null;
            this.btnCodeHelp_All_A.Location = new System.Drawing.Point(89, 0);
            this.btnCodeHelp_All_A.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btnCodeHelp_All_A.MenuItems = new string[0];
            this.btnCodeHelp_All_A.Name = "btnCodeHelp_All_A";
            this.btnCodeHelp_All_A.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.Image;
            this.btnCodeHelp_All_A.Size = new System.Drawing.Size(21, 21);
            this.btnCodeHelp_All_A.TabIndex = 2;
            this.btnCodeHelp_All_A.Text = "dzButton1";
            this.btnCodeHelp_All_A.TextKey = "";
            this.btnCodeHelp_All_A.UseVisualStyleBackColor = true;
            // 
            // lblCorpName_All_A
            // 
            this.lblCorpName_All_A.CodeHelpID = "FTB_COM";
            this.lblCorpName_All_A.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblCorpName_All_A.dZBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCorpName_All_A.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            this.lblCorpName_All_A.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.Normal;
            this.lblCorpName_All_A.Font = new System.Drawing.Font("굴림", 9F);
            this.lblCorpName_All_A.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.lblCorpName_All_A.LabelToolTip = false;
            this.lblCorpName_All_A.Location = new System.Drawing.Point(112, 0);
            this.lblCorpName_All_A.Margin = new System.Windows.Forms.Padding(0);
            this.lblCorpName_All_A.Name = "lblCorpName_All_A";
            this.lblCorpName_All_A.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.lblCorpName_All_A.Size = new System.Drawing.Size(189, 21);
            this.lblCorpName_All_A.TextKey = "";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel12.Controls.Add(this.label2);
            this.panel12.Controls.Add(this.panel10);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel12.Size = new System.Drawing.Size(317, 25);
            this.panel12.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(192)))));
            this.label2.Location = new System.Drawing.Point(17, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(300, 25);
            this.label2.TabIndex = 4;
            this.label2.Text = "통합할 기준회사 (본점 A)";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::FORM.SADM0109.Properties.Resources.sub_arrow;
            this.panel10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(11, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(6, 25);
            this.panel10.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Location = new System.Drawing.Point(4, 4);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel11.Size = new System.Drawing.Size(317, 26);
            this.panel11.TabIndex = 14;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(82)))), ((int)(((byte)(171)))));
            this.label4.Location = new System.Drawing.Point(11, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(306, 26);
            this.label4.TabIndex = 3;
            this.label4.Text = "통합 회사 선택";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(249)))), ((int)(((byte)(254)))));
            this.panel15.Controls.Add(this.dzTab_All);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(4, 30);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(308, 512);
            this.panel15.TabIndex = 10;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(4, 4);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel3.Size = new System.Drawing.Size(308, 26);
            this.panel3.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(82)))), ((int)(((byte)(171)))));
            this.label5.Location = new System.Drawing.Point(11, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(297, 26);
            this.label5.TabIndex = 4;
            this.label5.Text = "통합옵션선택";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _webGuide
            // 
            this._webGuide.AllowWebBrowserDrop = false;
            this._webGuide.Dock = System.Windows.Forms.DockStyle.Fill;
            this._webGuide.IsWebBrowserContextMenuEnabled = false;
            this._webGuide.Location = new System.Drawing.Point(4, 35);
            this._webGuide.Margin = new System.Windows.Forms.Padding(0);
            this._webGuide.MinimumSize = new System.Drawing.Size(20, 20);
            this._webGuide.Name = "_webGuide";
            this._webGuide.ScrollBarsEnabled = false;
            this._webGuide.Size = new System.Drawing.Size(316, 523);
            this._webGuide.TabIndex = 5;
            this._webGuide.WebBrowserShortcutsEnabled = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(124)))), ((int)(((byte)(193)))));
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(11, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(316, 31);
            this.panel2.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("굴림체", 9F, System.Drawing.FontStyle.Bold);
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(25, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label6.Size = new System.Drawing.Size(291, 31);
            this.label6.TabIndex = 2;
            this.label6.Text = "사용설명";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::FORM.SADM0109.Properties.Resources.icon_info;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(11, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(14, 31);
            this.panel4.TabIndex = 1;
            // 
            // dzSpToolTip1
            // 
            this.dzSpToolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(235)))), ((int)(((byte)(191)))));
            this.dzSpToolTip1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(79)))), ((int)(((byte)(79)))));
            // 
            // MyBusinessForm_NEW
            // 
            this._DzTitle = "데이터통합";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Controls.Add(this.splitContainer1);
            this.Name = "MyBusinessForm_NEW";
            this.ShowInTaskbar = true;
            this.Text = "데이터통합";
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.panel_MenuButton.ResumeLayout(false);
            this.panel_MenuButton.PerformLayout();
            this.panel_Header.ResumeLayout(false);
            this.dzTab_All.ResumeLayout(false);
            this.tabPage_All_All.ResumeLayout(false);
            this.dzContainer8.ResumeLayout(false);
            this.dzCompositeControl20.ResumeLayout(false);
            this.dzCompositeControl21.ResumeLayout(false);
            this.dzCompositeControl23.ResumeLayout(false);
            this.dzCompositeControl24.ResumeLayout(false);
            this.dzCompositeControl22.ResumeLayout(false);
            this.dzCompositeControl26.ResumeLayout(false);
            this.dzContainer7.ResumeLayout(false);
            this.dzCompositeControl12.ResumeLayout(false);
            this.dzCompositeControl13.ResumeLayout(false);
            this.dzCompositeControl14.ResumeLayout(false);
            this.dzCompositeControl15.ResumeLayout(false);
            this.dzCompositeControl16.ResumeLayout(false);
            this.dzCompositeControl18.ResumeLayout(false);
            this.dzCompositeControl19.ResumeLayout(false);
            this.dzContainer4.ResumeLayout(false);
            this.dzCompositeControl10.ResumeLayout(false);
            this.dzCompositeControl11.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.dzContainer3.ResumeLayout(false);
            this.dzCompositeControl5.ResumeLayout(false);
            this.dzCompositeControl6.ResumeLayout(false);
            this.dzCompositeControl7.ResumeLayout(false);
            this.dzSpCompositeControl1.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.tabPage_All_Account.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.dzContainer53.ResumeLayout(false);
            this.dzCompositeControl147.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.dzContainer52.ResumeLayout(false);
            this.dzCompositeControl146.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.dzContainer12.ResumeLayout(false);
            this.dzCompositeControl33.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.dzContainer11.ResumeLayout(false);
            this.dzCompositeControl28.ResumeLayout(false);
            this.dzCompositeControl29.ResumeLayout(false);
            this.dzCompositeControl30.ResumeLayout(false);
            this.dzCompositeControl31.ResumeLayout(false);
            this.dzSpCompositeControl2.ResumeLayout(false);
            this.dzSpCompositeControl3.ResumeLayout(false);
            this.dzSpCompositeControl4.ResumeLayout(false);
            this.dzSpCompositeControl5.ResumeLayout(false);
            this.dzCompositeControl32.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.dzContainer10.ResumeLayout(false);
            this.dzCompositeControl27.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.dzContainer2.ResumeLayout(false);
            this.dzCompositeControl3.ResumeLayout(false);
            this.dzCompositeControl4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.dzSpDesignedPanel1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._flexAll)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.dzContainer1.ResumeLayout(false);
            this.dzCompositeControl1.ResumeLayout(false);
            this.dzCompositeControl2.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }

    #endregion
}
