/*
 * Gives the start page's tool button images by name through Resources.ResourceManager, the same
 * manager instance Resources uses. Each property passes its name and this class's culture to
 * GetObject. The BlankImageResourceManager answers that call with a new 16 x 16 Bitmap whatever
 * the name, so every read returns a distinct object. The (Bitmap) casts hold because that manager
 * only returns Bitmap objects.
 */
using System.Drawing;
using System.Globalization;

namespace FORM.SuperPlus.Browser.Properties
{
    /// <summary>
    /// The images of the start page's tool buttons. Like Resources, each name gives a blank
    /// placeholder bitmap.
    /// </summary>
    internal class Resource_Metro
    {
        /// <summary>
        /// Never assigned in this class, so it stays null and each call passes a null culture; the
        /// manager's override does not read the culture either way.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// The bill button has four state images: click, disable, normal and over. Swapping among
        /// them on a mouse event replaces one bitmap with another made the same way, so the button
        /// looks alike in every state.
        /// </summary>
        internal static Bitmap btn_bill_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_bill_click", resourceCulture); } }
        internal static Bitmap btn_bill_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_bill_disable", resourceCulture); } }
        internal static Bitmap btn_bill_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_bill_normal", resourceCulture); } }
        internal static Bitmap btn_bill_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_bill_over", resourceCulture); } }
        /// <summary>
        /// Each read builds a new Bitmap, so two reads of btn_cloud_normal give different objects,
        /// and a reference comparison between them is false.
        /// </summary>
        internal static Bitmap btn_cloud_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_cloud_click", resourceCulture); } }
        internal static Bitmap btn_cloud_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_cloud_disable", resourceCulture); } }
        internal static Bitmap btn_cloud_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_cloud_normal", resourceCulture); } }
        internal static Bitmap btn_cloud_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_cloud_over", resourceCulture); } }
        /// <summary>
        /// The exam_all and exam_all_cpa sets both have the four states; their names differ only in
        /// a middle part that the manager never looks at.
        /// </summary>
        internal static Bitmap btn_exam_all_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_click", resourceCulture); } }
        internal static Bitmap btn_exam_all_cpa_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_cpa_click", resourceCulture); } }
        internal static Bitmap btn_exam_all_cpa_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_cpa_disable", resourceCulture); } }
        internal static Bitmap btn_exam_all_cpa_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_cpa_normal", resourceCulture); } }
        internal static Bitmap btn_exam_all_cpa_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_cpa_over", resourceCulture); } }
        internal static Bitmap btn_exam_all_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_disable", resourceCulture); } }
        internal static Bitmap btn_exam_all_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_normal", resourceCulture); } }
        internal static Bitmap btn_exam_all_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_exam_all_over", resourceCulture); } }
        /// <summary>
        /// A caller owns the bitmap it receives; disposing it affects no other caller, since this
        /// class keeps no reference to it.
        /// </summary>
        internal static Bitmap btn_license_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_license_click", resourceCulture); } }
        internal static Bitmap btn_license_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_license_disable", resourceCulture); } }
        internal static Bitmap btn_license_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_license_normal", resourceCulture); } }
        internal static Bitmap btn_license_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_license_over", resourceCulture); } }
        /// <summary>
        /// Reading any property here goes through Resources.ResourceManager, which is created on
        /// the first read from either class and reused afterwards.
        /// </summary>
        internal static Bitmap btn_more_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_more_click", resourceCulture); } }
        internal static Bitmap btn_more_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_more_disable", resourceCulture); } }
        internal static Bitmap btn_more_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_more_normal", resourceCulture); } }
        internal static Bitmap btn_more_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_more_over", resourceCulture); } }
        /// <summary>
        /// obnovik and obravo have three states each, click, normal and over, with no disable
        /// image.
        /// </summary>
        internal static Bitmap btn_obnovik_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_obnovik_click", resourceCulture); } }
        internal static Bitmap btn_obnovik_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_obnovik_normal", resourceCulture); } }
        internal static Bitmap btn_obnovik_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_obnovik_over", resourceCulture); } }
        internal static Bitmap btn_obravo_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_obravo_click", resourceCulture); } }
        internal static Bitmap btn_obravo_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_obravo_normal", resourceCulture); } }
        internal static Bitmap btn_obravo_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_obravo_over", resourceCulture); } }
        internal static Bitmap btn_school_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_school_click", resourceCulture); } }
        internal static Bitmap btn_school_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_school_disable", resourceCulture); } }
        internal static Bitmap btn_school_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_school_normal", resourceCulture); } }
        internal static Bitmap btn_school_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_school_over", resourceCulture); } }
        /// <summary>
        /// The small smartUC and small statement buttons keep the four-state pattern, so a form
        /// that reads all of them gets eight separate bitmaps.
        /// </summary>
        internal static Bitmap btn_small_smartUC_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_smartUC_click", resourceCulture); } }
        internal static Bitmap btn_small_smartUC_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_smartUC_disable", resourceCulture); } }
        internal static Bitmap btn_small_smartUC_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_smartUC_normal", resourceCulture); } }
        internal static Bitmap btn_small_smartUC_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_smartUC_over", resourceCulture); } }
        internal static Bitmap btn_small_statement_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_statement_click", resourceCulture); } }
        internal static Bitmap btn_small_statement_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_statement_disable", resourceCulture); } }
        internal static Bitmap btn_small_statement_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_statement_normal", resourceCulture); } }
        internal static Bitmap btn_small_statement_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_small_statement_over", resourceCulture); } }
        internal static Bitmap btn_smartfax_click { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_smartfax_click", resourceCulture); } }
        internal static Bitmap btn_smartfax_disable { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_smartfax_disable", resourceCulture); } }
        internal static Bitmap btn_smartfax_normal { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_smartfax_normal", resourceCulture); } }
        internal static Bitmap btn_smartfax_over { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_smartfax_over", resourceCulture); } }
        /// <summary>
        /// These are single images with no states. Like the buttons, they come back at 16 x 16.
        /// </summary>
        internal static Bitmap img_iplus_2026 { get { return (Bitmap)Resources.ResourceManager.GetObject("img_iplus_2026", resourceCulture); } }
        internal static Bitmap img_new_splus_2026 { get { return (Bitmap)Resources.ResourceManager.GetObject("img_new_splus_2026", resourceCulture); } }
        internal static Bitmap news_title_account { get { return (Bitmap)Resources.ResourceManager.GetObject("news_title_account", resourceCulture); } }
        internal static Bitmap news_title_at { get { return (Bitmap)Resources.ResourceManager.GetObject("news_title_at", resourceCulture); } }
        /// <summary>
        /// bg_year and btn_bg are the same 16 x 16 size as the button images, so a background drawn
        /// from them covers 16 by 16 pixels unless the control stretches or tiles it.
        /// </summary>
        internal static Bitmap bg_year { get { return (Bitmap)Resources.ResourceManager.GetObject("bg_year", resourceCulture); } }
        internal static Bitmap btn_bg { get { return (Bitmap)Resources.ResourceManager.GetObject("btn_bg", resourceCulture); } }
    }
}
