/*
 * A fixed-size 880×540 start panel of image buttons, with a notice area that can host a control
 * the caller supplies. The constructor sets painting styles and builds the layout through
 * InitializeComponent. It then assigns the images that do not depend on the product and routes
 * every button's Click to ClickProc. ClickProc turns the clicked button into a METRO_COMMAND_TYPE
 * and raises OnMetroCommand. The host changes the panel afterwards through PType, Version,
 * SetEnabled, AddNotifyControl, SetNoti and SetUpdateNoti.
 */
namespace FORM.SuperPlus.Browser.Login {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Drawing.Drawing2D;

    using FORM.SuperPlus.Browser.Controls;

    using FORM.SuperPlus.Browser.Properties;

    public class MetroTools : UserControl {

        /// <summary>
        /// NONE is the field default. The PType setter gives NONE the same branding as the CPA
        /// editions, because only the two LANNOLIN values take the first branch.
        /// </summary>
        public enum ProductType { NONE = 0, CPA_EDU, CPA_EXEM, LANNOLIN_EDU, LANNOLIN_EXEM, KCCI_EDU };

        /// <summary>
        /// Raised only from ClickProc, with the clicked button as sender and its command type in
        /// the args.
        /// </summary>
        public event EventHandler<MetroCommandEventArgs> OnMetroCommand;

        private ImageButton 최고의_실무이론_강의;
        private ImageButton 클라우드;
        private ImageButton 전자세금계산서;
        private ImageButton 자격시험_전문강의;
        private mDoubleBufferingPanel _home;
        private ImageButton SmartFax;
        private ImageButton 공과금납;
        private ImageButton SmartUC;
        private ImageButton 로고;
        private ImageButton 라이선스보기;
        private Label labelMsg01;
        private Label labelMsg02;
        private Label labelMsg03;
        private Panel panelNotify;
        private int _toggleNoti = 1;
        private ImageButton 공지사항더하기;
        private mDoubleBufferingPanel 공지사항타이틀;
        private mDoubleBufferingPanel mDoubleBufferingPanel1;
        private string _notiType = "";
        private string _notiTitle = "";
        private string _notiContents = "";
        private string _notiLink = "";
        /// <summary>
        /// Only the control from the latest successful AddNotifyControl call is kept here, and
        /// SetNoti acts on that one alone.
        /// </summary>
        private UserControl _noti = null;
        /// <summary>
        /// Written only by the PType setter; the property has no getter.
        /// </summary>
        private ProductType _productType = ProductType.NONE;

