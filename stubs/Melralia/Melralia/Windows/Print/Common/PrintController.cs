// Stand-in for the vendor framework: report print controller. The report file (.drf) is not here: the stand-in draws the report's
// title and column heading strings and the rows of its data table as text pages, shown in its preview window or sent to the printer.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Melralia.Windows.Print.Common
{
    public class PrintController : IController
    {
        public event PrintEventHandler OnPrintEventProc;
        public event PrintDialogEventHandler OnPrintDialogEventProc;

        private readonly Dictionary<string, string> _strings = new Dictionary<string, string>();
        private readonly Dictionary<string, DataTable> _tables = new Dictionary<string, DataTable>();
        private string _title;

        public ReportPrinterSettings PrinterSettings { get; } = new ReportPrinterSettings();

        public void SetInit(Melralia.Windows.Print.IPrintModule.PrintDialogOptionType option, int copies, string programId)
        {
            _strings.Clear();
            _tables.Clear();
            _title = programId;
            PrinterSettings.Copies = (short)Math.Max(1, copies);
        }

        public void AddContentsString(string title, string reportFile)
        {
            _title = title;
        }

        public void SetStringData(string key, string value)
        {
            _strings[key] = value;
        }

        public void SetDataTable(string key, DataTable table)
        {
            _tables[key] = table;
        }

        /// <summary>The text lines of the report: title, column heading, then one line per data row.</summary>
        public List<string> GetLines()
        {
            List<string> lines = new List<string>();
            string value;
            lines.Add(_strings.TryGetValue("@@TITLE", out value) ? value : _title);
            if (_strings.TryGetValue("@@COLNAME", out value)) lines.Add(value);
            foreach (DataTable table in _tables.Values)
            {
                foreach (DataRow row in table.Rows)
                {
                    List<string> cells = new List<string>();
                    foreach (DataColumn col in table.Columns)
                        if (col.DataType == typeof(string) && row[col].ToString() != "") cells.Add(row[col].ToString());
                    lines.Add(string.Join("  ", cells.ToArray()));
                }
            }
            return lines;
        }

        public void Print(Melralia.Windows.Print.IPrintModule.PrintFlags flags, int page)
        {
            if (flags == Melralia.Windows.Print.IPrintModule.PrintFlags.ShowPreview)
            {
                ShowPreview(RenderPages());
                return;
            }
            List<Bitmap> pages = RenderPages();
            int index = 0;
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = _title;
            doc.PrinterSettings.Copies = PrinterSettings.Copies;
            doc.DefaultPageSettings.Landscape = PrinterSettings.Landscape;
            doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                e.Graphics.DrawImage(pages[index], e.PageBounds);
                index++;
                e.HasMorePages = index < pages.Count;
            };
            doc.Print();
        }

        /// <summary>The pages of the report as A4 images (100 dpi): the program's callback runs before each page and after the last.</summary>
        public List<Bitmap> RenderPages()
        {
            List<Bitmap> pages = new List<Bitmap>();
            Size size = PrinterSettings.Landscape ? new Size(1169, 827) : new Size(827, 1169);
            List<string> lines = null;
            int lineNo = 0;
            using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
            {
                do
                {
                    if (OnPrintEventProc != null)
                        OnPrintEventProc(this, new Melralia.Windows.Print.IPrintModule.PrintArgs { Action = Melralia.Windows.Print.IPrintModule.PrintActionEnum.PageEventBeforePrint, Page = pages.Count + 1 });
                    if (lines == null) lines = GetLines();
                    Bitmap bitmap = new Bitmap(size.Width, size.Height);
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        float y = 60;
                        float height = font.GetHeight(g) + 4;
                        while (lineNo < lines.Count && y + height < size.Height - 60)
                        {
                            g.DrawString(lines[lineNo], font, Brushes.Black, 60, y);
                            y += height;
                            lineNo++;
                        }
                    }
                    pages.Add(bitmap);
                }
                while (lineNo < lines.Count);
            }
            if (OnPrintEventProc != null)
                OnPrintEventProc(this, new Melralia.Windows.Print.IPrintModule.PrintArgs { Action = Melralia.Windows.Print.IPrintModule.PrintActionEnum.DocumentEventAfterPrint, Page = pages.Count });
            return pages;
        }

        /// <summary>The print preview: the pages one under the other.</summary>
        private void ShowPreview(List<Bitmap> pages)
        {
            using (Form preview = new Form())
            {
                preview.Text = _title + " - 미리보기";
                preview.Size = new Size(900, 700);
                preview.StartPosition = FormStartPosition.CenterScreen;
                preview.AutoScroll = true;
                preview.KeyPreview = true;
                preview.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Escape) preview.Close(); };
                int y = 10;
                foreach (Bitmap page in pages)
                {
                    PictureBox box = new PictureBox { Image = page, Size = page.Size, Location = new Point(10, y), BorderStyle = BorderStyle.FixedSingle };
                    preview.Controls.Add(box);
                    y += page.Height + 10;
                }
                preview.ShowDialog();
            }
        }
    }
}
