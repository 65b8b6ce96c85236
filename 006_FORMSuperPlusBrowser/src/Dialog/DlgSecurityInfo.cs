/*
 * Shows a notice that the data version and the program version differ, filling in a module name
 * and both version strings that the caller supplies before the dialog loads. Ticking the checkbox
 * writes today's day number (days since 1970-01-01, from HfxGetDay) to Config\DBVerCheck_Main.dat
 * under the startup folder and closes the dialog. IsShow reads that file back and returns false
 * only when the stored day equals today, so the caller can skip the dialog for the rest of that
 * day.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;


using Melralia.Fuzzy.Windows.Business.Data.Main;
using Melralia.Fuzzy.Windows.UI.Forms;
using Melralia.Fuzzy.Framework;

namespace FORM.SuperPlus.Browser.Dialog
{
	public class DlgSecurityInfo : DzSpDialog
	{

        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label _moduleName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label15;
        private Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton btnOK;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label _dbVer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label _programVer;

        /// <summary>
        /// These three properties are write-only, and their values reach the labels only in the
        /// Load handler, so they must be set before the dialog is shown.
        /// </summary>
        public string ModuleName
        {
            set { _strModuleName = value; }
        }

        public string DBVer
        {
            set { _strDBVer = value; }
        }

        public string PrgVer
        {
            set { _strPrgVer = value; }
        }

        private string _strModuleName = "";
        private string _strPrgVer = "";
        private string _strDBVer = "";
		
        private System.ComponentModel.IContainer components = null;

		public DlgSecurityInfo()
		{
			InitializeComponent();

            this.Load += new EventHandler(DlgSecurityInfo_Load);
		}

        private void DlgSecurityInfo_Load(object sender, EventArgs e)
        {
            _moduleName.Text = _strModuleName;
            _dbVer.Text = _strDBVer;
            _programVer.Text = _strPrgVer;
        }

        private void btnOK_Click_1(object sender, Melralia.Framework.Windows.Interfaces.DzMouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only checking the box does anything; unchecking has no effect. A failure while writing
        /// the file is logged, and the dialog still closes.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBox1.Checked)
            {
                FileStream fileStream = null;
                StreamWriter stream = null;
                try
                {
                    fileStream = new FileStream(Application.StartupPath + "\\Config\\DBVerCheck_Main.dat", FileMode.OpenOrCreate);
                    stream = new StreamWriter(fileStream, System.Text.Encoding.Default);
                    int day = HfxGetDay(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                    stream.WriteLine(day.ToString());

                    stream.Close();
                    fileStream.Close();
                }
                catch (Exception e1)
                {
                    Log.WriteLine(e1.ToString());
                }
                
                this.Close();
            }
        }

        /// <summary>
        /// Returns true when the file is missing or cannot be read or parsed. The two comparisons
        /// together hide the dialog only on an equal day: with today at 19000, a stored 19000 gives
        /// false, while 18999 or 19001 gives true.
        /// </summary>
        public bool IsShow()
        {
            bool flag = true;
            FileStream fileStream = null;
            StreamReader read = null;
            string FilePath = Application.StartupPath + "\\Config\\DBVerCheck_Main.dat";

            try
            {
                if (!File.Exists(FilePath)) return true;

                fileStream = new FileStream(FilePath, FileMode.Open);
                read = new StreamReader(fileStream, System.Text.Encoding.Default);

                string saveDay = read.ReadLine();
                int nowDay = HfxGetDay(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                int todayDay = int.Parse(saveDay);

                if (nowDay - todayDay <= 0) //저장된 날짜가 오늘이면 보여주지 않음.
                {
                    if (nowDay - todayDay >= 0)
                    {
                        flag = false;
                    }
                }
                read.Close();
                fileStream.Close();
            }
            catch (Exception)
            {
            }

            return flag;
        }

        /// <summary>
        /// Counts the days from 1970-01-01 to the given date by parsing both as yyyy-MM-dd strings,
        /// so 1970-01-11 gives 10. If any part is zero, it returns 0 without parsing.
        /// </summary>
        public int HfxGetDay(int y, int m, int d)
        {
            if (y == 0 || m == 0 || d == 0)
            {
                return 0;
            }
            else
            {

                DateTime t1 = Convert.ToDateTime(string.Format("{0:0000}-{1:00}-{2:00}", 1970, 1, 1));
                DateTime t2 = Convert.ToDateTime(string.Format("{0:0000}-{1:00}-{2:00}", y, m, d));

                if (t1.Year == 1 || t2.Year == 1) return 0;
                else return (t2 - t1).Days;
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgSecurityInfo));
            this.labelVersion = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this._moduleName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnOK = new Melralia.Fuzzy.Windows.UI.UIElements.DzSpButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this._dbVer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this._programVer = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelVersion
            // 
            this.labelVersion.AutoSize = true;
            this.labelVersion.BackColor = System.Drawing.Color.Transparent;
            this.labelVersion.ForeColor = System.Drawing.Color.Red;
            this.labelVersion.Location = new System.Drawing.Point(12, 38);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(41, 12);
            this.labelVersion.TabIndex = 10;
            this.labelVersion.Text = "[중요]";
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.BackColor = System.Drawing.Color.Transparent;
            this.labelDate.Location = new System.Drawing.Point(12, 64);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(113, 12);
            this.labelDate.TabIndex = 11;
            this.labelDate.Text = "현재 사용하고 계신 ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(12, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "프로그램 사용중 예기치 못한 오류가 발생 할 수 있습니다.";
            // 
            // _moduleName
            // 
            this._moduleName.AutoSize = true;
            this._moduleName.BackColor = System.Drawing.Color.Transparent;
            this._moduleName.ForeColor = System.Drawing.Color.Blue;
            this._moduleName.Location = new System.Drawing.Point(121, 64);
            this._moduleName.Name = "_moduleName";
            this._moduleName.Size = new System.Drawing.Size(53, 12);
            this._moduleName.TabIndex = 14;
            this._moduleName.Text = "인사급여";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(178, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(301, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "데이터  버전과 실행 프로그램의 버전이 서로 다릅니다.";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(12, 110);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(69, 12);
            this.label15.TabIndex = 26;
            this.label15.Text = "데이터 버젼";
            // 
            // btnOK
            // 
            this.btnOK.Focusable = false;
            this.btnOK.ForeColor = System.Drawing.Color.Black;
            this.btnOK.Location = new System.Drawing.Point(217, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(58, 22);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "확 인";
            this.btnOK.TextKey = "";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new Melralia.Framework.Windows.Interfaces.DzMouseEventHandler(this.btnOK_Click_1);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(14, 156);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(116, 16);
            this.checkBox1.TabIndex = 28;
            this.checkBox1.Text = "오늘 하루 안보기";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // _dbVer
            // 
            this._dbVer.AutoSize = true;
            this._dbVer.BackColor = System.Drawing.Color.Transparent;
            this._dbVer.ForeColor = System.Drawing.Color.Blue;
            this._dbVer.Location = new System.Drawing.Point(132, 110);
            this._dbVer.Name = "_dbVer";
            this._dbVer.Size = new System.Drawing.Size(29, 12);
            this._dbVer.TabIndex = 29;
            this._dbVer.Text = "날짜";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 131);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(105, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "실행프로그램 버젼";
            // 
            // _programVer
            // 
            this._programVer.AutoSize = true;
            this._programVer.BackColor = System.Drawing.Color.Transparent;
            this._programVer.ForeColor = System.Drawing.Color.Blue;
            this._programVer.Location = new System.Drawing.Point(132, 131);
            this._programVer.Name = "_programVer";
            this._programVer.Size = new System.Drawing.Size(29, 12);
            this._programVer.TabIndex = 31;
            this._programVer.Text = "날짜";
            // 
            // DlgSecurityInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(495, 193);
            this.Controls.Add(this._programVer);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._dbVer);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label4);
            this.Controls.Add(this._moduleName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelVersion);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "DlgSecurityInfo";
            this.Text = "DlgSecurityInfo";
            this.Title = "공지사항";
            this.Controls.SetChildIndex(this.labelVersion, 0);
            this.Controls.SetChildIndex(this.labelDate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this._moduleName, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this._dbVer, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this._programVer, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
