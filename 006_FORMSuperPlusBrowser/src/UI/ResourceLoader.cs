/*
 * Keeps one shared, lazily built cache per kind of GDI+ drawing object (pens, brushes, images and
 * fonts), each keyed by a style enum, so that drawing code can ask for the same look many times
 * and get back the same instance. Each getter creates its dictionary on first use, returns the
 * stored object when the key is already present, and otherwise builds the object from a fixed
 * switch and stores it under that key. All four caches are static and live for the whole process
 * until Dispose releases every stored object and drops the dictionaries. After that, the next
 * getter call starts over and builds fresh objects.
 */
using System.Collections.Generic;

using System.Drawing;

namespace FORM.SuperPlus.Browser.UI
{
    /// <summary>
    /// Static-only helper: the dictionaries below own every object they hand out, so callers must
    /// draw with the returned Pen, Brush, Image or Font but never dispose it themselves; a disposed
    /// object would stay in the cache and be returned again on later calls.
    /// </summary>
    public class ResourceLoader
    {
        /// <summary>
        /// 리소스 관리 컬렉션 - Pen
        /// </summary>
        private static IDictionary<PenStyle, Pen> penCollection = null;

        /// <summary>
        /// 리소스 관리 컬렉션 - Brush
        /// </summary>
        private static IDictionary<BrushStyle, Brush> brushCollection = null;

        /// <summary>
        /// 리소스 관리 컬렉션 - Image
        /// </summary>
        private static IDictionary<ImageStyle, Image> imageCollection = null;

        /// <summary>
        /// 리소스 관리 컬렉션 - Font
        /// </summary>
        private static IDictionary<FontStyle, Font> fontCollection = null;

        /// <summary>
        /// Releases all cached GDI+ objects and resets the four caches to their unbuilt state.
        /// Calling it twice is harmless, because each block is skipped once its dictionary is null.
        /// Any getter called afterwards lazily builds a new dictionary and new objects, so
        /// instances handed out before this call must no longer be used.
        /// </summary>
        public static void Dispose()
        {
            if (penCollection != null)
            {
                // GetPen and GetBrush always store a new object, including in their default
                // branches, so no null check is needed for these two collections.
                foreach (KeyValuePair<PenStyle, Pen> item in penCollection)
                {
                    item.Value.Dispose();
                }
                penCollection.Clear();
                // Setting the field to null, not just clearing it, makes the next getter take its
                // lazy-creation path again.
                penCollection = null;
            }

            if (brushCollection != null)
            {
                foreach (KeyValuePair<BrushStyle, Brush> item in brushCollection)
                {
                    item.Value.Dispose();
                }
                brushCollection.Clear();
                brushCollection = null;
            }

            if (imageCollection != null)
            {
                foreach (KeyValuePair<ImageStyle, Image> item in imageCollection)
                {
                    // Images and fonts can be cached as null for styles that have no mapping (the
                    // default image branch, or any font style other than DEFAULT), so each value
                    // is checked before disposing.
                    if (item.Value != null) item.Value.Dispose();
                }
                imageCollection.Clear();
                imageCollection = null;
            }

            if (fontCollection != null)
            {
                foreach (KeyValuePair<FontStyle, Font> item in fontCollection)
                {
                    // Same null guard as for images: GetFont stores null for every style its
                    // switch does not handle.
                    if (item.Value != null) item.Value.Dispose();
                }
                fontCollection.Clear();
                fontCollection = null;
            }
        }

        /// <summary>
        /// Returns the cached font for a style, building and caching it on the first request. The
        /// result may be null, and that null is cached too, so later calls for the same style
        /// return null without running the switch again.
        /// </summary>
        public static Font GetFont(FontStyle fontStyle)
        {
            Font font = null;
            // Lazy creation: the dictionary only exists after the first font request or after a
            // Dispose followed by a new request.
            if (fontCollection == null)
                fontCollection = new Dictionary<FontStyle, Font>();

            // Cache hit: the same Font instance is returned on every call for this style until
            // Dispose runs.
            if (fontCollection.ContainsKey(fontStyle))
                font = fontCollection[fontStyle];
            else
            {
                // Only the DEFAULT style is mapped. For any other value the variable stays null,
                // and that null is what gets stored and returned.
                switch (fontStyle)
                {
                    case FontStyle.DEFAULT:
                        // The key type FontStyle here is the enum that has a DEFAULT member, not
                        // System.Drawing.FontStyle, which is why the drawing style is written with
                        // its full name. The result is a 9-point regular font using the typeface
                        // named in the string.
                        font = new Font("굴림", 9f, System.Drawing.FontStyle.Regular);
                        break;
                }
                // The ContainsKey check above guarantees the key is absent, so Add cannot throw
                // for a duplicate on this path.
                fontCollection.Add(fontStyle, font);
            }

            return font;
        }