        /// <summary>
        /// A write-only setter that rebrands the whole panel on each call. It picks one set of
        /// images for the LANNOLIN values and another for everything else. 최고의_실무이론_강의 gets the
        /// same school images in both branches, which also replaces any images SetUpdateNoti set
        /// earlier. So setting PType after SetUpdateNoti(true) drops the update notice.
        /// </summary>
        public ProductType PType {
            set { 

                if ( value == ProductType.LANNOLIN_EDU || value == ProductType.LANNOLIN_EXEM ) {
                    _home.BackgroundImage = Properties.Resource_Metro.img_new_splus_2026;

                    로고.ImgClick = Properties.Resource_Metro.btn_obravo_click;
                    로고.ImgNormal = Properties.Resource_Metro.btn_obravo_normal;
                    로고.ImgOver = Properties.Resource_Metro.btn_obravo_over;
                    로고.Invalidate();

                    자격시험_전문강의.ImgClick = Resource_Metro.btn_exam_all_click;
                    자격시험_전문강의.ImgDisable = Resource_Metro.btn_exam_all_disable;
                    자격시험_전문강의.ImgNormal = Resource_Metro.btn_exam_all_normal;
                    자격시험_전문강의.ImgOver = Resource_Metro.btn_exam_all_over;
                    자격시험_전문강의.Invalidate();

                    최고의_실무이론_강의.ImgClick = Properties.Resource_Metro.btn_school_click;
                    최고의_실무이론_강의.ImgDisable = Properties.Resource_Metro.btn_school_disable;
                    최고의_실무이론_강의.ImgNormal = Properties.Resource_Metro.btn_school_normal;
                    최고의_실무이론_강의.ImgOver = Properties.Resource_Metro.btn_school_over;
                    최고의_실무이론_강의.Invalidate();

                    공지사항타이틀.BackgroundImage = Properties.Resource_Metro.news_title_account;

                    // The labels AutoSize, but their x positions are hard-coded so that each one
                    // follows the end of the previous text. Here 187 and 269 fit a short first
                    // sentence, while the other branch uses 370 and 428 for a longer one. Changing
                    // any text means moving the later labels by hand.
                    labelMsg01.Location = new Point( 3, 520 );
                    labelMsg01.Text = "* sPlus는 더존 SmartA를 이용한 ";
                    labelMsg02.Location = new Point( 187, 520 );
                    labelMsg02.Text = "국가기술자격";
                    labelMsg03.Location = new Point( 269, 520 );
                    labelMsg03.Text = "실무교육 프로그램입니다.";
                    
                    // labelVersion is a child of _home, so this point is relative to _home, not to
                    // the control.
                    labelVersion.Location = new Point( 188, 118 );
                }
                else {
                    _home.BackgroundImage = Properties.Resource_Metro.img_iplus_2026;

                    로고.ImgClick = Resource_Metro.btn_obnovik_click;
                    로고.ImgNormal = Resource_Metro.btn_obnovik_normal;
                    로고.ImgOver = Resource_Metro.btn_obnovik_over;
                    로고.Invalidate();

                    자격시험_전문강의.ImgClick = Resource_Metro.btn_exam_all_cpa_click;
                    자격시험_전문강의.ImgDisable = Resource_Metro.btn_exam_all_cpa_disable;
                    자격시험_전문강의.ImgNormal = Resource_Metro.btn_exam_all_cpa_normal;
                    자격시험_전문강의.ImgOver = Resource_Metro.btn_exam_all_cpa_over;
                    자격시험_전문강의.Invalidate();

                    최고의_실무이론_강의.ImgClick = Properties.Resource_Metro.btn_school_click;
                    최고의_실무이론_강의.ImgDisable = Properties.Resource_Metro.btn_school_disable;
                    최고의_실무이론_강의.ImgNormal = Properties.Resource_Metro.btn_school_normal;
                    최고의_실무이론_강의.ImgOver = Properties.Resource_Metro.btn_school_over;
                    최고의_실무이론_강의.Invalidate();

                    // Only the title strip changes with the product; panelNotify itself and its
                    // more button keep their settings.
                    공지사항타이틀.BackgroundImage = Properties.Resource_Metro.news_title_at;

                    labelMsg01.Location = new Point( 3, 520 );
                    labelMsg01.Text = "* Smart A(iPlus)는 더존 Smart A를 이용한 한국공인회계사회 주관";
                    labelMsg02.Location = new Point( 370, 520 );
                    labelMsg02.Text = "국가공인";
                    labelMsg03.Location = new Point( 428, 520 );
                    labelMsg03.Text = "AT자격시험 프로그램입니다.";

                    labelVersion.Location = new Point(206, 106);             
                }

                _productType = value;
            }
        }

        private Label labelVersion;

        /// <summary>
        /// The label is created with Visible false, and this setter changes only its text. Setting
        /// Version therefore shows nothing unless something else makes the label visible.
        /// </summary>
        public string Version
        {
            get
            {
                return labelVersion.Text;
            }
            set
            {
                labelVersion.Text = value;
            }
        }

