/*
 * Sets layout, text, input limits and combo items for labels, editors, buttons and radio buttons
 * grouped into composite rows, and wires their edit, selection and code-help events.
 */
namespace FORM.SADM0104
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;


    using Melralia.BizOn.SmartA.ExpansionPack.Forms;
    using Melralia.Common.Util;



    using Dialog = System.Windows.Forms.Form;

    using Melralia.Fuzzy.Windows.Interface;
    using Melralia.Fuzzy.Windows.UI.UIElements;
    #endregion

    internal partial class BusinessForm_NEW : SmartAForm
    {
        /// <summary>
        /// Each combo item pairs an ItemKey as its value with an ItemValue as its shown text.
        /// </summary>
        private void InitializeComponentPart2() {
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting25 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting26 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting27 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting28 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting29 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting30 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting31 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting32 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            dzLabel42.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel42.LabelToolTip = false;
            dzLabel42.Location = new System.Drawing.Point(0, 0);
            dzLabel42.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            dzLabel42.Name = "dzLabel42";
            dzLabel42.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel42.Size = new System.Drawing.Size(91, 21);
            dzLabel42.Text = "자산명";
            dzLabel42.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            dzLabel42.TextKey = "";
            dzLabel42.TextSpace = true;
            // 
            // dzTextEditor7
            // 
            // 
            // dzTextEditor7
            // 
            dzTextEditor7.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dzTextEditor7.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dzTextEditor7.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dzTextEditor7.GuideKey = null;
            dzTextEditor7.HAlign = System.Drawing.StringAlignment.Near;
            dzTextEditor7.Location = new System.Drawing.Point(98, 0);
            dzTextEditor7.Margin = new System.Windows.Forms.Padding(0);
            dzTextEditor7.MaxLength = ((ushort)(1));
            dzTextEditor7.Name = "dzTextEditor7";
            dzTextEditor7.Size = new System.Drawing.Size(19, 21);
            dzTextEditor7.TabIndex = 1;
            dzTextEditor7.TabStop = false;
            dzTextEditor7.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.dzTextEditor7_FinishEdit);
            // 
            // dzTextEditor8
            // 
            // 
            // dzTextEditor8
            // 
            dzTextEditor8.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dzTextEditor8.Enabled = false;
            dzTextEditor8.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dzTextEditor8.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dzTextEditor8.GuideKey = null;
            dzTextEditor8.HAlign = System.Drawing.StringAlignment.Near;
            dzTextEditor8.Location = new System.Drawing.Point(122, 0);
            dzTextEditor8.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            dzTextEditor8.MaxLength = 0;
            dzTextEditor8.Name = "dzTextEditor8";
            dzTextEditor8.Size = new System.Drawing.Size(97, 21);
            dzTextEditor8.TabIndex = 2;
            dzTextEditor8.TabStop = false;
            dzCompositeControl3.Controls.Add(this.dzLabel52);
            dzCompositeControl3.Controls.Add(this.dzCombo변환조건2);
            dzCompositeControl3.Location = new System.Drawing.Point(20, 142);
            dzCompositeControl3.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            dzCompositeControl3.Name = "dzCompositeControl3";
            dzCompositeControl3.Size = new System.Drawing.Size(219, 22);
            dzCompositeControl3.TabIndex = 5;
            // 
            // dzLabel52
            // 
            dzLabel52.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel52.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel52.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel52.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            dzLabel52.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel52.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel52.LabelToolTip = false;
            dzLabel52.Location = new System.Drawing.Point(0, 0);
            dzLabel52.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            dzLabel52.Name = "dzLabel52";
            dzLabel52.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel52.Size = new System.Drawing.Size(91, 21);
            dzLabel52.Text = "(변환대상조건)";
            dzLabel52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            dzLabel52.TextKey = "";
            dzLabel52.TextSpace = true;
            // 
            // dzCombo변환조건2
            // 
            setting25.ItemKey = "1";
            setting25.ItemValue = "1. 사용안함";
            setting26.ItemKey = "2";
            setting26.ItemValue = "2. 계정과목 코드";
            setting27.ItemKey = "3";
            setting27.ItemValue = "3. 부서/사원 코드";
            setting28.ItemKey = "4";
            setting28.ItemValue = "4. 프로젝트 코드";
            setting29.ItemKey = "5";
            setting29.ItemValue = "5. 현장 코드";
            setting30.ItemKey = "6";
            setting30.ItemValue = "6. 물품 코드";
            dzCombo변환조건2.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting25,
            setting26,
            setting27,
            setting28,
            setting29,
            setting30});
            dzCombo변환조건2.DisplayMember = "ItemValue";
            dzCombo변환조건2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            dzCombo변환조건2.GuideKey = null;
            dzCombo변환조건2.ImeMode = System.Windows.Forms.ImeMode.Disable;
            dzCombo변환조건2.IntegralHeight = false;
            dzCombo변환조건2.Location = new System.Drawing.Point(98, 0);
            dzCombo변환조건2.Margin = new System.Windows.Forms.Padding(0);
            dzCombo변환조건2.MaxDropDownItems = 6;
            dzCombo변환조건2.MaxLength = 1;
            dzCombo변환조건2.Name = "dzCombo변환조건2";
            dzCombo변환조건2.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.Normal;
            dzCombo변환조건2.Size = new System.Drawing.Size(121, 21);
            dzCombo변환조건2.ValueMember = "ItemKey";
            dzCombo변환조건2.SelectedIndexChanged += new System.EventHandler(this.dzCombo변환조건2_SelectedIndexChanged_1);
            dzCompositeControl2_변환조건2.Controls.Add(this.dzText변환조건2);
            dzCompositeControl2_변환조건2.Controls.Add(this.dzButton4);
            dzCompositeControl2_변환조건2.Controls.Add(this.dzText2_변환조건2);
            this.dzContainer1.SetFlowBreak(dzCompositeControl2_변환조건2, true);
            dzCompositeControl2_변환조건2.Location = new System.Drawing.Point(244, 142);
            dzCompositeControl2_변환조건2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 5);
            dzCompositeControl2_변환조건2.Name = "dzCompositeControl2_변환조건2";
            dzCompositeControl2_변환조건2.Size = new System.Drawing.Size(286, 22);
            dzCompositeControl2_변환조건2.TabIndex = 6;
            dzCompositeControl2_변환조건2.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl2_변환조건2_CodeHelp);
            dzCompositeControl2_변환조건2.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl2_변환조건2_CodeSearch);
            dzCompositeControl2_변환조건2.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzCompositeControl2_변환조건2_EnterCell);
            // 
            // dzText변환조건2
            // 
            // 
            // dzText변환조건2
            // 
            dzText변환조건2.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dzText변환조건2.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dzText변환조건2.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dzText변환조건2.GuideKey = null;
            dzText변환조건2.HAlign = System.Drawing.StringAlignment.Center;
            dzText변환조건2.InputChars = "0123456789";
            dzText변환조건2.Location = new System.Drawing.Point(0, 0);
            dzText변환조건2.Margin = new System.Windows.Forms.Padding(0);
            dzText변환조건2.MaxLength = ((ushort)(0));
            dzText변환조건2.Name = "dzText변환조건2";
            dzText변환조건2.Size = new System.Drawing.Size(87, 21);
            dzText변환조건2.TabIndex = 0;
            dzText변환조건2.TabStop = false;
            // 
            // dzButton4
            // 
            dzButton4.BackColor = System.Drawing.Color.Transparent;
            dzButton4.Focusable = false;
            dzButton4.ForeColor = System.Drawing.Color.Black;
            dzButton4.GuideKey = null;
            dzButton4.Location = new System.Drawing.Point(89, 0);
            dzButton4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dzButton4.MenuItems = new string[0];
            dzButton4.Name = "dzButton4";
            dzButton4.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.TransparentImageButton;
            dzButton4.Size = new System.Drawing.Size(21, 21);
            dzButton4.TabIndex = 1;
            dzButton4.Text = "dzButton1";
            dzButton4.TextKey = "";
            dzButton4.UseVisualStyleBackColor = true;
            // 
            // dzText2_변환조건2
            // 
            // 
            // dzText2_변환조건2
            // 
            dzText2_변환조건2.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dzText2_변환조건2.Enabled = false;
            dzText2_변환조건2.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dzText2_변환조건2.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dzText2_변환조건2.GuideKey = null;
            dzText2_변환조건2.HAlign = System.Drawing.StringAlignment.Near;
            dzText2_변환조건2.Location = new System.Drawing.Point(112, 0);
            dzText2_변환조건2.Margin = new System.Windows.Forms.Padding(0);
            dzText2_변환조건2.MaxLength = ((ushort)(0));
            dzText2_변환조건2.Name = "dzText2_변환조건2";
            dzText2_변환조건2.Size = new System.Drawing.Size(174, 21);
            dzText2_변환조건2.TabIndex = 2;
            dzText2_변환조건2.TabStop = false;
            // 
            // dzCompositeControl199
            // 
            dzCompositeControl199.CodeHelpID = "CUSTOM";
            dzCompositeControl199.Controls.Add(this.dzLabel49);
            dzCompositeControl199.Controls.Add(this.dzRadioButton1);
            dzCompositeControl199.Controls.Add(this.dzRadioButton2);
            dzCompositeControl199.Controls.Add(this.dzRadioButton3);
            this.dzContainer1.SetFlowBreak(dzCompositeControl199, true);
            dzCompositeControl199.Location = new System.Drawing.Point(20, 169);
            dzCompositeControl199.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            dzCompositeControl199.Name = "dzCompositeControl199";
            dzCompositeControl199.Size = new System.Drawing.Size(431, 22);
            dzCompositeControl199.TabIndex = 7;
            // 
            // dzLabel49
            // 
            dzLabel49.BindText = null;
            dzLabel49.CodeHelpID = "CUSTOM";
            dzLabel49.CurrentForeColor = System.Drawing.Color.Black;
            dzLabel49.Diagonal_LeftText = null;
            dzLabel49.Diagonal_RightText = null;
            dzLabel49.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel49.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel49.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel49.ForeColor = System.Drawing.Color.Black;
            dzLabel49.LabelToolTip = false;
            dzLabel49.Location = new System.Drawing.Point(0, 0);
            dzLabel49.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            dzLabel49.Name = "dzLabel49";
            dzLabel49.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel49.Size = new System.Drawing.Size(91, 21);
            dzLabel49.Text = "전표구분";
            dzLabel49.TextKey = "";
            dzLabel49.TextSpace = true;
            // 
            // dzRadioButton1
            // 
            dzRadioButton1.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.STEP_INDEX0;
            dzRadioButton1.BindText = "";
            dzRadioButton1.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.RADIOBUTTON;
            dzRadioButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            dzRadioButton1.GuideKey = null;
            dzRadioButton1.Location = new System.Drawing.Point(98, 0);
            dzRadioButton1.Margin = new System.Windows.Forms.Padding(0);
            dzRadioButton1.Name = "dzRadioButton1";
            dzRadioButton1.Size = new System.Drawing.Size(119, 22);
            dzRadioButton1.TabIndex = 1;
            dzRadioButton1.TabStop = true;
            dzRadioButton1.Text = "매입매출전표입력";
            dzRadioButton1.TextKey = "";
            dzRadioButton1.UseVisualStyleBackColor = true;
            dzRadioButton1.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.LEVEL;
            dzRadioButton1.CheckedChanged += new System.EventHandler(this.dzRadioButton1_CheckedChanged);
            // 
            // dzRadioButton2
            // 
            dzRadioButton2.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.STEP_INDEX0;
            dzRadioButton2.BindText = "";
            dzRadioButton2.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.RADIOBUTTON;
            dzRadioButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            dzRadioButton2.GuideKey = null;
            dzRadioButton2.Location = new System.Drawing.Point(217, 0);
            dzRadioButton2.Margin = new System.Windows.Forms.Padding(0);
            dzRadioButton2.Name = "dzRadioButton2";
            dzRadioButton2.Size = new System.Drawing.Size(74, 22);
            dzRadioButton2.TabIndex = 2;
            dzRadioButton2.TabStop = true;
            dzRadioButton2.Text = "일반전표";
            dzRadioButton2.TextKey = "";
            dzRadioButton2.UseVisualStyleBackColor = true;
            dzRadioButton2.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.LEVEL;
            dzRadioButton2.CheckedChanged += new System.EventHandler(this.dzRadioButton2_CheckedChanged);
            // 
            // dzRadioButton3
            // 
            dzRadioButton3.ApperanceButtonHeight = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonHeight.STEP_INDEX0;
            dzRadioButton3.BindText = "";
            dzRadioButton3.ButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpRadioButton.ButtonStyles.RADIOBUTTON;
            dzRadioButton3.ForeColor = System.Drawing.SystemColors.ControlText;
            dzRadioButton3.GuideKey = null;
            dzRadioButton3.Location = new System.Drawing.Point(291, 0);
            dzRadioButton3.Margin = new System.Windows.Forms.Padding(0);
            dzRadioButton3.Name = "dzRadioButton3";
            dzRadioButton3.Size = new System.Drawing.Size(140, 22);
            dzRadioButton3.TabIndex = 3;
            dzRadioButton3.TabStop = true;
            dzRadioButton3.Text = "매입매출 + 일반전표";
            dzRadioButton3.TextKey = "";
            dzRadioButton3.UseVisualStyleBackColor = true;
            dzRadioButton3.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.LEVEL;
            dzRadioButton3.CheckedChanged += new System.EventHandler(this.dzRadioButton3_CheckedChanged);
            // 
            // cpSelectAll
            // 
            cpSelectAll.Controls.Add(this.dzLabel15);
            cpSelectAll.Controls.Add(this.btnSelectFromTo);
            cpSelectAll.Controls.Add(this.dzLabel27);
            cpSelectAll.Controls.Add(this.comSubulbu);
            cpSelectAll.Enabled = false;
            this.dzContainer1.SetFlowBreak(cpSelectAll, true);
            cpSelectAll.Location = new System.Drawing.Point(20, 196);
            cpSelectAll.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            cpSelectAll.Name = "cpSelectAll";
            cpSelectAll.Size = new System.Drawing.Size(403, 22);
            cpSelectAll.TabIndex = 8;
            cpSelectAll.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cpSelectAll_EnterCell);
            // 
            // dzLabel15
            // 
            dzLabel15.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel15.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel15.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel15.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            dzLabel15.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel15.LabelToolTip = false;
            dzLabel15.Location = new System.Drawing.Point(0, 0);
            dzLabel15.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            dzLabel15.Name = "dzLabel15";
            dzLabel15.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel15.Size = new System.Drawing.Size(91, 21);
            dzLabel15.Text = "기간선택";
            dzLabel15.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            dzLabel15.TextKey = "";
            dzLabel15.TextSpace = true;
            // 
            // btnSelectFromTo
            // 
            btnSelectFromTo.BackColor = System.Drawing.Color.Transparent;
            btnSelectFromTo.Focusable = false;
            btnSelectFromTo.ForeColor = System.Drawing.Color.Black;
            btnSelectFromTo.GuideKey = null;
            btnSelectFromTo.Location = new System.Drawing.Point(98, 0);
            btnSelectFromTo.Margin = new System.Windows.Forms.Padding(0);
            btnSelectFromTo.Name = "btnSelectFromTo";
            btnSelectFromTo.Size = new System.Drawing.Size(75, 22);
            btnSelectFromTo.TabIndex = 1;
            btnSelectFromTo.Text = "전체선택";
            btnSelectFromTo.TextKey = "";
            btnSelectFromTo.UseVisualStyleBackColor = true;
            btnSelectFromTo.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnSelectFromTo_Click);
            // 
            // dzLabel27
            // 
            dzLabel27.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel27.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel27.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel27.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel27.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel27.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel27.LabelToolTip = false;
            dzLabel27.Location = new System.Drawing.Point(173, 0);
            dzLabel27.Margin = new System.Windows.Forms.Padding(0);
            dzLabel27.Name = "dzLabel27";
            dzLabel27.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel27.Size = new System.Drawing.Size(130, 21);
            dzLabel27.Text = "수불부 마감 포함 여부";
            dzLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel27.TextKey = "";
            dzLabel27.Visible = false;
            // 
            // comSubulbu
            // 
            setting31.ItemKey = "1";
            setting31.ItemValue = "1. 반영";
            setting32.ItemKey = "2";
            setting32.ItemValue = "2. 미반영";
            comSubulbu.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting31,
            setting32});
            comSubulbu.DisplayMember = "ItemValue";
            comSubulbu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            comSubulbu.GuideKey = null;
            comSubulbu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            comSubulbu.IntegralHeight = false;
            comSubulbu.Location = new System.Drawing.Point(303, 0);
            comSubulbu.Margin = new System.Windows.Forms.Padding(0);
            comSubulbu.MaxDropDownItems = 2;
            comSubulbu.MaxLength = 1;
            comSubulbu.Name = "comSubulbu";
            comSubulbu.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.Normal;
            comSubulbu.Size = new System.Drawing.Size(100, 21);
            comSubulbu.ValueMember = "ItemKey";
            comSubulbu.Visible = false;
            comSubulbu.SelectedIndexChanged += new System.EventHandler(this.dzComboBox4_SelectedIndexChanged);
            // 
            // dzComDate_Day
            // 
            dzComDate_Day.CodeHelpID = "CUSTOM";
            dzComDate_Day.Controls.Add(this.dzLabel50);
            dzComDate_Day.Controls.Add(this.dztxtAccFromY);
            dzComDate_Day.Controls.Add(this.dzLabel64);
            dzComDate_Day.Controls.Add(this.dztxtAccFromM);
            dzComDate_Day.Controls.Add(this.dzLabel65);
            dzComDate_Day.Controls.Add(this.dztxtAccFromD);
            dzComDate_Day.Controls.Add(this.dzLabel66);
            dzComDate_Day.Controls.Add(this.dzLabel51);
            dzComDate_Day.Controls.Add(this.dztxtAccToY);
            dzComDate_Day.Controls.Add(this.dzLabel60);
            dzComDate_Day.Controls.Add(this.dztxtAccToM);
            dzComDate_Day.Controls.Add(this.dzLabel62);
            dzComDate_Day.Controls.Add(this.dztxtAccToD);
            dzComDate_Day.Controls.Add(this.dzLabel63);
            dzComDate_Day.Controls.Add(this.dzbutAccFT);
            this.dzContainer1.SetFlowBreak(dzComDate_Day, true);
            dzComDate_Day.Location = new System.Drawing.Point(20, 223);
            dzComDate_Day.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            dzComDate_Day.Name = "dzComDate_Day";
            dzComDate_Day.Size = new System.Drawing.Size(461, 22);
            dzComDate_Day.TabIndex = 9;
            dzComDate_Day.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzComDate_Day_CodeHelp);
            dzComDate_Day.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzComDate_Day_CodeSearch);
            dzComDate_Day.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.dzComDate_Day_FinishEdit);
            dzComDate_Day.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzComDate_Day_EnterCell);
            // 
            // dzLabel50
            // 
            dzLabel50.BindText = null;
            dzLabel50.CodeHelpID = "CUSTOM";
            dzLabel50.CurrentForeColor = System.Drawing.Color.Black;
            dzLabel50.Diagonal_LeftText = null;
            dzLabel50.Diagonal_RightText = null;
            dzLabel50.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel50.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel50.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel50.ForeColor = System.Drawing.Color.Black;
            dzLabel50.LabelToolTip = false;
            dzLabel50.Location = new System.Drawing.Point(0, 0);
            dzLabel50.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            dzLabel50.Name = "dzLabel50";
            dzLabel50.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel50.Size = new System.Drawing.Size(91, 21);
            dzLabel50.Text = "기간(일)";
            dzLabel50.TextKey = "";
            dzLabel50.TextSpace = true;
            // 
            // dztxtAccFromY
            // 
            dztxtAccFromY.BindText = "DA_ACCBEGINY";
            dztxtAccFromY.CodeHelpID = "CUSTOM";
            dztxtAccFromY.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dztxtAccFromY.Enabled = false;
            dztxtAccFromY.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            dztxtAccFromY.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dztxtAccFromY.GuideKey = null;
            dztxtAccFromY.HAlign = System.Drawing.StringAlignment.Center;
            dztxtAccFromY.InputChars = "0123456789";
            dztxtAccFromY.Location = new System.Drawing.Point(98, 0);
            dztxtAccFromY.Margin = new System.Windows.Forms.Padding(0);
            dztxtAccFromY.MaxLength = ((ushort)(4));
            dztxtAccFromY.Name = "dztxtAccFromY";
            dztxtAccFromY.ReadOnly = true;
            dztxtAccFromY.Size = new System.Drawing.Size(43, 21);
            dztxtAccFromY.TabIndex = 1;
            dztxtAccFromY.TabStop = false;
            // 
            // dzLabel64
            // 
            dzLabel64.BindText = null;
            dzLabel64.CodeHelpID = "CUSTOM";
            dzLabel64.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel64.Diagonal_LeftText = null;
            dzLabel64.Diagonal_RightText = null;
            dzLabel64.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel64.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel64.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel64.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel64.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel64.LabelToolTip = false;
            dzLabel64.Location = new System.Drawing.Point(141, 0);
            dzLabel64.Margin = new System.Windows.Forms.Padding(0);
            dzLabel64.Name = "dzLabel64";
            dzLabel64.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel64.Size = new System.Drawing.Size(16, 21);
            dzLabel64.Text = "년";
            dzLabel64.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel64.TextKey = "";
            // 
            // dztxtAccFromM
            // 
            dztxtAccFromM.BindText = "DA_ACCBEGINM";
            dztxtAccFromM.CodeHelpID = "CUSTOM";
            dztxtAccFromM.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dztxtAccFromM.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dztxtAccFromM.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dztxtAccFromM.GuideKey = null;
            dztxtAccFromM.HAlign = System.Drawing.StringAlignment.Center;
            dztxtAccFromM.InputChars = "0123456789";
            dztxtAccFromM.IsFillToZero = true;
            dztxtAccFromM.Location = new System.Drawing.Point(157, 0);
            dztxtAccFromM.Margin = new System.Windows.Forms.Padding(0);
            dztxtAccFromM.MaxLength = ((ushort)(2));
            dztxtAccFromM.Name = "dztxtAccFromM";
            dztxtAccFromM.Size = new System.Drawing.Size(35, 21);
            dztxtAccFromM.TabIndex = 3;
            dztxtAccFromM.TabStop = false;
            // 
            // dzLabel65
            // 
            dzLabel65.BindText = null;
            dzLabel65.CodeHelpID = "CUSTOM";
            dzLabel65.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel65.Diagonal_LeftText = null;
            dzLabel65.Diagonal_RightText = null;
            dzLabel65.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel65.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel65.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel65.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel65.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel65.LabelToolTip = false;
            dzLabel65.Location = new System.Drawing.Point(192, 0);
            dzLabel65.Margin = new System.Windows.Forms.Padding(0);
            dzLabel65.Name = "dzLabel65";
            dzLabel65.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel65.Size = new System.Drawing.Size(16, 21);
            dzLabel65.Text = "월";
            dzLabel65.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel65.TextKey = "";
            // 
            // dztxtAccFromD
            // 
            dztxtAccFromD.BindText = "DA_ACCBEGIND";
            dztxtAccFromD.CodeHelpID = "CUSTOM";
            dztxtAccFromD.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dztxtAccFromD.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dztxtAccFromD.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dztxtAccFromD.GuideKey = null;
            dztxtAccFromD.HAlign = System.Drawing.StringAlignment.Center;
            dztxtAccFromD.InputChars = "0123456789";
            dztxtAccFromD.IsFillToZero = true;
            dztxtAccFromD.Location = new System.Drawing.Point(208, 0);
            dztxtAccFromD.Margin = new System.Windows.Forms.Padding(0);
            dztxtAccFromD.MaxLength = ((ushort)(2));
            dztxtAccFromD.Name = "dztxtAccFromD";
            dztxtAccFromD.Size = new System.Drawing.Size(35, 21);
            dztxtAccFromD.TabIndex = 5;
            dztxtAccFromD.TabStop = false;
            // 
            // dzLabel66
            // 
            dzLabel66.BindText = null;
            dzLabel66.CodeHelpID = "CUSTOM";
            dzLabel66.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel66.Diagonal_LeftText = null;
            dzLabel66.Diagonal_RightText = null;
            dzLabel66.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel66.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel66.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel66.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel66.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel66.LabelToolTip = false;
            dzLabel66.Location = new System.Drawing.Point(243, 0);
            dzLabel66.Margin = new System.Windows.Forms.Padding(0);
            dzLabel66.Name = "dzLabel66";
            dzLabel66.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel66.Size = new System.Drawing.Size(16, 21);
            dzLabel66.Text = "일";
            dzLabel66.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel66.TextKey = "";
            // 
            // dzLabel51
            // 
            dzLabel51.BindText = null;
            dzLabel51.CodeHelpID = "CUSTOM";
            dzLabel51.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel51.Diagonal_LeftText = null;
            dzLabel51.Diagonal_RightText = null;
            dzLabel51.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel51.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel51.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel51.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel51.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel51.LabelToolTip = false;
            dzLabel51.Location = new System.Drawing.Point(259, 0);
            dzLabel51.Margin = new System.Windows.Forms.Padding(0);
            dzLabel51.Name = "dzLabel51";
            dzLabel51.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel51.Size = new System.Drawing.Size(16, 21);
            dzLabel51.Text = "-";
            dzLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel51.TextKey = "";
            // 
            // dztxtAccToY
            // 
            dztxtAccToY.BindText = "DA_ACCENDY";
            dztxtAccToY.CodeHelpID = "CUSTOM";
            dztxtAccToY.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dztxtAccToY.Enabled = false;
            dztxtAccToY.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            dztxtAccToY.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dztxtAccToY.GuideKey = null;
            dztxtAccToY.HAlign = System.Drawing.StringAlignment.Center;
            dztxtAccToY.InputChars = "0123456789";
            dztxtAccToY.Location = new System.Drawing.Point(275, 0);
            dztxtAccToY.Margin = new System.Windows.Forms.Padding(0);
            dztxtAccToY.MaxLength = ((ushort)(4));
            dztxtAccToY.Name = "dztxtAccToY";
            dztxtAccToY.ReadOnly = true;
            dztxtAccToY.Size = new System.Drawing.Size(43, 21);
            dztxtAccToY.TabIndex = 8;
            dztxtAccToY.TabStop = false;
            // 
            // dzLabel60
            // 
            dzLabel60.BindText = null;
            dzLabel60.CodeHelpID = "CUSTOM";
            dzLabel60.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel60.Diagonal_LeftText = null;
            dzLabel60.Diagonal_RightText = null;
            dzLabel60.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel60.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel60.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel60.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel60.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel60.LabelToolTip = false;
            dzLabel60.Location = new System.Drawing.Point(318, 0);
            dzLabel60.Margin = new System.Windows.Forms.Padding(0);
            dzLabel60.Name = "dzLabel60";
            dzLabel60.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel60.Size = new System.Drawing.Size(16, 21);
            dzLabel60.Text = "년";
            dzLabel60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel60.TextKey = "";
            // 
            // dztxtAccToM
            // 
            dztxtAccToM.BindText = "DA_ACCENDM";
            dztxtAccToM.CodeHelpID = "CUSTOM";
            dztxtAccToM.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dztxtAccToM.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dztxtAccToM.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dztxtAccToM.GuideKey = null;
            dztxtAccToM.HAlign = System.Drawing.StringAlignment.Center;
            dztxtAccToM.InputChars = "0123456789";
            dztxtAccToM.IsFillToZero = true;
            dztxtAccToM.Location = new System.Drawing.Point(334, 0);
            dztxtAccToM.Margin = new System.Windows.Forms.Padding(0);
            dztxtAccToM.MaxLength = ((ushort)(2));
            dztxtAccToM.Name = "dztxtAccToM";
            dztxtAccToM.Size = new System.Drawing.Size(35, 21);
            dztxtAccToM.TabIndex = 10;
            dztxtAccToM.TabStop = false;
            // 
            // dzLabel62
            // 
            dzLabel62.BindText = null;
            dzLabel62.CodeHelpID = "CUSTOM";
            dzLabel62.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel62.Diagonal_LeftText = null;
            dzLabel62.Diagonal_RightText = null;
            dzLabel62.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel62.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel62.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel62.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel62.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel62.LabelToolTip = false;
            dzLabel62.Location = new System.Drawing.Point(369, 0);
            dzLabel62.Margin = new System.Windows.Forms.Padding(0);
            dzLabel62.Name = "dzLabel62";
            dzLabel62.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel62.Size = new System.Drawing.Size(16, 21);
            dzLabel62.Text = "월";
            dzLabel62.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel62.TextKey = "";
            // 
            // dztxtAccToD
            // 
            dztxtAccToD.BindText = "DA_ACCENDD";
            dztxtAccToD.CodeHelpID = "CUSTOM";
            dztxtAccToD.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Factory;
            dztxtAccToD.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            dztxtAccToD.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            dztxtAccToD.GuideKey = null;
            dztxtAccToD.HAlign = System.Drawing.StringAlignment.Center;
            dztxtAccToD.InputChars = "0123456789";
            dztxtAccToD.IsFillToZero = true;
            dztxtAccToD.Location = new System.Drawing.Point(385, 0);
            dztxtAccToD.Margin = new System.Windows.Forms.Padding(0);
            dztxtAccToD.MaxLength = ((ushort)(2));
            dztxtAccToD.Name = "dztxtAccToD";
            dztxtAccToD.Size = new System.Drawing.Size(35, 21);
            dztxtAccToD.TabIndex = 12;
            dztxtAccToD.TabStop = false;
            // 
            // dzLabel63
            // 
            dzLabel63.BindText = null;
            dzLabel63.CodeHelpID = "CUSTOM";
            dzLabel63.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel63.Diagonal_LeftText = null;
            dzLabel63.Diagonal_RightText = null;
            dzLabel63.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel63.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel63.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel63.Font = new System.Drawing.Font("굴림", 9F);
            dzLabel63.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dzLabel63.LabelToolTip = false;
            dzLabel63.Location = new System.Drawing.Point(420, 0);
            dzLabel63.Margin = new System.Windows.Forms.Padding(0);
            dzLabel63.Name = "dzLabel63";
            dzLabel63.OutterLIneColor = System.Drawing.Color.Empty;
            dzLabel63.Size = new System.Drawing.Size(16, 21);
            dzLabel63.Text = "일";
            dzLabel63.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            dzLabel63.TextKey = "";
            // 
            // dzbutAccFT
            // 
            dzbutAccFT.BackColor = System.Drawing.Color.Transparent;
            dzbutAccFT.BindText = null;
            dzbutAccFT.CodeHelpID = "CUSTOM";
            dzbutAccFT.Focusable = false;
            dzbutAccFT.ForeColor = System.Drawing.Color.Black;
            dzbutAccFT.GuideKey = null;
            dzbutAccFT.IsSmallHeight = true;
            dzbutAccFT.Location = new System.Drawing.Point(438, 0);
            dzbutAccFT.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dzbutAccFT.MenuItems = new string[0];
            dzbutAccFT.Name = "dzbutAccFT";
            dzbutAccFT.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.TransparentImageButton;
            dzbutAccFT.Size = new System.Drawing.Size(21, 21);
            dzbutAccFT.TabIndex = 14;
            dzbutAccFT.Text = "dzButton12";
            dzbutAccFT.TextKey = "";
            dzbutAccFT.UseVisualStyleBackColor = true;
            // 
            // dzCompositeControl198
            // 
            dzCompositeControl198.Controls.Add(this.dzLabel53);
            dzCompositeControl198.Controls.Add(this.lb변환일자년도);
            dzCompositeControl198.Controls.Add(this.dzLabel54);
            dzCompositeControl198.Controls.Add(this.txt변환일자월);
            dzCompositeControl198.Controls.Add(this.dzLabel55);
            dzCompositeControl198.Controls.Add(this.txt변환일자일);
            dzCompositeControl198.Controls.Add(this.dzLabel56);
            dzCompositeControl198.Controls.Add(this.dzLabel57);
            dzCompositeControl198.Controls.Add(this.lb치환일자년도);
            dzCompositeControl198.Controls.Add(this.dzLabel58);
            dzCompositeControl198.Controls.Add(this.txt치환일자월);
            dzCompositeControl198.Controls.Add(this.dzLabel59);
            dzCompositeControl198.Controls.Add(this.txt치환일자일);
            dzCompositeControl198.Controls.Add(this.dzLabel61);
            this.dzContainer1.SetFlowBreak(dzCompositeControl198, true);
            dzCompositeControl198.Location = new System.Drawing.Point(20, 250);
            dzCompositeControl198.Margin = new System.Windows.Forms.Padding(20, 0, 0, 5);
            dzCompositeControl198.Name = "dzCompositeControl198";
            dzCompositeControl198.Size = new System.Drawing.Size(534, 22);
            dzCompositeControl198.TabIndex = 10;
            dzCompositeControl198.FinishEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.dzCompositeControl198_FinishEdit);
            dzCompositeControl198.StartEdit += new Melralia.Framework.Windows.Interfaces.DzEditEventHandler(this.dzCompositeControl198_StartEdit);
            // 
            // dzLabel53
            // 
            dzLabel53.BindText = null;
            dzLabel53.CurrentForeColor = System.Drawing.Color.Black;
            dzLabel53.Diagonal_LeftText = null;
            dzLabel53.Diagonal_RightText = null;
            dzLabel53.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.Normal;
            dzLabel53.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            dzLabel53.Font = new System.Drawing.Font("굴림", 9F);
        }
    }
}