        /// <summary>
        /// Returns the cached image for a style, taking it from the project resources on the first
        /// request and storing it under that key. Styles without a case below yield null, which is
        /// also cached and returned on every later call.
        /// </summary>
        public static Image GetImage(ImageStyle imageStyle)
        {
            Image image = null;
            if (imageCollection == null)
                imageCollection = new Dictionary<ImageStyle, Image>();

            if (imageCollection.ContainsKey(imageStyle))
                image = imageCollection[imageStyle];
            else
            {
                // Each style maps to one resource image. The toolbar and system-button styles come
                // in NORMAL, OVER, DISABLE and CLICK variants, and every variant gets its own
                // cache entry.
                switch (imageStyle)
                {
                    // The first instance read from the resource accessor is the one kept; later
                    // requests for this style return the cached instance and do not read the
                    // resource again.
                    case ImageStyle.MAIN_TOOLBAR_SHADOW:
                        image = FORM.SuperPlus.Browser.Properties.Resources.menu_shadow;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_SEPERATOR:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_menu_line;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_NAVIGATION_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_menu_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_NAVIGATION_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_menu_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_NAVIGATION_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_menu_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_NAVIGATION_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_menu_click;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CODEHELP_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_code_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CODEHELP_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_code_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CODEHELP_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_code_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CODEHELP_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_code_click;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_DELETE_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_del_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_DELETE_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_del_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_DELETE_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_del_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_DELETE_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_del_click;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CONDITION_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_go_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CONDITION_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_go_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CONDITION_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_go_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CONDITION_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_go_click;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_PRINT_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_print_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_PRINT_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_print_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_PRINT_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_print_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_PRINT_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_print_click;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_SEARCH_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_search_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_SEARCH_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_search_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_SEARCH_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_search_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_SEARCH_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_search_click;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CLOSE_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_close_normal;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CLOSE_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_close_over;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CLOSE_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_close_disable;
                        break;
                    case ImageStyle.MAIN_TOOLBAR_CLOSE_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_cbtn_close_click;
                        break;
                    // System-button images follow the same per-state pattern as the toolbar
                    // images; the resource names are used exactly as the switch gives them.
                    case ImageStyle.MAIN_SYSTEM_BUTTON_HELP_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_help_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_restore_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MIN_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_mini_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MAX_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_max_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_HELP_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_help_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_restore_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MIN_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_mini_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MAX_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_max_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_HELP_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_help_click;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_restore_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MIN_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_mini_click;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MAX_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_max_click;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_click;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_HELP_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_help_over;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_ATTACH_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_restore_over;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MIN_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_mini_over;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_MAX_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_max_over;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_CLOSE_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_close_over;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_division_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_division_disable;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_division_click;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEATTACH_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_division_over;
                        break;
                    // Background and logo entries are stored and released the same way as the
                    // button images, through the same cache and the same Dispose loop.
                    case ImageStyle.MAIN_BACKGROUND:
                        image = FORM.SuperPlus.Browser.Properties.Resources.main_pattern_bg;
                        break;
                    case ImageStyle.MAIN_LOGO:
                        image = FORM.SuperPlus.Browser.Properties.Resources.login_bi;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_NORMAL:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_default_normal;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_CLICK:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_default_click;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_OVER:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_default_over;
                        break;
                    case ImageStyle.MAIN_SYSTEM_BUTTON_DEFAULT_DISABLE:
                        image = FORM.SuperPlus.Browser.Properties.Resources.top_rbtn_default_disable;
                        break;
                    // An unmapped style gives null instead of throwing, so callers must handle a
                    // null image.
                    default:
                        image = null;
                        break;
                }
                // The entry is stored even when the image is null, which is why Dispose checks
                // each image before disposing it.
                imageCollection.Add(imageStyle, image);
            }

            // Callers get either the shared cached image or null.
            return image;
        }

