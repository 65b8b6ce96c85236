/*
 * Names the three main content items of the browser.
 */
namespace FORM.SuperPlus.Browser.Base
{
    public enum MainContentType
    {
        회사변경, 기수연도변경, 데이터컨버트
    }
}
