// Stand-in for the vendor framework: main content view.
using System.Windows.Forms;

namespace MELRALIA.BIZON.IPLUS.MainContentsView
{
    public class ContentView : UserControl
    {
        /// <summary>Loads a content (a DLL whose first public UserControl is shown in the view).</summary>
        public void LoadContent(string assemblyPath)
        {
            if (!System.IO.File.Exists(assemblyPath)) return;
            foreach (System.Type type in System.Reflection.Assembly.LoadFrom(assemblyPath).GetExportedTypes())
            {
                if (!typeof(UserControl).IsAssignableFrom(type) || type.IsAbstract) continue;
                UserControl content = (UserControl)System.Activator.CreateInstance(type);
                content.Dock = DockStyle.Fill;
                Controls.Clear();
                Controls.Add(content);
                return;
            }
        }

        /// <summary>Hands the contents a value of the shell (workspace, platform, product).</summary>
        public void SetBusinessValue(string key, object value)
        {
            MELRALIA.BIZON.IPLUS.MainContents.BusinessDictionaries.SetBusinessValue(key, value);
        }
    }
}