        /// <summary>
        /// Returns the cached solid brush for a style, creating it on the first request. This
        /// getter never returns null: unmapped styles get a fallback brush, which is then cached
        /// under the requested key. Example: the first GetBrush(MAIN_TOOLBAR_BACKGROUND) call
        /// builds a SolidBrush of RGB (115, 143, 191) and stores it, and every later call returns
        /// that same brush.
        /// </summary>
        public static Brush GetBrush(BrushStyle brushStyle)
        {
            Brush brush = null;
            // Lazy creation, matching the other getters; after Dispose this runs again and builds
            // a new dictionary.
            if (brushCollection == null)
                brushCollection = new Dictionary<BrushStyle, Brush>();

            if (brushCollection.ContainsKey(brushStyle))
                brush = brushCollection[brushStyle];
            else
            {
                // Color.FromArgb with three arguments takes red, green and blue and sets alpha to
                // 255, so every brush here is fully opaque.
                switch (brushStyle)
                {
                    case BrushStyle.MAIN_CAPTION_FONT_02:
                        brush = new SolidBrush(Color.FromArgb(255, 255, 255));
                        break;
                    case BrushStyle.MAIN_CAPTION_BACKGROUND_BEFORE_LOGIN:
                        brush = new SolidBrush(Color.FromArgb(99, 107, 122));
                        break;
                    case BrushStyle.MAIN_CAPTION_BACKGROUND_AFTER_LOGIN:
                        brush = new SolidBrush(Color.FromArgb(100, 112, 138));
                        break;
                    // Enum members with Hangul suffixes are used exactly as declared in
                    // BrushStyle.
                    case BrushStyle.MAIN_CAPTION_BACKGROUND_AFTER_LOGIN_창제어:
                        brush = new SolidBrush(Color.FromArgb(80, 93, 124));
                        break;
                    case BrushStyle.MAIN_CAPTION_BACKGROUND_AFTER_LOGIN_도움말:
                        brush = new SolidBrush(Color.FromArgb(93, 105, 133));
                        break;
                    case BrushStyle.MAIN_CAPTION_FONT_01:
                        brush = new SolidBrush(Color.FromArgb(180, 211, 236));
                        break;
                    case BrushStyle.MAIN_TOOLBAR_BACKGROUND:
                        brush = new SolidBrush(Color.FromArgb(115, 143, 191));
                        break;
                    case BrushStyle.MAIN_TAB_NORMAL_BACKGROUND:
                        brush = new SolidBrush(Color.FromArgb(196, 207, 225));
                        break;
                    case BrushStyle.MAIN_TAB_SELECT_BACKGROUND:
                        brush = new SolidBrush(Color.FromArgb(111, 125, 159));
                        break;
                    // Any BrushStyle without a case gets a pure red brush, RGB (255, 0, 0), and
                    // keeps it for the life of the cache.
                    default:
                        brush = new SolidBrush(Color.FromArgb(255,0,0));
                        break;
                }
                // Caching the fallback means an unmapped style reuses that one red brush on later
                // calls.
                brushCollection.Add(brushStyle, brush);
            }

            return brush;
        }

        /// <summary>
        /// Returns the cached pen for a style, creating it on the first request. Like GetBrush, it
        /// never returns null, because unmapped styles fall back to a new pen that is cached under
        /// the requested key.
        /// </summary>
        public static Pen GetPen(PenStyle penStyle)
        {
            Pen pen = null;
            if (penCollection == null)
                penCollection = new Dictionary<PenStyle, Pen>();

            if (penCollection.ContainsKey(penStyle))
                pen = penCollection[penStyle];
            else
            {
                switch (penStyle)
                {
                    // This style gets RGB (78, 92, 119) with its width set to 2 after
                    // construction, so it draws a line twice as wide as the default pen.
                    case PenStyle.MAIN_TOOLBAR_LBAR_TAB_SHADOW:
                        pen = new Pen(Color.FromArgb(78, 92, 119));
                        pen.Width = 2f;
                        break;
                    default:
                        // Fallback for any other PenStyle: an opaque white pen with the
                        // constructor's default width of 1.
                        pen = new Pen(Color.FromArgb(255, 255, 255));
                        break;
                }
                // The pen is stored before it is returned, so the width set above is fixed for
                // every later caller of this style.
                penCollection.Add(penStyle, pen);
            }

            // The returned pen is shared, so changing its Width or Color affects every other user
            // of the same style.
            return pen;
        }
    }
}
