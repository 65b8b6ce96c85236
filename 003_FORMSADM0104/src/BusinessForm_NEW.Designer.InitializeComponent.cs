namespace FORM.SADM0104
{
    internal partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
    {
        /// <summary>
        /// Creates the window's controls, then lays them out and wires their handlers in seven
        /// parts, in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dzToolStrip1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStrip();
            this.dzContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.cpDrive = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.cpCompanyCode1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.cpTargetType = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.cpSourceCode = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.cpTargetCode = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.cpSelectAll = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.cpChogi = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzComboBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.comCodeType = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzLabel11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtSourceCode = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.txtxSourceName = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtTargetCode = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.txtTargetName = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel24 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel22 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel20 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel16 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.btnSelectFromTo = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.cpJasan = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzToolStripButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton();
            this.dzLabel42 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzTextEditor7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzListBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpListBox();
            this.txtFour = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtThree = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtTwo = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzTextEditor21 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzToolStripButton2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton();
            this.dzLabel19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzLabel17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl10 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzCompositeControl11 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel23 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl12 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel29 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzLabel31 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzLabel33 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl13 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel35 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzLabel37 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl14 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel41 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComboBox15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.comSubulbu = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzComTrade_F = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel43 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComTrade_T = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel44 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtNm_CEO_F = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dztxtNm_CEO_T = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dztxtNo_S_F = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpMaskedEditor();
            this.dzLabel47 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtNm_Trade_F = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel45 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTxtChek1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzTxtChek2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzTxtChek3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dztxtNo_S_T = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpMaskedEditor();
            this.dzLabel48 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtNm_Trade_T = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel46 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzComDate_Day = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel50 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtAccFromY = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel64 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtAccFromM = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel65 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtAccFromD = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel66 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel51 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtAccToY = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel60 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtAccToM = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel62 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dztxtAccToD = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel63 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzbutAccFT = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzCalendar1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCalendar();
            this.dzChekJunja = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox();
            this.dzcboNoGu_T = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl2_변환조건2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzText변환조건2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzText2_변환조건2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzCompositeControl3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel52 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCombo변환조건2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzCompositeControl199 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel49 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzRadioButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzRadioButton2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl198 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel53 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.lb변환일자년도 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel54 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txt변환일자월 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel55 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txt변환일자일 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel56 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel57 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.lb치환일자년도 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel58 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txt치환일자월 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel59 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txt치환일자일 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel61 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl197 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel67 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor132 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel68 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor131 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor14 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzCompositeControl196 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel69 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor133 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor16 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel70 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor134 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzRadioButton3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton();
            this.dzCompositeControl195 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel71 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor135 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel72 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor136 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzCompositeControl194 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel73 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor137 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor20 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel74 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor138 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor23 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel27 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzCompositeControl193 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel75 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel76 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton14 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor22 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzSpBtnPlay = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzSpContainer1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzSpContainer2 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.cpCompanyCode = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzTextEditor1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzButton1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.dzTextEditor2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzSpTableLayout1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpTableLayout();
            this.txtOne = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzSpLabel4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpContainer3 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzLabel1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel21 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel25 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel39 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel77 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtFive = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtSix = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzSpLabel7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel28 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtTen = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtNine = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzLabel30 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel34 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel36 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel38 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzLabel40 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.txtTwelve = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtEight = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtSeven = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.txtEleven = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor();
            this.dzSpLabel6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpContainer4 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer();
            this.dzSpLabel8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel14 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpCompositeControl1 = new Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl();
            this.dzSpComboBox1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox();
            this.dzSpLabel15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel20 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel22 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel21 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.dzSpLabel16 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel();
            this.panel_tooluser.SuspendLayout();
            this.panel_MenuButton.SuspendLayout();
            this.panel_Header.SuspendLayout();
            this.dzToolStrip1.SuspendLayout();
            this.dzContainer1.SuspendLayout();
            this.cpDrive.SuspendLayout();
            this.cpCompanyCode1.SuspendLayout();
            this.cpTargetType.SuspendLayout();
            this.cpSourceCode.SuspendLayout();
            this.cpTargetCode.SuspendLayout();
            this.cpSelectAll.SuspendLayout();
            this.cpChogi.SuspendLayout();
            this.cpJasan.SuspendLayout();
            this.dzCompositeControl10.SuspendLayout();
            this.dzCompositeControl11.SuspendLayout();
            this.dzCompositeControl12.SuspendLayout();
            this.dzCompositeControl13.SuspendLayout();
            this.dzCompositeControl14.SuspendLayout();
            this.dzComTrade_F.SuspendLayout();
            this.dzComTrade_T.SuspendLayout();
            this.dzComDate_Day.SuspendLayout();
            this.dzCompositeControl2_변환조건2.SuspendLayout();
            this.dzCompositeControl3.SuspendLayout();
            this.dzCompositeControl199.SuspendLayout();
            this.dzCompositeControl198.SuspendLayout();
            this.dzCompositeControl197.SuspendLayout();
            this.dzCompositeControl196.SuspendLayout();
            this.dzCompositeControl195.SuspendLayout();
            this.dzCompositeControl194.SuspendLayout();
            this.dzCompositeControl193.SuspendLayout();
            this.dzSpContainer1.SuspendLayout();
            this.dzSpContainer2.SuspendLayout();
            this.cpCompanyCode.SuspendLayout();
            this.dzSpTableLayout1.SuspendLayout();
            this.dzSpContainer3.SuspendLayout();
            this.dzSpContainer4.SuspendLayout();
            this.dzSpCompositeControl1.SuspendLayout();
            this.SuspendLayout();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        /// <summary>
        /// Lays out the tool strip, the left container and its first rows: server, company,
        /// fiscal period, conversion type and asset kind.
        /// </summary>
        private void InitializeComponentPart1()
        {
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting1 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting2 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting3 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting4 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting5 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting6 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting7 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting8 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting9 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            // 
            // dzToolStrip1
            // 
            this.dzToolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.dzToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dzToolStripButton1,
            this.dzToolStripButton2});
            this.dzToolStrip1.Name = "dzToolStrip1";
            this.dzToolStrip1.TabIndex = 0;
            this.panel_tooluser.Controls.Add(this.dzToolStrip1);
            // 
            // dzToolStripButton1
            // 
            this.dzToolStripButton1.Name = "dzToolStripButton1";
            this.dzToolStripButton1.Text = "안내(F4)";
            this.dzToolStripButton1.Click += new System.EventHandler(this.dzToolStripButton1_Click);
            // 
            // dzToolStripButton2
            // 
            this.dzToolStripButton2.Name = "dzToolStripButton2";
            this.dzToolStripButton2.Text = "변환(F3)";
            this.dzToolStripButton2.Click += new System.EventHandler(this.dzToolStripButton2_Click);
            // 
            // dzContainer1
            // 
            this.dzContainer1.AutoScroll = true;
            this.dzContainer1.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Transparent;
            this.dzContainer1.Controls.Add(this.cpDrive);
            this.dzContainer1.Controls.Add(this.cpCompanyCode1);
            this.dzContainer1.Controls.Add(this.cpCompanyCode);
            this.dzContainer1.Controls.Add(this.cpTargetType);
            this.dzContainer1.Controls.Add(this.cpJasan);
            this.dzContainer1.Controls.Add(this.dzCompositeControl3);
            this.dzContainer1.Controls.Add(this.dzCompositeControl2_변환조건2);
            this.dzContainer1.Controls.Add(this.dzCompositeControl199);
            this.dzContainer1.Controls.Add(this.dzChekJunja);
            this.dzContainer1.Controls.Add(this.cpSelectAll);
            this.dzContainer1.Controls.Add(this.dzSpTableLayout1);
            this.dzContainer1.Controls.Add(this.dzComDate_Day);
            this.dzContainer1.Controls.Add(this.dzCompositeControl198);
            this.dzContainer1.Controls.Add(this.dzCompositeControl197);
            this.dzContainer1.Controls.Add(this.dzCompositeControl196);
            this.dzContainer1.Controls.Add(this.dzCompositeControl195);
            this.dzContainer1.Controls.Add(this.dzCompositeControl194);
            this.dzContainer1.Controls.Add(this.dzCompositeControl193);
            this.dzContainer1.Location = new System.Drawing.Point(14, 107);
            this.dzContainer1.Name = "dzContainer1";
            this.dzContainer1.Size = new System.Drawing.Size(620, 275);
            this.dzContainer1.TabIndex = 15;
            this.dzContainer1.MoveCell += new Melralia.Framework.Windows.Interfaces.DzMoveFocusEventHandler(this.dzContainer1_MoveCell);
            // 
            // cpDrive
            // 
            this.cpDrive.Controls.Add(this.dzLabel2);
            this.cpDrive.Controls.Add(this.dzComboBox1);
            this.dzContainer1.SetFlowBreak(this.cpDrive, true);
            this.cpDrive.Location = new System.Drawing.Point(20, 7);
            this.cpDrive.Margin = new System.Windows.Forms.Padding(20, 7, 0, 5);
            this.cpDrive.Name = "cpDrive";
            this.cpDrive.Size = new System.Drawing.Size(400, 22);
            this.cpDrive.TabIndex = 0;
            this.cpDrive.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzCompositeControl1_EnterCell);
            // 
            // dzLabel2
            // 
            this.dzLabel2.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel2.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel2.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel2.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel2.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel2.LabelToolTip = false;
            this.dzLabel2.Location = new System.Drawing.Point(0, 0);
            this.dzLabel2.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel2.Name = "dzLabel2";
            this.dzLabel2.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel2.Size = new System.Drawing.Size(91, 21);
            this.dzLabel2.Text = "DRIVE";
            this.dzLabel2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel2.TextKey = "";
            this.dzLabel2.TextSpace = true;
            // 
            // dzComboBox1
            // 
            this.dzComboBox1.GuideKey = null;
            this.dzComboBox1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox1.IntegralHeight = false;
            this.dzComboBox1.Location = new System.Drawing.Point(98, 0);
            this.dzComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dzComboBox1.Name = "dzComboBox1";
            this.dzComboBox1.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox1.Size = new System.Drawing.Size(250, 21);
            this.dzComboBox1.TabIndex = 1;
            // 
            // cpCompanyCode1
            // 
            this.cpCompanyCode1.CodeHelpID = "FTB_COM";
            this.cpCompanyCode1.Controls.Add(this.dzLabel3);
            this.cpCompanyCode1.Controls.Add(this.dzTextEditor1);
            this.cpCompanyCode1.Controls.Add(this.dzButton1);
            this.cpCompanyCode1.Controls.Add(this.dzTextEditor2);
            this.dzContainer1.SetFlowBreak(this.cpCompanyCode1, true);
            this.cpCompanyCode1.Location = new System.Drawing.Point(20, 34);
            this.cpCompanyCode1.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.cpCompanyCode1.Name = "cpCompanyCode1";
            this.cpCompanyCode1.Size = new System.Drawing.Size(400, 22);
            this.cpCompanyCode1.TabIndex = 1;
            this.cpCompanyCode1.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.cpCompanyCode_CodeHelp);
            this.cpCompanyCode1.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cpCompanyCode_EnterCell);
            // 
            // dzLabel3
            // 
            this.dzLabel3.CodeHelpID = "FTB_COM";
            this.dzLabel3.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel3.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel3.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel3.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel3.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel3.LabelToolTip = false;
            this.dzLabel3.Location = new System.Drawing.Point(0, 0);
            this.dzLabel3.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel3.Name = "dzLabel3";
            this.dzLabel3.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel3.Size = new System.Drawing.Size(91, 21);
            this.dzLabel3.Text = "회사코드";
            this.dzLabel3.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel3.TextKey = "";
            this.dzLabel3.TextSpace = true;
            // 
            // dzTextEditor1
            // 
            this.dzTextEditor1.CodeHelpID = "FTB_COM";
            this.dzTextEditor1.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor1.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor1.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor1.GuideKey = null;
            this.dzTextEditor1.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor1.InputChars = "1234567890";
            this.dzTextEditor1.IsFillToZero = true;
            this.dzTextEditor1.Location = new System.Drawing.Point(98, 0);
            this.dzTextEditor1.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor1.MaxLength = ((ushort)(4));
            this.dzTextEditor1.Name = "dzTextEditor1";
            this.dzTextEditor1.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor1.TabIndex = 1;
            this.dzTextEditor1.TabStop = false;
            // 
            // dzButton1
            // 
            this.dzButton1.BackColor = System.Drawing.Color.Transparent;
            this.dzButton1.CodeHelpID = "FTB_COM";
            this.dzButton1.Focusable = false;
            this.dzButton1.ForeColor = System.Drawing.Color.Black;
            this.dzButton1.GuideKey = null;
            this.dzButton1.Location = new System.Drawing.Point(143, 0);
            this.dzButton1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton1.MenuItems = new string[0];
            this.dzButton1.Name = "dzButton1";
            this.dzButton1.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton1.Size = new System.Drawing.Size(21, 22);
            this.dzButton1.TabIndex = 2;
            this.dzButton1.Text = "dzButton1";
            this.dzButton1.TextKey = "";
            this.dzButton1.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor2
            // 
            this.dzTextEditor2.CodeHelpID = "FTB_COM";
            this.dzTextEditor2.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor2.Enabled = false;
            this.dzTextEditor2.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor2.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor2.GuideKey = null;
            this.dzTextEditor2.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor2.Location = new System.Drawing.Point(166, 0);
            this.dzTextEditor2.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor2.MaxLength = ((ushort)(0));
            this.dzTextEditor2.Name = "dzTextEditor2";
            this.dzTextEditor2.Size = new System.Drawing.Size(200, 21);
            this.dzTextEditor2.TabIndex = 3;
            this.dzTextEditor2.TabStop = false;
            // 
            // cpCompanyCode
            // 
            this.cpCompanyCode.Controls.Add(this.dzLabel4);
            this.cpCompanyCode.Controls.Add(this.dzLabel6);
            this.cpCompanyCode.Controls.Add(this.dzLabel7);
            this.cpCompanyCode.Controls.Add(this.dzLabel8);
            this.cpCompanyCode.Controls.Add(this.dzLabel9);
            this.cpCompanyCode.Controls.Add(this.dzLabel10);
            this.dzContainer1.SetFlowBreak(this.cpCompanyCode, true);
            this.cpCompanyCode.Location = new System.Drawing.Point(20, 61);
            this.cpCompanyCode.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.cpCompanyCode.Name = "cpCompanyCode";
            this.cpCompanyCode.Size = new System.Drawing.Size(400, 22);
            this.cpCompanyCode.TabIndex = 2;
            // 
            // dzLabel4
            // 
            this.dzLabel4.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel4.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel4.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel4.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel4.LabelToolTip = false;
            this.dzLabel4.Location = new System.Drawing.Point(0, 0);
            this.dzLabel4.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel4.Name = "dzLabel4";
            this.dzLabel4.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel4.Size = new System.Drawing.Size(91, 21);
            this.dzLabel4.Text = "기    수";
            this.dzLabel4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel4.TextKey = "";
            this.dzLabel4.TextSpace = true;
            // 
            // dzLabel6
            // 
            this.dzLabel6.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel6.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel6.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel6.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel6.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel6.LabelToolTip = false;
            this.dzLabel6.Location = new System.Drawing.Point(98, 0);
            this.dzLabel6.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel6.Name = "dzLabel6";
            this.dzLabel6.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel6.Size = new System.Drawing.Size(30, 21);
            this.dzLabel6.Text = "";
            this.dzLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel6.TextKey = "";
            // 
            // dzLabel7
            // 
            this.dzLabel7.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel7.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel7.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel7.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel7.LabelToolTip = false;
            this.dzLabel7.Location = new System.Drawing.Point(128, 0);
            this.dzLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel7.Name = "dzLabel7";
            this.dzLabel7.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel7.Size = new System.Drawing.Size(60, 21);
            this.dzLabel7.Text = "회계기간";
            this.dzLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel7.TextKey = "";
            // 
            // dzLabel8
            // 
            this.dzLabel8.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel8.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel8.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel8.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel8.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel8.LabelToolTip = false;
            this.dzLabel8.Location = new System.Drawing.Point(188, 0);
            this.dzLabel8.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel8.Name = "dzLabel8";
            this.dzLabel8.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel8.Size = new System.Drawing.Size(80, 21);
            this.dzLabel8.Text = "";
            this.dzLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel8.TextKey = "";
            // 
            // dzLabel9
            // 
            this.dzLabel9.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel9.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel9.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel9.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel9.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel9.LabelToolTip = false;
            this.dzLabel9.Location = new System.Drawing.Point(268, 0);
            this.dzLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel9.Name = "dzLabel9";
            this.dzLabel9.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel9.Size = new System.Drawing.Size(16, 21);
            this.dzLabel9.Text = "~";
            this.dzLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel9.TextKey = "";
            // 
            // dzLabel10
            // 
            this.dzLabel10.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel10.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel10.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel10.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel10.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel10.LabelToolTip = false;
            this.dzLabel10.Location = new System.Drawing.Point(284, 0);
            this.dzLabel10.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel10.Name = "dzLabel10";
            this.dzLabel10.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel10.Size = new System.Drawing.Size(80, 21);
            this.dzLabel10.Text = "";
            this.dzLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel10.TextKey = "";
            // 
            // cpTargetType
            // 
            this.cpTargetType.Controls.Add(this.dzLabel11);
            this.cpTargetType.Controls.Add(this.comCodeType);
            this.dzContainer1.SetFlowBreak(this.cpTargetType, true);
            this.cpTargetType.Location = new System.Drawing.Point(20, 88);
            this.cpTargetType.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.cpTargetType.Name = "cpTargetType";
            this.cpTargetType.Size = new System.Drawing.Size(400, 22);
            this.cpTargetType.TabIndex = 3;
            this.cpTargetType.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cpTargetType_EnterCell);
            // 
            // dzLabel11
            // 
            this.dzLabel11.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel11.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel11.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel11.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel11.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel11.LabelToolTip = false;
            this.dzLabel11.Location = new System.Drawing.Point(0, 0);
            this.dzLabel11.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel11.Name = "dzLabel11";
            this.dzLabel11.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel11.Size = new System.Drawing.Size(91, 21);
            this.dzLabel11.Text = "변환대상";
            this.dzLabel11.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel11.TextKey = "";
            this.dzLabel11.TextSpace = true;
            // 
            // comCodeType
            // 
            setting1.ItemKey = "1";
            setting1.ItemValue = "1. 거래처코드";
            setting2.ItemKey = "2";
            setting2.ItemValue = "2. 계정과목코드";
            setting3.ItemKey = "3";
            setting3.ItemValue = "3. 부서/사원코드";
            setting4.ItemKey = "4";
            setting4.ItemValue = "4. 프로젝트코드";
            setting5.ItemKey = "5";
            setting5.ItemValue = "5. 현장코드";
            setting6.ItemKey = "6";
            setting6.ItemValue = "6. 물품코드";
            setting7.ItemKey = "7";
            setting7.ItemValue = "7. 거래처정보";
            setting8.ItemKey = "8";
            setting8.ItemValue = "8. 일자정보";
            setting9.ItemKey = "9";
            setting9.ItemValue = "9. 월별정보";
            this.comCodeType.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting1,
            setting2,
            setting3,
            setting4,
            setting5,
            setting6,
            setting7,
            setting8,
            setting9});
            this.comCodeType.DisplayMember = "ItemValue";
            this.comCodeType.GuideKey = null;
            this.comCodeType.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.comCodeType.IntegralHeight = false;
            this.comCodeType.Location = new System.Drawing.Point(98, 0);
            this.comCodeType.Margin = new System.Windows.Forms.Padding(0);
            this.comCodeType.MaxDropDownItems = 9;
            this.comCodeType.Name = "comCodeType";
            this.comCodeType.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.comCodeType.Size = new System.Drawing.Size(150, 21);
            this.comCodeType.TabIndex = 1;
            this.comCodeType.ValueMember = "ItemKey";
            this.comCodeType.SelectedIndexChanged += new System.EventHandler(this.dzComboBox2_SelectedIndexChanged);
            // 
            // cpJasan
            // 
            this.cpJasan.Controls.Add(this.dzLabel42);
            this.cpJasan.Controls.Add(this.dzTextEditor7);
            this.cpJasan.Controls.Add(this.dzTextEditor8);
            this.dzContainer1.SetFlowBreak(this.cpJasan, true);
            this.cpJasan.Location = new System.Drawing.Point(20, 115);
            this.cpJasan.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            this.cpJasan.Name = "cpJasan";
            this.cpJasan.Size = new System.Drawing.Size(219, 22);
            this.cpJasan.TabIndex = 4;
            this.cpJasan.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cpJasan_EnterCell);
            this.cpJasan.VisibleChanged += new System.EventHandler(this.cpJasan_VisibleChanged);
        }

        /// <summary>
        /// Lays out the site and department/employee rows of the date and monthly types, the
        /// company code row, the 'keep voucher numbers' check box, the month table and the
        /// convert button.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.dzButton10.Location = new System.Drawing.Point(431, 0);
            this.dzButton10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton10.MenuItems = new string[0];
            this.dzButton10.Name = "dzButton10";
            this.dzButton10.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton10.Size = new System.Drawing.Size(21, 22);
            this.dzButton10.TabIndex = 6;
            this.dzButton10.Text = "dzButton1";
            this.dzButton10.TextKey = "";
            this.dzButton10.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor17
            // 
            this.dzTextEditor17.CodeHelpID = "FTB_PJT";
            this.dzTextEditor17.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor17.Enabled = false;
            this.dzTextEditor17.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor17.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor17.GuideKey = null;
            this.dzTextEditor17.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor17.Location = new System.Drawing.Point(454, 0);
            this.dzTextEditor17.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor17.MaxLength = ((ushort)(0));
            this.dzTextEditor17.Name = "dzTextEditor17";
            this.dzTextEditor17.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor17.TabIndex = 7;
            this.dzTextEditor17.TabStop = false;
            // 
            // dzCompositeControl194
            // 
            this.dzCompositeControl194.CodeHelpID = "FTB_FIELD";
            this.dzCompositeControl194.Controls.Add(this.dzLabel73);
            this.dzCompositeControl194.Controls.Add(this.dzTextEditor137);
            this.dzCompositeControl194.Controls.Add(this.dzButton11);
            this.dzCompositeControl194.Controls.Add(this.dzTextEditor20);
            this.dzCompositeControl194.Controls.Add(this.dzLabel74);
            this.dzCompositeControl194.Controls.Add(this.dzTextEditor138);
            this.dzCompositeControl194.Controls.Add(this.dzButton12);
            this.dzCompositeControl194.Controls.Add(this.dzTextEditor23);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl194, true);
            this.dzCompositeControl194.Location = new System.Drawing.Point(20, 355);
            this.dzCompositeControl194.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
            this.dzCompositeControl194.Name = "dzCompositeControl194";
            this.dzCompositeControl194.Size = new System.Drawing.Size(583, 22);
            this.dzCompositeControl194.TabIndex = 14;
            this.dzCompositeControl194.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl194_CodeHelp);
            this.dzCompositeControl194.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl194_CodeSearch);
            // 
            // dzLabel73
            // 
            this.dzLabel73.CodeHelpID = "FTB_FIELD";
            this.dzLabel73.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel73.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel73.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel73.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel73.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel73.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel73.LabelToolTip = false;
            this.dzLabel73.Location = new System.Drawing.Point(0, 0);
            this.dzLabel73.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel73.Name = "dzLabel73";
            this.dzLabel73.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel73.Size = new System.Drawing.Size(91, 21);
            this.dzLabel73.Text = "변환현장";
            this.dzLabel73.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel73.TextKey = "";
            this.dzLabel73.TextSpace = true;
            // 
            // dzTextEditor137
            // 
            this.dzTextEditor137.CodeHelpID = "FTB_FIELD";
            this.dzTextEditor137.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor137.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor137.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor137.GuideKey = null;
            this.dzTextEditor137.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor137.InputChars = "1234567890";
            this.dzTextEditor137.IsFillToZero = true;
            this.dzTextEditor137.Location = new System.Drawing.Point(98, 0);
            this.dzTextEditor137.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor137.MaxLength = ((ushort)(4));
            this.dzTextEditor137.Name = "dzTextEditor137";
            this.dzTextEditor137.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor137.TabIndex = 1;
            this.dzTextEditor137.TabStop = false;
            // 
            // dzButton11
            // 
            this.dzButton11.BackColor = System.Drawing.Color.Transparent;
            this.dzButton11.CodeHelpID = "FTB_FIELD";
            this.dzButton11.Focusable = false;
            this.dzButton11.ForeColor = System.Drawing.Color.Black;
            this.dzButton11.GuideKey = null;
            this.dzButton11.Location = new System.Drawing.Point(143, 0);
            this.dzButton11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton11.MenuItems = new string[0];
            this.dzButton11.Name = "dzButton11";
            this.dzButton11.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton11.Size = new System.Drawing.Size(21, 22);
            this.dzButton11.TabIndex = 2;
            this.dzButton11.Text = "dzButton1";
            this.dzButton11.TextKey = "";
            this.dzButton11.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor20
            // 
            this.dzTextEditor20.CodeHelpID = "FTB_FIELD";
            this.dzTextEditor20.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor20.Enabled = false;
            this.dzTextEditor20.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor20.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor20.GuideKey = null;
            this.dzTextEditor20.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor20.Location = new System.Drawing.Point(166, 0);
            this.dzTextEditor20.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor20.MaxLength = ((ushort)(0));
            this.dzTextEditor20.Name = "dzTextEditor20";
            this.dzTextEditor20.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor20.TabIndex = 3;
            this.dzTextEditor20.TabStop = false;
            // 
            // dzLabel74
            // 
            this.dzLabel74.CodeHelpID = "FTB_FIELD";
            this.dzLabel74.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel74.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel74.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel74.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel74.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel74.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel74.LabelToolTip = false;
            this.dzLabel74.Location = new System.Drawing.Point(295, 0);
            this.dzLabel74.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel74.Name = "dzLabel74";
            this.dzLabel74.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel74.Size = new System.Drawing.Size(91, 21);
            this.dzLabel74.Text = "치  환  현  장";
            this.dzLabel74.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel74.TextKey = "";
            // 
            // dzTextEditor138
            // 
            this.dzTextEditor138.CodeHelpID = "FTB_FIELD";
            this.dzTextEditor138.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor138.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor138.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor138.GuideKey = null;
            this.dzTextEditor138.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor138.InputChars = "1234567890";
            this.dzTextEditor138.IsFillToZero = true;
            this.dzTextEditor138.Location = new System.Drawing.Point(386, 0);
            this.dzTextEditor138.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor138.MaxLength = ((ushort)(4));
            this.dzTextEditor138.Name = "dzTextEditor138";
            this.dzTextEditor138.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor138.TabIndex = 5;
            this.dzTextEditor138.TabStop = false;
            // 
            // dzButton12
            // 
            this.dzButton12.BackColor = System.Drawing.Color.Transparent;
            this.dzButton12.CodeHelpID = "FTB_FIELD";
            this.dzButton12.Focusable = false;
            this.dzButton12.ForeColor = System.Drawing.Color.Black;
            this.dzButton12.GuideKey = null;
            this.dzButton12.Location = new System.Drawing.Point(431, 0);
            this.dzButton12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton12.MenuItems = new string[0];
            this.dzButton12.Name = "dzButton12";
            this.dzButton12.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton12.Size = new System.Drawing.Size(21, 22);
            this.dzButton12.TabIndex = 6;
            this.dzButton12.Text = "dzButton1";
            this.dzButton12.TextKey = "";
            this.dzButton12.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor23
            // 
            this.dzTextEditor23.CodeHelpID = "FTB_FIELD";
            this.dzTextEditor23.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor23.Enabled = false;
            this.dzTextEditor23.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor23.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor23.GuideKey = null;
            this.dzTextEditor23.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor23.Location = new System.Drawing.Point(454, 0);
            this.dzTextEditor23.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor23.MaxLength = ((ushort)(0));
            this.dzTextEditor23.Name = "dzTextEditor23";
            this.dzTextEditor23.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor23.TabIndex = 7;
            this.dzTextEditor23.TabStop = false;
            // 
            // dzCompositeControl193
            // 
            this.dzCompositeControl193.CodeHelpID = "FTA_DEPTEMP";
            this.dzCompositeControl193.Controls.Add(this.dzLabel75);
            this.dzCompositeControl193.Controls.Add(this.dzTextEditor11);
            this.dzCompositeControl193.Controls.Add(this.dzButton13);
            this.dzCompositeControl193.Controls.Add(this.dzTextEditor15);
            this.dzCompositeControl193.Controls.Add(this.dzLabel76);
            this.dzCompositeControl193.Controls.Add(this.dzTextEditor19);
            this.dzCompositeControl193.Controls.Add(this.dzButton14);
            this.dzCompositeControl193.Controls.Add(this.dzTextEditor22);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl193, true);
            this.dzCompositeControl193.Location = new System.Drawing.Point(20, 381);
            this.dzCompositeControl193.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
            this.dzCompositeControl193.Name = "dzCompositeControl193";
            this.dzCompositeControl193.Size = new System.Drawing.Size(583, 22);
            this.dzCompositeControl193.TabIndex = 15;
            this.dzCompositeControl193.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl193_CodeHelp);
            this.dzCompositeControl193.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl193_CodeSearch);
            // 
            // dzLabel75
            // 
            this.dzLabel75.CodeHelpID = "FTA_DEPTEMP";
            this.dzLabel75.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel75.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel75.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel75.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel75.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel75.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel75.LabelToolTip = false;
            this.dzLabel75.Location = new System.Drawing.Point(0, 0);
            this.dzLabel75.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel75.Name = "dzLabel75";
            this.dzLabel75.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel75.Size = new System.Drawing.Size(91, 21);
            this.dzLabel75.Text = "변환부서/사원";
            this.dzLabel75.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel75.TextKey = "";
            this.dzLabel75.TextSpace = true;
            // 
            // dzTextEditor11
            // 
            this.dzTextEditor11.CodeHelpID = "FTA_DEPTEMP";
            this.dzTextEditor11.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor11.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor11.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor11.GuideKey = null;
            this.dzTextEditor11.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor11.Location = new System.Drawing.Point(98, 0);
            this.dzTextEditor11.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor11.MaxLength = ((ushort)(4));
            this.dzTextEditor11.Name = "dzTextEditor11";
            this.dzTextEditor11.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor11.TabIndex = 1;
            this.dzTextEditor11.TabStop = false;
            // 
            // dzButton13
            // 
            this.dzButton13.BackColor = System.Drawing.Color.Transparent;
            this.dzButton13.CodeHelpID = "FTA_DEPTEMP";
            this.dzButton13.Focusable = false;
            this.dzButton13.ForeColor = System.Drawing.Color.Black;
            this.dzButton13.GuideKey = null;
            this.dzButton13.Location = new System.Drawing.Point(143, 0);
            this.dzButton13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton13.MenuItems = new string[0];
            this.dzButton13.Name = "dzButton13";
            this.dzButton13.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton13.Size = new System.Drawing.Size(21, 22);
            this.dzButton13.TabIndex = 2;
            this.dzButton13.Text = "dzButton1";
            this.dzButton13.TextKey = "";
            this.dzButton13.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor15
            // 
            this.dzTextEditor15.CodeHelpID = "FTA_DEPTEMP";
            this.dzTextEditor15.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor15.Enabled = false;
            this.dzTextEditor15.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor15.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor15.GuideKey = null;
            this.dzTextEditor15.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor15.Location = new System.Drawing.Point(166, 0);
            this.dzTextEditor15.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor15.MaxLength = ((ushort)(0));
            this.dzTextEditor15.Name = "dzTextEditor15";
            this.dzTextEditor15.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor15.TabIndex = 3;
            this.dzTextEditor15.TabStop = false;
            // 
            // dzLabel76
            // 
            this.dzLabel76.CodeHelpID = "FTA_DEPTEMP";
            this.dzLabel76.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel76.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel76.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel76.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel76.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel76.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel76.LabelToolTip = false;
            this.dzLabel76.Location = new System.Drawing.Point(295, 0);
            this.dzLabel76.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel76.Name = "dzLabel76";
            this.dzLabel76.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel76.Size = new System.Drawing.Size(91, 21);
            this.dzLabel76.Text = "치환부서/사원";
            this.dzLabel76.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel76.TextKey = "";
            // 
            // dzTextEditor19
            // 
            this.dzTextEditor19.CodeHelpID = "FTA_DEPTEMP";
            this.dzTextEditor19.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor19.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor19.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor19.GuideKey = null;
            this.dzTextEditor19.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor19.Location = new System.Drawing.Point(386, 0);
            this.dzTextEditor19.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor19.MaxLength = ((ushort)(4));
            this.dzTextEditor19.Name = "dzTextEditor19";
            this.dzTextEditor19.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor19.TabIndex = 5;
            this.dzTextEditor19.TabStop = false;
            // 
            // dzButton14
            // 
            this.dzButton14.BackColor = System.Drawing.Color.Transparent;
            this.dzButton14.CodeHelpID = "FTA_DEPTEMP";
            this.dzButton14.Focusable = false;
            this.dzButton14.ForeColor = System.Drawing.Color.Black;
            this.dzButton14.GuideKey = null;
            this.dzButton14.Location = new System.Drawing.Point(431, 0);
            this.dzButton14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton14.MenuItems = new string[0];
            this.dzButton14.Name = "dzButton14";
            this.dzButton14.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton14.Size = new System.Drawing.Size(21, 22);
            this.dzButton14.TabIndex = 6;
            this.dzButton14.Text = "dzButton1";
            this.dzButton14.TextKey = "";
            this.dzButton14.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor22
            // 
            this.dzTextEditor22.CodeHelpID = "FTA_DEPTEMP";
            this.dzTextEditor22.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor22.Enabled = false;
            this.dzTextEditor22.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor22.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor22.GuideKey = null;
            this.dzTextEditor22.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor22.Location = new System.Drawing.Point(454, 0);
            this.dzTextEditor22.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor22.MaxLength = ((ushort)(0));
            this.dzTextEditor22.Name = "dzTextEditor22";
            this.dzTextEditor22.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor22.TabIndex = 7;
            this.dzTextEditor22.TabStop = false;
            // 
            // dzChekJunja
            // 
            this.dzChekJunja.Name = "dzChekJunja";
            this.dzContainer1.SetFlowBreak(this.dzChekJunja, true);
            this.dzChekJunja.Margin = new System.Windows.Forms.Padding(118, 0, 0, 5);
            this.dzChekJunja.Size = new System.Drawing.Size(200, 21);
            this.dzChekJunja.TabIndex = 7;
            this.dzChekJunja.Text = "전표번호 유지";
            this.dzChekJunja.Visible = false;
            // 
            // dzSpTableLayout1
            // 
            this.dzSpTableLayout1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.dzSpTableLayout1.ColumnCount = 6;
            this.dzSpTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.dzSpTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 139F));
            this.dzSpTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel1, 0, 0);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel2, 1, 0);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel3, 2, 0);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel4, 3, 0);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel11, 4, 0);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel5, 5, 0);
            this.dzSpTableLayout1.Controls.Add(this.txtOne, 0, 1);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel18, 1, 1);
            this.dzSpTableLayout1.Controls.Add(this.txtTwo, 0, 2);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel20, 1, 2);
            this.dzSpTableLayout1.Controls.Add(this.txtThree, 0, 3);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel22, 1, 3);
            this.dzSpTableLayout1.Controls.Add(this.txtFour, 0, 4);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel24, 1, 4);
            this.dzSpTableLayout1.Controls.Add(this.txtFive, 2, 1);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel7, 3, 1);
            this.dzSpTableLayout1.Controls.Add(this.txtSix, 2, 2);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel28, 3, 2);
            this.dzSpTableLayout1.Controls.Add(this.txtSeven, 2, 3);
            this.dzSpTableLayout1.Controls.Add(this.dzSpLabel9, 3, 3);
            this.dzSpTableLayout1.Controls.Add(this.txtEight, 2, 4);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel30, 3, 4);
            this.dzSpTableLayout1.Controls.Add(this.txtNine, 4, 1);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel34, 5, 1);
            this.dzSpTableLayout1.Controls.Add(this.txtTen, 4, 2);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel36, 5, 2);
            this.dzSpTableLayout1.Controls.Add(this.txtEleven, 4, 3);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel38, 5, 3);
            this.dzSpTableLayout1.Controls.Add(this.txtTwelve, 4, 4);
            this.dzSpTableLayout1.Controls.Add(this.dzLabel40, 5, 4);
            this.dzContainer1.SetFlowBreak(this.dzSpTableLayout1, true);
            this.dzSpTableLayout1.Margin = new System.Windows.Forms.Padding(118, 0, 0, 5);
            this.dzSpTableLayout1.Name = "dzSpTableLayout1";
            this.dzSpTableLayout1.RowCount = 5;
            this.dzSpTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.dzSpTableLayout1.Size = new System.Drawing.Size(485, 106);
            this.dzSpTableLayout1.TabIndex = 9;
            // 
            // txtFive
            // 
            this.txtFive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFive.HAlign = System.Drawing.StringAlignment.Center;
            this.txtFive.Margin = new System.Windows.Forms.Padding(0);
            this.txtFive.MaxLength = ((ushort)(1));
            this.txtFive.Name = "txtFive";
            this.txtFive.ReadOnly = true;
            this.txtFive.TabIndex = 2000;
            this.txtFive.TabStop = false;
            this.txtFive.Tag = "05";
            this.txtFive.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // dzSpLabel7
            // 
            this.dzSpLabel7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(239)), ((System.Byte)(239)));
            this.dzSpLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzSpLabel7.Enabled = false;
            this.dzSpLabel7.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.LabelColor;
            this.dzSpLabel7.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpLabel7.Name = "dzSpLabel7";
            this.dzSpLabel7.Text = "5";
            this.dzSpLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSix
            // 
            this.txtSix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSix.HAlign = System.Drawing.StringAlignment.Center;
            this.txtSix.Margin = new System.Windows.Forms.Padding(0);
            this.txtSix.MaxLength = ((ushort)(1));
            this.txtSix.Name = "txtSix";
            this.txtSix.ReadOnly = true;
            this.txtSix.TabIndex = 2000;
            this.txtSix.TabStop = false;
            this.txtSix.Tag = "06";
            this.txtSix.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // dzLabel28
            // 
            this.dzLabel28.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(239)), ((System.Byte)(239)));
            this.dzLabel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzLabel28.Enabled = false;
            this.dzLabel28.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.LabelColor;
            this.dzLabel28.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel28.Name = "dzLabel28";
            this.dzLabel28.Text = "6";
            this.dzLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSeven
            // 
            this.txtSeven.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSeven.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSeven.HAlign = System.Drawing.StringAlignment.Center;
            this.txtSeven.Margin = new System.Windows.Forms.Padding(0);
            this.txtSeven.MaxLength = ((ushort)(1));
            this.txtSeven.Name = "txtSeven";
            this.txtSeven.ReadOnly = true;
            this.txtSeven.TabIndex = 2000;
            this.txtSeven.TabStop = false;
            this.txtSeven.Tag = "07";
            this.txtSeven.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // dzSpLabel9
            // 
            this.dzSpLabel9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(239)), ((System.Byte)(239)));
            this.dzSpLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzSpLabel9.Enabled = false;
            this.dzSpLabel9.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.LabelColor;
            this.dzSpLabel9.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpLabel9.Name = "dzSpLabel9";
            this.dzSpLabel9.Text = "7";
            this.dzSpLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEight
            // 
            this.txtEight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtEight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEight.HAlign = System.Drawing.StringAlignment.Center;
            this.txtEight.Margin = new System.Windows.Forms.Padding(0);
            this.txtEight.MaxLength = ((ushort)(1));
            this.txtEight.Name = "txtEight";
            this.txtEight.ReadOnly = true;
            this.txtEight.TabIndex = 2000;
            this.txtEight.TabStop = false;
            this.txtEight.Tag = "08";
            this.txtEight.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // dzLabel30
            // 
            this.dzLabel30.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(239)), ((System.Byte)(239)));
            this.dzLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzLabel30.Enabled = false;
            this.dzLabel30.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.LabelColor;
            this.dzLabel30.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel30.Name = "dzLabel30";
            this.dzLabel30.Text = "8";
            this.dzLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtNine
            // 
            this.txtNine.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtNine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNine.HAlign = System.Drawing.StringAlignment.Center;
            this.txtNine.Margin = new System.Windows.Forms.Padding(0);
            this.txtNine.MaxLength = ((ushort)(1));
            this.txtNine.Name = "txtNine";
            this.txtNine.ReadOnly = true;
            this.txtNine.TabIndex = 2000;
            this.txtNine.TabStop = false;
            this.txtNine.Tag = "09";
            this.txtNine.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // dzLabel34
            // 
            this.dzLabel34.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(239)), ((System.Byte)(239)));
            this.dzLabel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dzLabel34.Enabled = false;
            this.dzLabel34.LabelColor = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.eLabelColor.LabelColor;
            this.dzLabel34.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel34.Name = "dzLabel34";
            this.dzLabel34.Text = "9";
            this.dzLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTen
            // 
            this.txtTen.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTen.HAlign = System.Drawing.StringAlignment.Center;
            this.txtTen.Margin = new System.Windows.Forms.Padding(0);
            this.txtTen.MaxLength = ((ushort)(1));
            this.txtTen.Name = "txtTen";
            this.txtTen.ReadOnly = true;
            this.txtTen.TabIndex = 2000;
            this.txtTen.TabStop = false;
            this.txtTen.Tag = "10";
            this.txtTen.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // txtTwelve
            // 
            this.txtTwelve.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTwelve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTwelve.HAlign = System.Drawing.StringAlignment.Center;
            this.txtTwelve.Margin = new System.Windows.Forms.Padding(0);
            this.txtTwelve.MaxLength = ((ushort)(1));
            this.txtTwelve.Name = "txtTwelve";
            this.txtTwelve.ReadOnly = true;
            this.txtTwelve.TabIndex = 2000;
            this.txtTwelve.TabStop = false;
            this.txtTwelve.Tag = "12";
            this.txtTwelve.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor9_Click);
            // 
            // dzSpBtnPlay
            // 
            this.panel_Header.Controls.Add(this.dzSpBtnPlay);
        }
    }
}
