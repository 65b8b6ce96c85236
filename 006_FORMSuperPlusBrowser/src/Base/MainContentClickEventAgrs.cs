/*
 * Carries which main content was clicked; set once in the constructor, read-only afterwards.
 */
using System;

namespace FORM.SuperPlus.Browser.Base
{
    public class MainContentClickEventAgrs : EventArgs
    {
        public MainContentType MainContent { get; private set; }

        public MainContentClickEventAgrs(MainContentType mainContent)
        {
            this.MainContent = mainContent;
        }
    }
}
