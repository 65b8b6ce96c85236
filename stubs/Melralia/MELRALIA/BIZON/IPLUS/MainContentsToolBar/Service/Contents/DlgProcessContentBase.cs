// Stand-in for the vendor framework: content page base.
using System.Windows.Forms;

namespace MELRALIA.BIZON.IPLUS.MainContentsToolBar.Service.Contents
{
    public class DlgProcessContentBase : UserControl
    {
        /// <summary>Closes the form that shows the content page.</summary>
        public void Close()
        {
            Form form = FindForm();
            if (form != null) form.Close();
        }
    }
}
