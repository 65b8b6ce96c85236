/*
 * Hosts a news-ticker content control that fills the dialog, and starts its navigation to the
 * notice category when the form loads and again on each ReLoad call. The content's close button
 * closes the dialog. The public bClose flag reports the dialog's state: it becomes false once Load
 * has started navigation and true again after the form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Melralia.Common.Controls;
using Melralia.ExceptionEx;
using Melralia.Common.BpControls;
using Melralia.Windows.Print;

using Melralia.BizOn.NewsTicker;
using System.Security.Cryptography.X509Certificates;

namespace FORM.SuperPlus.Browser.Dialogs
{
    public class DlgNewTicker : Melralia.Fuzzy.Windows.UI.Forms.DzSpDialog
    {
        private NewsTickerContent news;

        public METRO_COMMAND_TYPE 구분
        {
            set { }
        }

        /// <summary>
        /// Category passed to every StartNavigate call; nothing shown here changes it from NOTICE.
        /// </summary>
        private NewsTickerContent.ContentGubun newsGubun = NewsTickerContent.ContentGubun.NOTICE;

        /// <summary>
        /// Starts true, so the dialog reads as closed until Load has run.
        /// </summary>
        public Boolean bClose = true;

        private System.ComponentModel.IContainer components = null;

        public DlgNewTicker()
        {
            InitializeComponent();

            this.Load += new EventHandler(DlgNewTicker_Load);
            this.news = new NewsTickerContent();
            this.news.CloseButton_Click += new NewsTickerContent.CloseButtonClick(news_CloseButton_Click);
            this.news.Dock = DockStyle.Fill;
            Controls.Add(news);
            
            // Hides the content's first child control, if it has one, so the hosted view shows
            // without it.
            if (news.Controls.Count > 0)
            {
                news.Controls[0].Visible = false;
            }
            this.FormClosed += new FormClosedEventHandler(DlgNewTicker_FormClosed);
        }

        private void DlgNewTicker_FormClosed(object sender, FormClosedEventArgs e)
        {
            bClose = true;
        }

        private void news_CloseButton_Click(object sender, MouseEventArgs s)
        {
            this.Close();
        }


        private void DlgNewTicker_Load(object sender, EventArgs e)
        {
            news.StartNavigate(newsGubun);

            // Set only after navigation has been started, so a caller seeing false knows the
            // ticker has been asked to load.
            bClose = false;
        }

        public void ReLoad(METRO_COMMAND_TYPE value)
        {
            news.StartNavigate(newsGubun);
        }

        /// <summary>
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code creates it, so this check keeps Dispose
            // from failing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // panel_비즈니스버튼영역
            this.panel_비즈니스버튼영역.Location = new System.Drawing.Point(2, 556);
            this.panel_비즈니스버튼영역.Size = new System.Drawing.Size(707, 41);
            this.panel_비즈니스버튼영역.Visible = false;
            // DlgNewTicker
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 599);
            this.HasButtonArea = false;
            this.Name = "DlgNewTicker";
            this.Text = "DlgNewTicker";
            this.Title = "뉴스";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
