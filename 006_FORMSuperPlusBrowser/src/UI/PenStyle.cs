/*
 * Names two pen styles: the main border and a toolbar tab shadow.
 */
namespace FORM.SuperPlus.Browser.UI
{
    public enum PenStyle
    {
        MAIN_BORDER, MAIN_TOOLBAR_LBAR_TAB_SHADOW
    }
}
