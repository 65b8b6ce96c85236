namespace FORM.SuperPlus.Browser.UI
{
    /// <summary>
    /// The fonts of ResourceLoader. The caption font is the default font.
    /// </summary>
    public enum FontStyle
    {
        DEFAULT = 0,
        MAIN_CAPTION_FONT_01 = DEFAULT
    }
}
