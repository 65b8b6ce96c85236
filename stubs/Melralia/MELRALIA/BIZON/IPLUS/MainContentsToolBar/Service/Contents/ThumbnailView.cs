// Stand-in for the vendor framework: the contents as buttons to pick one from.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents
{
    public class ThumbnailView : FlowLayoutPanel
    {
        public event EventHandler ClickThumbnailItem;

        public void CreateProcessSnap(List<ContentItem> contents, ContentType type)
        {
            Controls.Clear();
            foreach (ContentItem item in contents)
            {
                Button button = new Button();
                button.Text = item.Name;
                button.Tag = item;
                button.Width = 120;
                button.Height = 90;
                button.Click += delegate(object sender, EventArgs e) { if (ClickThumbnailItem != null) ClickThumbnailItem(sender, e); };
                Controls.Add(button);
            }
        }
    }
}