        public MetroTools() {
            // 풀다운이 더블버퍼링이 안되서 어쩔수없이 강제처리합니다.
            this.DoubleBuffered = true;
            // AllPaintingInWmPaint skips the separate background erase, and ResizeRedraw repaints
            // the whole control on resize. UpdateStyles applies both to the existing window.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.UpdateStyles();
            
            // Every field below is null until this call creates it, so the image assignments and
            // handler hookups must come after it.
            InitializeComponent();

            // 자격시험_전문강의, 최고의_실무이론_강의 and 로고 are not given images here. They are left to the PType
            // setter, so they have no images until PType is set once.
            클라우드.ImgClick = Resource_Metro.btn_cloud_click;
            클라우드.ImgDisable = Resource_Metro.btn_cloud_disable;
            클라우드.ImgNormal = Resource_Metro.btn_cloud_normal;
            클라우드.ImgOver = Resource_Metro.btn_cloud_over;            
            전자세금계산서.ImgClick = Resource_Metro.btn_small_statement_click;
            전자세금계산서.ImgDisable = Resource_Metro.btn_small_statement_disable;
            전자세금계산서.ImgNormal = Resource_Metro.btn_small_statement_normal;
            전자세금계산서.ImgOver = Resource_Metro.btn_small_statement_over;

            SmartFax.ImgClick = Resource_Metro.btn_smartfax_click;
            SmartFax.ImgDisable = Resource_Metro.btn_smartfax_disable;
            SmartFax.ImgNormal = Resource_Metro.btn_smartfax_normal;
            SmartFax.ImgOver = Resource_Metro.btn_smartfax_over;

            공과금납.ImgClick = Resource_Metro.btn_bill_click;
            공과금납.ImgDisable = Resource_Metro.btn_bill_disable;
            공과금납.ImgNormal = Resource_Metro.btn_bill_normal;
            공과금납.ImgOver = Resource_Metro.btn_bill_over;

            SmartUC.ImgClick = Resource_Metro.btn_small_smartUC_click;
            SmartUC.ImgDisable = Resource_Metro.btn_small_smartUC_disable;
            SmartUC.ImgNormal = Resource_Metro.btn_small_smartUC_normal;
            SmartUC.ImgOver = Resource_Metro.btn_small_smartUC_over;

            라이선스보기.ImgClick = Resource_Metro.btn_license_click;
            라이선스보기.ImgDisable = Resource_Metro.btn_license_disable;
            라이선스보기.ImgNormal = Resource_Metro.btn_license_normal;
            라이선스보기.ImgOver = Resource_Metro.btn_license_over;

            공지사항더하기.ImgClick = Resource_Metro.btn_more_click;
            공지사항더하기.ImgDisable = Resource_Metro.btn_more_disable;
            공지사항더하기.ImgNormal = Resource_Metro.btn_more_normal;
            공지사항더하기.ImgOver = Resource_Metro.btn_more_over;

            // All ten buttons share one handler, which tells them apart by sender. _home is not
            // hooked, so a 홈 command arises only through ClickProc's fallback.
            this.클라우드.Click += new EventHandler(ClickProc);
            this.자격시험_전문강의.Click += new EventHandler(ClickProc);
            this.최고의_실무이론_강의.Click += new EventHandler(ClickProc);
            this.전자세금계산서.Click += new EventHandler(ClickProc);
            this.SmartFax.Click += new EventHandler(ClickProc);
            this.공과금납.Click += new EventHandler(ClickProc);
            this.SmartUC.Click += new EventHandler(ClickProc);
            this.라이선스보기.Click += new EventHandler(ClickProc);
            this.공지사항더하기.Click += new EventHandler(ClickProc);
            this.로고.Click += new EventHandler(ClickProc);

        }

        private void MetroTools_Load(object sender, EventArgs e) {

        }

        private void ClickProc(object sender, EventArgs e) {

            // A chain of reference comparisons against the button fields. Any sender that matches
            // none of them ends in 홈. Some names differ between field and command: a click on 공과금납
            // gives METRO_COMMAND_TYPE.공과금납부.
            METRO_COMMAND_TYPE type = sender == 클라우드 ? METRO_COMMAND_TYPE.클라우드 :
                sender == 자격시험_전문강의 ? METRO_COMMAND_TYPE.자격시험_전문강의 :
                sender == 최고의_실무이론_강의 ? METRO_COMMAND_TYPE.최고의_실무이론_강의 :
                sender == 전자세금계산서 ? METRO_COMMAND_TYPE.전자세금계산서 :
                sender == SmartFax ? METRO_COMMAND_TYPE.SmartFax :
                sender == 공과금납 ? METRO_COMMAND_TYPE.공과금납부 :
                sender == SmartUC ? METRO_COMMAND_TYPE.SmartUC :
                sender == 라이선스보기 ? METRO_COMMAND_TYPE.라이선스보기 :
                sender == 공지사항더하기 ? METRO_COMMAND_TYPE.공지사항더하기 : 
                sender == 로고 ? METRO_COMMAND_TYPE.로고 :
                sender == _home ? METRO_COMMAND_TYPE.홈 : METRO_COMMAND_TYPE.홈;

            // The event is null when no handler is attached, and the click is then dropped.
            if(OnMetroCommand != null ) {
                OnMetroCommand(sender, new MetroCommandEventArgs(type));
            }
        }

