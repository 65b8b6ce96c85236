/*
 * Declares the private control fields of BusinessForm_NEW, a SmartAForm subclass, and overrides
 * Dispose so the components container is released before the base form's own cleanup. The fields
 * are declarations only: none is created, placed, sized or hooked to an event in this code, so
 * each holds null until something assigns it. Dispose is the only method here. It follows the
 * usual .NET disposing pattern: it releases components only when disposing is true and the
 * container exists, then always calls base.Dispose(disposing).
 */
using Melralia.BizOn.SmartA.ExpansionPack;
using System.Windows.Forms;

namespace FORM.SADM0104
{
	partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
	{
		/// <summary>
		/// dzToolStrip1 is the only DzSpToolStrip field declared. dzToolStripButton1 and
		/// dzToolStripButton2 further down are the only DzSpToolStripButton fields.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStrip dzToolStrip1;
		/// <summary>
		/// dzContainer1 is one of five DzSpContainer fields. The other four are dzSpContainer1
		/// through dzSpContainer4, declared much further down. The two naming styles (dz and dzSp)
		/// are separate fields, so a search on one prefix misses the others.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzContainer1;
		/// <summary>
		/// The cp-prefixed composite controls are cpDrive, cpCompanyCode1, cpTargetType,
		/// cpSourceCode, cpTargetCode, cpSelectAll, cpChogi, cpJasan and cpCompanyCode. They are
		/// scattered through the list rather than kept together. cpCompanyCode1 here and
		/// cpCompanyCode further down are two distinct fields, so a change aimed at one must not be
		/// applied to the other by name alone.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpDrive;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpCompanyCode1;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpTargetType;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpSourceCode;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpTargetCode;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpSelectAll;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpChogi;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel9;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel10;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel8;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel7;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel6;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel4;
		/// <summary>
		/// comCodeType is a DzSpComboBox like the numbered dzComboBox fields. It is declared with a
		/// descriptive name, so code reaches it by this name rather than by number.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox comCodeType;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel11;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel12;
		/// <summary>
		/// The source editors are txtSourceCode and txtxSourceName, and the target editors are
		/// txtTargetCode and txtTargetName. dzButton2 and dzButton3 are declared between them. The
		/// source name field is spelled with "txtx", so references must use that exact spelling; a
		/// search for "txtSourceName" will not find it.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtSourceCode;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtxSourceName;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel13;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtTargetCode;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtTargetName;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel15;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel24;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel22;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel20;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel18;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel16;
		/// <summary>
		/// btnSelectFromTo is a DzSpButton declared with a descriptive name. Most of the other
		/// buttons are numbered dzButton fields, and two more are named dzbutAccFT and dzSpBtnPlay.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnSelectFromTo;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpJasan;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton dzToolStripButton1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel42;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor8;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor7;
		/// <summary>
		/// dzListBox1 is the only DzSpListBox field in the class.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpListBox dzListBox1;
		/// <summary>
		/// The word-numbered editors are txtOne through txtTwelve. They are declared out of
		/// sequence: Four, Three, Two here, then One, Five, Six, Ten, Nine, Twelve, Eight, Seven
		/// and Eleven further down. None of the fields has an initializer, so declaration order has
		/// no effect at run time and the fields can be reordered freely.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtFour;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtThree;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtTwo;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor21;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpToolStripButton dzToolStripButton2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel19;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel17;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox5;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl10;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl11;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel23;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox6;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl12;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel29;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox9;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel31;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox10;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel33;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox11;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl13;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel35;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox12;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel37;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox13;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl14;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel41;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzComboBox15;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox comSubulbu;
		/// <summary>
		/// dzComTrade_F and dzComTrade_T start a set of matching _F and _T pairs: dztxtNm_CEO_F/_T,
		/// dztxtNo_S_F/_T and dztxtNm_Trade_F/_T follow. When a control is added or renamed on one
		/// side of a pair, its counterpart keeps the same name with the other suffix.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzComTrade_F;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel43;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzComTrade_T;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel44;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtNm_CEO_F;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtNm_CEO_T;
		/// <summary>
		/// dztxtNo_S_F and dztxtNo_S_T are the only two DzSpMaskedEditor fields. Every other text
		/// input here is a plain DzSpTextEditor.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpMaskedEditor dztxtNo_S_F;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel47;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtNm_Trade_F;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel45;
		/// <summary>
		/// dzTxtChek1, dzTxtChek2 and dzTxtChek3 are text editors, not check boxes. The only
		/// DzSpCheckBox field is dzChekJunja further down.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTxtChek1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTxtChek2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTxtChek3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpMaskedEditor dztxtNo_S_T;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel48;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtNm_Trade_T;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel46;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzComDate_Day;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel50;
		/// <summary>
		/// The AccFrom value is spread over three editors suffixed Y, M and D, each followed by its
		/// own label. The AccTo group below repeats the same layout, so anything that reads or
		/// writes one group needs all three editors of that group.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtAccFromY;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel64;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtAccFromM;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel65;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtAccFromD;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel66;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel51;
		/// <summary>
		/// These are the AccTo editors, with the same Y, M, D split and label-after-each-editor
		/// order as the AccFrom group above.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtAccToY;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel60;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtAccToM;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel62;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dztxtAccToD;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel63;
		/// <summary>
		/// dzbutAccFT is declared right after the AccFrom and AccTo editors, and dzCalendar1 is the
		/// only DzSpCalendar field in the class.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzbutAccFT;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpCalendar dzCalendar1;
		/// <summary>
		/// dzChekJunja is the single DzSpCheckBox. dzcboNoGu_T on the next line is a combo box with
		/// a _T suffix but no matching _F field.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpCheckBox dzChekJunja;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzcboNoGu_T;
		/// <summary>
		/// Several identifiers here contain Hangul characters. C# accepts Unicode letters in
		/// identifiers, so these are ordinary field names and must be referenced with the exact
		/// same characters.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl2_변환조건2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzText변환조건2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton4;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzText2_변환조건2;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel52;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzCombo변환조건2;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl199;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel49;
		/// <summary>
		/// dzRadioButton1 and dzRadioButton2 sit under dzCompositeControl199 in declaration order.
		/// dzRadioButton3, the only other DzSpRadioButton field, is declared much later after the
		/// dzCompositeControl196 group.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzRadioButton1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzRadioButton2;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl198;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel53;
		/// <summary>
		/// lb변환일자년도 and lb치환일자년도 carry an lb prefix but are declared as DzSpTextEditor, not
		/// DzSpLabel. Code that uses them gets the text-editor type.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor lb변환일자년도;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel54;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txt변환일자월;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel55;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txt변환일자일;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel56;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel57;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor lb치환일자년도;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel58;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txt치환일자월;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel59;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txt치환일자일;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel61;
		/// <summary>
		/// dzCompositeControl197 down to dzCompositeControl193 are declared in descending order,
		/// and each is followed by the same pattern. That pattern is a label, text editor, button
		/// and text editor, then a second label, text editor, button and text editor; in the 197
		/// group these are dzLabel67, dzTextEditor132, dzButton6, dzTextEditor12, then dzLabel68,
		/// dzTextEditor131, dzButton7, dzTextEditor14. The numbers inside a group do not follow a
		/// fixed step, so one group's members cannot be derived from another's by arithmetic.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl197;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel67;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor132;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton6;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor12;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel68;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor131;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton7;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor14;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl196;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel69;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor133;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton8;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor16;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel70;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor134;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton9;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor18;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton dzRadioButton3;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl195;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel71;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor135;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton5;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor13;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel72;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor136;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton10;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor17;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl194;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel73;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor137;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton11;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor20;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel74;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor138;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton12;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor23;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel27;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzCompositeControl193;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel75;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor11;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton13;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor15;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel76;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor19;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton14;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor22;
		/// <summary>
		/// dzSpBtnPlay is a DzSpButton declared with the dzSp prefix, unlike the numbered dzButton
		/// fields.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzSpBtnPlay;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzSpContainer1;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzSpContainer2;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl cpCompanyCode;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton dzButton1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor dzTextEditor2;
		/// <summary>
		/// dzSpTableLayout1 is the only DzSpTableLayout field in the class.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpTableLayout dzSpTableLayout1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtOne;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel4;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel2;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel1;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzSpContainer3;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel21;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel25;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel39;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel77;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtFive;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtSix;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel7;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel28;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel9;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtTen;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtNine;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel30;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel34;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel36;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel38;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzLabel40;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel5;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel11;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtTwelve;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtEight;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtSeven;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpTextEditor txtEleven;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel6;
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer dzSpContainer4;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel8;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel12;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel13;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel14;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel10;
		/// <summary>
		/// dzSpCompositeControl1 and dzSpComboBox1 use the dzSp prefix and are separate fields from
		/// the dzCompositeControl and dzComboBox series, even where the numbers look alike.
		/// </summary>
		private Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpCompositeControl dzSpCompositeControl1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox dzSpComboBox1;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel15;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel20;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel22;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel19;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel21;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel17;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel18;
		private Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel dzSpLabel16;

		/// <summary>
		/// When disposing is true, the call came through the public Dispose path and managed
		/// resources may be released. When it is false, only the base cleanup runs. The control
		/// fields are not disposed one by one here; this method releases only the components
		/// container and whatever base.Dispose handles.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check skips disposal when no components container was ever assigned, and
			// the disposing check keeps managed objects untouched on the false path.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The base call is made on both paths and after components, so the SmartAForm cleanup
			// always runs last, whether disposing is true or false.
			base.Dispose(disposing);
		}
	}
}
