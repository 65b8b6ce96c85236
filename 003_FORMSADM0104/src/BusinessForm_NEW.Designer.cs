namespace FORM.SADM0104
{
    internal partial class BusinessForm_NEW : Melralia.BizOn.SmartA.ExpansionPack.Forms.SmartAForm
    {
        private void InitializeComponentPart3()
        {
            this.dzLabel53.ForeColor = System.Drawing.Color.Black;
            this.dzLabel53.LabelToolTip = false;
            this.dzLabel53.Location = new System.Drawing.Point(0, 0);
            this.dzLabel53.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel53.Name = "dzLabel53";
            this.dzLabel53.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel53.Size = new System.Drawing.Size(91, 21);
            this.dzLabel53.Text = "변환일자";
            this.dzLabel53.TextKey = "";
            this.dzLabel53.TextSpace = true;
            // 
            // lb변환일자년도
            // 
            this.lb변환일자년도.BindText = "DA_ACCBEGINY";
            this.lb변환일자년도.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.lb변환일자년도.Enabled = false;
            this.lb변환일자년도.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb변환일자년도.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.lb변환일자년도.GuideKey = null;
            this.lb변환일자년도.HAlign = System.Drawing.StringAlignment.Center;
            this.lb변환일자년도.InputChars = "0123456789";
            this.lb변환일자년도.Location = new System.Drawing.Point(98, 0);
            this.lb변환일자년도.Margin = new System.Windows.Forms.Padding(0);
            this.lb변환일자년도.MaxLength = ((ushort)(4));
            this.lb변환일자년도.Name = "lb변환일자년도";
            this.lb변환일자년도.ReadOnly = true;
            this.lb변환일자년도.Size = new System.Drawing.Size(43, 21);
            this.lb변환일자년도.TabIndex = 1;
            this.lb변환일자년도.TabStop = false;
            // 
            // dzLabel54
            // 
            this.dzLabel54.BindText = null;
            this.dzLabel54.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel54.Diagonal_LeftText = null;
            this.dzLabel54.Diagonal_RightText = null;
            this.dzLabel54.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel54.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel54.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel54.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel54.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel54.LabelToolTip = false;
            this.dzLabel54.Location = new System.Drawing.Point(141, 0);
            this.dzLabel54.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel54.Name = "dzLabel54";
            this.dzLabel54.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel54.Size = new System.Drawing.Size(16, 21);
            this.dzLabel54.Text = "년";
            this.dzLabel54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel54.TextKey = "";
            // 
            // txt변환일자월
            // 
            this.txt변환일자월.BindText = "DA_ACCBEGINM";
            this.txt변환일자월.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.txt변환일자월.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.txt변환일자월.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.txt변환일자월.GuideKey = null;
            this.txt변환일자월.HAlign = System.Drawing.StringAlignment.Center;
            this.txt변환일자월.InputChars = "0123456789";
            this.txt변환일자월.IsFillToZero = true;
            this.txt변환일자월.Location = new System.Drawing.Point(157, 0);
            this.txt변환일자월.Margin = new System.Windows.Forms.Padding(0);
            this.txt변환일자월.MaxLength = ((ushort)(2));
            this.txt변환일자월.Name = "txt변환일자월";
            this.txt변환일자월.Size = new System.Drawing.Size(35, 21);
            this.txt변환일자월.TabIndex = 3;
            this.txt변환일자월.TabStop = false;
            this.txt변환일자월.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.DTP_MM;
            // 
            // dzLabel55
            // 
            this.dzLabel55.BindText = null;
            this.dzLabel55.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel55.Diagonal_LeftText = null;
            this.dzLabel55.Diagonal_RightText = null;
            this.dzLabel55.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel55.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel55.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel55.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel55.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel55.LabelToolTip = false;
            this.dzLabel55.Location = new System.Drawing.Point(192, 0);
            this.dzLabel55.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel55.Name = "dzLabel55";
            this.dzLabel55.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel55.Size = new System.Drawing.Size(16, 21);
            this.dzLabel55.Text = "월";
            this.dzLabel55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel55.TextKey = "";
            // 
            // txt변환일자일
            // 
            this.txt변환일자일.BindText = "DA_ACCBEGIND";
            this.txt변환일자일.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.txt변환일자일.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.txt변환일자일.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.txt변환일자일.GuideKey = null;
            this.txt변환일자일.HAlign = System.Drawing.StringAlignment.Center;
            this.txt변환일자일.InputChars = "0123456789";
            this.txt변환일자일.IsFillToZero = true;
            this.txt변환일자일.Location = new System.Drawing.Point(208, 0);
            this.txt변환일자일.Margin = new System.Windows.Forms.Padding(0);
            this.txt변환일자일.MaxLength = ((ushort)(2));
            this.txt변환일자일.Name = "txt변환일자일";
            this.txt변환일자일.Size = new System.Drawing.Size(35, 21);
            this.txt변환일자일.TabIndex = 5;
            this.txt변환일자일.TabStop = false;
            this.txt변환일자일.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.DTP_DD;
            // 
            // dzLabel56
            // 
            this.dzLabel56.BindText = null;
            this.dzLabel56.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel56.Diagonal_LeftText = null;
            this.dzLabel56.Diagonal_RightText = null;
            this.dzLabel56.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel56.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel56.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel56.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel56.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel56.LabelToolTip = false;
            this.dzLabel56.Location = new System.Drawing.Point(243, 0);
            this.dzLabel56.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel56.Name = "dzLabel56";
            this.dzLabel56.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel56.Size = new System.Drawing.Size(16, 21);
            this.dzLabel56.Text = "일";
            this.dzLabel56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel56.TextKey = "";
            // 
            // dzLabel57
            // 
            this.dzLabel57.BindText = null;
            this.dzLabel57.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel57.Diagonal_LeftText = null;
            this.dzLabel57.Diagonal_RightText = null;
            this.dzLabel57.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel57.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel57.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel57.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel57.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel57.LabelToolTip = false;
            this.dzLabel57.Location = new System.Drawing.Point(279, 0);
            this.dzLabel57.Margin = new System.Windows.Forms.Padding(20, 0, 7, 0);
            this.dzLabel57.Name = "dzLabel57";
            this.dzLabel57.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel57.Size = new System.Drawing.Size(87, 21);
            this.dzLabel57.Text = "치환일자";
            this.dzLabel57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel57.TextKey = "";
            this.dzLabel57.TextSpace = true;
            // 
            // lb치환일자년도
            // 
            this.lb치환일자년도.BindText = "DA_ACCENDY";
            this.lb치환일자년도.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.lb치환일자년도.Enabled = false;
            this.lb치환일자년도.FontBrush = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb치환일자년도.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.lb치환일자년도.GuideKey = null;
            this.lb치환일자년도.HAlign = System.Drawing.StringAlignment.Center;
            this.lb치환일자년도.InputChars = "0123456789";
            this.lb치환일자년도.Location = new System.Drawing.Point(373, 0);
            this.lb치환일자년도.Margin = new System.Windows.Forms.Padding(0);
            this.lb치환일자년도.MaxLength = ((ushort)(4));
            this.lb치환일자년도.Name = "lb치환일자년도";
            this.lb치환일자년도.ReadOnly = true;
            this.lb치환일자년도.Size = new System.Drawing.Size(43, 21);
            this.lb치환일자년도.TabIndex = 8;
            this.lb치환일자년도.TabStop = false;
            // 
            // dzLabel58
            // 
            this.dzLabel58.BindText = null;
            this.dzLabel58.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel58.Diagonal_LeftText = null;
            this.dzLabel58.Diagonal_RightText = null;
            this.dzLabel58.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel58.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel58.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel58.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel58.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel58.LabelToolTip = false;
            this.dzLabel58.Location = new System.Drawing.Point(416, 0);
            this.dzLabel58.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel58.Name = "dzLabel58";
            this.dzLabel58.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel58.Size = new System.Drawing.Size(16, 21);
            this.dzLabel58.Text = "년";
            this.dzLabel58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel58.TextKey = "";
            // 
            // txt치환일자월
            // 
            this.txt치환일자월.BindText = "DA_ACCENDM";
            this.txt치환일자월.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.txt치환일자월.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.txt치환일자월.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.txt치환일자월.GuideKey = null;
            this.txt치환일자월.HAlign = System.Drawing.StringAlignment.Center;
            this.txt치환일자월.InputChars = "0123456789";
            this.txt치환일자월.IsFillToZero = true;
            this.txt치환일자월.Location = new System.Drawing.Point(432, 0);
            this.txt치환일자월.Margin = new System.Windows.Forms.Padding(0);
            this.txt치환일자월.MaxLength = ((ushort)(2));
            this.txt치환일자월.Name = "txt치환일자월";
            this.txt치환일자월.Size = new System.Drawing.Size(35, 21);
            this.txt치환일자월.TabIndex = 10;
            this.txt치환일자월.TabStop = false;
            this.txt치환일자월.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.DTP_TO_MM;
            // 
            // dzLabel59
            // 
            this.dzLabel59.BindText = null;
            this.dzLabel59.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel59.Diagonal_LeftText = null;
            this.dzLabel59.Diagonal_RightText = null;
            this.dzLabel59.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel59.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel59.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel59.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel59.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel59.LabelToolTip = false;
            this.dzLabel59.Location = new System.Drawing.Point(467, 0);
            this.dzLabel59.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel59.Name = "dzLabel59";
            this.dzLabel59.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel59.Size = new System.Drawing.Size(16, 21);
            this.dzLabel59.Text = "월";
            this.dzLabel59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel59.TextKey = "";
            // 
            // txt치환일자일
            // 
            this.txt치환일자일.BindText = "DA_ACCENDD";
            this.txt치환일자일.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.txt치환일자일.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.txt치환일자일.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.txt치환일자일.GuideKey = null;
            this.txt치환일자일.HAlign = System.Drawing.StringAlignment.Center;
            this.txt치환일자일.InputChars = "0123456789";
            this.txt치환일자일.IsFillToZero = true;
            this.txt치환일자일.Location = new System.Drawing.Point(483, 0);
            this.txt치환일자일.Margin = new System.Windows.Forms.Padding(0);
            this.txt치환일자일.MaxLength = ((ushort)(2));
            this.txt치환일자일.Name = "txt치환일자일";
            this.txt치환일자일.Size = new System.Drawing.Size(35, 21);
            this.txt치환일자일.TabIndex = 12;
            this.txt치환일자일.TabStop = false;
            this.txt치환일자일.ValidatingField = Melralia.Fuzzy.Windows.Interface.ValidateionField.DTP_TO_DD;
            // 
            // dzLabel61
            // 
            this.dzLabel61.BindText = null;
            this.dzLabel61.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel61.Diagonal_LeftText = null;
            this.dzLabel61.Diagonal_RightText = null;
            this.dzLabel61.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel61.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel61.dZTextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel61.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel61.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel61.LabelToolTip = false;
            this.dzLabel61.Location = new System.Drawing.Point(518, 0);
            this.dzLabel61.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel61.Name = "dzLabel61";
            this.dzLabel61.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel61.Size = new System.Drawing.Size(16, 21);
            this.dzLabel61.Text = "일";
            this.dzLabel61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel61.TextKey = "";
            // 
            // dzCompositeControl197
            // 
            this.dzCompositeControl197.CodeHelpID = "FTB_ACCTCD";
            this.dzCompositeControl197.Controls.Add(this.dzLabel68);
            this.dzCompositeControl197.Controls.Add(this.dzTextEditor131);
            this.dzCompositeControl197.Controls.Add(this.dzButton7);
            this.dzCompositeControl197.Controls.Add(this.dzTextEditor14);
            this.dzCompositeControl197.Controls.Add(this.dzLabel67);
            this.dzCompositeControl197.Controls.Add(this.dzTextEditor132);
            this.dzCompositeControl197.Controls.Add(this.dzButton6);
            this.dzCompositeControl197.Controls.Add(this.dzTextEditor12);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl197, true);
            this.dzCompositeControl197.Location = new System.Drawing.Point(20, 277);
            this.dzCompositeControl197.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
            this.dzCompositeControl197.Name = "dzCompositeControl197";
            this.dzCompositeControl197.Size = new System.Drawing.Size(583, 22);
            this.dzCompositeControl197.TabIndex = 11;
            this.dzCompositeControl197.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl197_CodeHelp);
            this.dzCompositeControl197.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl197_CodeSearch);
            // 
            // dzLabel68
            // 
            this.dzLabel68.CodeHelpID = "FTB_ACCTCD";
            this.dzLabel68.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel68.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel68.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel68.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel68.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel68.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel68.LabelToolTip = false;
            this.dzLabel68.Location = new System.Drawing.Point(0, 0);
            this.dzLabel68.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel68.Name = "dzLabel68";
            this.dzLabel68.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel68.Size = new System.Drawing.Size(91, 21);
            this.dzLabel68.Text = "변환계정과목";
            this.dzLabel68.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel68.TextKey = "";
            this.dzLabel68.TextSpace = true;
            // 
            // dzTextEditor131
            // 
            this.dzTextEditor131.CodeHelpID = "FTB_ACCTCD";
            this.dzTextEditor131.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor131.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor131.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor131.GuideKey = null;
            this.dzTextEditor131.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor131.Location = new System.Drawing.Point(98, 0);
            this.dzTextEditor131.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor131.MaxLength = ((ushort)(10));
            this.dzTextEditor131.Name = "dzTextEditor131";
            this.dzTextEditor131.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor131.TabIndex = 1;
            this.dzTextEditor131.TabStop = false;
            // 
            // dzButton7
            // 
            this.dzButton7.BackColor = System.Drawing.Color.Transparent;
            this.dzButton7.CodeHelpID = "FTB_ACCTCD";
            this.dzButton7.Focusable = false;
            this.dzButton7.ForeColor = System.Drawing.Color.Black;
            this.dzButton7.GuideKey = null;
            this.dzButton7.Location = new System.Drawing.Point(143, 0);
            this.dzButton7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton7.MenuItems = new string[0];
            this.dzButton7.Name = "dzButton7";
            this.dzButton7.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton7.Size = new System.Drawing.Size(21, 21);
            this.dzButton7.TabIndex = 2;
            this.dzButton7.Text = "dzButton1";
            this.dzButton7.TextKey = "";
            this.dzButton7.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor14
            // 
            this.dzTextEditor14.CodeHelpID = "FTB_ACCTCD";
            this.dzTextEditor14.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor14.Enabled = false;
            this.dzTextEditor14.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor14.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor14.GuideKey = null;
            this.dzTextEditor14.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor14.Location = new System.Drawing.Point(166, 0);
            this.dzTextEditor14.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor14.MaxLength = ((ushort)(0));
            this.dzTextEditor14.Name = "dzTextEditor14";
            this.dzTextEditor14.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor14.TabIndex = 3;
            this.dzTextEditor14.TabStop = false;
            // 
            // dzLabel67
            // 
            this.dzLabel67.CodeHelpID = "FTB_ACCTCD";
            this.dzLabel67.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel67.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel67.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel67.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel67.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel67.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel67.LabelToolTip = false;
            this.dzLabel67.Location = new System.Drawing.Point(295, 0);
            this.dzLabel67.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel67.Name = "dzLabel67";
            this.dzLabel67.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel67.Size = new System.Drawing.Size(91, 21);
            this.dzLabel67.Text = "치  환 계정과목";
            this.dzLabel67.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel67.TextKey = "";
            // 
            // dzTextEditor132
            // 
            this.dzTextEditor132.CodeHelpID = "FTB_ACCTCD";
            this.dzTextEditor132.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor132.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor132.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor132.GuideKey = null;
            this.dzTextEditor132.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor132.Location = new System.Drawing.Point(386, 0);
            this.dzTextEditor132.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor132.MaxLength = ((ushort)(10));
            this.dzTextEditor132.Name = "dzTextEditor132";
            this.dzTextEditor132.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor132.TabIndex = 5;
            this.dzTextEditor132.TabStop = false;
            // 
            // dzButton6
            // 
            this.dzButton6.BackColor = System.Drawing.Color.Transparent;
            this.dzButton6.CodeHelpID = "FTB_ACCTCD";
            this.dzButton6.Focusable = false;
            this.dzButton6.ForeColor = System.Drawing.Color.Black;
            this.dzButton6.GuideKey = null;
            this.dzButton6.Location = new System.Drawing.Point(431, 0);
            this.dzButton6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton6.MenuItems = new string[0];
            this.dzButton6.Name = "dzButton6";
            this.dzButton6.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton6.Size = new System.Drawing.Size(21, 21);
            this.dzButton6.TabIndex = 6;
            this.dzButton6.Text = "dzButton1";
            this.dzButton6.TextKey = "";
            this.dzButton6.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor12
            // 
            this.dzTextEditor12.CodeHelpID = "FTB_ACCTCD";
            this.dzTextEditor12.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor12.Enabled = false;
            this.dzTextEditor12.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor12.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor12.GuideKey = null;
            this.dzTextEditor12.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor12.Location = new System.Drawing.Point(454, 0);
            this.dzTextEditor12.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor12.MaxLength = ((ushort)(0));
            this.dzTextEditor12.Name = "dzTextEditor12";
            this.dzTextEditor12.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor12.TabIndex = 7;
            this.dzTextEditor12.TabStop = false;
            // 
            // dzCompositeControl196
            // 
            this.dzCompositeControl196.CodeHelpID = "FTB_TRADEII";
            this.dzCompositeControl196.Controls.Add(this.dzLabel69);
            this.dzCompositeControl196.Controls.Add(this.dzTextEditor133);
            this.dzCompositeControl196.Controls.Add(this.dzButton8);
            this.dzCompositeControl196.Controls.Add(this.dzTextEditor16);
            this.dzCompositeControl196.Controls.Add(this.dzLabel70);
            this.dzCompositeControl196.Controls.Add(this.dzTextEditor134);
            this.dzCompositeControl196.Controls.Add(this.dzButton9);
            this.dzCompositeControl196.Controls.Add(this.dzTextEditor18);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl196, true);
            this.dzCompositeControl196.Location = new System.Drawing.Point(20, 303);
            this.dzCompositeControl196.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
            this.dzCompositeControl196.Name = "dzCompositeControl196";
            this.dzCompositeControl196.Size = new System.Drawing.Size(583, 22);
            this.dzCompositeControl196.TabIndex = 12;
            this.dzCompositeControl196.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl196_CodeHelp);
            this.dzCompositeControl196.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl196_CodeSearch);
            // 
            // dzLabel69
            // 
            this.dzLabel69.CodeHelpID = "FTB_TRADEII";
            this.dzLabel69.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel69.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel69.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel69.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel69.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel69.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel69.LabelToolTip = false;
            this.dzLabel69.Location = new System.Drawing.Point(0, 0);
            this.dzLabel69.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel69.Name = "dzLabel69";
            this.dzLabel69.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel69.Size = new System.Drawing.Size(91, 21);
            this.dzLabel69.Text = "변환거래처";
            this.dzLabel69.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel69.TextKey = "";
            this.dzLabel69.TextSpace = true;
            // 
            // dzTextEditor133
            // 
            this.dzTextEditor133.CodeHelpID = "FTB_TRADEII";
            this.dzTextEditor133.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor133.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor133.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor133.GuideKey = null;
            this.dzTextEditor133.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor133.IsFillToZero = true;
            this.dzTextEditor133.Location = new System.Drawing.Point(98, 0);
            this.dzTextEditor133.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor133.MaxLength = ((ushort)(5));
            this.dzTextEditor133.Name = "dzTextEditor133";
            this.dzTextEditor133.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor133.TabIndex = 1;
            this.dzTextEditor133.TabStop = false;
            // 
            // dzButton8
            // 
            this.dzButton8.BackColor = System.Drawing.Color.Transparent;
            this.dzButton8.CodeHelpID = "FTB_TRADEII";
            this.dzButton8.Focusable = false;
            this.dzButton8.ForeColor = System.Drawing.Color.Black;
            this.dzButton8.GuideKey = null;
            this.dzButton8.Location = new System.Drawing.Point(143, 0);
            this.dzButton8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton8.MenuItems = new string[0];
            this.dzButton8.Name = "dzButton8";
            this.dzButton8.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton8.Size = new System.Drawing.Size(21, 22);
            this.dzButton8.TabIndex = 2;
            this.dzButton8.Text = "dzButton1";
            this.dzButton8.TextKey = "";
            this.dzButton8.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor16
            // 
            this.dzTextEditor16.CodeHelpID = "FTB_TRADEII";
            this.dzTextEditor16.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor16.Enabled = false;
            this.dzTextEditor16.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor16.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor16.GuideKey = null;
            this.dzTextEditor16.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor16.Location = new System.Drawing.Point(166, 0);
            this.dzTextEditor16.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor16.MaxLength = ((ushort)(0));
            this.dzTextEditor16.Name = "dzTextEditor16";
            this.dzTextEditor16.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor16.TabIndex = 3;
            this.dzTextEditor16.TabStop = false;
            // 
            // dzLabel70
            // 
            this.dzLabel70.CodeHelpID = "FTB_TRADEII";
            this.dzLabel70.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel70.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel70.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel70.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel70.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel70.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel70.LabelToolTip = false;
            this.dzLabel70.Location = new System.Drawing.Point(295, 0);
            this.dzLabel70.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel70.Name = "dzLabel70";
            this.dzLabel70.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel70.Size = new System.Drawing.Size(91, 21);
            this.dzLabel70.Text = "치  환  거 래 처";
            this.dzLabel70.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel70.TextKey = "";
            // 
            // dzTextEditor134
            // 
            this.dzTextEditor134.CodeHelpID = "FTB_TRADEII";
            this.dzTextEditor134.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor134.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor134.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor134.GuideKey = null;
            this.dzTextEditor134.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor134.IsFillToZero = true;
            this.dzTextEditor134.Location = new System.Drawing.Point(386, 0);
            this.dzTextEditor134.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor134.MaxLength = ((ushort)(5));
            this.dzTextEditor134.Name = "dzTextEditor134";
            this.dzTextEditor134.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor134.TabIndex = 5;
            this.dzTextEditor134.TabStop = false;
            // 
            // dzButton9
            // 
            this.dzButton9.BackColor = System.Drawing.Color.Transparent;
            this.dzButton9.CodeHelpID = "FTB_TRADEII";
            this.dzButton9.Focusable = false;
            this.dzButton9.ForeColor = System.Drawing.Color.Black;
            this.dzButton9.GuideKey = null;
            this.dzButton9.Location = new System.Drawing.Point(431, 0);
            this.dzButton9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton9.MenuItems = new string[0];
            this.dzButton9.Name = "dzButton9";
            this.dzButton9.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton9.Size = new System.Drawing.Size(21, 22);
            this.dzButton9.TabIndex = 6;
            this.dzButton9.Text = "dzButton1";
            this.dzButton9.TextKey = "";
            this.dzButton9.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor18
            // 
            this.dzTextEditor18.CodeHelpID = "FTB_TRADEII";
            this.dzTextEditor18.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor18.Enabled = false;
            this.dzTextEditor18.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor18.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor18.GuideKey = null;
            this.dzTextEditor18.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor18.Location = new System.Drawing.Point(454, 0);
            this.dzTextEditor18.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor18.MaxLength = ((ushort)(0));
            this.dzTextEditor18.Name = "dzTextEditor18";
            this.dzTextEditor18.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor18.TabIndex = 7;
            this.dzTextEditor18.TabStop = false;
            // 
            // dzCompositeControl195
            // 
            this.dzCompositeControl195.CodeHelpID = "FTB_PJT";
            this.dzCompositeControl195.Controls.Add(this.dzLabel71);
            this.dzCompositeControl195.Controls.Add(this.dzTextEditor135);
            this.dzCompositeControl195.Controls.Add(this.dzButton5);
            this.dzCompositeControl195.Controls.Add(this.dzTextEditor13);
            this.dzCompositeControl195.Controls.Add(this.dzLabel72);
            this.dzCompositeControl195.Controls.Add(this.dzTextEditor136);
            this.dzCompositeControl195.Controls.Add(this.dzButton10);
            this.dzCompositeControl195.Controls.Add(this.dzTextEditor17);
            this.dzContainer1.SetFlowBreak(this.dzCompositeControl195, true);
            this.dzCompositeControl195.Location = new System.Drawing.Point(20, 329);
            this.dzCompositeControl195.Margin = new System.Windows.Forms.Padding(20, 0, 0, 4);
            this.dzCompositeControl195.Name = "dzCompositeControl195";
            this.dzCompositeControl195.Size = new System.Drawing.Size(583, 22);
            this.dzCompositeControl195.TabIndex = 13;
            this.dzCompositeControl195.CodeHelp += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl195_CodeHelp);
            this.dzCompositeControl195.CodeSearch += new Melralia.Fuzzy.Windows.Interface.DzCodeHelpEventHandler(this.dzCompositeControl195_CodeSearch);
            // 
            // dzLabel71
            // 
            this.dzLabel71.CodeHelpID = "FTB_PJT";
            this.dzLabel71.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel71.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel71.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel71.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel71.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel71.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel71.LabelToolTip = false;
            this.dzLabel71.Location = new System.Drawing.Point(0, 0);
            this.dzLabel71.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzLabel71.Name = "dzLabel71";
            this.dzLabel71.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel71.Size = new System.Drawing.Size(91, 21);
            this.dzLabel71.Text = "변환프로젝트";
            this.dzLabel71.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel71.TextKey = "";
            this.dzLabel71.TextSpace = true;
            // 
            // dzTextEditor135
            // 
            this.dzTextEditor135.CodeHelpID = "FTB_PJT";
            this.dzTextEditor135.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor135.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor135.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor135.GuideKey = null;
            this.dzTextEditor135.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor135.IsFillToZero = true;
            this.dzTextEditor135.Location = new System.Drawing.Point(98, 0);
            this.dzTextEditor135.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor135.MaxLength = ((ushort)(4));
            this.dzTextEditor135.Name = "dzTextEditor135";
            this.dzTextEditor135.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor135.TabIndex = 1;
            this.dzTextEditor135.TabStop = false;
            // 
            // dzButton5
            //
            this.dzButton5.BackColor = System.Drawing.Color.Transparent;
            this.dzButton5.CodeHelpID = "FTB_PJT";
            this.dzButton5.Focusable = false;
            this.dzButton5.ForeColor = System.Drawing.Color.Black;
            this.dzButton5.GuideKey = null;
            this.dzButton5.Location = new System.Drawing.Point(143, 0);
            this.dzButton5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.dzButton5.MenuItems = new string[0];
            this.dzButton5.Name = "dzButton5";
            this.dzButton5.NowButtonStyle = Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton.ButtonStyle.CodeHelp;
            this.dzButton5.Size = new System.Drawing.Size(21, 22);
            this.dzButton5.TabIndex = 2;
            this.dzButton5.Text = "dzButton1";
            this.dzButton5.TextKey = "";
            this.dzButton5.UseVisualStyleBackColor = true;
            // 
            // dzTextEditor13
            // 
            this.dzTextEditor13.CodeHelpID = "FTB_PJT";
            this.dzTextEditor13.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor13.Enabled = false;
            this.dzTextEditor13.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor13.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor13.GuideKey = null;
            this.dzTextEditor13.HAlign = System.Drawing.StringAlignment.Near;
            this.dzTextEditor13.Location = new System.Drawing.Point(166, 0);
            this.dzTextEditor13.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor13.MaxLength = ((ushort)(0));
            this.dzTextEditor13.Name = "dzTextEditor13";
            this.dzTextEditor13.Size = new System.Drawing.Size(129, 21);
            this.dzTextEditor13.TabIndex = 3;
            this.dzTextEditor13.TabStop = false;
            // 
            // dzLabel72
            // 
            this.dzLabel72.CodeHelpID = "FTB_PJT";
            this.dzLabel72.CurrentForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel72.DzLabelDeadLineType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.NONE;
            this.dzLabel72.DzLabelStepType = Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.NONE;
            this.dzLabel72.dZTextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel72.Font = new System.Drawing.Font("굴림", 9F);
            this.dzLabel72.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dzLabel72.LabelToolTip = false;
            this.dzLabel72.Location = new System.Drawing.Point(295, 0);
            this.dzLabel72.Margin = new System.Windows.Forms.Padding(0);
            this.dzLabel72.Name = "dzLabel72";
            this.dzLabel72.OutterLIneColor = System.Drawing.Color.Empty;
            this.dzLabel72.Size = new System.Drawing.Size(91, 21);
            this.dzLabel72.Text = "치  환 프로젝트";
            this.dzLabel72.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.dzLabel72.TextKey = "";
            // 
            // dzTextEditor136
            // 
            this.dzTextEditor136.CodeHelpID = "FTB_PJT";
            this.dzTextEditor136.EditorStyle = Melralia.Framework.Windows.UI.BaseUIElements.SpEditorBase.ProductType.Text;
            this.dzTextEditor136.FontBrush = System.Drawing.Color.FromArgb(84, 77, 79);
            this.dzTextEditor136.FormatFlags = ((System.Drawing.StringFormatFlags)((System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.NoClip)));
            this.dzTextEditor136.GuideKey = null;
            this.dzTextEditor136.HAlign = System.Drawing.StringAlignment.Center;
            this.dzTextEditor136.IsFillToZero = true;
            this.dzTextEditor136.Location = new System.Drawing.Point(386, 0);
            this.dzTextEditor136.Margin = new System.Windows.Forms.Padding(0);
            this.dzTextEditor136.MaxLength = ((ushort)(4));
            this.dzTextEditor136.Name = "dzTextEditor136";
            this.dzTextEditor136.Size = new System.Drawing.Size(43, 21);
            this.dzTextEditor136.TabIndex = 5;
            this.dzTextEditor136.TabStop = false;
            // 
            // dzButton10
            //
            this.dzButton10.BackColor = System.Drawing.Color.Transparent;
            this.dzButton10.CodeHelpID = "FTB_PJT";
            this.dzButton10.Focusable = false;
            this.dzButton10.ForeColor = System.Drawing.Color.Black;
            this.dzButton10.GuideKey = null;
        }
    }
}