        /// <summary>
        /// The reverse of ClickProc's mapping, from a command type back to its button. 홈 returns
        /// early because it has no button. Any type not listed leaves target null, so the call does
        /// nothing. When tr is true the button is enabled, otherwise it is disabled.
        /// </summary>
        public void SetEnabled(METRO_COMMAND_TYPE type, bool tr) {

            ImageButton target = null;

            if ( type == METRO_COMMAND_TYPE.클라우드 ) {
                target = 클라우드;
            }
            else if ( type == METRO_COMMAND_TYPE.자격시험_전문강의 ) {
                target = 자격시험_전문강의;
            }
            else if ( type == METRO_COMMAND_TYPE.최고의_실무이론_강의 ) {
                target = 최고의_실무이론_강의;
            }
            else if ( type == METRO_COMMAND_TYPE.전자세금계산서 ) {
                target = 전자세금계산서;
            }
            else if ( type == METRO_COMMAND_TYPE.SmartFax ) {
                target = SmartFax;
            }
            else if ( type == METRO_COMMAND_TYPE.공과금납부 ) {
                target = 공과금납;
            }
            else if ( type == METRO_COMMAND_TYPE.SmartUC ) {
                target = SmartUC;
            }
            else if ( type == METRO_COMMAND_TYPE.라이선스보기 ) {
                target = 라이선스보기;
            }
            else if ( type == METRO_COMMAND_TYPE.공지사항더하기 ) {
                target = 공지사항더하기;
            }
            else if ( type == METRO_COMMAND_TYPE.로고 ) {
                target = 로고;
            }
            else if ( type == METRO_COMMAND_TYPE.홈 ) {
                return;
            }


            if ( target != null ) {
                target.Enabled = tr;
            }


        }
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so the check in Dispose skips it. The child
        /// controls in Controls are released by base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.labelMsg01 = new System.Windows.Forms.Label();
            this.labelMsg02 = new System.Windows.Forms.Label();
            this.labelMsg03 = new System.Windows.Forms.Label();
            this.panelNotify = new System.Windows.Forms.Panel();
            this.공지사항더하기 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.공지사항타이틀 = new FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel();
            this.라이선스보기 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this._home = new FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel();
            this.labelVersion = new System.Windows.Forms.Label();
            this.자격시험_전문강의 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.로고 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.클라우드 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.최고의_실무이론_강의 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.mDoubleBufferingPanel1 = new FORM.SuperPlus.Browser.Controls.mDoubleBufferingPanel();
            this.전자세금계산서 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.SmartFax = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.공과금납 = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.SmartUC = new FORM.SuperPlus.Browser.Controls.ImageButton();
            this.panelNotify.SuspendLayout();
            this._home.SuspendLayout();
            this.mDoubleBufferingPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelMsg01
            // 
            this.labelMsg01.AutoSize = true;
            this.labelMsg01.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMsg01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.labelMsg01.Location = new System.Drawing.Point(3, 520);
            this.labelMsg01.Name = "labelMsg01";
            this.labelMsg01.Size = new System.Drawing.Size(0, 12);
            this.labelMsg01.TabIndex = 22;
            // 
            // labelMsg02
            // 
            this.labelMsg02.AutoSize = true;
            this.labelMsg02.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMsg02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(0)))), ((int)(((byte)(3)))));
            this.labelMsg02.Location = new System.Drawing.Point(187, 520);
            this.labelMsg02.Name = "labelMsg02";
            this.labelMsg02.Size = new System.Drawing.Size(0, 12);
            this.labelMsg02.TabIndex = 23;
            // 
            // labelMsg03
            // 
            this.labelMsg03.AutoSize = true;
            this.labelMsg03.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelMsg03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.labelMsg03.Location = new System.Drawing.Point(269, 520);
            this.labelMsg03.Name = "labelMsg03";
            this.labelMsg03.Size = new System.Drawing.Size(0, 12);
            this.labelMsg03.TabIndex = 24;
            // 
            // panelNotify
            // 
            this.panelNotify.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(193)))), ((int)(((byte)(212)))), ((int)(((byte)(236)))));
            this.panelNotify.Controls.Add(this.공지사항더하기);
            this.panelNotify.Controls.Add(this.공지사항타이틀);
            this.panelNotify.Location = new System.Drawing.Point(0, 214);
            this.panelNotify.Name = "panelNotify";
            this.panelNotify.Size = new System.Drawing.Size(324, 230);
            this.panelNotify.TabIndex = 25;
            // 
            // 공지사항더하기
            // 
            this.공지사항더하기.BackColor = System.Drawing.Color.Transparent;
            this.공지사항더하기.Cursor = System.Windows.Forms.Cursors.Hand;
            this.공지사항더하기.EnabledToolTip = false;
            this.공지사항더하기.LastClick = false;
            this.공지사항더하기.Location = new System.Drawing.Point(294, 20);
            this.공지사항더하기.Name = "공지사항더하기";
            this.공지사항더하기.Size = new System.Drawing.Size(14, 14);
            this.공지사항더하기.TabIndex = 26;
            this.공지사항더하기.Text = "imageButton2";
            this.공지사항더하기.ToolTipText = null;
            // 
            // 공지사항타이틀
            // 
            this.공지사항타이틀.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.공지사항타이틀.Location = new System.Drawing.Point(20, 20);
            this.공지사항타이틀.Name = "공지사항타이틀";
            this.공지사항타이틀.Size = new System.Drawing.Size(194, 16);
            this.공지사항타이틀.TabIndex = 18;
            // 
            // 라이선스보기
            // 
            this.라이선스보기.BackColor = System.Drawing.Color.Transparent;
            this.라이선스보기.Cursor = System.Windows.Forms.Cursors.Hand;
            this.라이선스보기.EnabledToolTip = false;
            this.라이선스보기.LastClick = false;
            this.라이선스보기.Location = new System.Drawing.Point(777, 516);
            this.라이선스보기.Name = "라이선스보기";
            this.라이선스보기.Size = new System.Drawing.Size(100, 24);
            this.라이선스보기.TabIndex = 21;
            this.라이선스보기.Text = "imageButton2";
            this.라이선스보기.ToolTipText = null;
            // 
            // _home
            // 
            this._home.Controls.Add(this.labelVersion);
            this._home.Location = new System.Drawing.Point(0, 0);
            this._home.Name = "_home";
            this._home.Size = new System.Drawing.Size(739, 211);
            this._home.TabIndex = 17;
            // 
            // labelVersion
            //            
            this.labelVersion.Font = new System.Drawing.Font("맑은 고딕", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.labelVersion.ForeColor = System.Drawing.Color.FromArgb(79, 79, 79);
            this.labelVersion.Image = global::FORM.SuperPlus.Browser.Properties.Resource_Metro.bg_year;
            this.labelVersion.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelVersion.Location = new System.Drawing.Point(206, 106);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new System.Drawing.Size(77, 36);
            this.labelVersion.TabIndex = 0;
            this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelVersion.Visible = false;
            // 
            // 자격시험_전문강의
            // 
            this.자격시험_전문강의.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.자격시험_전문강의.Cursor = System.Windows.Forms.Cursors.Hand;
            this.자격시험_전문강의.EnabledToolTip = false;
            this.자격시험_전문강의.LastClick = false;
            this.자격시험_전문강의.Location = new System.Drawing.Point(328, 214);
            this.자격시험_전문강의.Name = "자격시험_전문강의";
            this.자격시험_전문강의.Size = new System.Drawing.Size(276, 148);
            this.자격시험_전문강의.TabIndex = 13;
            this.자격시험_전문강의.Text = "imageButton1";
            this.자격시험_전문강의.ToolTipText = null;
            // 
            // 로고
            // 
            this.로고.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.로고.Cursor = System.Windows.Forms.Cursors.Hand;
            this.로고.EnabledToolTip = false;
            this.로고.LastClick = false;
            this.로고.Location = new System.Drawing.Point(0, 448);
            this.로고.Name = "로고";
            this.로고.Size = new System.Drawing.Size(324, 58);
            this.로고.TabIndex = 7;
            this.로고.Text = "imageButton1";
            this.로고.ToolTipText = null;
            // 
            // 클라우드
            // 
            this.클라우드.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.클라우드.Cursor = System.Windows.Forms.Cursors.Hand;
            this.클라우드.EnabledToolTip = false;
            this.클라우드.LastClick = false;
            this.클라우드.Location = new System.Drawing.Point(742, 0);
            this.클라우드.Name = "클라우드";
            this.클라우드.Size = new System.Drawing.Size(138, 214);
            this.클라우드.TabIndex = 2;
            this.클라우드.Text = "imageButton1";
            this.클라우드.ToolTipText = null;
            // 
            // 최고의_실무이론_강의
            // 
            this.최고의_실무이론_강의.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.최고의_실무이론_강의.Cursor = System.Windows.Forms.Cursors.Hand;
            this.최고의_실무이론_강의.EnabledToolTip = false;
            this.최고의_실무이론_강의.LastClick = false;
            this.최고의_실무이론_강의.Location = new System.Drawing.Point(604, 214);
            this.최고의_실무이론_강의.Name = "최고의_실무이론_강의";
            this.최고의_실무이론_강의.Size = new System.Drawing.Size(276, 148);
            this.최고의_실무이론_강의.TabIndex = 0;
            this.최고의_실무이론_강의.Text = "imageButton1";
            this.최고의_실무이론_강의.ToolTipText = null;
            // 
            // mDoubleBufferingPanel1
            // 
            this.mDoubleBufferingPanel1.BackgroundImage = global::FORM.SuperPlus.Browser.Properties.Resource_Metro.btn_bg;
            this.mDoubleBufferingPanel1.Controls.Add(this.전자세금계산서);
            this.mDoubleBufferingPanel1.Controls.Add(this.SmartFax);
            this.mDoubleBufferingPanel1.Controls.Add(this.공과금납);
            this.mDoubleBufferingPanel1.Controls.Add(this.SmartUC);
            this.mDoubleBufferingPanel1.Location = new System.Drawing.Point(328, 363);
            this.mDoubleBufferingPanel1.Name = "mDoubleBufferingPanel1";
            this.mDoubleBufferingPanel1.Size = new System.Drawing.Size(550, 146);
            this.mDoubleBufferingPanel1.TabIndex = 18;
            // 
            // 전자세금계산서
            // 
            this.전자세금계산서.BackColor = System.Drawing.Color.Transparent;
            this.전자세금계산서.Cursor = System.Windows.Forms.Cursors.Hand;
            this.전자세금계산서.EnabledToolTip = false;
            this.전자세금계산서.LastClick = false;
            this.전자세금계산서.Location = new System.Drawing.Point(0, 0);
            this.전자세금계산서.Name = "전자세금계산서";
            this.전자세금계산서.Size = new System.Drawing.Size(138, 148);
            this.전자세금계산서.TabIndex = 9;
            this.전자세금계산서.Text = "imageButton2";
            this.전자세금계산서.ToolTipText = null;
            // 
            // SmartFax
            // 
            this.SmartFax.BackColor = System.Drawing.Color.Transparent;
            this.SmartFax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SmartFax.EnabledToolTip = false;
            this.SmartFax.LastClick = false;
            this.SmartFax.Location = new System.Drawing.Point(138, 0);
            this.SmartFax.Name = "SmartFax";
            this.SmartFax.Size = new System.Drawing.Size(138, 148);
            this.SmartFax.TabIndex = 18;
            this.SmartFax.Text = "imageButton2";
            this.SmartFax.ToolTipText = null;
            // 
            // 공과금납
            // 
            this.공과금납.BackColor = System.Drawing.Color.Transparent;
            this.공과금납.Cursor = System.Windows.Forms.Cursors.Hand;
            this.공과금납.EnabledToolTip = false;
            this.공과금납.LastClick = false;
            this.공과금납.Location = new System.Drawing.Point(276, 0);
            this.공과금납.Name = "공과금납";
            this.공과금납.Size = new System.Drawing.Size(138, 148);
            this.공과금납.TabIndex = 19;
            this.공과금납.Text = "imageButton2";
            this.공과금납.ToolTipText = null;
            // 
            // SmartUC
            // 
            this.SmartUC.BackColor = System.Drawing.Color.Transparent;
            this.SmartUC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SmartUC.EnabledToolTip = false;
            this.SmartUC.LastClick = false;
            this.SmartUC.Location = new System.Drawing.Point(414, 0);
            this.SmartUC.Name = "SmartUC";
            this.SmartUC.Size = new System.Drawing.Size(138, 148);
            this.SmartUC.TabIndex = 20;
            this.SmartUC.Text = "imageButton2";
            this.SmartUC.ToolTipText = null;
            // 
            // MetroTools
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(234)))), ((int)(((byte)(245)))));
            this.Controls.Add(this.panelNotify);
            this.Controls.Add(this.labelMsg03);
            this.Controls.Add(this.labelMsg02);
            this.Controls.Add(this.labelMsg01);
            this.Controls.Add(this.라이선스보기);
            this.Controls.Add(this._home);
            this.Controls.Add(this.자격시험_전문강의);
            this.Controls.Add(this.로고);
            this.Controls.Add(this.클라우드);
            this.Controls.Add(this.최고의_실무이론_강의);
            this.Controls.Add(this.mDoubleBufferingPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MetroTools";
            this.Size = new System.Drawing.Size(880, 540);
            this.panelNotify.ResumeLayout(false);
            this._home.ResumeLayout(false);
            this.mDoubleBufferingPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Null and a control already in the panel are both ignored. The control goes at (0, 40),
        /// just below the title strip, which spans y 20 to 36. Adding a second, different control
        /// leaves the first one in the panel but moves _noti to the new one.
        /// </summary>
        public void AddNotifyControl(UserControl noti) {

            if ( noti != null && !panelNotify.Controls.Contains(noti) ) {
                panelNotify.Controls.Add(noti);
                noti.Location = new Point(0, 40);

                _noti = noti;
            }
        }

        /// <summary>
        /// Does nothing before the first AddNotifyControl call.
        /// </summary>
        public void SetNoti(bool flag) {

            if ( _noti != null ) {
                _noti.Visible = flag;
            }
        }

        /// <summary>
        /// These images come from Properties.Resources rather than Resource_Metro. They replace the
        /// school images the PType setter put on 최고의_실무이론_강의. With tr true, hover and click share
        /// one image. With tr false, each state gets its own image. No disable image is set in
        /// either branch.
        /// </summary>
        public void SetUpdateNoti(bool tr) {
            if (tr)
            {
                최고의_실무이론_강의.ImgNormal = Properties.Resources.btn_update_noti_normal;
                최고의_실무이론_강의.ImgOver = Properties.Resources.btn_update_noti_click;
                최고의_실무이론_강의.ImgClick = Properties.Resources.btn_update_noti_click;
            }
            else
            {
                
                최고의_실무이론_강의.ImgClick = Properties.Resources.btn_update_click;
                최고의_실무이론_강의.ImgNormal = Properties.Resources.btn_update_normal;
                최고의_실무이론_강의.ImgOver = Properties.Resources.btn_update_over;
            }
            // Repaints at once so the new images show without waiting for the next mouse event.
            최고의_실무이론_강의.Invalidate();
        }
    }

    /// <summary>
    /// Carries the command chosen in ClickProc to OnMetroCommand handlers as a public field.
    /// </summary>
    public class MetroCommandEventArgs : EventArgs {
        public METRO_COMMAND_TYPE type;
        public MetroCommandEventArgs(METRO_COMMAND_TYPE ty) {
            type = ty;
        }
    }
}
