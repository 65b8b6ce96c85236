namespace FORM.SADM0104
{
    partial class BusinessForm_NEW
    {
        private void InitializeComponentPart7()
        {
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting dzSpComboBoxSetting104=new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting dzSpComboBoxSetting105=new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting();
            this.dzSpContainer1.Controls.Add(this.dzCompositeControl13);
            this.dzSpContainer1.Controls.Add(this.dzCompositeControl14);
            this.dzSpContainer1.Location = new System.Drawing.Point(641, 410);
            this.dzSpContainer1.Name = "dzSpContainer1";
            this.dzSpContainer1.Size = new System.Drawing.Size(366, 110);
            this.dzSpContainer1.TabIndex = 17;
            // 
            // dzSpContainer2
            // 
            this.dzSpContainer2.Anchor=((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Right));
            this.dzSpContainer2.BackGroundMode=Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Transparent;
            this.dzSpContainer2.Controls.Add(this.cpSourceCode);
            this.dzSpContainer2.Controls.Add(this.cpTargetCode);
            this.dzSpContainer2.Controls.Add(this.dzSpCompositeControl1);
            this.dzSpContainer2.Location = new System.Drawing.Point(640, 107);
            this.dzSpContainer2.Name = "dzSpContainer2";
            this.dzSpContainer2.Size = new System.Drawing.Size(367, 297);
            this.dzSpContainer2.TabIndex = 18;
            this.dzSpContainer2.MoveCell += new Melralia.Framework.Windows.Interfaces.DzMoveFocusEventHandler(this.dzSpContainer2_MoveCell);
            this.dzSpContainer2.KeyDown += new Melralia.Framework.Windows.Interfaces.DzKeyEventHandler(this.dzSpContainer2_KeyDown);
            // 
            // dzSpContainer3
            // 
            this.dzSpContainer3.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
                        |System.Windows.Forms.AnchorStyles.Left)
                        |System.Windows.Forms.AnchorStyles.Right));
            this.dzSpContainer3.BackGroundMode=Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Transparent;
            this.dzSpContainer3.Controls.Add(this.dzSpLabel6);
            this.dzSpContainer3.Controls.Add(this.dzLabel1);
            this.dzSpContainer3.Controls.Add(this.dzLabel21);
            this.dzSpContainer3.Controls.Add(this.dzLabel25);
            this.dzSpContainer3.Controls.Add(this.dzLabel39);
            this.dzSpContainer3.Controls.Add(this.dzLabel77);
            this.dzSpContainer3.Location = new System.Drawing.Point(14, 527);
            this.dzSpContainer3.Name = "dzSpContainer3";
            this.dzSpContainer3.Size = new System.Drawing.Size(993, 140);
            this.dzSpContainer3.TabIndex = 19;
            // 
            // dzSpLabel6
            // 
            this.dzSpLabel6.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel6.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel6.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel6.dZTextAlign=System.Drawing.ContentAlignment.BottomLeft;
            this.dzSpContainer3.SetFlowBreak(this.dzSpLabel6, true);
            this.dzSpLabel6.Font=new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dzSpLabel6.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel6.ImageAlign=System.Drawing.ContentAlignment.BottomCenter;
            this.dzSpLabel6.LabelToolTip=false;
            this.dzSpLabel6.Location = new System.Drawing.Point(20, 10);
            this.dzSpLabel6.Margin = new System.Windows.Forms.Padding(20, 10, 3, 0);
            this.dzSpLabel6.Name = "dzSpLabel6";
            this.dzSpLabel6.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel6.Size = new System.Drawing.Size(962, 21);
            this.dzSpLabel6.Text = "※주의";
            this.dzSpLabel6.TextAlign=System.Drawing.ContentAlignment.BottomLeft;
            this.dzSpLabel6.TextKey = "";
            // 
            // dzLabel1
            // 
            this.dzLabel1.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left|System.Windows.Forms.AnchorStyles.Right)));
            this.dzLabel1.CurrentForeColor=System.Drawing.Color.LightSteelBlue;
            this.dzLabel1.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel1.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzLabel1.dZTextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            this.dzSpContainer3.SetFlowBreak(this.dzLabel1, true);
            this.dzLabel1.Font=new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dzLabel1.ForeColor=System.Drawing.Color.LightSteelBlue;
            this.dzLabel1.LabelToolTip=false;
            this.dzLabel1.Location = new System.Drawing.Point(15, 31);
            this.dzLabel1.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.dzLabel1.Name = "dzLabel1";
            this.dzLabel1.OutterLIneColor=System.Drawing.Color.FromArgb(((int)(((byte)(120)))),((int)(((byte)(120)))),((int)(((byte)(120)))));
            this.dzLabel1.Size = new System.Drawing.Size(957, 16);
            this.dzLabel1.Text = "───────────────────────────────────────────────────────────────────────────────────────────────────";
            this.dzLabel1.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            this.dzLabel1.TextKey = "";
            // 
            // dzLabel21
            // 
            this.dzLabel21.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzLabel21.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel21.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer3.SetFlowBreak(this.dzLabel21, true);
            this.dzLabel21.Font=new System.Drawing.Font("굴림", 9F);
            this.dzLabel21.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzLabel21.LabelToolTip=false;
            this.dzLabel21.Location = new System.Drawing.Point(20, 50);
            this.dzLabel21.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.dzLabel21.Name = "dzLabel21";
            this.dzLabel21.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzLabel21.Size = new System.Drawing.Size(931, 17);
            this.dzLabel21.Text = "1) 기존 등록된 코드(거래처,부서/사원,프로젝트,현장,물품)로 변환시에는 초기이월에 등록된 코드는 변환되지 않습니다.";
            this.dzLabel21.TextKey = "";
            // 
            // dzLabel25
            // 
            this.dzLabel25.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzLabel25.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel25.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer3.SetFlowBreak(this.dzLabel25, true);
            this.dzLabel25.Font=new System.Drawing.Font("굴림", 9F);
            this.dzLabel25.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzLabel25.LabelToolTip=false;
            this.dzLabel25.Location = new System.Drawing.Point(20, 70);
            this.dzLabel25.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.dzLabel25.Name = "dzLabel25";
            this.dzLabel25.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzLabel25.Size = new System.Drawing.Size(928, 17);
            this.dzLabel25.Text = "2) 자금관리 항목의 데이터중 할인기관코드 및 이체구좌코드 등은 변환되지 않으니 직접 작업해주셔야 합니다.";
            this.dzLabel25.TextKey = "";
            // 
            // dzLabel39
            // 
            this.dzLabel39.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzLabel39.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel39.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer3.SetFlowBreak(this.dzLabel39, true);
            this.dzLabel39.Font=new System.Drawing.Font("굴림", 9F);
            this.dzLabel39.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzLabel39.LabelToolTip=false;
            this.dzLabel39.Location = new System.Drawing.Point(20, 90);
            this.dzLabel39.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.dzLabel39.Name = "dzLabel39";
            this.dzLabel39.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzLabel39.Size = new System.Drawing.Size(928, 17);
            this.dzLabel39.Text = "3) 품목코드변환은 (BOM등록, 품목별단가등록, 거래처별단가등록) 메뉴에 입력되지 않은 품목코드만 변환됩니다. ";
            this.dzLabel39.TextKey = "";
            // 
            // dzLabel77
            // 
            this.dzLabel77.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(195)))),((int)(((byte)(78)))),((int)(((byte)(26)))));
            this.dzLabel77.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzLabel77.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer3.SetFlowBreak(this.dzLabel77, true);
            this.dzLabel77.Font=new System.Drawing.Font("굴림", 9F);
            this.dzLabel77.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(195)))),((int)(((byte)(78)))),((int)(((byte)(26)))));
            this.dzLabel77.LabelToolTip=false;
            this.dzLabel77.Location = new System.Drawing.Point(20, 110);
            this.dzLabel77.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.dzLabel77.Name = "dzLabel77";
            this.dzLabel77.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzLabel77.Size = new System.Drawing.Size(928, 17);
            this.dzLabel77.Text = "4) 일자정보와 월별정보는 일반전표입력과 매입매출전표 하단 코드에 한해서 변환이 가능합니다.";
            this.dzLabel77.TextKey = "";
            // 
            // dzSpContainer4
            // 
            this.dzSpContainer4.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top|System.Windows.Forms.AnchorStyles.Bottom)
                        |System.Windows.Forms.AnchorStyles.Left)
                        |System.Windows.Forms.AnchorStyles.Right));
            this.dzSpContainer4.BackGroundMode=Melralia.Fuzzy.Windows.UI.CompositeUI.DzSpContainer.ContainerBgMode.Transparent;
            this.dzSpContainer4.Controls.Add(this.dzSpLabel10);
            this.dzSpContainer4.Controls.Add(this.dzSpLabel8);
            this.dzSpContainer4.Controls.Add(this.dzSpLabel12); 
            this.dzSpContainer4.Controls.Add(this.dzSpLabel13);
            this.dzSpContainer4.Controls.Add(this.dzSpLabel14);
            this.dzSpContainer4.Location = new System.Drawing.Point(15, 386);
            this.dzSpContainer4.Margin = new System.Windows.Forms.Padding(5);
            this.dzSpContainer4.Name = "dzSpContainer4";
            this.dzSpContainer4.Size = new System.Drawing.Size(619, 134);
            this.dzSpContainer4.TabIndex = 29;
            this.dzSpContainer4.Visible = false;
            // 
            // dzSpLabel10
            // 
            this.dzSpLabel10.CurrentForeColor=System.Drawing.Color.Red;
            this.dzSpLabel10.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel10.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel10.dZTextAlign=System.Drawing.ContentAlignment.BottomLeft;
            this.dzSpLabel10.Font=new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dzSpLabel10.ForeColor=System.Drawing.Color.Red;
            this.dzSpLabel10.ImageAlign=System.Drawing.ContentAlignment.BottomCenter;
            this.dzSpLabel10.LabelToolTip=false;
            this.dzSpLabel10.Location = new System.Drawing.Point(20, 5);
            this.dzSpLabel10.Margin = new System.Windows.Forms.Padding(20, 5, 0, 0);
            this.dzSpLabel10.Name = "dzSpLabel10";
            this.dzSpLabel10.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel10.Size = new System.Drawing.Size(18, 16);
            this.dzSpLabel10.Text = "※";
            this.dzSpLabel10.TextAlign=System.Drawing.ContentAlignment.BottomLeft;
            this.dzSpLabel10.TextKey = "";
            // 
            // dzSpLabel8
            // 
            this.dzSpLabel8.CurrentForeColor=System.Drawing.Color.Blue;
            this.dzSpLabel8.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel8.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel8.dZTextAlign=System.Drawing.ContentAlignment.BottomLeft;
            this.dzSpContainer4.SetFlowBreak(this.dzSpLabel8, true);
            this.dzSpLabel8.Font=new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dzSpLabel8.ForeColor=System.Drawing.Color.Blue;
            this.dzSpLabel8.ImageAlign=System.Drawing.ContentAlignment.BottomCenter;
            this.dzSpLabel8.LabelToolTip=false;
            this.dzSpLabel8.Location = new System.Drawing.Point(38, 5);
            this.dzSpLabel8.Margin = new System.Windows.Forms.Padding(0, 5, 3, 0);
            this.dzSpLabel8.Name = "dzSpLabel8";
            this.dzSpLabel8.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel8.Size = new System.Drawing.Size(510, 18);
            this.dzSpLabel8.Text = "계정과목 코드변환시 유의사항";
            this.dzSpLabel8.TextAlign=System.Drawing.ContentAlignment.BottomLeft;
            this.dzSpLabel8.TextKey = "";
            // 
            // dzSpLabel12
            // 
            this.dzSpLabel12.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel12.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel12.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer4.SetFlowBreak(this.dzSpLabel12, true);
            this.dzSpLabel12.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel12.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel12.LabelToolTip=false;
            this.dzSpLabel12.Location = new System.Drawing.Point(20, 23);
            this.dzSpLabel12.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.dzSpLabel12.Name = "dzSpLabel12";
            this.dzSpLabel12.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel12.Size = new System.Drawing.Size(568, 16);
            this.dzSpLabel12.Text = "① 계정과목 코드만 변환됩니다.";
            this.dzSpLabel12.TextKey = "";
            // 
            // dzSpLabel13
            // 
            this.dzSpLabel13.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel13.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel13.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer4.SetFlowBreak(this.dzSpLabel13, true);
            this.dzSpLabel13.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel13.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel13.LabelToolTip=false;
            this.dzSpLabel13.Location = new System.Drawing.Point(20, 39);
            this.dzSpLabel13.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.dzSpLabel13.Name = "dzSpLabel13";
            this.dzSpLabel13.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel13.Size = new System.Drawing.Size(568, 34);
            this.dzSpLabel13.Text = "② 따라서 전표입력에 입력된  변환후계정의 적요코드(적요)명은  \r\n    변환전계정과목의 적요코드(명)의 내용으로 보입니다.";
            this.dzSpLabel13.TextKey = "";
            // 
            // dzSpLabel14
            // 
            this.dzSpLabel14.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel14.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel14.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpContainer4.SetFlowBreak(this.dzSpLabel14, true);
            this.dzSpLabel14.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel14.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel14.LabelToolTip=false;
            this.dzSpLabel14.Location = new System.Drawing.Point(20, 73);
            this.dzSpLabel14.Margin = new System.Windows.Forms.Padding(20, 0, 3, 0);
            this.dzSpLabel14.Name = "dzSpLabel14";
            this.dzSpLabel14.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel14.Size = new System.Drawing.Size(568, 59);
            this.dzSpLabel14.Text = "③ 변환후계정과목의 적요코드가 없는 경우에는 적요코드를 읽어가는 세무조정이나\r\n    부가세등 메뉴에서 금액이 반영되지 않습니다.\r\n    변환후계정과목에 등록 안된 적요코드는 '0'으로 변환되므로\r\n    반드시, 변환후계정과목의 적요코드가 존재하는지 확인하시고 작업하시기 바랍니다.";
            this.dzSpLabel14.TextKey = "";
            // 
            // dzSpCompositeControl1
            // 
            this.dzSpCompositeControl1.AutoPosition=false;
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel20);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel22);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel19);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel21);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel17);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel18);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel16);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpComboBox1);
            this.dzSpCompositeControl1.Controls.Add(this.dzSpLabel15);
            this.dzSpContainer2.SetFlowBreak(this.dzSpCompositeControl1, true);
            this.dzSpCompositeControl1.Location = new System.Drawing.Point(3, 292);
            this.dzSpCompositeControl1.Margin = new System.Windows.Forms.Padding(3, 10, 0, 10);
            this.dzSpCompositeControl1.Name = "dzSpCompositeControl1";
            this.dzSpCompositeControl1.Size = new System.Drawing.Size(347, 164);
            this.dzSpCompositeControl1.TabIndex = 2;
            this.dzSpCompositeControl1.Visible = false;
            // 
            // dzSpLabel15
            // 
            this.dzSpLabel15.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel15.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel15.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel15.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel15.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel15.LabelToolTip=false;
            this.dzSpLabel15.Location = new System.Drawing.Point(13, 4);
            this.dzSpLabel15.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel15.Name = "dzSpLabel15";
            this.dzSpLabel15.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel15.Size = new System.Drawing.Size(87, 21);
            this.dzSpLabel15.Text = "변환 대상 전체";
            this.dzSpLabel15.TextKey = "";
            // 
            // dzSpComboBox1
            // 
            dzSpComboBoxSetting104.ItemKey="0";
            dzSpComboBoxSetting104.ItemValue="0. 부";
            dzSpComboBoxSetting105.ItemKey="1";
            dzSpComboBoxSetting105.ItemValue="1. 여";
            this.dzSpComboBox1.CollectionItems.AddRange(new Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.Setting[] {
            dzSpComboBoxSetting104,
            dzSpComboBoxSetting105});
            this.dzSpComboBox1.DisplayMember="ItemValue";
            this.dzSpComboBox1.DrawMode=System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.dzSpComboBox1.GuideKey=null;
            this.dzSpComboBox1.ImeMode=System.Windows.Forms.ImeMode.Disable;
            this.dzSpComboBox1.IntegralHeight = false;
            this.dzSpComboBox1.Location = new System.Drawing.Point(100, 3);
            this.dzSpComboBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dzSpComboBox1.MaxDropDownItems = 2;
            this.dzSpComboBox1.MaxLength = 1;
            this.dzSpComboBox1.Name = "dzSpComboBox1";
            this.dzSpComboBox1.SetComboType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpComboBox.ComboTypes.CBO_BASIC;
            this.dzSpComboBox1.Size = new System.Drawing.Size(59, 21);
            this.dzSpComboBox1.ValueMember="ItemKey";
            // 
            // dzSpLabel16
            // 
            this.dzSpLabel16.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel16.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel16.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel16.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel16.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel16.LabelToolTip=false;
            this.dzSpLabel16.Location = new System.Drawing.Point(13, 31);
            this.dzSpLabel16.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel16.Name = "dzSpLabel16";
            this.dzSpLabel16.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel16.Size = new System.Drawing.Size(330, 21);
            this.dzSpLabel16.Text = "① 변환대상 항목이 공란이고 치환대상 항목만 입력된 경우";
            this.dzSpLabel16.TextKey = "";
            // 
            // dzSpLabel17
            // 
            this.dzSpLabel17.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel17.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel17.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel17.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel17.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel17.LabelToolTip=false;
            this.dzSpLabel17.Location = new System.Drawing.Point(29, 47);
            this.dzSpLabel17.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel17.Name = "dzSpLabel17";
            this.dzSpLabel17.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel17.Size = new System.Drawing.Size(318, 21);
            this.dzSpLabel17.Text = "변환대상 항목을 해당 치환대상 항목으로 전체 변환할 지";
            this.dzSpLabel17.TextKey = "";
            // 
            // dzSpLabel18
            // 
            this.dzSpLabel18.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel18.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel18.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel18.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel18.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel18.LabelToolTip=false;
            this.dzSpLabel18.Location = new System.Drawing.Point(29, 64);
            this.dzSpLabel18.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel18.Name = "dzSpLabel18";
            this.dzSpLabel18.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel18.Size = new System.Drawing.Size(318, 21);
            this.dzSpLabel18.Text = "여/부를 선택합니다.";
            this.dzSpLabel18.TextKey = "";
            // 
            // dzSpLabel19
            // 
            this.dzSpLabel19.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel19.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel19.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel19.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel19.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel19.LabelToolTip=false;
            this.dzSpLabel19.Location = new System.Drawing.Point(29, 105);
            this.dzSpLabel19.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel19.Name = "dzSpLabel19";
            this.dzSpLabel19.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel19.Size = new System.Drawing.Size(318, 21);
            this.dzSpLabel19.Text = "의 내용으로 변경됩니다.";
            this.dzSpLabel19.TextKey = "";
            // 
            // dzSpLabel21
            // 
            this.dzSpLabel21.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel21.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel21.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel21.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel21.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel21.LabelToolTip=false;
            this.dzSpLabel21.Location = new System.Drawing.Point(13, 89);
            this.dzSpLabel21.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel21.Name = "dzSpLabel21";
            this.dzSpLabel21.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel21.Size = new System.Drawing.Size(330, 21);
            this.dzSpLabel21.Text = "② [부]를 선택하면 해당 항목이 공란인 데이터만 치환항목";
            this.dzSpLabel21.TextKey = "";
            // 
            // dzSpLabel20
            // 
            this.dzSpLabel20.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel20.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel20.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel20.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel20.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel20.LabelToolTip=false;
            this.dzSpLabel20.Location = new System.Drawing.Point(29, 147);
            this.dzSpLabel20.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel20.Name = "dzSpLabel20";
            this.dzSpLabel20.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel20.Size = new System.Drawing.Size(318, 21);
            this.dzSpLabel20.Text = "으로 변경됩니다.";
            this.dzSpLabel20.TextKey = "";
            // 
            // dzSpLabel22
            // 
            this.dzSpLabel22.CurrentForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel22.DzLabelDeadLineType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelDeadLineType.None;
            this.dzSpLabel22.DzLabelStepType=Melralia.Fuzzy.Windows.UI.UIElements.DzSpLabel.LabelStepType.None;
            this.dzSpLabel22.Font=new System.Drawing.Font("굴림", 9F);
            this.dzSpLabel22.ForeColor=System.Drawing.Color.FromArgb(((int)(((byte)(0)))),((int)(((byte)(0)))),((int)(((byte)(0)))));
            this.dzSpLabel22.LabelToolTip=false;
            this.dzSpLabel22.Location = new System.Drawing.Point(13, 131);
            this.dzSpLabel22.Margin = new System.Windows.Forms.Padding(0, 0, 7, 0);
            this.dzSpLabel22.Name = "dzSpLabel22";
            this.dzSpLabel22.OutterLIneColor=System.Drawing.Color.Empty;
            this.dzSpLabel22.Size = new System.Drawing.Size(330, 21);
            this.dzSpLabel22.Text = "③ [여]를 선택하면 입력된 전체 데이터가 치환항목의 내용";
            this.dzSpLabel22.TextKey = "";
            // 
            // BusinessForm_NEW
            // 
            this._DzTitle="BusinessForm_NEW";
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 713);
            this.Controls.Add(this.dzSpContainer4);
            this.Controls.Add(this.dzContainer1);
            this.Controls.Add(this.dzSpContainer3);
            this.Controls.Add(this.dzSpContainer1);
            this.Controls.Add(this.dzSpContainer2);
            this.Name = "BusinessForm_NEW";
            this.ShowInTaskbar = true;
            this.Text = "BusinessForm_NEW";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BusinessForm_NEW_FormClosing);
            this.Controls.SetChildIndex(this.dzSpContainer2, 0);
            this.Controls.SetChildIndex(this.dzSpContainer1, 0);
            this.Controls.SetChildIndex(this.dzSpContainer3, 0);
            this.Controls.SetChildIndex(this.dzContainer1, 0);
            this.Controls.SetChildIndex(this.dzSpContainer4, 0);
            this.Controls.SetChildIndex(this.panel_Header, 0);
            this.Controls.SetChildIndex(this.panel_title, 0);
            this.Controls.SetChildIndex(this.panel_toolbar, 0);
            this.panel_tooluser.ResumeLayout(false);
            this.panel_MenuButton.ResumeLayout(false);
            this.panel_MenuButton.PerformLayout();
            this.panel_Header.ResumeLayout(false);
            this.dzToolStrip1.ResumeLayout(false);
            this.dzToolStrip1.PerformLayout();
            this.dzContainer1.ResumeLayout(false);
            this.cpDrive.ResumeLayout(false);
            this.cpCompanyCode.ResumeLayout(false);
            this.cpCompanyCode1.ResumeLayout(false);
            this.cpTargetType.ResumeLayout(false);
            this.cpJasan.ResumeLayout(false);
            this.dzCompositeControl3.ResumeLayout(false);
            this.dzCompositeControl2_변환조건2.ResumeLayout(false);
            this.dzCompositeControl199.ResumeLayout(false);
            this.cpSelectAll.ResumeLayout(false);
            this.dzComDate_Day.ResumeLayout(false);
            this.dzCompositeControl198.ResumeLayout(false);
            this.dzCompositeControl197.ResumeLayout(false);
            this.dzCompositeControl196.ResumeLayout(false);
            this.dzCompositeControl195.ResumeLayout(false);
            this.dzCompositeControl194.ResumeLayout(false);
            this.dzCompositeControl193.ResumeLayout(false);
            this.dzSpTableLayout1.ResumeLayout(false);
            this.cpSourceCode.ResumeLayout(false);
            this.dzComTrade_F.ResumeLayout(false);
            this.cpTargetCode.ResumeLayout(false);
            this.dzComTrade_T.ResumeLayout(false);
            this.cpChogi.ResumeLayout(false);
            this.dzCompositeControl10.ResumeLayout(false);
            this.dzCompositeControl11.ResumeLayout(false);
            this.dzCompositeControl12.ResumeLayout(false);
            this.dzCompositeControl13.ResumeLayout(false);
            this.dzCompositeControl14.ResumeLayout(false);
            this.dzSpContainer1.ResumeLayout(false);
            this.dzSpContainer2.ResumeLayout(false);
            this.dzSpContainer3.ResumeLayout(false);
            this.dzSpContainer4.ResumeLayout(false);
            this.dzSpCompositeControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
