/*
 * Holds a confirmation dialog that lists warnings before data integration starts, a static CSV
 * logger for collection-size measurements, and a manager that loads and saves server rows in
 * config\DatabaseSetting.xml. The dialog reports the user's choice only through DialogResult,
 * which either button sets before closing. DBSettingMgr reads the XML in its constructor, so
 * DataSource is already filled or defaulted before any GetItem call.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Melralia.BizOn.SmartA.ExpansionPack.Forms;
using Melralia.Framework;
using Melralia.Framework.Windows.Interfaces;
using System.IO;
using System.Xml.Serialization;

namespace FORM.SADM0109
{
    public class WarningDialog : SmartADialog
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnCancel;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public WarningDialog()
        {
            // 이 호출은 디자이너에 필요합니다.
            InitializeComponent();
            
        }

        /// <summary>
        /// The pressed button is known to the caller only through DialogResult, so it must be set
        /// before Close.
        /// </summary>
        private void btnOK_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드
        /// <summary>
        /// The two buttons go into panel_비즈니스버튼영역 from SmartADialog. Each SetChildIndex(…, 0) moves
        /// a control to the front, so label5, set last, ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.btnCancel = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.panel_비즈니스버튼영역.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_비즈니스버튼영역
            // 
            this.panel_비즈니스버튼영역.Controls.Add(this.btnCancel);
            this.panel_비즈니스버튼영역.Controls.Add(this.btnOK);
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 195);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(524, 41);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(70, 53);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "[ 주 의 사 항 ]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(84, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(413, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "2. 통합을 시작하시기 전에 [통합 후 회사] 의 데이터를 백업하십시오 (권장)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(84, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(271, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "3. 통합 후 기존의 데이터로 복원이 불가능합니다.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = new System.Drawing.Bitmap(32, 32);
            this.pictureBox1.Location = new System.Drawing.Point(21, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(84, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(387, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "1. 통합을 시작하시기 전에 통합옵션 지정 상태를 확인하시기 바랍니다.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.Location = new System.Drawing.Point(70, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(209, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "데이터통합을 진행 하시겠습니까 ?";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Focusable = false;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.GuideKey = null;
            this.btnOK.Location = new System.Drawing.Point(363, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 22);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "통합 시작";
            this.btnOK.TextKey = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Focusable = false;
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.GuideKey = null;
            this.btnCancel.Location = new System.Drawing.Point(449, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 22);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "취소";
            this.btnCancel.TextKey = "";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnCancel_Click);
            // 
            // WarningDialog
            // 
            this.AutoCenterButtons = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 238);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "WarningDialog";
            this.Text = "데이터통합 [알림]";
            this.Title = "데이터통합 [알림]";
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel_비즈니스버튼영역, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.panel_비즈니스버튼영역.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }

    public class 컬렉션사이즈측정
    {
        public 컬렉션사이즈측정()
        { 
        }

        public static string LOG_FILE
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FORM.SADM0109_컬렉션사이즈측정.log"); }
        }

        /// <summary>
        /// Call this before WriteLine. It deletes any earlier log, then writes the twelve-column
        /// header that later rows must follow.
        /// </summary>
        public static void Initialize()
        {
            if (System.IO.File.Exists(LOG_FILE))
                System.IO.File.Delete(LOG_FILE);

            WriteLine("측정시간,modifyHelper1,modifyHelper2 ,dsl_FTA_ACTTAX1,dsl_FTA_ACTTAX2,m_dsOutput,m_dsParent,m_dsAccount,m_mapTradeList,m_ModifyHelper,dhFTA_ACTTAX1,dhFTA_ACTTAX2");
        }

        public static void WriteLine(string message)
        {
            // Each call appends one CRLF-terminated row. Without Initialize, the file has no
            // header.
            System.IO.File.AppendAllText(LOG_FILE, message + "\r\n");
        }
    }

    internal class DBSettingMgr
    {
        DataTable table = new DataTable();
        private string strFileName;        

        public DBSettingMgr()
        {
            this.InitTable();
            this.ReadXML();
        }

        public DataTable DataSource
        {
            get { return table; }
            set { table = value; }
        }

        private void InitTable()
        {
            table.TableName = "DatabaseSetting";
            table.Columns.Add("SERVER_NAME", typeof(string));
            table.Columns.Add("IP_MASTER", typeof(string));            
            table.Columns.Add("CHANNEL", typeof(string));
            strFileName = MelraliaFramework.StartupPath + @"\config\DatabaseSetting.xml";
        }

        public DataRow GetItem(string serverName)
        {
            // Single quotes are doubled for the Select expression and null becomes empty, so a'b
            // yields SERVER_NAME = 'a''b'. Only the first match is returned, or null when there is
            // none.
            string filter = string.Format("SERVER_NAME = '{0}'", (serverName ?? string.Empty).Replace("'", "''"));
            DataRow[] rows = this.DataSource.Select(filter);
            if (rows.Length > 0)
                return rows[0];
            else
                return null;
        }

        public void ReadXML()
        {
            if (File.Exists(strFileName))
            {
                // The file is read into an empty clone of the schema. The live table is cleared
                // and then receives only rows whose three values are all non-empty.
                DataTable dt = this.table.Clone();
                dt.ReadXml(strFileName);
                this.table.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    string name = row["SERVER_NAME"].ToString();
                    string ip = row["IP_MASTER"].ToString();
                    string channel = row["CHANNEL"].ToString();

                    if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(ip) 
                        && !string.IsNullOrEmpty(channel))
                    {
                        DataRow newRow = this.table.NewRow();
                        newRow["SERVER_NAME"] = name;
                        newRow["IP_MASTER"] = ip;
                        newRow["CHANNEL"] = channel;
                        this.table.Rows.Add(newRow);
                    }
                }
            }
            else
            {
                // With no file, one localhost row is added without clearing the table first.
                DataRow newRow = this.table.NewRow();
                newRow["SERVER_NAME"] = "localhost";
                newRow["IP_MASTER"] = "127.0.0.1";
                newRow["CHANNEL"] = "채널1";
                this.table.Rows.Add(newRow);
            }
        }
        /// <summary>
        /// DataSource must carry a ROW_STATE column, because Columns.Remove throws
        /// ArgumentException when it is absent. The column is removed from DataSource itself, not
        /// only from the file.
        /// </summary>
        public void WriteXML()
        {
			LogHelper.WriteLog("[S] Write #1");
            DataTable limitedTable = new DataTable();
            limitedTable = this.DataSource.Copy();

            System.Collections.Generic.List<DataRow> list = new System.Collections.Generic.List<DataRow>();

			foreach (DataRow row in limitedTable.Rows)
            {
                // Rows with an empty SERVER_NAME are dropped. The kept rows belong to the copy, so
                // they survive the Clear below.
                if (row["SERVER_NAME"].ToString().Length > 0)
                    list.Add(row);
            }

            // 교체용 테이블 정리
            this.DataSource.Clear();
            foreach (DataRow original in list)
            {
                // 교체용 테이블에 삽입
                DataRow newRow = this.DataSource.NewRow();
                // A DataRow cannot join another table, so values are copied by column index into a
                // new DataSource row. The copy has the same columns, so the indexes line up.
                for (int j = 0; j < newRow.ItemArray.Length; j++)
                    newRow[j] = original[j];

                this.DataSource.Rows.Add(newRow);                
            }

            // FLEX본에서 추가된 필드제거
            this.DataSource.Columns.Remove("ROW_STATE");

            // 기존XML삭제
            if (File.Exists(strFileName))
                File.Delete(strFileName);

            // XML 쓰기
            this.DataSource.WriteXml(strFileName);
			LogHelper.WriteLog("[E] Write #1");
		}
    }
}
