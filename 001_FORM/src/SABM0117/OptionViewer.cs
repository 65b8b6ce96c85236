/*
 * A dialog that lists past executions stored in FTA_SAAA0001 for form SABM0117, page 1. On the
 * initial data load it runs its query through the season provider for the connection's company and
 * 기수, then binds the result to a one-column grid. That column is not in the query. Each cell's
 * text is instead built in the owner-draw handler from the row's DT_FROM and DT_TO. A property
 * grid sits beside the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Framework.Windows.UI.BaseUIElements;
using Melralia.Fuzzy.Windows.UI.UIElements;
using System.Runtime.Serialization.Formatters.Binary;
using C1.Win.C1FlexGrid;
using Melralia.Framework.Windows.UI.Containers.FlexGrids;
using Proxy.BalanceSheet;
using Melralia.Framework.Business.Impl.View;
using Melralia.Framework.Windows.UI.Containers;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.BizOn.SmartA.ExpansionPack.Data;

namespace FORM.SABM0117
{
    public class OptionViewer : SmartADialog
    {
        // 마감이월시, 자료를 불러오기 전 이월작업 옵션 체크를 확인하는 화면입니다.
		private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.ComponentModel.IContainer components = null;
        private SpFlexGrid gridControl;


        public OptionViewer()
        {
            InitializeComponent();
        }

        #region OnLoad()
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }
        #endregion

        #region OnInitLoadData()
        protected override void OnInitLoadData()
        {
            // The DT_INSERT DESC ordering puts the most recent execution in the first grid row.
            // Because 기수 is passed through int.Parse, a non-numeric value throws FormatException
            // before any query runs.
            string selectQuery =
                "SELECT FORM,DT_FROM,DT_TO,PAGE,CODE,STR_1 FROM FTA_SAAA0001 WHERE FORM = 'SABM0117' AND PAGE = 1 ORDER BY DT_INSERT DESC";

            // 클라이언트 개발시, FTA_SAAA0001 테이블을 조회하기 때문에 해당 객체를 생성하여 사용한다.
            DataSet ds =
                SDBProvider.GetSeason(this.WorkspaceContext.Connection.회사, int.Parse(this.WorkspaceContext.Connection.기수)).Get(selectQuery);

            // The grid's only column is DT_EXECUTE, which the query does not return. What the user
            // sees there comes from gridControl_OwnerDrawCell.
            gridControl.SetDataSource(ds);
   
            base.OnInitLoadData();
            
        }
        #endregion

        #region 그리드 초기화
        /// <summary>
        /// 그리드 초기화
        /// </summary>
        protected override void OnInitGrid()
        {         
            gridControl.SetStart(1, 1, 2, 1, true);

            string[] sHeader = new string[] { "마감 실행 시간" };
            gridControl.SetColHeadName(sHeader);
            // The column name DT_EXECUTE set here is the key gridControl_OwnerDrawCell compares
            // against, so renaming it here means renaming it there too.
            gridControl.SetColStyle(1, "DT_EXECUTE", 10, false, typeof(string), TextAlignEnum.CenterCenter);
            gridControl.Cols["DT_EXECUTE"].AutoSize = true;
            gridControl.SetEnd(SpGridLayoutModeEnum.AutoFill);
            gridControl.OwnerDrawCell +=new OwnerDrawCellEventHandler(gridControl_OwnerDrawCell);
            base.OnInitGrid();
        }
        #endregion

        #region 마감 실행 날짜 편집
        /// <summary>
        /// This handler is raised per drawn cell. It replaces the text only in the DT_EXECUTE
        /// column, and every other cell draws with its normal content.
        /// </summary>
        private void gridControl_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            DataRow row = gridControl.GetDataRow(e.Row);

            if (gridControl.Cols[e.Col].Name == "DT_EXECUTE")
            {
                // The date comes from DT_FROM and the time from DT_TO. DT_FROM needs at least 8
                // characters and DT_TO at least 4, or Substring throws. For example, DT_FROM
                // "20240131" and DT_TO "123456" give "2024/01/31 12:34".
                string from = row["DT_FROM"].ToString();
                string to = row["DT_TO"].ToString();

                // 실행 시간을 YYYY/MM/DD hh:mm (YYYY/MM/DD hh:mm) 형태로 넣는다.
                e.Text = string.Format("{0}/{1}/{2} {3}:{4}"
                                       , from.Substring(0, 4), from.Substring(4, 2), from.Substring(6, 2)
                                       , to.Substring(0, 2), to.Substring(2, 2));
            }

        }
        #endregion

        #region Etc
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        #endregion
		#region Visual Studio 에서 생성한 코드

        protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The layout has the execution list on the left (x 12, width 171) and the property grid on
		/// the right (x 191). HasButtonArea is false, so the business button area is not shown.
		/// </summary>
		private void InitializeComponent()
		{
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.gridControl = new Melralia.Framework.Windows.UI.Containers.FlexGrids.SpFlexGrid();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 461);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(595, 41);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Location = new System.Drawing.Point(191, 44);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(396, 444);
            this.propertyGrid1.TabIndex = 2;
            // 
            // gridControl
            // 
            this.gridControl.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.gridControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridControl.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.gridControl.GuideKey = null;
            this.gridControl.HScrollVisiable = true;
            this.gridControl.Location = new System.Drawing.Point(12, 44);
            this.gridControl.Name = "gridControl";
            this.gridControl.ScrollTipFormat = "{0} / {1}";
            this.gridControl.Size = new System.Drawing.Size(171, 444);
            this.gridControl.TabIndex = 15;
            this.gridControl.TabStop = false;
            this.gridControl.Text = "flexGrid1";
            this.gridControl.VScrollVisiable = true;
            // 
            // OptionViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 504);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.propertyGrid1);
            this.HasButtonArea = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionViewer";
            this.Text = "마감후이월 옵션 보기";
            this.Title = "마감후이월 옵션 보기";
            this.Controls.SetChildIndex(this.propertyGrid1, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.gridControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
