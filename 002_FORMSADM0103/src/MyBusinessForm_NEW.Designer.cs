namespace FORM.SADM0103
{
	public partial class MyBusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-built layout; both conversion panels exist, the second starts disabled.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Melralia.Fuzzy.Windows.UI.UIElements.SpSetting spSetting1 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
			Melralia.Fuzzy.Windows.UI.UIElements.SpSetting spSetting2 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
			this.dzContainer_Corp_Before = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
			this.dzCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.rdoConvertCorp = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
			this.rdoConvertGisu = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
			this.dzContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
			this.dzLabel8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.cboCorp_Server_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
			this.dzCompositeControl8 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dteCorp_Corpcode_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.btnCorpCode_Corp_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
			this.lblCorp_CorpName_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl4 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dteCorpOption = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.dzLabel14 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.drbAll = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
			this.droGisu = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
			this.droYear = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
			this.droSemu = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
			this.dzLabel17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl5 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.cboCorp_Gisu_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
			this.dzCompositeControl6 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.cboCorp_Year_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
			this.dzCompositeControl7 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl9 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.cboCorp_Server_After = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
			this.dzCompositeControl10 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dteCorp_Corpcode_After = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.btnCorpCode_Corp_After = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
			this.lblCorp_CorpName_After = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzContainer2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
			this.dzLabel11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl11 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.cboGisu_Server = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
			this.dzCompositeControl12 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dteGisu_Corpcode = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.btnCorpCode_Corp = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
			this.lblGisu_CorpName = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzCompositeControl13 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dteGisu_Gisu_Before = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.dzCompositeControl14 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
			this.dzLabel16 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dteGisu_Gisu_After = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.dzLabel18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.txtYn = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
			this.dzLabel19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
			this.dzToolStrip1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStrip();
			this.dzToolStripCmnButton_Execute = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton();
			this.ListUseYn1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpListBox(this.components);
			this.btn_Execute = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
			this.panel_tooluser.SuspendLayout();
			this.panel_MenuButton.SuspendLayout();
			this.panel_Header.SuspendLayout();
			this.dzContainer_Corp_Before.SuspendLayout();
			this.dzCompositeControl1.SuspendLayout();
			this.dzContainer1.SuspendLayout();
			this.dzCompositeControl2.SuspendLayout();
			this.dzCompositeControl8.SuspendLayout();
			this.dzCompositeControl3.SuspendLayout();
			this.dzCompositeControl4.SuspendLayout();
			this.dzCompositeControl5.SuspendLayout();
			this.dzCompositeControl6.SuspendLayout();
			this.dzCompositeControl7.SuspendLayout();
			this.dzCompositeControl9.SuspendLayout();
			this.dzCompositeControl10.SuspendLayout();
			this.dzContainer2.SuspendLayout();
			this.dzCompositeControl11.SuspendLayout();
			this.dzCompositeControl12.SuspendLayout();
			this.dzCompositeControl13.SuspendLayout();
			this.dzCompositeControl14.SuspendLayout();
			this.dzToolStrip1.SuspendLayout();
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
			this.panel_tooluser.Controls.Add(this.dzToolStrip1);
			this.panel_tooluser.Size = new System.Drawing.Size(818, 30);
			// 
			// panel_MenuButton
			// 
			this.panel_MenuButton.Controls.Add(this.btn_Execute);
			this.panel_MenuButton.Controls.SetChildIndex(this.btn_Execute, 0);
			// 
			// panel_Header
			// 
			this.panel_Header.Controls.SetChildIndex(this.panel_MenuButton, 0);
			// 
			// dzContainer_Corp_Before
			// 
			this.dzContainer_Corp_Before.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.dzContainer_Corp_Before.Controls.Add(this.dzCompositeControl1);
			this.dzContainer_Corp_Before.Location = new System.Drawing.Point(6, 107);
			this.dzContainer_Corp_Before.Name = "dzContainer_Corp_Before";
			this.dzContainer_Corp_Before.Size = new System.Drawing.Size(549, 33);
			this.dzContainer_Corp_Before.TabIndex = 4;
			// 
			// dzCompositeControl1
			// 
			this.dzCompositeControl1.AutoPosition = false;
			this.dzCompositeControl1.Controls.Add(this.rdoConvertCorp);
			this.dzCompositeControl1.Controls.Add(this.rdoConvertGisu);
			this.dzContainer_Corp_Before.SetFlowBreak(this.dzCompositeControl1, true);
			this.dzCompositeControl1.Location = new System.Drawing.Point(3, 1);
			this.dzCompositeControl1.Margin = new System.Windows.Forms.Padding(3, 1, 3, 10);
			this.dzCompositeControl1.Name = "dzCompositeControl1";
			this.dzCompositeControl1.Size = new System.Drawing.Size(220, 22);
			this.dzCompositeControl1.TabIndex = 0;
			// 
			// rdoConvertCorp
			// 
			this.rdoConvertCorp.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoConvertCorp.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Normal;
			this.rdoConvertCorp.BindText = "";
			this.rdoConvertCorp.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.BarButton;
			this.rdoConvertCorp.Checked = true;
			this.rdoConvertCorp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoConvertCorp.GuideKey = null;
			this.rdoConvertCorp.Location = new System.Drawing.Point(3, 0);
			this.rdoConvertCorp.Margin = new System.Windows.Forms.Padding(3, 13, 3, 3);
			this.rdoConvertCorp.Name = "rdoConvertCorp";
			this.rdoConvertCorp.Size = new System.Drawing.Size(104, 22);
			this.rdoConvertCorp.TabIndex = 0;
			this.rdoConvertCorp.TabStop = true;
			this.rdoConvertCorp.Text = "회사코드 변환";
			this.rdoConvertCorp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoConvertCorp.TextKey = "";
			this.rdoConvertCorp.UseVisualStyleBackColor = true;
			this.rdoConvertCorp.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.FCT_NONE;
			this.rdoConvertCorp.CheckedChanged += new System.EventHandler(this.rdoConvertCorp_CheckedChanged);
			// 
			// rdoConvertGisu
			// 
			this.rdoConvertGisu.Appearance = System.Windows.Forms.Appearance.Button;
			this.rdoConvertGisu.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Normal;
			this.rdoConvertGisu.BindText = "";
			this.rdoConvertGisu.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.BarButton;
			this.rdoConvertGisu.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rdoConvertGisu.GuideKey = null;
			this.rdoConvertGisu.Location = new System.Drawing.Point(113, 0);
			this.rdoConvertGisu.Name = "rdoConvertGisu";
			this.rdoConvertGisu.Size = new System.Drawing.Size(104, 22);
			this.rdoConvertGisu.TabIndex = 1;
			this.rdoConvertGisu.Text = "회사기수 변환";
			this.rdoConvertGisu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rdoConvertGisu.TextKey = "";
			this.rdoConvertGisu.UseVisualStyleBackColor = true;
			this.rdoConvertGisu.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.FCT_NONE;
			this.rdoConvertGisu.CheckedChanged += new System.EventHandler(this.rdoConvertGisu_CheckedChanged);
			// 
			// dzContainer1
			// 
			this.dzContainer1.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Style_Line;
			this.dzContainer1.Controls.Add(this.dzLabel8);
			this.dzContainer1.Controls.Add(this.dzCompositeControl2);
			this.dzContainer1.Controls.Add(this.dzCompositeControl8);
			this.dzContainer1.Controls.Add(this.dzCompositeControl3);
			this.dzContainer1.Controls.Add(this.dzCompositeControl4);
			this.dzContainer1.Controls.Add(this.dzCompositeControl5);
			this.dzContainer1.Controls.Add(this.dzCompositeControl6);
			this.dzContainer1.Controls.Add(this.dzCompositeControl7);
			this.dzContainer1.Controls.Add(this.dzCompositeControl9);
			this.dzContainer1.Controls.Add(this.dzCompositeControl10);
			this.dzContainer1.Location = new System.Drawing.Point(9, 132);
			this.dzContainer1.Name = "dzContainer1";
			this.dzContainer1.Padding = new System.Windows.Forms.Padding(20, 15, 7, 15);
			this.dzContainer1.Size = new System.Drawing.Size(1001, 320);
			this.dzContainer1.TabIndex = 5;
			// 
			// dzLabel8
			// 
			this.dzLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.dzLabel8.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel8.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel8.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel8.DzLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelType.Outlook;
			this.dzLabel8.DzTitleLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.TitleLabelType.LargeType;
			this.dzLabel8.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel8.LabelToolTip = false;
			this.dzLabel8.Location = new System.Drawing.Point(21, 15);
			this.dzLabel8.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.dzLabel8.Name = "dzLabel8";
			this.dzLabel8.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel8.Size = new System.Drawing.Size(987, 21);
			this.dzLabel8.Text = "회사코드 변환";
			this.dzLabel8.TextKey = "";
			this.dzLabel8.TitleLabel = true;
			// 
			// dzCompositeControl2
			// 
			this.dzCompositeControl2.Controls.Add(this.dzLabel2);
			this.dzCompositeControl2.Controls.Add(this.cboCorp_Server_Before);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl2, true);
			this.dzCompositeControl2.Location = new System.Drawing.Point(23, 41);
			this.dzCompositeControl2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 1);
			this.dzCompositeControl2.Name = "dzCompositeControl2";
			this.dzCompositeControl2.Size = new System.Drawing.Size(329, 22);
			this.dzCompositeControl2.TabIndex = 1;
			// 
			// dzLabel2
			// 
			this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel2.LabelToolTip = false;
			this.dzLabel2.Location = new System.Drawing.Point(3, 0);
			this.dzLabel2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.dzLabel2.Name = "dzLabel2";
			this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel2.Size = new System.Drawing.Size(65, 21);
			this.dzLabel2.Text = "서버선택";
			this.dzLabel2.TextKey = "";
			// 
			// cboCorp_Server_Before
			// 
			this.cboCorp_Server_Before.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCorp_Server_Before.GuideKey = null;
			this.cboCorp_Server_Before.InputMode = false;
			this.cboCorp_Server_Before.IntegralHeight = false;
			this.cboCorp_Server_Before.Location = new System.Drawing.Point(74, 0);
			this.cboCorp_Server_Before.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cboCorp_Server_Before.Name = "cboCorp_Server_Before";
			this.cboCorp_Server_Before.Size = new System.Drawing.Size(252, 21);
			this.cboCorp_Server_Before.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.ComboBox_FinishEdit);
			this.cboCorp_Server_Before.SelectedIndexChanged += new System.EventHandler(this.cboCorp_Server_Before_SelectedIndexChanged);
			this.cboCorp_Server_Before.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cboCorp_Server_Before_EnterCell);
			// 
			// dzCompositeControl8
			// 
			this.dzCompositeControl8.Controls.Add(this.dzLabel1);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl8, true);
			this.dzCompositeControl8.Location = new System.Drawing.Point(23, 79);
			this.dzCompositeControl8.Margin = new System.Windows.Forms.Padding(3, 10, 3, 1);
			this.dzCompositeControl8.Name = "dzCompositeControl8";
			this.dzCompositeControl8.Size = new System.Drawing.Size(106, 22);
			this.dzCompositeControl8.TabIndex = 2;
			// 
			// dzLabel1
			// 
			this.dzLabel1.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel1.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel1.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel1.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel1.LabelToolTip = false;
			this.dzLabel1.Location = new System.Drawing.Point(3, 0);
			this.dzLabel1.Name = "dzLabel1";
			this.dzLabel1.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel1.Size = new System.Drawing.Size(100, 21);
			this.dzLabel1.Text = "[[변경할 회사]]";
			this.dzLabel1.TextKey = "";
			// 
			// dzCompositeControl3
			// 
			this.dzCompositeControl3.CodeHelpID = "FTB_COM";
			this.dzCompositeControl3.Controls.Add(this.dzLabel3);
			this.dzCompositeControl3.Controls.Add(this.dteCorp_Corpcode_Before);
			this.dzCompositeControl3.Controls.Add(this.btnCorpCode_Corp_Before);
			this.dzCompositeControl3.Controls.Add(this.lblCorp_CorpName_Before);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl3, true);
			this.dzCompositeControl3.Location = new System.Drawing.Point(23, 103);
			this.dzCompositeControl3.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dzCompositeControl3.Name = "dzCompositeControl3";
			this.dzCompositeControl3.Size = new System.Drawing.Size(344, 22);
			this.dzCompositeControl3.TabIndex = 3;
			this.dzCompositeControl3.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl3_CodeHelp);
			this.dzCompositeControl3.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl3_CodeSearch);
			// 
			// dzLabel3
			// 
			this.dzLabel3.CodeHelpID = "FTB_COM";
			this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel3.LabelToolTip = false;
			this.dzLabel3.Location = new System.Drawing.Point(15, 0);
			this.dzLabel3.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel3.Name = "dzLabel3";
			this.dzLabel3.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel3.Size = new System.Drawing.Size(65, 21);
			this.dzLabel3.Text = "회사코드";
			this.dzLabel3.TextKey = "";
			// 
			// dteCorp_Corpcode_Before
			// 
			this.dteCorp_Corpcode_Before.CodeHelpID = "FTB_COM";
			this.dteCorp_Corpcode_Before.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.dteCorp_Corpcode_Before.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dteCorp_Corpcode_Before.GuideKey = null;
			this.dteCorp_Corpcode_Before.HAlign = System.Drawing.StringAlignment.Center;
			this.dteCorp_Corpcode_Before.InputChars = "0123456789";
			this.dteCorp_Corpcode_Before.Location = new System.Drawing.Point(86, 0);
			this.dteCorp_Corpcode_Before.MaxLength = ((ushort)(4));
			this.dteCorp_Corpcode_Before.Name = "dteCorp_Corpcode_Before";
			this.dteCorp_Corpcode_Before.RequireInput = true;
			this.dteCorp_Corpcode_Before.Size = new System.Drawing.Size(57, 21);
			this.dteCorp_Corpcode_Before.TabIndex = 1;
			this.dteCorp_Corpcode_Before.TabStop = false;
			this.dteCorp_Corpcode_Before.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dteCorp_Corpcode_Before_EnterCell);
			// 
			// btnCorpCode_Corp_Before
			// 
			this.btnCorpCode_Corp_Before.BackColor = System.Drawing.Color.Transparent;
			this.btnCorpCode_Corp_Before.CodeHelpID = "FTB_COM";
			this.btnCorpCode_Corp_Before.Focusable = false;
			this.btnCorpCode_Corp_Before.ForeColor = System.Drawing.Color.Black;
			this.btnCorpCode_Corp_Before.GuideKey = null;
			this.btnCorpCode_Corp_Before.Location = new System.Drawing.Point(146, 0);
			this.btnCorpCode_Corp_Before.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.btnCorpCode_Corp_Before.MenuItems = new string[0];
			this.btnCorpCode_Corp_Before.Name = "btnCorpCode_Corp_Before";
			this.btnCorpCode_Corp_Before.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.Event_2;
			this.btnCorpCode_Corp_Before.Size = new System.Drawing.Size(21, 21);
			this.btnCorpCode_Corp_Before.TabIndex = 2;
			this.btnCorpCode_Corp_Before.Text = "dzButton1";
			this.btnCorpCode_Corp_Before.TextKey = "";
			this.btnCorpCode_Corp_Before.UseVisualStyleBackColor = true;
			// 
			// lblCorp_CorpName_Before
			// 
			this.lblCorp_CorpName_Before.CodeHelpID = "FTB_COM";
			this.lblCorp_CorpName_Before.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblCorp_CorpName_Before.dZBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCorp_CorpName_Before.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.lblCorp_CorpName_Before.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.lblCorp_CorpName_Before.Font = new System.Drawing.Font("굴림", 9F);
			this.lblCorp_CorpName_Before.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblCorp_CorpName_Before.LabelToolTip = false;
			this.lblCorp_CorpName_Before.Location = new System.Drawing.Point(173, 0);
			this.lblCorp_CorpName_Before.Name = "lblCorp_CorpName_Before";
			this.lblCorp_CorpName_Before.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.lblCorp_CorpName_Before.Size = new System.Drawing.Size(168, 21);
			this.lblCorp_CorpName_Before.TextKey = "";
			// 
			// dzCompositeControl4
			// 
			this.dzCompositeControl4.Controls.Add(this.dzLabel5);
			this.dzCompositeControl4.Controls.Add(this.dteCorpOption);
			this.dzCompositeControl4.Controls.Add(this.dzLabel14);
			this.dzCompositeControl4.Controls.Add(this.drbAll);
			this.dzCompositeControl4.Controls.Add(this.droGisu);
			this.dzCompositeControl4.Controls.Add(this.droYear);
			this.dzCompositeControl4.Controls.Add(this.droSemu);
			this.dzCompositeControl4.Controls.Add(this.dzLabel17);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl4, true);
			this.dzCompositeControl4.Location = new System.Drawing.Point(23, 129);
			this.dzCompositeControl4.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dzCompositeControl4.Name = "dzCompositeControl4";
			this.dzCompositeControl4.Size = new System.Drawing.Size(752, 22);
			this.dzCompositeControl4.TabIndex = 4;
			// 
			// dzLabel5
			// 
			this.dzLabel5.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel5.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel5.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel5.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel5.LabelToolTip = false;
			this.dzLabel5.Location = new System.Drawing.Point(15, 0);
			this.dzLabel5.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel5.Name = "dzLabel5";
			this.dzLabel5.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel5.Size = new System.Drawing.Size(65, 21);
			this.dzLabel5.Text = "변환선택";
			this.dzLabel5.TextKey = "";
			// 
			// dteCorpOption
			// 
			this.dteCorpOption.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.dteCorpOption.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dteCorpOption.GuideKey = null;
			this.dteCorpOption.HAlign = System.Drawing.StringAlignment.Center;
			this.dteCorpOption.InputChars = "1234";
			this.dteCorpOption.Location = new System.Drawing.Point(86, 0);
			this.dteCorpOption.MaxLength = ((ushort)(1));
			this.dteCorpOption.Name = "dteCorpOption";
			this.dteCorpOption.RequireInput = true;
			this.dteCorpOption.Size = new System.Drawing.Size(18, 21);
			this.dteCorpOption.TabIndex = 1;
			this.dteCorpOption.TabStop = false;
			this.dteCorpOption.Text = "1";
			this.dteCorpOption.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.dteCorpOption_FinishEdit);
			this.dteCorpOption.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dteCorpOption_EnterCell);
			// 
			// dzLabel14
			// 
			this.dzLabel14.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel14.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel14.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel14.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel14.LabelToolTip = false;
			this.dzLabel14.Location = new System.Drawing.Point(110, 0);
			this.dzLabel14.Name = "dzLabel14";
			this.dzLabel14.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel14.Size = new System.Drawing.Size(10, 21);
			this.dzLabel14.Text = "(";
			this.dzLabel14.TextKey = "";
			// 
			// drbAll
			// 
			this.drbAll.Appearance = System.Windows.Forms.Appearance.Button;
			this.drbAll.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Normal;
			this.drbAll.BindText = "";
			this.drbAll.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.BarButton;
			this.drbAll.Checked = true;
			this.drbAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.drbAll.GuideKey = null;
			this.drbAll.Location = new System.Drawing.Point(126, 0);
			this.drbAll.Name = "drbAll";
			this.drbAll.Size = new System.Drawing.Size(167, 21);
			this.drbAll.TabIndex = 3;
			this.drbAll.TabStop = true;
			this.drbAll.Text = "1. 전체(기수,조정,연도)";
			this.drbAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.drbAll.TextKey = "";
			this.drbAll.UseVisualStyleBackColor = true;
			this.drbAll.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.FCT_NONE;
			this.drbAll.CheckedChanged += new System.EventHandler(this.drbAll_CheckedChanged);
			// 
			// droGisu
			// 
			this.droGisu.Appearance = System.Windows.Forms.Appearance.Button;
			this.droGisu.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Normal;
			this.droGisu.BindText = "";
			this.droGisu.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.BarButton;
			this.droGisu.ForeColor = System.Drawing.SystemColors.ControlText;
			this.droGisu.GuideKey = null;
			this.droGisu.Location = new System.Drawing.Point(299, 0);
			this.droGisu.Name = "droGisu";
			this.droGisu.Size = new System.Drawing.Size(125, 21);
			this.droGisu.TabIndex = 4;
			this.droGisu.Text = "2. 회계기수";
			this.droGisu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.droGisu.TextKey = "";
			this.droGisu.UseVisualStyleBackColor = true;
			this.droGisu.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.FCT_NONE;
			this.droGisu.CheckedChanged += new System.EventHandler(this.droGisu_CheckedChanged);
			// 
			// droYear
			// 
			this.droYear.Appearance = System.Windows.Forms.Appearance.Button;
			this.droYear.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Normal;
			this.droYear.BindText = "";
			this.droYear.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.BarButton;
			this.droYear.ForeColor = System.Drawing.SystemColors.ControlText;
			this.droYear.GuideKey = null;
			this.droYear.Location = new System.Drawing.Point(430, 0);
			this.droYear.Name = "droYear";
			this.droYear.Size = new System.Drawing.Size(136, 21);
			this.droYear.TabIndex = 5;
			this.droYear.Text = "3. 원천작업연도";
			this.droYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.droYear.TextKey = "";
			this.droYear.UseVisualStyleBackColor = true;
			this.droYear.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.FCT_NONE;
			this.droYear.CheckedChanged += new System.EventHandler(this.droYear_CheckedChanged);
			// 
			// droSemu
			// 
			this.droSemu.Appearance = System.Windows.Forms.Appearance.Button;
			this.droSemu.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.Normal;
			this.droSemu.BindText = "";
			this.droSemu.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.BarButton;
			this.droSemu.ForeColor = System.Drawing.SystemColors.ControlText;
			this.droSemu.GuideKey = null;
			this.droSemu.Location = new System.Drawing.Point(572, 0);
			this.droSemu.Name = "droSemu";
			this.droSemu.Size = new System.Drawing.Size(161, 21);
			this.droSemu.TabIndex = 6;
			this.droSemu.Text = "4. 회계기수,세무조정";
			this.droSemu.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.droSemu.TextKey = "";
			this.droSemu.UseVisualStyleBackColor = true;
			this.droSemu.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.FCT_NONE;
			this.droSemu.CheckedChanged += new System.EventHandler(this.droSemu_CheckedChanged);
			// 
			// dzLabel17
			// 
			this.dzLabel17.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel17.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel17.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel17.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel17.LabelToolTip = false;
			this.dzLabel17.Location = new System.Drawing.Point(739, 0);
			this.dzLabel17.Name = "dzLabel17";
			this.dzLabel17.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel17.Size = new System.Drawing.Size(10, 21);
			this.dzLabel17.Text = ")";
			this.dzLabel17.TextKey = "";
			// 
			// dzCompositeControl5
			// 
			this.dzCompositeControl5.Controls.Add(this.dzLabel6);
			this.dzCompositeControl5.Controls.Add(this.cboCorp_Gisu_Before);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl5, true);
			this.dzCompositeControl5.Location = new System.Drawing.Point(23, 155);
			this.dzCompositeControl5.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dzCompositeControl5.Name = "dzCompositeControl5";
			this.dzCompositeControl5.Size = new System.Drawing.Size(146, 22);
			this.dzCompositeControl5.TabIndex = 5;
			// 
			// dzLabel6
			// 
			this.dzLabel6.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel6.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel6.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel6.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel6.LabelToolTip = false;
			this.dzLabel6.Location = new System.Drawing.Point(15, 0);
			this.dzLabel6.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel6.Name = "dzLabel6";
			this.dzLabel6.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel6.Size = new System.Drawing.Size(65, 21);
			this.dzLabel6.Text = "기      수";
			this.dzLabel6.TextKey = "";
			// 
			// cboCorp_Gisu_Before
			// 
			this.cboCorp_Gisu_Before.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCorp_Gisu_Before.Enabled = false;
			this.cboCorp_Gisu_Before.GuideKey = null;
			this.cboCorp_Gisu_Before.InputMode = false;
			this.cboCorp_Gisu_Before.IntegralHeight = false;
			this.cboCorp_Gisu_Before.Location = new System.Drawing.Point(86, 0);
			this.cboCorp_Gisu_Before.Name = "cboCorp_Gisu_Before";
			this.cboCorp_Gisu_Before.Size = new System.Drawing.Size(57, 21);
			this.cboCorp_Gisu_Before.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cboCorp_Gisu_Before_EnterCell);
			// 
			// dzCompositeControl6
			// 
			this.dzCompositeControl6.Controls.Add(this.dzLabel7);
			this.dzCompositeControl6.Controls.Add(this.cboCorp_Year_Before);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl6, true);
			this.dzCompositeControl6.Location = new System.Drawing.Point(23, 181);
			this.dzCompositeControl6.Name = "dzCompositeControl6";
			this.dzCompositeControl6.Size = new System.Drawing.Size(146, 22);
			this.dzCompositeControl6.TabIndex = 6;
			// 
			// dzLabel7
			// 
			this.dzLabel7.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel7.LabelToolTip = false;
			this.dzLabel7.Location = new System.Drawing.Point(15, 0);
			this.dzLabel7.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel7.Name = "dzLabel7";
			this.dzLabel7.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel7.Size = new System.Drawing.Size(65, 21);
			this.dzLabel7.Text = "연      도";
			this.dzLabel7.TextKey = "";
			// 
			// cboCorp_Year_Before
			// 
			this.cboCorp_Year_Before.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCorp_Year_Before.Enabled = false;
			this.cboCorp_Year_Before.GuideKey = null;
			this.cboCorp_Year_Before.InputMode = false;
			this.cboCorp_Year_Before.IntegralHeight = false;
			this.cboCorp_Year_Before.Location = new System.Drawing.Point(86, 0);
			this.cboCorp_Year_Before.Name = "cboCorp_Year_Before";
			this.cboCorp_Year_Before.Size = new System.Drawing.Size(57, 21);
			this.cboCorp_Year_Before.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cboCorp_Year_Before_EnterCell);
			// 
			// dzCompositeControl7
			// 
			this.dzCompositeControl7.Controls.Add(this.dzLabel9);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl7, true);
			this.dzCompositeControl7.Location = new System.Drawing.Point(23, 233);
			this.dzCompositeControl7.Margin = new System.Windows.Forms.Padding(3, 15, 3, 1);
			this.dzCompositeControl7.Name = "dzCompositeControl7";
			this.dzCompositeControl7.Size = new System.Drawing.Size(106, 22);
			this.dzCompositeControl7.TabIndex = 7;
			// 
			// dzLabel9
			// 
			this.dzLabel9.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel9.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel9.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel9.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel9.LabelToolTip = false;
			this.dzLabel9.Location = new System.Drawing.Point(3, 0);
			this.dzLabel9.Name = "dzLabel9";
			this.dzLabel9.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel9.Size = new System.Drawing.Size(100, 21);
			this.dzLabel9.Text = "[[변경후 회사]]";
			this.dzLabel9.TextKey = "";
			// 
			// dzCompositeControl9
			// 
			this.dzCompositeControl9.Controls.Add(this.dzLabel10);
			this.dzCompositeControl9.Controls.Add(this.cboCorp_Server_After);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl9, true);
			this.dzCompositeControl9.Location = new System.Drawing.Point(23, 257);
			this.dzCompositeControl9.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dzCompositeControl9.Name = "dzCompositeControl9";
			this.dzCompositeControl9.Size = new System.Drawing.Size(341, 22);
			this.dzCompositeControl9.TabIndex = 8;
			this.dzCompositeControl9.Visible = false;
			// 
			// dzLabel10
			// 
			this.dzLabel10.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel10.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel10.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel10.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel10.LabelToolTip = false;
			this.dzLabel10.Location = new System.Drawing.Point(15, 0);
			this.dzLabel10.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel10.Name = "dzLabel10";
			this.dzLabel10.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel10.Size = new System.Drawing.Size(65, 21);
			this.dzLabel10.Text = "서버선택";
			this.dzLabel10.TextKey = "";
			// 
			// cboCorp_Server_After
			// 
			this.cboCorp_Server_After.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboCorp_Server_After.GuideKey = null;
			this.cboCorp_Server_After.InputMode = false;
			this.cboCorp_Server_After.IntegralHeight = false;
			this.cboCorp_Server_After.Location = new System.Drawing.Point(86, 0);
			this.cboCorp_Server_After.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cboCorp_Server_After.Name = "cboCorp_Server_After";
			this.cboCorp_Server_After.Size = new System.Drawing.Size(252, 21);
			this.cboCorp_Server_After.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.ComboBox_FinishEdit);
			this.cboCorp_Server_After.SelectedIndexChanged += new System.EventHandler(this.cboCorp_Server_After_SelectedIndexChanged);
			this.cboCorp_Server_After.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cboCorp_Server_After_EnterCell);
			// 
			// dzCompositeControl10
			// 
			this.dzCompositeControl10.CodeHelpID = "FTB_COM";
			this.dzCompositeControl10.Controls.Add(this.dzLabel4);
			this.dzCompositeControl10.Controls.Add(this.dteCorp_Corpcode_After);
			this.dzCompositeControl10.Controls.Add(this.btnCorpCode_Corp_After);
			this.dzCompositeControl10.Controls.Add(this.lblCorp_CorpName_After);
			this.dzContainer1.SetFlowBreak(this.dzCompositeControl10, true);
			this.dzCompositeControl10.Location = new System.Drawing.Point(23, 283);
			this.dzCompositeControl10.Name = "dzCompositeControl10";
			this.dzCompositeControl10.Size = new System.Drawing.Size(344, 22);
			this.dzCompositeControl10.TabIndex = 9;
			this.dzCompositeControl10.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl10_CodeHelp);
			this.dzCompositeControl10.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl10_CodeSearch);
			// 
			// dzLabel4
			// 
			this.dzLabel4.CodeHelpID = "FTB_COM";
			this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel4.LabelToolTip = false;
			this.dzLabel4.Location = new System.Drawing.Point(15, 0);
			this.dzLabel4.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel4.Name = "dzLabel4";
			this.dzLabel4.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel4.Size = new System.Drawing.Size(65, 21);
			this.dzLabel4.Text = "회사코드";
			this.dzLabel4.TextKey = "";
			// 
			// dteCorp_Corpcode_After
			// 
			this.dteCorp_Corpcode_After.CodeHelpID = "FTB_COM";
			this.dteCorp_Corpcode_After.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.dteCorp_Corpcode_After.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dteCorp_Corpcode_After.GuideKey = null;
			this.dteCorp_Corpcode_After.HAlign = System.Drawing.StringAlignment.Center;
			this.dteCorp_Corpcode_After.InputChars = "0123456789";
			this.dteCorp_Corpcode_After.Location = new System.Drawing.Point(86, 0);
			this.dteCorp_Corpcode_After.MaxLength = ((ushort)(4));
			this.dteCorp_Corpcode_After.Name = "dteCorp_Corpcode_After";
			this.dteCorp_Corpcode_After.RequireInput = true;
			this.dteCorp_Corpcode_After.Size = new System.Drawing.Size(57, 21);
			this.dteCorp_Corpcode_After.TabIndex = 1;
			this.dteCorp_Corpcode_After.TabStop = false;
			this.dteCorp_Corpcode_After.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dteCorp_Corpcode_After_Click);
			this.dteCorp_Corpcode_After.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dteCorp_Corpcode_After_EnterCell);
			// 
			// btnCorpCode_Corp_After
			// 
			this.btnCorpCode_Corp_After.BackColor = System.Drawing.Color.Transparent;
			this.btnCorpCode_Corp_After.CodeHelpID = "FTB_COM";
			this.btnCorpCode_Corp_After.Focusable = false;
			this.btnCorpCode_Corp_After.ForeColor = System.Drawing.Color.Black;
			this.btnCorpCode_Corp_After.GuideKey = null;
			this.btnCorpCode_Corp_After.Location = new System.Drawing.Point(146, 0);
			this.btnCorpCode_Corp_After.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.btnCorpCode_Corp_After.MenuItems = new string[0];
			this.btnCorpCode_Corp_After.Name = "btnCorpCode_Corp_After";
			this.btnCorpCode_Corp_After.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.Event_2;
			this.btnCorpCode_Corp_After.Size = new System.Drawing.Size(21, 21);
			this.btnCorpCode_Corp_After.TabIndex = 2;
			this.btnCorpCode_Corp_After.Text = "dzButton2";
			this.btnCorpCode_Corp_After.TextKey = "";
			this.btnCorpCode_Corp_After.UseVisualStyleBackColor = true;
			// 
			// lblCorp_CorpName_After
			// 
			this.lblCorp_CorpName_After.CodeHelpID = "FTB_COM";
			this.lblCorp_CorpName_After.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblCorp_CorpName_After.dZBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCorp_CorpName_After.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.lblCorp_CorpName_After.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.lblCorp_CorpName_After.Font = new System.Drawing.Font("굴림", 9F);
			this.lblCorp_CorpName_After.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblCorp_CorpName_After.LabelToolTip = false;
			this.lblCorp_CorpName_After.Location = new System.Drawing.Point(173, 0);
			this.lblCorp_CorpName_After.Name = "lblCorp_CorpName_After";
			this.lblCorp_CorpName_After.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.lblCorp_CorpName_After.Size = new System.Drawing.Size(168, 21);
			this.lblCorp_CorpName_After.TextKey = "";
			// 
			// dzContainer2
			// 
			this.dzContainer2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left);
			this.dzContainer2.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Style_Line;
			this.dzContainer2.Controls.Add(this.dzLabel11);
			this.dzContainer2.Controls.Add(this.dzCompositeControl11);
			this.dzContainer2.Controls.Add(this.dzCompositeControl12);
			this.dzContainer2.Controls.Add(this.dzCompositeControl13);
			this.dzContainer2.Controls.Add(this.dzCompositeControl14);
			this.dzContainer2.Enabled = false;
			this.dzContainer2.Location = new System.Drawing.Point(12, 464);
			this.dzContainer2.Name = "dzContainer2";
			this.dzContainer2.Padding = new System.Windows.Forms.Padding(20, 15, 7, 15);
			this.dzContainer2.Size = new System.Drawing.Size(1001, 204);
			this.dzContainer2.TabIndex = 6;
			// 
			// dzLabel11
			// 
			this.dzLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.dzLabel11.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.dzLabel11.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel11.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel11.DzLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelType.Outlook;
			this.dzLabel11.DzTitleLabelType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.TitleLabelType.LargeType;
			this.dzLabel11.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
			this.dzLabel11.LabelToolTip = false;
			this.dzLabel11.Location = new System.Drawing.Point(21, 15);
			this.dzLabel11.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
			this.dzLabel11.Name = "dzLabel11";
			this.dzLabel11.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel11.Size = new System.Drawing.Size(987, 21);
			this.dzLabel11.Text = "회사기수 변환";
			this.dzLabel11.TextKey = "";
			this.dzLabel11.TitleLabel = true;
			// 
			// dzCompositeControl11
			// 
			this.dzCompositeControl11.Controls.Add(this.dzLabel12);
			this.dzCompositeControl11.Controls.Add(this.cboGisu_Server);
			this.dzContainer2.SetFlowBreak(this.dzCompositeControl11, true);
			this.dzCompositeControl11.Location = new System.Drawing.Point(23, 43);
			this.dzCompositeControl11.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.dzCompositeControl11.Name = "dzCompositeControl11";
			this.dzCompositeControl11.Size = new System.Drawing.Size(341, 22);
			this.dzCompositeControl11.TabIndex = 1;
			// 
			// dzLabel12
			// 
			this.dzLabel12.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel12.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel12.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel12.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel12.LabelToolTip = false;
			this.dzLabel12.Location = new System.Drawing.Point(15, 0);
			this.dzLabel12.Margin = new System.Windows.Forms.Padding(15, 5, 3, 0);
			this.dzLabel12.Name = "dzLabel12";
			this.dzLabel12.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel12.Size = new System.Drawing.Size(65, 21);
			this.dzLabel12.Text = "서버선택";
			this.dzLabel12.TextKey = "";
			// 
			// cboGisu_Server
			// 
			this.cboGisu_Server.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cboGisu_Server.GuideKey = null;
			this.cboGisu_Server.InputMode = false;
			this.cboGisu_Server.IntegralHeight = false;
			this.cboGisu_Server.Location = new System.Drawing.Point(86, 0);
			this.cboGisu_Server.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
			this.cboGisu_Server.MaxLength = 1;
			this.cboGisu_Server.Name = "cboGisu_Server";
			this.cboGisu_Server.Size = new System.Drawing.Size(252, 21);
			this.cboGisu_Server.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.ComboBox_FinishEdit);
			this.cboGisu_Server.SelectedIndexChanged += new System.EventHandler(this.cboGisu_Server_SelectedIndexChanged);
			this.cboGisu_Server.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cboGisu_Server_EnterCell);
			// 
			// dzCompositeControl12
			// 
			this.dzCompositeControl12.CodeHelpID = "FTB_COM";
			this.dzCompositeControl12.Controls.Add(this.dzLabel13);
			this.dzCompositeControl12.Controls.Add(this.dteGisu_Corpcode);
			this.dzCompositeControl12.Controls.Add(this.btnCorpCode_Corp);
			this.dzCompositeControl12.Controls.Add(this.lblGisu_CorpName);
			this.dzContainer2.SetFlowBreak(this.dzCompositeControl12, true);
			this.dzCompositeControl12.Location = new System.Drawing.Point(23, 69);
			this.dzCompositeControl12.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dzCompositeControl12.Name = "dzCompositeControl12";
			this.dzCompositeControl12.Size = new System.Drawing.Size(344, 22);
			this.dzCompositeControl12.TabIndex = 2;
			this.dzCompositeControl12.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl12_CodeHelp);
			this.dzCompositeControl12.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl12_CodeSearch);
			// 
			// dzLabel13
			// 
			this.dzLabel13.CodeHelpID = "FTB_COM";
			this.dzLabel13.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel13.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel13.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel13.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel13.LabelToolTip = false;
			this.dzLabel13.Location = new System.Drawing.Point(15, 0);
			this.dzLabel13.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel13.Name = "dzLabel13";
			this.dzLabel13.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel13.Size = new System.Drawing.Size(65, 21);
			this.dzLabel13.Text = "회사코드";
			this.dzLabel13.TextKey = "";
			// 
			// dteGisu_Corpcode
			// 
			this.dteGisu_Corpcode.CodeHelpID = "FTB_COM";
			this.dteGisu_Corpcode.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.dteGisu_Corpcode.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dteGisu_Corpcode.GuideKey = null;
			this.dteGisu_Corpcode.HAlign = System.Drawing.StringAlignment.Center;
			this.dteGisu_Corpcode.InputChars = "0123456789";
			this.dteGisu_Corpcode.Location = new System.Drawing.Point(86, 0);
			this.dteGisu_Corpcode.MaxLength = ((ushort)(4));
			this.dteGisu_Corpcode.Name = "dteGisu_Corpcode";
			this.dteGisu_Corpcode.RequireInput = true;
			this.dteGisu_Corpcode.Size = new System.Drawing.Size(57, 21);
			this.dteGisu_Corpcode.TabIndex = 1;
			this.dteGisu_Corpcode.TabStop = false;
			this.dteGisu_Corpcode.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dteGisu_Corpcode_EnterCell);
			// 
			// btnCorpCode_Corp
			// 
			this.btnCorpCode_Corp.BackColor = System.Drawing.Color.Transparent;
			this.btnCorpCode_Corp.CodeHelpID = "FTB_COM";
			this.btnCorpCode_Corp.Focusable = false;
			this.btnCorpCode_Corp.ForeColor = System.Drawing.Color.Black;
			this.btnCorpCode_Corp.GuideKey = null;
			this.btnCorpCode_Corp.Location = new System.Drawing.Point(146, 0);
			this.btnCorpCode_Corp.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
			this.btnCorpCode_Corp.MenuItems = new string[0];
			this.btnCorpCode_Corp.Name = "btnCorpCode_Corp";
			this.btnCorpCode_Corp.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.Event_2;
			this.btnCorpCode_Corp.Size = new System.Drawing.Size(21, 21);
			this.btnCorpCode_Corp.TabIndex = 2;
			this.btnCorpCode_Corp.Text = "dzButton1";
			this.btnCorpCode_Corp.TextKey = "";
			this.btnCorpCode_Corp.UseVisualStyleBackColor = true;
			// 
			// lblGisu_CorpName
			// 
			this.lblGisu_CorpName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblGisu_CorpName.CodeHelpID = "FTB_COM";
			this.lblGisu_CorpName.CurrentBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
			this.lblGisu_CorpName.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
			this.lblGisu_CorpName.dZBorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblGisu_CorpName.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.lblGisu_CorpName.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.lblGisu_CorpName.Font = new System.Drawing.Font("굴림", 9F);
			this.lblGisu_CorpName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
			this.lblGisu_CorpName.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.Readonly_2;
			this.lblGisu_CorpName.LabelToolTip = false;
			this.lblGisu_CorpName.Location = new System.Drawing.Point(173, 0);
			this.lblGisu_CorpName.Name = "lblGisu_CorpName";
			this.lblGisu_CorpName.OutterLIneColor = System.Drawing.Color.FromArgb(((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
			this.lblGisu_CorpName.Size = new System.Drawing.Size(168, 21);
			this.lblGisu_CorpName.TextKey = "";
			// 
			// dzCompositeControl13
			// 
			this.dzCompositeControl13.Controls.Add(this.dzLabel15);
			this.dzCompositeControl13.Controls.Add(this.dteGisu_Gisu_Before);
			this.dzContainer2.SetFlowBreak(this.dzCompositeControl13, true);
			this.dzCompositeControl13.Location = new System.Drawing.Point(23, 95);
			this.dzCompositeControl13.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
			this.dzCompositeControl13.Name = "dzCompositeControl13";
			this.dzCompositeControl13.Size = new System.Drawing.Size(146, 22);
			this.dzCompositeControl13.TabIndex = 3;
			// 
			// dzLabel15
			// 
			this.dzLabel15.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel15.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel15.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel15.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel15.LabelToolTip = false;
			this.dzLabel15.Location = new System.Drawing.Point(15, 0);
			this.dzLabel15.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel15.Name = "dzLabel15";
			this.dzLabel15.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel15.Size = new System.Drawing.Size(65, 21);
			this.dzLabel15.Text = "현재기수";
			this.dzLabel15.TextKey = "";
			// 
			// dteGisu_Gisu_Before
			// 
			this.dteGisu_Gisu_Before.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.dteGisu_Gisu_Before.Enabled = false;
			this.dteGisu_Gisu_Before.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dteGisu_Gisu_Before.GuideKey = null;
			this.dteGisu_Gisu_Before.HAlign = System.Drawing.StringAlignment.Near;
			this.dteGisu_Gisu_Before.InputChars = "0123456789";
			this.dteGisu_Gisu_Before.Location = new System.Drawing.Point(86, 0);
			this.dteGisu_Gisu_Before.MaxLength = ((ushort)(0));
			this.dteGisu_Gisu_Before.Name = "dteGisu_Gisu_Before";
			this.dteGisu_Gisu_Before.RequireInput = true;
			this.dteGisu_Gisu_Before.Size = new System.Drawing.Size(57, 21);
			this.dteGisu_Gisu_Before.TabIndex = 1;
			this.dteGisu_Gisu_Before.TabStop = false;
			// 
			// dzCompositeControl14
			// 
			this.dzCompositeControl14.Controls.Add(this.dzLabel16);
			this.dzCompositeControl14.Controls.Add(this.dteGisu_Gisu_After);
			this.dzCompositeControl14.Controls.Add(this.dzLabel18);
			this.dzCompositeControl14.Controls.Add(this.txtYn);
			this.dzCompositeControl14.Controls.Add(this.dzLabel19);
			this.dzContainer2.SetFlowBreak(this.dzCompositeControl14, true);
			this.dzCompositeControl14.Location = new System.Drawing.Point(23, 121);
			this.dzCompositeControl14.Name = "dzCompositeControl14";
			this.dzCompositeControl14.Size = new System.Drawing.Size(398, 22);
			this.dzCompositeControl14.TabIndex = 4;
			// 
			// dzLabel16
			// 
			this.dzLabel16.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel16.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel16.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel16.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel16.LabelToolTip = false;
			this.dzLabel16.Location = new System.Drawing.Point(15, 0);
			this.dzLabel16.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel16.Name = "dzLabel16";
			this.dzLabel16.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel16.Size = new System.Drawing.Size(65, 21);
			this.dzLabel16.Text = "치환기수";
			this.dzLabel16.TextKey = "";
			// 
			// dteGisu_Gisu_After
			// 
			this.dteGisu_Gisu_After.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.dteGisu_Gisu_After.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dteGisu_Gisu_After.GuideKey = null;
			this.dteGisu_Gisu_After.HAlign = System.Drawing.StringAlignment.Near;
			this.dteGisu_Gisu_After.InputChars = "0123456789";
			this.dteGisu_Gisu_After.Location = new System.Drawing.Point(86, 0);
			this.dteGisu_Gisu_After.MaxLength = ((ushort)(3));
			this.dteGisu_Gisu_After.Name = "dteGisu_Gisu_After";
			this.dteGisu_Gisu_After.RequireInput = true;
			this.dteGisu_Gisu_After.Size = new System.Drawing.Size(57, 21);
			this.dteGisu_Gisu_After.TabIndex = 1;
			this.dteGisu_Gisu_After.TabStop = false;
			this.dteGisu_Gisu_After.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.dteGisu_Gisu_After_FinishEdit);
			this.dteGisu_Gisu_After.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dteGisu_Gisu_After_EnterCell);
			// 
			// dzLabel18
			// 
			this.dzLabel18.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel18.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel18.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel18.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel18.LabelToolTip = false;
			this.dzLabel18.Location = new System.Drawing.Point(161, 0);
			this.dzLabel18.Margin = new System.Windows.Forms.Padding(15, 0, 3, 0);
			this.dzLabel18.Name = "dzLabel18";
			this.dzLabel18.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel18.Size = new System.Drawing.Size(107, 21);
			this.dzLabel18.Text = "세무조정 포함여부";
			this.dzLabel18.TextKey = "";
			// 
			// txtYn
			// 
			this.txtYn.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Header;
			this.txtYn.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtYn.GuideKey = null;
			this.txtYn.HAlign = System.Drawing.StringAlignment.Center;
			this.txtYn.InputChars = "01";
			this.txtYn.Location = new System.Drawing.Point(271, 0);
			this.txtYn.Margin = new System.Windows.Forms.Padding(0);
			this.txtYn.MaxLength = ((ushort)(1));
			this.txtYn.Name = "txtYn";
			this.txtYn.RequireInput = true;
			this.txtYn.Size = new System.Drawing.Size(21, 21);
			this.txtYn.TabIndex = 3;
			this.txtYn.TabStop = false;
			this.txtYn.Text = "1";
			this.txtYn.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.txtYn_FinishEdit);
			this.txtYn.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.txtYn_EnterCell);
			this.txtYn.Enter += new System.EventHandler(this.txtYn_Enter);
			this.txtYn.Leave += new System.EventHandler(this.txtYn_Leave);
			// 
			// dzLabel19
			// 
			this.dzLabel19.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel19.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Bold;
			this.dzLabel19.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
			this.dzLabel19.Font = new System.Drawing.Font("굴림", 9F);
			this.dzLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.dzLabel19.LabelToolTip = false;
			this.dzLabel19.Location = new System.Drawing.Point(295, 0);
			this.dzLabel19.Name = "dzLabel19";
			this.dzLabel19.OutterLIneColor = System.Drawing.Color.Empty;
			this.dzLabel19.Size = new System.Drawing.Size(100, 21);
			this.dzLabel19.Text = "(0.부, 1.여)";
			this.dzLabel19.TextKey = "";
			// 
			// dzToolStrip1
			// 
			this.dzToolStrip1.AllowItemReorder = true;
			this.dzToolStrip1.AutoSize = false;
			this.dzToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.dzToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dzToolStripCmnButton_Execute});
			this.dzToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.dzToolStrip1.Name = "dzToolStrip1";
			this.dzToolStrip1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
			this.dzToolStrip1.Size = new System.Drawing.Size(818, 30);
			this.dzToolStrip1.TabIndex = 0;
			this.dzToolStrip1.Text = "dzToolStrip1";
			// 
			// dzToolStripCmnButton_Execute
			// 
			this.dzToolStripCmnButton_Execute.AutoSize = false;
			this.dzToolStripCmnButton_Execute.BtnIcon = null;
			this.dzToolStripCmnButton_Execute.Font = new System.Drawing.Font("굴림", 9F);
			this.dzToolStripCmnButton_Execute.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(46)))), ((int)(((byte)(48)))));
			this.dzToolStripCmnButton_Execute.Image = null;
			this.dzToolStripCmnButton_Execute.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.dzToolStripCmnButton_Execute.IsIconButton = true;
			this.dzToolStripCmnButton_Execute.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.dzToolStripCmnButton_Execute.Name = "dzToolStripCmnButton_Execute";
			this.dzToolStripCmnButton_Execute.Size = new System.Drawing.Size(74, 23);
			this.dzToolStripCmnButton_Execute.Text = "실행";
			this.dzToolStripCmnButton_Execute.ToolTipText = "[F3]-실행합니다.";
			this.dzToolStripCmnButton_Execute.Click += new System.EventHandler(this.dzToolStripCmnButton_Execute_Click);
			// 
			// ListUseYn1
			// 
			this.ListUseYn1.LinkControl = this.txtYn;
			spSetting1.ItemKey = ((short)(0));
			spSetting1.ItemValue = "0.부";
			spSetting2.ItemKey = ((short)(1));
			spSetting2.ItemValue = "1.여";
			this.ListUseYn1.Settings.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting[] {
            spSetting1,
            spSetting2});
			this.ListUseYn1.SelectedItem += new Melralia.Fuzzy.Windows.UI.UIElements.DzSpSelectedItemEventHandler(this.ListUseYn1_SelectedItem);
			// 
			// btn_Execute
			// 
			this.btn_Execute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Execute.BackColor = System.Drawing.Color.Transparent;
			this.btn_Execute.Focusable = false;
			this.btn_Execute.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btn_Execute.GuideKey = null;
			this.btn_Execute.Location = new System.Drawing.Point(834, 2);
			this.btn_Execute.Name = "btn_Execute";
			this.btn_Execute.Size = new System.Drawing.Size(68, 22);
			this.btn_Execute.TabIndex = 1;
			this.btn_Execute.Text = "실행(F3)";
			this.btn_Execute.TextKey = "";
			this.btn_Execute.UseVisualStyleBackColor = true;
			this.btn_Execute.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btn_Execute_Click);
			// 
			// MyBusinessForm_NEW
			// 
			this._DzTitle = "회사코드변환";
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 713);
			this.Controls.Add(this.dzContainer1);
			this.Controls.Add(this.dzContainer_Corp_Before);
			this.Controls.Add(this.dzContainer2);
			this.Name = "MyBusinessForm_NEW";
			this.ShowInTaskbar = true;
			this.SS_MsgOrMsgAdmin = Melralia.Fuzzy.Windows.UI.UIElements.SpMsgOrMsgAdmin.DIALOG_FORM;
			this.Text = "회사코드변환";
			this.Shown += new System.EventHandler(this.MyBusinessForm_NEW_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MyBusinessForm_NEW_KeyDown);
			this.Controls.SetChildIndex(this.panel_Header, 0);
			this.Controls.SetChildIndex(this.dzContainer2, 0);
			this.Controls.SetChildIndex(this.dzContainer_Corp_Before, 0);
			this.Controls.SetChildIndex(this.panel_title, 0);
			this.Controls.SetChildIndex(this.panel_toolbar, 0);
			this.Controls.SetChildIndex(this.dzContainer1, 0);
			this.panel_tooluser.ResumeLayout(false);
			this.panel_MenuButton.ResumeLayout(false);
			this.panel_MenuButton.PerformLayout();
			this.panel_Header.ResumeLayout(false);
			this.dzContainer_Corp_Before.ResumeLayout(false);
			this.dzCompositeControl1.ResumeLayout(false);
			this.dzContainer1.ResumeLayout(false);
			this.dzCompositeControl2.ResumeLayout(false);
			this.dzCompositeControl8.ResumeLayout(false);
			this.dzCompositeControl3.ResumeLayout(false);
			this.dzCompositeControl4.ResumeLayout(false);
			this.dzCompositeControl5.ResumeLayout(false);
			this.dzCompositeControl6.ResumeLayout(false);
			this.dzCompositeControl7.ResumeLayout(false);
			this.dzCompositeControl9.ResumeLayout(false);
			this.dzCompositeControl10.ResumeLayout(false);
			this.dzContainer2.ResumeLayout(false);
			this.dzCompositeControl11.ResumeLayout(false);
			this.dzCompositeControl12.ResumeLayout(false);
			this.dzCompositeControl13.ResumeLayout(false);
			this.dzCompositeControl14.ResumeLayout(false);
			this.dzToolStrip1.ResumeLayout(false);
			this.dzToolStrip1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
