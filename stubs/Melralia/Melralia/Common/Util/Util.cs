// Stand-in for the vendor framework: common helpers.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Melralia.Common.Util
{
    public static class Util
    {
        /// <summary>The text viewer program for text files (Notepad on Windows); elsewhere the file is shown in a plain text window.</summary>
        public static string TextViewer = Environment.OSVersion.Platform == PlatformID.Win32NT ? "notepad.exe" : null;

        /// <summary>Writes the text to a .txt file in the temp folder and opens it in the text viewer; returns the file.</summary>
        public static string OpenNotepadText(string text, bool readOnly)
        {
            string file = Path.Combine(Path.GetTempPath(), "Melralia_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            File.WriteAllText(file, text ?? string.Empty, Encoding.UTF8);
            if (readOnly)
                File.SetAttributes(file, FileAttributes.ReadOnly);
            try
            {
                if (TextViewer == null) throw new InvalidOperationException("No text viewer program.");
                Process.Start(TextViewer, "\"" + file + "\"");
            }
            catch (Exception)
            {
                ShowTextWindow(file, readOnly);
            }
            return file;
        }

        /// <summary>The plain text window: the file's text, read-only when asked.</summary>
        private static void ShowTextWindow(string file, bool readOnly)
        {
            Form window = new Form();
            window.Name = "TextViewer";
            window.Text = Path.GetFileName(file);
            window.Size = new Size(640, 480);
            TextBox box = new TextBox();
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.ReadOnly = readOnly;
            box.Dock = DockStyle.Fill;
            box.Font = new Font(FontFamily.GenericMonospace, 9F);
            box.Text = File.ReadAllText(file, Encoding.UTF8);
            window.Controls.Add(box);
            window.Show();
            box.Select(0, 0);
        }
    }
}
