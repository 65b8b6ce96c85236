// Stand-in for the vendor framework: shows a text to the user in the system's text editor (Notepad on Windows).
namespace Melralia.Framework.SuperPlus.Business
{
    public static class Util
    {
        /// <summary>Shows the text read-only as Melralia.Common.Util.Util.OpenNotepadText does (its plain text window where there is no Notepad).</summary>
        public static void OpenNotepadText(string text, bool wait)
        {
            Melralia.Common.Util.Util.OpenNotepadText(text, true);
        }
    }
}
