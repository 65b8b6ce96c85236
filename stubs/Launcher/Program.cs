// Stand-in for the vendor's start program: the entry point.
using System;
using System.Windows.Forms;
using Melralia.Fuzzy.Framework;

namespace Launcher
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += (sender, e) => FuzzyFramework.UnhandledExceptionMonitor.Report(e.Exception);
            string dataRoot = Host.DataRootFromSettings();
            Host.CreateDataRoot(dataRoot, Host.FindDbFolder());
            Host.BuildWorkspace(dataRoot, Host.Setting("Company", "1001"), Host.Setting("User", "ADMIN"), Host.Setting("ProductCode", "1"));
            Application.Run((Form)Host.CreateMainForm());
            return 0;
        }
    }
}
