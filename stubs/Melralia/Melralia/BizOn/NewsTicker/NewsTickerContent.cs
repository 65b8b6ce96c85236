// Stand-in for the vendor framework: news ticker panel.
using System;
using System.Windows.Forms;

namespace Melralia.BizOn.NewsTicker
{
    public class NewsTickerContent : UserControl
    {
        public enum ContentGubun
        {
            NOTICE
        }

        public delegate void CloseButtonClick(object sender, MouseEventArgs e);

        public event CloseButtonClick CloseButton_Click;

        /// <summary>The notices come from a web server that is not part of this installation: the panel stays empty.</summary>
        public void StartNavigate(ContentGubun gubun)
        {
        }
    }
}
