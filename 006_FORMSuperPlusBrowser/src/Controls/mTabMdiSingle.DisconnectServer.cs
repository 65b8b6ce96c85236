using Melralia.DBMS.Provider;

namespace FORM.SuperPlus.Browser.Controls
{
    public partial class mTabMdiSingle
    {
        /// <summary>
        /// Lets go of the database server a closed menu used (another company or server than the
        /// session's): its pooled connections are cleared.
        /// </summary>
        private void DisconnectServer(string menuKey, string engineName, string port)
        {
            Log.WriteLine(string.Format("[MAINBROWSER] DISCONNECT {0} ({1}:{2})", menuKey, engineName, port));
            DzDBConnection.ClearAllPools();
        }
    }
}
