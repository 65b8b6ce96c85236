using System;

namespace IPLUS.Adapter
{
    /// <summary>
    /// The receiver of menu requests from the CMS program.
    /// </summary>
    public class CMSServer
    {
        public event EventHandler<ExecuteMenuEventArgs> ExecuteMenu;

        public void RequestMenu(ExecuteMenuEventArgs e)
        {
            if (ExecuteMenu != null) ExecuteMenu(this, e);
        }
    }
}
