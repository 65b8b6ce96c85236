/*
 * Sets the layout, option items and event handlers for this form's child controls.
 */
#region 파일의 using

using System;

#endregion

namespace FORM.SADM0104
{
    internal partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
    {
        /// <summary>
        /// dzTxtChek1, dzTxtChek2 and dzTxtChek3 all share the dzTxtChek1_Click handler.
        /// </summary>
        private void InitializeComponentPart6()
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
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting10 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting11 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting12 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting13 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting14 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting15 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting16 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting17 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting18 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting19 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting setting20 = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting21 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting22 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting23 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting24 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting25 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting26 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            Melralia.Fuzzy.Windows.UI.UIElements.SpSetting setting27 = new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting();
            //
            // dzTxtChek1
            //
            this.dzTxtChek1.HAlign = System.Drawing.StringAlignment.Near;          
            this.dzTxtChek1.Location = new System.Drawing.Point(0, 0);
            this.dzTxtChek1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzTxtChek1.MaxLength = ((ushort)(0));
            this.dzTxtChek1.Name = "dzTxtChek1";
            this.dzTxtChek1.ReadOnly = true;
            this.dzTxtChek1.Size = new System.Drawing.Size(14, 21);
            this.dzTxtChek1.TabIndex = 0;
            this.dzTxtChek1.TabStop = false;
            this.dzTxtChek1.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTxtChek1_Click);
            //
            // dzLabel48
            //
            this.dzLabel48.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel48.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel48.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel48.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel48.LabelToolTip = false;
            this.dzLabel48.Location = new System.Drawing.Point(14, 1);
            this.dzLabel48.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel48.Name = "dzLabel48";
            this.dzLabel48.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel48.Size = new System.Drawing.Size(66, 21);
            this.dzLabel48.Text = "거래처명";
            this.dzLabel48.TextKey = "";
            this.dzLabel48.TextSpace = true;
            //
            // dztxtNm_Trade_T
            //
            this.dztxtNm_Trade_T.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.INPUT;
            this.dztxtNm_Trade_T.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dztxtNm_Trade_T.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dztxtNm_Trade_T.GuideKey = null;
            this.dztxtNm_Trade_T.HAlign = System.Drawing.StringAlignment.Near;            
            this.dztxtNm_Trade_T.Location = new System.Drawing.Point(84, 0);
            this.dztxtNm_Trade_T.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dztxtNm_Trade_T.MaxLength = ((ushort)(30));
            this.dztxtNm_Trade_T.Name = "dztxtNm_Trade_T";
            this.dztxtNm_Trade_T.ReadOnly = true;
            this.dztxtNm_Trade_T.Size = new System.Drawing.Size(127, 21);
            this.dztxtNm_Trade_T.TabIndex = 2;
            this.dztxtNm_Trade_T.TabStop = false;
            //
            // dzTxtChek2
            //
            this.dzTxtChek2.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.INPUT;
            this.dzTxtChek2.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzTxtChek2.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTxtChek2.GuideKey = null;
            this.dzTxtChek2.HAlign = System.Drawing.StringAlignment.Near;            
            this.dzTxtChek2.Location = new System.Drawing.Point(0, 28);
            this.dzTxtChek2.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dzTxtChek2.MaxLength = ((ushort)(0));
            this.dzTxtChek2.Name = "dzTxtChek2";
            this.dzTxtChek2.ReadOnly = true;
            this.dzTxtChek2.Size = new System.Drawing.Size(15, 21);
            this.dzTxtChek2.TabIndex = 3;
            this.dzTxtChek2.TabStop = false;
            this.dzTxtChek2.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTxtChek1_Click);
            //
            // dzLabel46
            //
            this.dzLabel46.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel46.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel46.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel46.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel46.LabelToolTip = false;
            this.dzLabel46.Location = new System.Drawing.Point(14, 29);
            this.dzLabel46.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dzLabel46.Name = "dzLabel46";
            this.dzLabel46.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel46.Size = new System.Drawing.Size(66, 21);
            this.dzLabel46.Text = "대표자명";
            this.dzLabel46.TextKey = "";
            this.dzLabel46.TextSpace = true;
            //
            // dztxtNm_CEO_T
            //
            this.dztxtNm_CEO_T.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.INPUT;
            this.dztxtNm_CEO_T.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dztxtNm_CEO_T.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dztxtNm_CEO_T.GuideKey = null;
            this.dztxtNm_CEO_T.HAlign = System.Drawing.StringAlignment.Near;
            this.dztxtNm_CEO_T.Location = new System.Drawing.Point(84, 28);
            this.dztxtNm_CEO_T.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dztxtNm_CEO_T.MaxLength = ((ushort)(20));
            this.dztxtNm_CEO_T.Name = "dztxtNm_CEO_T";
            this.dztxtNm_CEO_T.ReadOnly = true;
            this.dztxtNm_CEO_T.Size = new System.Drawing.Size(60, 21);
            this.dztxtNm_CEO_T.TabIndex = 5;
            this.dztxtNm_CEO_T.TabStop = false;
            //
            // dzTxtChek3
            //
            this.dzTxtChek3.EditorStyle =  Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.INPUT;
            this.dzTxtChek3.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzTxtChek3.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTxtChek3.GuideKey = null;
            this.dzTxtChek3.HAlign = System.Drawing.StringAlignment.Near;             
            this.dzTxtChek3.Location = new System.Drawing.Point(0, 55);
            this.dzTxtChek3.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dzTxtChek3.MaxLength = ((ushort)(0));
            this.dzTxtChek3.Name = "dzTxtChek3";
            this.dzTxtChek3.ReadOnly = true;
            this.dzTxtChek3.Size = new System.Drawing.Size(15, 21);
            this.dzTxtChek3.TabIndex = 6;
            this.dzTxtChek3.TabStop = false;
            this.dzTxtChek3.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTxtChek1_Click);
            //
            // dzLabel44
            //
            this.dzLabel44.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel44.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel44.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel44.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel44.LabelToolTip = false;
            this.dzLabel44.Location = new System.Drawing.Point(14, 56);
            this.dzLabel44.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel44.Name = "dzLabel44";
            this.dzLabel44.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel44.Size = new System.Drawing.Size(66, 21);
            this.dzLabel44.Text = "사업자번호";
            this.dzLabel44.TextKey = "";
            this.dzLabel44.TextSpace = true;
            //
            // dztxtNo_S_T
            //
            this.dztxtNo_S_T.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.INPUT;
            this.dztxtNo_S_T.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dztxtNo_S_T.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dztxtNo_S_T.GuideKey = null;
            this.dztxtNo_S_T.HAlign = System.Drawing.StringAlignment.Center;
            this.dztxtNo_S_T.Location = new System.Drawing.Point(84, 55);
            this.dztxtNo_S_T.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.dztxtNo_S_T.Mask = "000-00-00000";
            this.dztxtNo_S_T.Name = "dztxtNo_S_T";
            this.dztxtNo_S_T.ReadOnly = true;
            this.dztxtNo_S_T.Size = new System.Drawing.Size(100, 21);
            this.dztxtNo_S_T.TabIndex = 8;
            this.dztxtNo_S_T.TabStop = false;
            this.dztxtNo_S_T.Validate = Melralia.Framework.Windows.UI.BaseUIElements.SpValidateEnum.DATE_TIME;
            //
            // dzcboNoGu_T
            //
            setting1.ItemKey = "0";
            setting1.ItemValue = "0.사업";
            setting2.ItemKey = "1";
            setting2.ItemValue = "1.주민";
            this.dzcboNoGu_T.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting1,
            setting2});
            this.dzcboNoGu_T.DisplayMember = "ItemValue";
            this.dzcboNoGu_T.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzcboNoGu_T.GuideKey = null;
            this.dzcboNoGu_T.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzcboNoGu_T.IntegralHeight = false;
            this.dzcboNoGu_T.Location = new System.Drawing.Point(187, 55);
            this.dzcboNoGu_T.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzcboNoGu_T.MaxDropDownItems = 2;
            this.dzcboNoGu_T.MaxLength = 1;
            this.dzcboNoGu_T.Name = "dzcboNoGu_T";
            this.dzcboNoGu_T.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzcboNoGu_T.Size = new System.Drawing.Size(59, 21);
            this.dzcboNoGu_T.ValueMember = "ItemKey";
            this.dzcboNoGu_T.SelectedIndexChanged += new System.EventHandler(this.dzcboNoGu_T_SelectedIndexChanged);
            //
            // cpChogi
            //
            this.cpChogi.AutoPosition = false;
            this.cpChogi.Controls.Add(this.dzLabel16);
            this.cpChogi.Controls.Add(this.dzTextEditor21);
            this.cpChogi.Enabled = false;
            this.dzSpContainer1.SetFlowBreak(this.cpChogi, true);
            this.cpChogi.Location = new System.Drawing.Point(17, 5);
            this.cpChogi.Margin = new System.Windows.Forms.Padding(17, 5, 0, 0);
            this.cpChogi.Name = "cpChogi";
            this.cpChogi.Size = new System.Drawing.Size(172, 30);
            this.cpChogi.TabIndex = 0;
            this.cpChogi.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.cpChogi_EnterCell);
            //
            // dzLabel16
            //
            this.dzLabel16.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel16.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel16.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel16.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel16.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel16.LabelToolTip = false;
            this.dzLabel16.Location = new System.Drawing.Point(0, 9);
            this.dzLabel16.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel16.Name = "dzLabel16";
            this.dzLabel16.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel16.Size = new System.Drawing.Size(95, 21);
            this.dzLabel16.Text = "초기이월   선택";
            this.dzLabel16.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel16.TextKey = "";
            this.dzLabel16.TextSpace = true;
            //
            // dzTextEditor21
            //
            this.dzTextEditor21.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.INPUT;
            this.dzTextEditor21.FontBrush = System.Drawing.Color.FromArgb(((int)(((byte)(84)))), ((int)(((byte)(77)))), ((int)(((byte)(79)))));
            this.dzTextEditor21.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor21.GuideKey = null;
            this.dzTextEditor21.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor21.Location = new System.Drawing.Point(102, 6);
            this.dzTextEditor21.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.dzTextEditor21.MaxLength = ((ushort)(0));
            this.dzTextEditor21.Name = "dzTextEditor21";
            this.dzTextEditor21.Size = new System.Drawing.Size(19, 21);
            this.dzTextEditor21.TabIndex = 1;
            this.dzTextEditor21.TabStop = false;
            this.dzTextEditor21.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzTextEditor21_Click);
            //
            // dzCompositeControl10
            //
            this.dzCompositeControl10.AutoPosition = false;
            this.dzCompositeControl10.Controls.Add(this.dzLabel17);
            this.dzCompositeControl10.Controls.Add(this.dzComboBox3);
            this.dzCompositeControl10.Controls.Add(this.dzLabel19);
            this.dzCompositeControl10.Controls.Add(this.dzComboBox5);
            this.dzCompositeControl10.Enabled = false;
            this.dzSpContainer1.SetFlowBreak(this.dzCompositeControl10, true);
            this.dzCompositeControl10.Location = new System.Drawing.Point(17, 114);
            this.dzCompositeControl10.Margin = new System.Windows.Forms.Padding(17, 5, 0, 0);
            this.dzCompositeControl10.Name = "dzCompositeControl10";
            this.dzCompositeControl10.Size = new System.Drawing.Size(332, 51);
            this.dzCompositeControl10.TabIndex = 2;
            //
            // dzLabel17
            //
            this.dzLabel17.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel17.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel17.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel17.dZTextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel17.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel17.LabelToolTip = false;
            this.dzLabel17.Location = new System.Drawing.Point(0, 0);
            this.dzLabel17.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel17.Name = "dzLabel17";
            this.dzLabel17.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel17.Size = new System.Drawing.Size(273, 21);
            this.dzLabel17.Text = "세금계산서/계산서 합계표 추가전표 거래처 변환";
            this.dzLabel17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel17.TextKey = "";
            //
            // dzComboBox3
            //
            setting3.ItemKey = "0";
            setting3.ItemValue = "0. 부";
            setting4.ItemKey = "1";
            setting4.ItemValue = "1. 여";
            this.dzComboBox3.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting3,
            setting4});
            this.dzComboBox3.DisplayMember = "ItemValue";
            this.dzComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox3.GuideKey = null;
            this.dzComboBox3.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox3.IntegralHeight = false;
            this.dzComboBox3.Location = new System.Drawing.Point(273, 0);
            this.dzComboBox3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox3.MaxDropDownItems = 2;
            this.dzComboBox3.MaxLength = 1;
            this.dzComboBox3.Name = "dzComboBox3";
            this.dzComboBox3.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox3.Size = new System.Drawing.Size(51, 21);
            this.dzComboBox3.ValueMember = "ItemKey";
            this.dzComboBox3.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzComboBox3_EnterCell);
            //
            // dzLabel19
            //
            this.dzLabel19.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel19.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel19.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel19.dZTextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel19.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel19.LabelToolTip = false;
            this.dzLabel19.Location = new System.Drawing.Point(177, 22);
            this.dzLabel19.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel19.Name = "dzLabel19";
            this.dzLabel19.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel19.Size = new System.Drawing.Size(89, 21);
            this.dzLabel19.Text = "거래처DM 변환";
            this.dzLabel19.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel19.TextKey = "";
            //
            // dzComboBox5
            //
            setting5.ItemKey = "0";
            setting5.ItemValue = "0. 부";
            setting6.ItemKey = "1";
            setting6.ItemValue = "1. 여";
            this.dzComboBox5.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting5,
            setting6});
            this.dzComboBox5.DisplayMember = "ItemValue";
            this.dzComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox5.GuideKey = null;
            this.dzComboBox5.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox5.IntegralHeight = false;
            this.dzComboBox5.Location = new System.Drawing.Point(273, 25);
            this.dzComboBox5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox5.MaxDropDownItems = 2;
            this.dzComboBox5.MaxLength = 1;
            this.dzComboBox5.Name = "dzComboBox5";
            this.dzComboBox5.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox5.Size = new System.Drawing.Size(51, 21);
            this.dzComboBox5.ValueMember = "ItemKey";
            this.dzComboBox5.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzComboBox5_EnterCell);
            //
            // dzCompositeControl11
            //
            this.dzCompositeControl11.Controls.Add(this.dzLabel23);
            this.dzCompositeControl11.Controls.Add(this.dzComboBox6);
            this.dzCompositeControl11.Enabled = false;
            this.dzSpContainer1.SetFlowBreak(this.dzCompositeControl11, true);
            this.dzCompositeControl11.Location = new System.Drawing.Point(17, 170);
            this.dzCompositeControl11.Margin = new System.Windows.Forms.Padding(17, 5, 0, 0);
            this.dzCompositeControl11.Name = "dzCompositeControl11";
            this.dzCompositeControl11.Size = new System.Drawing.Size(132, 22);
            this.dzCompositeControl11.TabIndex = 3;
            this.dzCompositeControl11.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzCompositeControl11_EnterCell);
            //
            // dzLabel23
            //
            this.dzLabel23.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel23.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel23.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel23.dZTextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel23.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel23.LabelToolTip = false;
            this.dzLabel23.Location = new System.Drawing.Point(0, 0);
            this.dzLabel23.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel23.Name = "dzLabel23";
            this.dzLabel23.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel23.Size = new System.Drawing.Size(83, 21);
            this.dzLabel23.Text = "예산입력 변환";
            this.dzLabel23.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel23.TextKey = "";
            //
            // dzComboBox6
            //
            setting7.ItemKey = "0";
            setting7.ItemValue = "0. 부";
            setting8.ItemKey = "1";
            setting8.ItemValue = "1. 여";
            this.dzComboBox6.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting7,
            setting8});
            this.dzComboBox6.DisplayMember = "ItemValue";
            this.dzComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox6.GuideKey = null;
            this.dzComboBox6.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox6.IntegralHeight = false;
            this.dzComboBox6.Location = new System.Drawing.Point(83, 0);
            this.dzComboBox6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox6.MaxDropDownItems = 2;
            this.dzComboBox6.MaxLength = 1;
            this.dzComboBox6.Name = "dzComboBox6";
            this.dzComboBox6.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox6.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox6.ValueMember = "ItemKey";
            //
            // dzCompositeControl12
            //
            this.dzCompositeControl12.AutoPosition = false;
            this.dzCompositeControl12.Controls.Add(this.dzLabel29);
            this.dzCompositeControl12.Controls.Add(this.dzComboBox9);
            this.dzCompositeControl12.Controls.Add(this.dzLabel31);
            this.dzCompositeControl12.Controls.Add(this.dzComboBox10);
            this.dzCompositeControl12.Controls.Add(this.dzLabel33);
            this.dzCompositeControl12.Controls.Add(this.dzComboBox11);
            this.dzCompositeControl12.Enabled = false;
            this.dzSpContainer1.SetFlowBreak(this.dzCompositeControl12, true);
            this.dzCompositeControl12.Location = new System.Drawing.Point(17, 35);
            this.dzCompositeControl12.Margin = new System.Windows.Forms.Padding(17, 0, 0, 0);
            this.dzCompositeControl12.Name = "dzCompositeControl12";
            this.dzCompositeControl12.Size = new System.Drawing.Size(174, 74);
            this.dzCompositeControl12.TabIndex = 1;
            this.dzCompositeControl12.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzCompositeControl12_EnterCell);
            //
            // dzLabel29
            //
            this.dzLabel29.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel29.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel29.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel29.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel29.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel29.LabelToolTip = false;
            this.dzLabel29.Location = new System.Drawing.Point(0, 2);
            this.dzLabel29.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel29.Name = "dzLabel29";
            this.dzLabel29.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel29.Size = new System.Drawing.Size(95, 21);
            this.dzLabel29.Text = "예산변환 여부";
            this.dzLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel29.TextKey = "";
            this.dzLabel29.TextSpace = true;
            //
            // dzComboBox9
            //
            setting9.ItemKey = "0";
            setting9.ItemValue = "0. 부";
            setting10.ItemKey = "1";
            setting10.ItemValue = "1. 여";
            this.dzComboBox9.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting9,
            setting10});
            this.dzComboBox9.DisplayMember = "ItemValue";
            this.dzComboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox9.GuideKey = null;
            this.dzComboBox9.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox9.IntegralHeight = false;
            this.dzComboBox9.Location = new System.Drawing.Point(102, 0);
            this.dzComboBox9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox9.MaxDropDownItems = 2;
            this.dzComboBox9.MaxLength = 1;
            this.dzComboBox9.Name = "dzComboBox9";
            this.dzComboBox9.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox9.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox9.ValueMember = "ItemKey";
            //
            // dzLabel31
            //
            this.dzLabel31.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel31.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel31.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel31.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel31.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel31.LabelToolTip = false;
            this.dzLabel31.Location = new System.Drawing.Point(0, 25);
            this.dzLabel31.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel31.Name = "dzLabel31";
            this.dzLabel31.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel31.Size = new System.Drawing.Size(95, 21);
            this.dzLabel31.Text = "고정자산 변환";
            this.dzLabel31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel31.TextKey = "";
            this.dzLabel31.TextSpace = true;
            //
            // dzComboBox10
            //
            setting11.ItemKey = "0";
            setting11.ItemValue = "0. 부";
            setting12.ItemKey = "1";
            setting12.ItemValue = "1. 여";
            this.dzComboBox10.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting11,
            setting12});
            this.dzComboBox10.DisplayMember = "ItemValue";
            this.dzComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox10.GuideKey = null;
            this.dzComboBox10.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox10.IntegralHeight = false;
            this.dzComboBox10.Location = new System.Drawing.Point(102, 24);
            this.dzComboBox10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox10.MaxDropDownItems = 2;
            this.dzComboBox10.MaxLength = 1;
            this.dzComboBox10.Name = "dzComboBox10";
            this.dzComboBox10.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox10.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox10.ValueMember = "ItemKey";
            //
            // dzLabel33
            //
            this.dzLabel33.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel33.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel33.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel33.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel33.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel33.LabelToolTip = false;
            this.dzLabel33.Location = new System.Drawing.Point(0, 50);
            this.dzLabel33.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel33.Name = "dzLabel33";
            this.dzLabel33.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel33.Size = new System.Drawing.Size(95, 21);
            this.dzLabel33.Text = "거래처DM 변환";
            this.dzLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel33.TextKey = "";
            this.dzLabel33.TextSpace = true;
            this.dzLabel33.Visible = false;
            //
            // dzComboBox11
            //
            setting13.ItemKey = "0";
            setting13.ItemValue = "0. 부";
            setting14.ItemKey = "1";
            setting14.ItemValue = "1. 여";
            this.dzComboBox11.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting13,
            setting14});
            this.dzComboBox11.DisplayMember = "ItemValue";
            this.dzComboBox11.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox11.GuideKey = null;
            this.dzComboBox11.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox11.IntegralHeight = false;
            this.dzComboBox11.Location = new System.Drawing.Point(102, 49);
            this.dzComboBox11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox11.MaxDropDownItems = 2;
            this.dzComboBox11.MaxLength = 1;
            this.dzComboBox11.Name = "dzComboBox11";
            this.dzComboBox11.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox11.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox11.ValueMember = "ItemKey";
            this.dzComboBox11.Visible = false;
            //
            // dzCompositeControl13
            //
            this.dzCompositeControl13.Controls.Add(this.dzLabel35);
            this.dzCompositeControl13.Controls.Add(this.dzComboBox12);
            this.dzCompositeControl13.Controls.Add(this.dzLabel37);
            this.dzCompositeControl13.Controls.Add(this.dzComboBox13);
            this.dzCompositeControl13.Enabled = false;
            this.dzSpContainer1.SetFlowBreak(this.dzCompositeControl13, true);
            this.dzCompositeControl13.Location = new System.Drawing.Point(17, 197);
            this.dzCompositeControl13.Margin = new System.Windows.Forms.Padding(17, 5, 0, 0);
            this.dzCompositeControl13.Name = "dzCompositeControl13";
            this.dzCompositeControl13.Size = new System.Drawing.Size(264, 22);
            this.dzCompositeControl13.TabIndex = 4;
            this.dzCompositeControl13.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzCompositeControl13_EnterCell);
            //
            // dzLabel35
            //
            this.dzLabel35.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel35.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel35.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel35.dZTextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel35.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel35.LabelToolTip = false;
            this.dzLabel35.Location = new System.Drawing.Point(0, 0);
            this.dzLabel35.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel35.Name = "dzLabel35";
            this.dzLabel35.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel35.Size = new System.Drawing.Size(83, 21);
            this.dzLabel35.Text = "예산 변환";
            this.dzLabel35.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel35.TextKey = "";
            //
            // dzComboBox12
            //
            setting15.ItemKey = "0";
            setting15.ItemValue = "0. 부";
            setting16.ItemKey = "1";
            setting16.ItemValue = "1. 여";
            this.dzComboBox12.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting15,
            setting16});
            this.dzComboBox12.DisplayMember = "ItemValue";
            this.dzComboBox12.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox12.GuideKey = null;
            this.dzComboBox12.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox12.IntegralHeight = false;
            this.dzComboBox12.Location = new System.Drawing.Point(83, 0);
            this.dzComboBox12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox12.MaxDropDownItems = 2;
            this.dzComboBox12.MaxLength = 1;
            this.dzComboBox12.Name = "dzComboBox12";
            this.dzComboBox12.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox12.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox12.ValueMember = "ItemKey";
            //
            // dzLabel37
            //
            this.dzLabel37.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel37.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel37.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel37.dZTextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel37.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel37.LabelToolTip = false;
            this.dzLabel37.Location = new System.Drawing.Point(132, 0);
            this.dzLabel37.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel37.Name = "dzLabel37";
            this.dzLabel37.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel37.Size = new System.Drawing.Size(83, 21);
            this.dzLabel37.Text = "고정자산 변환";
            this.dzLabel37.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel37.TextKey = "";
            //
            // dzComboBox13
            //
            setting17.ItemKey = "0";
            setting17.ItemValue = "0. 부";
            setting18.ItemKey = "1";
            setting18.ItemValue = "1. 여";
            this.dzComboBox13.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting17,
            setting18});
            this.dzComboBox13.DisplayMember = "ItemValue";
            this.dzComboBox13.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox13.GuideKey = null;
            this.dzComboBox13.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox13.IntegralHeight = false;
            this.dzComboBox13.Location = new System.Drawing.Point(215, 0);
            this.dzComboBox13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox13.MaxDropDownItems = 2;
            this.dzComboBox13.MaxLength = 1;
            this.dzComboBox13.Name = "dzComboBox13";
            this.dzComboBox13.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox13.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox13.ValueMember = "ItemKey";
            //
            // dzCompositeControl14
            //
            this.dzCompositeControl14.Controls.Add(this.dzLabel41);
            this.dzCompositeControl14.Controls.Add(this.dzComboBox15);
            this.dzCompositeControl14.Enabled = false;
            this.dzSpContainer1.SetFlowBreak(this.dzCompositeControl14, true);
            this.dzCompositeControl14.Location = new System.Drawing.Point(17, 224);
            this.dzCompositeControl14.Margin = new System.Windows.Forms.Padding(17, 5, 0, 0);
            this.dzCompositeControl14.Name = "dzCompositeControl14";
            this.dzCompositeControl14.Size = new System.Drawing.Size(132, 22);
            this.dzCompositeControl14.TabIndex = 5;
            this.dzCompositeControl14.EnterCell += new Melralia.Framework.Windows.Interfaces.DzEventHandler(this.dzCompositeControl14_EnterCell);
            //
            // dzLabel41
            //
            this.dzLabel41.CurrentForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel41.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel41.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel41.dZTextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel41.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dzLabel41.LabelToolTip = false;
            this.dzLabel41.Location = new System.Drawing.Point(0, 0);
            this.dzLabel41.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzLabel41.Name = "dzLabel41";
            this.dzLabel41.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel41.Size = new System.Drawing.Size(83, 21);
            this.dzLabel41.Text = "고정자산 변환";
            this.dzLabel41.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.dzLabel41.TextKey = "";
            //
            // dzComboBox15
            //
            setting19.ItemKey = "0";
            setting19.ItemValue = "0. 부";
            setting20.ItemKey = "1";
            setting20.ItemValue = "1. 여";
            this.dzComboBox15.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            setting19,
            setting20});
            this.dzComboBox15.DisplayMember = "ItemValue";
            this.dzComboBox15.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzComboBox15.GuideKey = null;
            this.dzComboBox15.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.dzComboBox15.IntegralHeight = false;
            this.dzComboBox15.Location = new System.Drawing.Point(83, 0);
            this.dzComboBox15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dzComboBox15.MaxDropDownItems = 2;
            this.dzComboBox15.MaxLength = 1;
            this.dzComboBox15.Name = "dzComboBox15";
            this.dzComboBox15.SetComboType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.DropDownList;
            this.dzComboBox15.Size = new System.Drawing.Size(49, 21);
            this.dzComboBox15.ValueMember = "ItemKey";
            //
            // dzListBox1
            //
            this.dzListBox1.LinkControl = this.dzTextEditor7;
            setting21.ItemKey = 1;
            setting21.ItemValue = "1. 상품";
            setting22.ItemKey = 2;
            setting22.ItemValue = "2. 원재료";
            setting23.ItemKey = 3;
            setting23.ItemValue = "3. 부재료";
            setting24.ItemKey = 4;
            setting24.ItemValue = "4. 제품";
            setting25.ItemKey = 5;
            setting25.ItemValue = "5. 반제품";
            setting26.ItemKey = 6;
            setting26.ItemValue = "6. 부산품";
            setting27.ItemKey = 7;
            setting27.ItemValue = "7. 저장품";
            this.dzListBox1.Settings.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.SpSetting[] {
            setting21,
            setting22,
            setting23,
            setting24,
            setting25,
            setting26,
            setting27});
            this.dzListBox1.SelectedItem += new Melralia.Fuzzy.Windows.UI.UIElements.DzSpSelectedItemEventHandler(this.dzListBox1_SelectedItem);
            //
            // dzCalendar1
            //
            this.dzCalendar1.AccountingEndDay = "20070901";
            this.dzCalendar1.AccountingStartDay = "20070901";
            this.dzCalendar1.CalNum = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCalendar.CALENDAR_NUM.ONE_MONTH_CAL;
            this.dzCalendar1.CalRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.dzCalendar1.Direction = Melralia.Fuzzy.Windows.UI.UIElements.DzSpCalendar.DERECTION.DOWN;
            this.dzCalendar1.EndDate = new System.DateTime(2007, 9, 1, 0, 0, 0, 0);
            this.dzCalendar1.SelectCtrl = null;
            this.dzCalendar1.SelectDate = new System.DateTime(2007, 9, 1, 0, 0, 0, 0);
            this.dzCalendar1.StartDate = new System.DateTime(2007, 9, 1, 0, 0, 0, 0);
            this.dzCalendar1.DateSelected += new Melralia.Fuzzy.Windows.UI.UIElements.DzSpCalendarEventHandler(this.dzCalendar1_DateSelected);
            //
            // dzSpBtnPlay
            //
            this.dzSpBtnPlay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dzSpBtnPlay.BackColor = System.Drawing.Color.Transparent;
            this.dzSpBtnPlay.Focusable = false;
            this.dzSpBtnPlay.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dzSpBtnPlay.GuideKey = null;
            this.dzSpBtnPlay.Location = new System.Drawing.Point(809, 2);
            this.dzSpBtnPlay.Name = "dzSpBtnPlay";
            this.dzSpBtnPlay.Size = new System.Drawing.Size(93, 22);
            this.dzSpBtnPlay.TabIndex = 11;
            this.dzSpBtnPlay.Text = "변환하기(F3)";
            this.dzSpBtnPlay.TextKey = "";
            this.dzSpBtnPlay.UseVisualStyleBackColor = false;
            this.dzSpBtnPlay.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.dzSpBtnPlay_Click);
            //
            // dzSpContainer1
            //
            this.dzSpContainer1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.dzSpContainer1.AutoScroll = false;
            this.dzSpContainer1.BackGroundMode = Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.TRANSPARENT;
            this.dzSpContainer1.Controls.Add(this.cpChogi);
            this.dzSpContainer1.Controls.Add(this.dzCompositeControl12);
            this.dzSpContainer1.Controls.Add(this.dzCompositeControl10);
            this.dzSpContainer1.Controls.Add(this.dzCompositeControl11);
        }
    }
}
