/*
 * Hands out the shell's named images. Every Bitmap property reads the ResourceManager property,
 * which makes a BlankImageResourceManager on first use and keeps it. That manager ignores both
 * name and culture and returns a new 16 x 16 Bitmap, so each read gives a distinct object that the
 * caller owns. The two Icon properties instead return one Icon, made once from the system
 * application icon and shared by every caller.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FORM.SuperPlus.Browser.Properties
{
    /// <summary>
    /// The project's image resources. The pictures are not part of the sources: each name gives a
    /// blank placeholder bitmap, made once and kept.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Null until the ResourceManager property first runs; after that it holds the one manager
        /// used by this class and by Resource_Metro.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Never assigned in this class, so each GetObject call passes a null culture, which the
        /// manager's override does not read.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Backing field of BlankIcon, null until an icon property is first read.
        /// </summary>
        private static Icon blankIcon;

        /// <summary>The placeholder of the icons.</summary>
        private static Icon BlankIcon
        {
            // The first read of either icon property creates the icon; later reads return the same
            // object.
            get
            {
                // The Icon(Icon, int, int) constructor takes the image of the application icon
                // nearest 16 x 16. This one object goes to every caller, so no caller may dispose
                // it, or 작성도우미 and title_ico would both hand out a disposed icon.
                if (blankIcon == null) blankIcon = new Icon(SystemIcons.Application, 16, 16);
                return blankIcon;
            }
        }

        /// <summary>
        /// Returns the shared icon rather than asking the manager, so two reads give the same
        /// object.
        /// </summary>
        internal static Icon 작성도우미 { get { return BlankIcon; } }

        /// <summary>
        /// Every Bitmap property of this class and of Resource_Metro goes through this getter.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                // Declared as the base ResourceManager but created as BlankImageResourceManager,
                // so the GetObject overrides run. A name a normal manager would not know still
                // gets a bitmap, never null.
                if (resourceMan == null) resourceMan = new BlankImageResourceManager();
                return resourceMan;
            }
        }

        /// <summary>
        /// Eight pieces named by side and corner. Each getter passes its own name, but the manager
        /// ignores it, so all eight come back as alike 16 x 16 bitmaps.
        /// </summary>
        internal static Bitmap Pre_Process_Bottom { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_Bottom", resourceCulture); } }
        internal static Bitmap Pre_Process_BottomLeft { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_BottomLeft", resourceCulture); } }
        internal static Bitmap Pre_Process_BottomRight { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_BottomRight", resourceCulture); } }
        internal static Bitmap Pre_Process_Left { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_Left", resourceCulture); } }
        internal static Bitmap Pre_Process_Right { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_Right", resourceCulture); } }
        internal static Bitmap Pre_Process_Top { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_Top", resourceCulture); } }
        internal static Bitmap Pre_Process_TopLeft { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_TopLeft", resourceCulture); } }
        internal static Bitmap Pre_Process_TopRight { get { return (Bitmap)ResourceManager.GetObject("Pre_Process_TopRight", resourceCulture); } }
        /// <summary>
        /// Named as an icon but typed Bitmap, so it comes new from the manager and not from the
        /// shared BlankIcon.
        /// </summary>
        internal static Bitmap SDB_CPA_Main_Icon { get { return (Bitmap)ResourceManager.GetObject("SDB_CPA_Main_Icon", resourceCulture); } }
        /// <summary>
        /// Up and down arrows in click, normal and over states; setting another state's image on a
        /// mouse event swaps in a new bitmap made the same way.
        /// </summary>
        internal static Bitmap arrow_down_click { get { return (Bitmap)ResourceManager.GetObject("arrow_down_click", resourceCulture); } }
        internal static Bitmap arrow_down_normal { get { return (Bitmap)ResourceManager.GetObject("arrow_down_normal", resourceCulture); } }
        internal static Bitmap arrow_down_over { get { return (Bitmap)ResourceManager.GetObject("arrow_down_over", resourceCulture); } }
        internal static Bitmap arrow_up_click { get { return (Bitmap)ResourceManager.GetObject("arrow_up_click", resourceCulture); } }
        internal static Bitmap arrow_up_normal { get { return (Bitmap)ResourceManager.GetObject("arrow_up_normal", resourceCulture); } }
        internal static Bitmap arrow_up_over { get { return (Bitmap)ResourceManager.GetObject("arrow_up_over", resourceCulture); } }
        /// <summary>
        /// Each read makes a new object, so a caller that needs the same image object across paints
        /// must keep the one it got.
        /// </summary>
        internal static Bitmap b_tab_1_c { get { return (Bitmap)ResourceManager.GetObject("b_tab_1_c", resourceCulture); } }
        internal static Bitmap b_tab_select_close { get { return (Bitmap)ResourceManager.GetObject("b_tab_select_close", resourceCulture); } }
        internal static Bitmap b_tab_unselect_close { get { return (Bitmap)ResourceManager.GetObject("b_tab_unselect_close", resourceCulture); } }
        /// <summary>
        /// Backgrounds come back at the same 16 x 16 size as the smallest buttons.
        /// </summary>
        internal static Bitmap bg_exam_main_cpa { get { return (Bitmap)ResourceManager.GetObject("bg_exam_main_cpa", resourceCulture); } }
        internal static Bitmap bg_exam_main_cpa2 { get { return (Bitmap)ResourceManager.GetObject("bg_exam_main_cpa2", resourceCulture); } }
        internal static Bitmap bg_main_acd { get { return (Bitmap)ResourceManager.GetObject("bg_main_acd", resourceCulture); } }
        internal static Bitmap bg_main_acd_3 { get { return (Bitmap)ResourceManager.GetObject("bg_main_acd_3", resourceCulture); } }
        internal static Bitmap bg_main_cpa { get { return (Bitmap)ResourceManager.GetObject("bg_main_cpa", resourceCulture); } }
        internal static Bitmap bt_greydot { get { return (Bitmap)ResourceManager.GetObject("bt_greydot", resourceCulture); } }
        /// <summary>
        /// btn_01 to btn_09 follow one four-state pattern: click, disable, normal and over. Nine
        /// buttons times four states gives these 36 properties, each a separate new bitmap on every
        /// read.
        /// </summary>
        internal static Bitmap btn_01_click { get { return (Bitmap)ResourceManager.GetObject("btn_01_click", resourceCulture); } }
        internal static Bitmap btn_01_disable { get { return (Bitmap)ResourceManager.GetObject("btn_01_disable", resourceCulture); } }
        internal static Bitmap btn_01_normal { get { return (Bitmap)ResourceManager.GetObject("btn_01_normal", resourceCulture); } }
        internal static Bitmap btn_01_over { get { return (Bitmap)ResourceManager.GetObject("btn_01_over", resourceCulture); } }
        internal static Bitmap btn_02_click { get { return (Bitmap)ResourceManager.GetObject("btn_02_click", resourceCulture); } }
        internal static Bitmap btn_02_disable { get { return (Bitmap)ResourceManager.GetObject("btn_02_disable", resourceCulture); } }
        internal static Bitmap btn_02_normal { get { return (Bitmap)ResourceManager.GetObject("btn_02_normal", resourceCulture); } }
        internal static Bitmap btn_02_over { get { return (Bitmap)ResourceManager.GetObject("btn_02_over", resourceCulture); } }
        internal static Bitmap btn_03_click { get { return (Bitmap)ResourceManager.GetObject("btn_03_click", resourceCulture); } }
        internal static Bitmap btn_03_disable { get { return (Bitmap)ResourceManager.GetObject("btn_03_disable", resourceCulture); } }
        internal static Bitmap btn_03_normal { get { return (Bitmap)ResourceManager.GetObject("btn_03_normal", resourceCulture); } }
        internal static Bitmap btn_03_over { get { return (Bitmap)ResourceManager.GetObject("btn_03_over", resourceCulture); } }
        internal static Bitmap btn_04_click { get { return (Bitmap)ResourceManager.GetObject("btn_04_click", resourceCulture); } }
        internal static Bitmap btn_04_disable { get { return (Bitmap)ResourceManager.GetObject("btn_04_disable", resourceCulture); } }
        internal static Bitmap btn_04_normal { get { return (Bitmap)ResourceManager.GetObject("btn_04_normal", resourceCulture); } }
        internal static Bitmap btn_04_over { get { return (Bitmap)ResourceManager.GetObject("btn_04_over", resourceCulture); } }
        /// <summary>
        /// The number in each name only picks the property; the manager never parses it, so
        /// btn_05_over and btn_01_over return alike bitmaps.
        /// </summary>
        internal static Bitmap btn_05_click { get { return (Bitmap)ResourceManager.GetObject("btn_05_click", resourceCulture); } }
        internal static Bitmap btn_05_disable { get { return (Bitmap)ResourceManager.GetObject("btn_05_disable", resourceCulture); } }
        internal static Bitmap btn_05_normal { get { return (Bitmap)ResourceManager.GetObject("btn_05_normal", resourceCulture); } }
        internal static Bitmap btn_05_over { get { return (Bitmap)ResourceManager.GetObject("btn_05_over", resourceCulture); } }
        internal static Bitmap btn_06_click { get { return (Bitmap)ResourceManager.GetObject("btn_06_click", resourceCulture); } }
        internal static Bitmap btn_06_disable { get { return (Bitmap)ResourceManager.GetObject("btn_06_disable", resourceCulture); } }
        internal static Bitmap btn_06_normal { get { return (Bitmap)ResourceManager.GetObject("btn_06_normal", resourceCulture); } }
        internal static Bitmap btn_06_over { get { return (Bitmap)ResourceManager.GetObject("btn_06_over", resourceCulture); } }
        internal static Bitmap btn_07_click { get { return (Bitmap)ResourceManager.GetObject("btn_07_click", resourceCulture); } }
        internal static Bitmap btn_07_disable { get { return (Bitmap)ResourceManager.GetObject("btn_07_disable", resourceCulture); } }
        internal static Bitmap btn_07_normal { get { return (Bitmap)ResourceManager.GetObject("btn_07_normal", resourceCulture); } }
        internal static Bitmap btn_07_over { get { return (Bitmap)ResourceManager.GetObject("btn_07_over", resourceCulture); } }
        internal static Bitmap btn_08_click { get { return (Bitmap)ResourceManager.GetObject("btn_08_click", resourceCulture); } }
        internal static Bitmap btn_08_disable { get { return (Bitmap)ResourceManager.GetObject("btn_08_disable", resourceCulture); } }
        internal static Bitmap btn_08_normal { get { return (Bitmap)ResourceManager.GetObject("btn_08_normal", resourceCulture); } }
        internal static Bitmap btn_08_over { get { return (Bitmap)ResourceManager.GetObject("btn_08_over", resourceCulture); } }
        internal static Bitmap btn_09_click { get { return (Bitmap)ResourceManager.GetObject("btn_09_click", resourceCulture); } }
        internal static Bitmap btn_09_disable { get { return (Bitmap)ResourceManager.GetObject("btn_09_disable", resourceCulture); } }
        internal static Bitmap btn_09_normal { get { return (Bitmap)ResourceManager.GetObject("btn_09_normal", resourceCulture); } }
        internal static Bitmap btn_09_over { get { return (Bitmap)ResourceManager.GetObject("btn_09_over", resourceCulture); } }
        /// <summary>
        /// Single images without a disable state; btn_close_over is the only extra state for the
        /// close button.
        /// </summary>
        internal static Bitmap btn_bub { get { return (Bitmap)ResourceManager.GetObject("btn_bub", resourceCulture); } }
        internal static Bitmap btn_close { get { return (Bitmap)ResourceManager.GetObject("btn_close", resourceCulture); } }
        internal static Bitmap btn_close_over { get { return (Bitmap)ResourceManager.GetObject("btn_close_over", resourceCulture); } }
        /// <summary>
        /// The numbered favourite buttons have three states, click, normal and over, with no
        /// disable image.
        /// </summary>
        internal static Bitmap btn_favo_01_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_01_click", resourceCulture); } }
        internal static Bitmap btn_favo_01_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_01_normal", resourceCulture); } }
        internal static Bitmap btn_favo_01_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_01_over", resourceCulture); } }
        internal static Bitmap btn_favo_02_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_02_click", resourceCulture); } }
        internal static Bitmap btn_favo_02_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_02_normal", resourceCulture); } }
        internal static Bitmap btn_favo_02_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_02_over", resourceCulture); } }
        internal static Bitmap btn_favo_03_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_03_click", resourceCulture); } }
        internal static Bitmap btn_favo_03_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_03_normal", resourceCulture); } }
        internal static Bitmap btn_favo_03_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_03_over", resourceCulture); } }
        internal static Bitmap btn_favo_04_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_04_click", resourceCulture); } }
        internal static Bitmap btn_favo_04_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_04_normal", resourceCulture); } }
        internal static Bitmap btn_favo_04_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_04_over", resourceCulture); } }
        /// <summary>
        /// Button 05 comes in two images, 05_1 and 05_2, each with the same three states.
        /// </summary>
        internal static Bitmap btn_favo_05_1_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_05_1_click", resourceCulture); } }
        internal static Bitmap btn_favo_05_1_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_05_1_normal", resourceCulture); } }
        internal static Bitmap btn_favo_05_1_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_05_1_over", resourceCulture); } }
        internal static Bitmap btn_favo_05_2_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_05_2_click", resourceCulture); } }
        internal static Bitmap btn_favo_05_2_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_05_2_normal", resourceCulture); } }
        internal static Bitmap btn_favo_05_2_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_05_2_over", resourceCulture); } }
        internal static Bitmap btn_favo_06_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_06_click", resourceCulture); } }
        internal static Bitmap btn_favo_06_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_06_normal", resourceCulture); } }
        internal static Bitmap btn_favo_06_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_06_over", resourceCulture); } }
        internal static Bitmap btn_favo_08_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_08_click", resourceCulture); } }
        internal static Bitmap btn_favo_08_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_08_normal", resourceCulture); } }
        internal static Bitmap btn_favo_08_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_08_over", resourceCulture); } }
        internal static Bitmap btn_favo_09_click { get { return (Bitmap)ResourceManager.GetObject("btn_favo_09_click", resourceCulture); } }
        internal static Bitmap btn_favo_09_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favo_09_normal", resourceCulture); } }
        internal static Bitmap btn_favo_09_over { get { return (Bitmap)ResourceManager.GetObject("btn_favo_09_over", resourceCulture); } }
        /// <summary>
        /// The favorites button itself has all four states, unlike the numbered favourite buttons
        /// above.
        /// </summary>
        internal static Bitmap btn_favorites_click { get { return (Bitmap)ResourceManager.GetObject("btn_favorites_click", resourceCulture); } }
        internal static Bitmap btn_favorites_disable { get { return (Bitmap)ResourceManager.GetObject("btn_favorites_disable", resourceCulture); } }
        internal static Bitmap btn_favorites_normal { get { return (Bitmap)ResourceManager.GetObject("btn_favorites_normal", resourceCulture); } }
        internal static Bitmap btn_favorites_over { get { return (Bitmap)ResourceManager.GetObject("btn_favorites_over", resourceCulture); } }
        internal static Bitmap btn_license_cpa { get { return (Bitmap)ResourceManager.GetObject("btn_license_cpa", resourceCulture); } }
        /// <summary>
        /// The update button has a noti pair with click and normal only, next to its plain click,
        /// normal and over images.
        /// </summary>
        internal static Bitmap btn_update_click { get { return (Bitmap)ResourceManager.GetObject("btn_update_click", resourceCulture); } }
        internal static Bitmap btn_update_normal { get { return (Bitmap)ResourceManager.GetObject("btn_update_normal", resourceCulture); } }
        internal static Bitmap btn_update_noti_click { get { return (Bitmap)ResourceManager.GetObject("btn_update_noti_click", resourceCulture); } }
        internal static Bitmap btn_update_noti_normal { get { return (Bitmap)ResourceManager.GetObject("btn_update_noti_normal", resourceCulture); } }
        internal static Bitmap btn_update_over { get { return (Bitmap)ResourceManager.GetObject("btn_update_over", resourceCulture); } }
        /// <summary>
        /// Header backgrounds; at 16 x 16 they must be tiled or stretched to cover a header.
        /// </summary>
        internal static Bitmap container_headerbg { get { return (Bitmap)ResourceManager.GetObject("container_headerbg", resourceCulture); } }
        internal static Bitmap container_headermenubg { get { return (Bitmap)ResourceManager.GetObject("container_headermenubg", resourceCulture); } }
        internal static Bitmap dot_gray { get { return (Bitmap)ResourceManager.GetObject("dot_gray", resourceCulture); } }
        internal static Bitmap dot_white { get { return (Bitmap)ResourceManager.GetObject("dot_white", resourceCulture); } }
        /// <summary>
        /// The header text background comes in three parts, left, pattern and right, each in click,
        /// normal and over: three times three gives these nine properties.
        /// </summary>
        internal static Bitmap headertextbg_left_click { get { return (Bitmap)ResourceManager.GetObject("headertextbg_left_click", resourceCulture); } }
        internal static Bitmap headertextbg_left_normal { get { return (Bitmap)ResourceManager.GetObject("headertextbg_left_normal", resourceCulture); } }
        internal static Bitmap headertextbg_left_over { get { return (Bitmap)ResourceManager.GetObject("headertextbg_left_over", resourceCulture); } }
        internal static Bitmap headertextbg_pattern_click { get { return (Bitmap)ResourceManager.GetObject("headertextbg_pattern_click", resourceCulture); } }
        internal static Bitmap headertextbg_pattern_normal { get { return (Bitmap)ResourceManager.GetObject("headertextbg_pattern_normal", resourceCulture); } }
        internal static Bitmap headertextbg_pattern_over { get { return (Bitmap)ResourceManager.GetObject("headertextbg_pattern_over", resourceCulture); } }
        internal static Bitmap headertextbg_right_click { get { return (Bitmap)ResourceManager.GetObject("headertextbg_right_click", resourceCulture); } }
        internal static Bitmap headertextbg_right_normal { get { return (Bitmap)ResourceManager.GetObject("headertextbg_right_normal", resourceCulture); } }
        internal static Bitmap headertextbg_right_over { get { return (Bitmap)ResourceManager.GetObject("headertextbg_right_over", resourceCulture); } }
        internal static Bitmap knowledgeservice_bg { get { return (Bitmap)ResourceManager.GetObject("knowledgeservice_bg", resourceCulture); } }
        /// <summary>
        /// The left buttons all and recen each have four states. Their normal image is spelled
        /// noraml in both the property and the resource name; since the name is ignored, the
        /// spelling does not change what is returned.
        /// </summary>
        internal static Bitmap left_btn_all_click { get { return (Bitmap)ResourceManager.GetObject("left_btn_all_click", resourceCulture); } }
        internal static Bitmap left_btn_all_disable { get { return (Bitmap)ResourceManager.GetObject("left_btn_all_disable", resourceCulture); } }
        internal static Bitmap left_btn_all_noraml { get { return (Bitmap)ResourceManager.GetObject("left_btn_all_noraml", resourceCulture); } }
        internal static Bitmap left_btn_all_over { get { return (Bitmap)ResourceManager.GetObject("left_btn_all_over", resourceCulture); } }
        internal static Bitmap left_btn_recen_click { get { return (Bitmap)ResourceManager.GetObject("left_btn_recen_click", resourceCulture); } }
        internal static Bitmap left_btn_recen_disable { get { return (Bitmap)ResourceManager.GetObject("left_btn_recen_disable", resourceCulture); } }
        internal static Bitmap left_btn_recen_noraml { get { return (Bitmap)ResourceManager.GetObject("left_btn_recen_noraml", resourceCulture); } }
        internal static Bitmap left_btn_recen_over { get { return (Bitmap)ResourceManager.GetObject("left_btn_recen_over", resourceCulture); } }
        internal static Bitmap left_cbtn_shadow { get { return (Bitmap)ResourceManager.GetObject("left_cbtn_shadow", resourceCulture); } }
        internal static Bitmap login_bi { get { return (Bitmap)ResourceManager.GetObject("login_bi", resourceCulture); } }
        /// <summary>
        /// The company and login buttons of the login screen each have the four states.
        /// </summary>
        internal static Bitmap login_btn_company_click { get { return (Bitmap)ResourceManager.GetObject("login_btn_company_click", resourceCulture); } }
        internal static Bitmap login_btn_company_disable { get { return (Bitmap)ResourceManager.GetObject("login_btn_company_disable", resourceCulture); } }
        internal static Bitmap login_btn_company_normal { get { return (Bitmap)ResourceManager.GetObject("login_btn_company_normal", resourceCulture); } }
        internal static Bitmap login_btn_company_over { get { return (Bitmap)ResourceManager.GetObject("login_btn_company_over", resourceCulture); } }
        internal static Bitmap login_btn_login_click { get { return (Bitmap)ResourceManager.GetObject("login_btn_login_click", resourceCulture); } }
        internal static Bitmap login_btn_login_disable { get { return (Bitmap)ResourceManager.GetObject("login_btn_login_disable", resourceCulture); } }
        internal static Bitmap login_btn_login_normal { get { return (Bitmap)ResourceManager.GetObject("login_btn_login_normal", resourceCulture); } }
        internal static Bitmap login_btn_login_over { get { return (Bitmap)ResourceManager.GetObject("login_btn_login_over", resourceCulture); } }
        /// <summary>
        /// The program_regi button has nine properties: the four states, _l variants of all four,
        /// and a comment_s image.
        /// </summary>
        internal static Bitmap login_btn_program_regi_click { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_click", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_click_l { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_click_l", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_comment_s { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_comment_s", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_disable { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_disable", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_disable_l { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_disable_l", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_normal { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_normal", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_normal_l { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_normal_l", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_over { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_over", resourceCulture); } }
        internal static Bitmap login_btn_program_regi_over_l { get { return (Bitmap)ResourceManager.GetObject("login_btn_program_regi_over_l", resourceCulture); } }
        internal static Bitmap login_icon_company { get { return (Bitmap)ResourceManager.GetObject("login_icon_company", resourceCulture); } }
        internal static Bitmap login_line { get { return (Bitmap)ResourceManager.GetObject("login_line", resourceCulture); } }
        /// <summary>
        /// The first text box has click, disable and normal images but no over image.
        /// </summary>
        internal static Bitmap login_tbox1_click { get { return (Bitmap)ResourceManager.GetObject("login_tbox1_click", resourceCulture); } }
        internal static Bitmap login_tbox1_disable { get { return (Bitmap)ResourceManager.GetObject("login_tbox1_disable", resourceCulture); } }
        internal static Bitmap login_tbox1_normal { get { return (Bitmap)ResourceManager.GetObject("login_tbox1_normal", resourceCulture); } }
        internal static Bitmap login_title_company_code { get { return (Bitmap)ResourceManager.GetObject("login_title_company_code", resourceCulture); } }
        internal static Bitmap login_title_company_name { get { return (Bitmap)ResourceManager.GetObject("login_title_company_name", resourceCulture); } }
        internal static Bitmap login_title_company_pw { get { return (Bitmap)ResourceManager.GetObject("login_title_company_pw", resourceCulture); } }
        /// <summary>
        /// The label_ titles are a second set of field captions, including the server and server id
        /// labels.
        /// </summary>
        internal static Bitmap login_title_label_com_pw { get { return (Bitmap)ResourceManager.GetObject("login_title_label_com_pw", resourceCulture); } }
        internal static Bitmap login_title_label_company_code { get { return (Bitmap)ResourceManager.GetObject("login_title_label_company_code", resourceCulture); } }
        internal static Bitmap login_title_label_company_name { get { return (Bitmap)ResourceManager.GetObject("login_title_label_company_name", resourceCulture); } }
        internal static Bitmap login_title_label_pw { get { return (Bitmap)ResourceManager.GetObject("login_title_label_pw", resourceCulture); } }
        internal static Bitmap login_title_label_server { get { return (Bitmap)ResourceManager.GetObject("login_title_label_server", resourceCulture); } }
        internal static Bitmap login_title_label_server_id { get { return (Bitmap)ResourceManager.GetObject("login_title_label_server_id", resourceCulture); } }
        internal static Bitmap login_title_server_id { get { return (Bitmap)ResourceManager.GetObject("login_title_server_id", resourceCulture); } }
        internal static Bitmap login_title_server_pw { get { return (Bitmap)ResourceManager.GetObject("login_title_server_pw", resourceCulture); } }
        internal static Bitmap login_title_server_sel { get { return (Bitmap)ResourceManager.GetObject("login_title_server_sel", resourceCulture); } }
        /// <summary>
        /// The company search, server select and server setting buttons each have the four states:
        /// three times four gives these 12 properties.
        /// </summary>
        internal static Bitmap main_companysearch_click { get { return (Bitmap)ResourceManager.GetObject("main_companysearch_click", resourceCulture); } }
        internal static Bitmap main_companysearch_disable { get { return (Bitmap)ResourceManager.GetObject("main_companysearch_disable", resourceCulture); } }
        internal static Bitmap main_companysearch_normal { get { return (Bitmap)ResourceManager.GetObject("main_companysearch_normal", resourceCulture); } }
        internal static Bitmap main_companysearch_over { get { return (Bitmap)ResourceManager.GetObject("main_companysearch_over", resourceCulture); } }
        internal static Bitmap main_login_line { get { return (Bitmap)ResourceManager.GetObject("main_login_line", resourceCulture); } }
        internal static Bitmap main_pattern_bg { get { return (Bitmap)ResourceManager.GetObject("main_pattern_bg", resourceCulture); } }
        internal static Bitmap main_serverselect_click { get { return (Bitmap)ResourceManager.GetObject("main_serverselect_click", resourceCulture); } }
        internal static Bitmap main_serverselect_disable { get { return (Bitmap)ResourceManager.GetObject("main_serverselect_disable", resourceCulture); } }
        internal static Bitmap main_serverselect_normal { get { return (Bitmap)ResourceManager.GetObject("main_serverselect_normal", resourceCulture); } }
        internal static Bitmap main_serverselect_over { get { return (Bitmap)ResourceManager.GetObject("main_serverselect_over", resourceCulture); } }
        internal static Bitmap main_serversetting_click { get { return (Bitmap)ResourceManager.GetObject("main_serversetting_click", resourceCulture); } }
        internal static Bitmap main_serversetting_disable { get { return (Bitmap)ResourceManager.GetObject("main_serversetting_disable", resourceCulture); } }
        internal static Bitmap main_serversetting_normal { get { return (Bitmap)ResourceManager.GetObject("main_serversetting_normal", resourceCulture); } }
        internal static Bitmap main_serversetting_over { get { return (Bitmap)ResourceManager.GetObject("main_serversetting_over", resourceCulture); } }
        internal static Bitmap map_title_bg { get { return (Bitmap)ResourceManager.GetObject("map_title_bg", resourceCulture); } }
        internal static Bitmap menu_shadow { get { return (Bitmap)ResourceManager.GetObject("menu_shadow", resourceCulture); } }
        /// <summary>
        /// Menu group titles, a single image per group name, with no states.
        /// </summary>
        internal static Bitmap menu_title_account { get { return (Bitmap)ResourceManager.GetObject("menu_title_account", resourceCulture); } }
        internal static Bitmap menu_title_auto { get { return (Bitmap)ResourceManager.GetObject("menu_title_auto", resourceCulture); } }
        /// <summary>
        /// The expand and reduce buttons of the menu titles have only a normal image.
        /// </summary>
        internal static Bitmap menu_title_btn_expand_normal { get { return (Bitmap)ResourceManager.GetObject("menu_title_btn_expand_normal", resourceCulture); } }
        internal static Bitmap menu_title_btn_reduce_normal { get { return (Bitmap)ResourceManager.GetObject("menu_title_btn_reduce_normal", resourceCulture); } }
        internal static Bitmap menu_title_corporate { get { return (Bitmap)ResourceManager.GetObject("menu_title_corporate", resourceCulture); } }
        internal static Bitmap menu_title_insa { get { return (Bitmap)ResourceManager.GetObject("menu_title_insa", resourceCulture); } }
        internal static Bitmap menu_title_manage { get { return (Bitmap)ResourceManager.GetObject("menu_title_manage", resourceCulture); } }
        internal static Bitmap menu_title_nomu { get { return (Bitmap)ResourceManager.GetObject("menu_title_nomu", resourceCulture); } }
        internal static Bitmap menu_title_person { get { return (Bitmap)ResourceManager.GetObject("menu_title_person", resourceCulture); } }
        internal static Bitmap menu_title_produce { get { return (Bitmap)ResourceManager.GetObject("menu_title_produce", resourceCulture); } }
        internal static Bitmap menu_title_sell { get { return (Bitmap)ResourceManager.GetObject("menu_title_sell", resourceCulture); } }
        internal static Bitmap popup_company_bg { get { return (Bitmap)ResourceManager.GetObject("popup_company_bg", resourceCulture); } }
        internal static Bitmap pre_business_title { get { return (Bitmap)ResourceManager.GetObject("pre_business_title", resourceCulture); } }
        internal static Bitmap pre_process_business_title { get { return (Bitmap)ResourceManager.GetObject("pre_process_business_title", resourceCulture); } }
        internal static Bitmap pre_process_title { get { return (Bitmap)ResourceManager.GetObject("pre_process_title", resourceCulture); } }
        /// <summary>
        /// Right-click menu images for close, close all and close except; typed Bitmap, so each
        /// read is new, unlike title_ico.
        /// </summary>
        internal static Bitmap rclick_icon_close { get { return (Bitmap)ResourceManager.GetObject("rclick_icon_close", resourceCulture); } }
        internal static Bitmap rclick_icon_close_all { get { return (Bitmap)ResourceManager.GetObject("rclick_icon_close_all", resourceCulture); } }
        internal static Bitmap rclick_icon_close_except { get { return (Bitmap)ResourceManager.GetObject("rclick_icon_close_except", resourceCulture); } }
        internal static Bitmap server_setting_top { get { return (Bitmap)ResourceManager.GetObject("server_setting_top", resourceCulture); } }
        /// <summary>
        /// The tab close button has click, normal and over states.
        /// </summary>
        internal static Bitmap tab_close_click { get { return (Bitmap)ResourceManager.GetObject("tab_close_click", resourceCulture); } }
        internal static Bitmap tab_close_normal { get { return (Bitmap)ResourceManager.GetObject("tab_close_normal", resourceCulture); } }
        internal static Bitmap tab_close_over { get { return (Bitmap)ResourceManager.GetObject("tab_close_over", resourceCulture); } }
        /// <summary>
        /// Returns the shared BlankIcon, the same object as 작성도우미, so every form that takes it as
        /// its icon holds the same instance.
        /// </summary>
        internal static Icon title_ico { get { return BlankIcon; } }
        /// <summary>
        /// The top_cbtn set gives close, code, del, go, menu, print and search four states each,
        /// plus menu_line as a fifth menu image: 29 properties in all.
        /// </summary>
        internal static Bitmap top_cbtn_close_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_close_click", resourceCulture); } }
        internal static Bitmap top_cbtn_close_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_close_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_close_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_close_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_close_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_close_over", resourceCulture); } }
        internal static Bitmap top_cbtn_code_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_code_click", resourceCulture); } }
        internal static Bitmap top_cbtn_code_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_code_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_code_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_code_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_code_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_code_over", resourceCulture); } }
        internal static Bitmap top_cbtn_del_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_del_click", resourceCulture); } }
        internal static Bitmap top_cbtn_del_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_del_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_del_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_del_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_del_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_del_over", resourceCulture); } }
        internal static Bitmap top_cbtn_go_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_go_click", resourceCulture); } }
        internal static Bitmap top_cbtn_go_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_go_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_go_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_go_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_go_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_go_over", resourceCulture); } }
        internal static Bitmap top_cbtn_menu_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_menu_click", resourceCulture); } }
        internal static Bitmap top_cbtn_menu_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_menu_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_menu_line { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_menu_line", resourceCulture); } }
        internal static Bitmap top_cbtn_menu_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_menu_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_menu_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_menu_over", resourceCulture); } }
        internal static Bitmap top_cbtn_print_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_print_click", resourceCulture); } }
        internal static Bitmap top_cbtn_print_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_print_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_print_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_print_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_print_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_print_over", resourceCulture); } }
        internal static Bitmap top_cbtn_search_click { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_search_click", resourceCulture); } }
        internal static Bitmap top_cbtn_search_disable { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_search_disable", resourceCulture); } }
        internal static Bitmap top_cbtn_search_normal { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_search_normal", resourceCulture); } }
        internal static Bitmap top_cbtn_search_over { get { return (Bitmap)ResourceManager.GetObject("top_cbtn_search_over", resourceCulture); } }
        internal static Bitmap top_icon_line { get { return (Bitmap)ResourceManager.GetObject("top_icon_line", resourceCulture); } }
        /// <summary>
        /// The top_rbtn set gives as, close, default, division, grid, help, max, mini, next and
        /// prev four states each, which is 40 properties.
        /// </summary>
        internal static Bitmap top_rbtn_as_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_as_click", resourceCulture); } }
        internal static Bitmap top_rbtn_as_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_as_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_as_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_as_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_as_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_as_over", resourceCulture); } }
        internal static Bitmap top_rbtn_close_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_close_click", resourceCulture); } }
        internal static Bitmap top_rbtn_close_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_close_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_close_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_close_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_close_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_close_over", resourceCulture); } }
        internal static Bitmap top_rbtn_default_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_default_click", resourceCulture); } }
        internal static Bitmap top_rbtn_default_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_default_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_default_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_default_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_default_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_default_over", resourceCulture); } }
        internal static Bitmap top_rbtn_division_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_division_click", resourceCulture); } }
        internal static Bitmap top_rbtn_division_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_division_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_division_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_division_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_division_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_division_over", resourceCulture); } }
        internal static Bitmap top_rbtn_grid_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_grid_click", resourceCulture); } }
        internal static Bitmap top_rbtn_grid_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_grid_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_grid_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_grid_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_grid_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_grid_over", resourceCulture); } }
        internal static Bitmap top_rbtn_help_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_help_click", resourceCulture); } }
        internal static Bitmap top_rbtn_help_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_help_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_help_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_help_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_help_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_help_over", resourceCulture); } }
        internal static Bitmap top_rbtn_max_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_max_click", resourceCulture); } }
        internal static Bitmap top_rbtn_max_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_max_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_max_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_max_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_max_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_max_over", resourceCulture); } }
        internal static Bitmap top_rbtn_mini_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_mini_click", resourceCulture); } }
        internal static Bitmap top_rbtn_mini_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_mini_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_mini_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_mini_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_mini_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_mini_over", resourceCulture); } }
        internal static Bitmap top_rbtn_next_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_next_click", resourceCulture); } }
        internal static Bitmap top_rbtn_next_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_next_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_next_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_next_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_next_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_next_over", resourceCulture); } }
        internal static Bitmap top_rbtn_prev_click { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_prev_click", resourceCulture); } }
        internal static Bitmap top_rbtn_prev_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_prev_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_prev_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_prev_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_prev_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_prev_over", resourceCulture); } }
        /// <summary>
        /// restore has disable, normal and over but no click image, so it has three properties.
        /// </summary>
        internal static Bitmap top_rbtn_restore_disable { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_restore_disable", resourceCulture); } }
        internal static Bitmap top_rbtn_restore_normal { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_restore_normal", resourceCulture); } }
        internal static Bitmap top_rbtn_restore_over { get { return (Bitmap)ResourceManager.GetObject("top_rbtn_restore_over", resourceCulture); } }
        /// <summary>
        /// The last image, read like the rest as a new 16 x 16 bitmap on every call.
        /// </summary>
        internal static Bitmap top_search_box { get { return (Bitmap)ResourceManager.GetObject("top_search_box", resourceCulture); } }
    }
}
