// Stand-in for the vendor framework: shows a text to the user in the system's text editor (Notepad on Windows).
using System.Diagnostics;
using System.IO;

namespace Melralia.Framework.SuperPlus.Business
{
    public static class Util
    {
        /// <summary>Writes the text to a temporary file and opens it in the text editor; wait: return when the editor closes.</summary>
        public static void OpenNotepadText(string text, bool wait)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllText(file, text, System.Text.Encoding.UTF8);
            Process editor = Process.Start(new ProcessStartInfo("notepad.exe", "\"" + file + "\"") { UseShellExecute = true });
            if (wait && editor != null) editor.WaitForExit();
        }
    }
}
