// Stand-in for the vendor framework: reports the exceptions nothing caught (the host hands Application.ThreadException here).
using System;
using System.Windows.Forms;

namespace Melralia.Fuzzy.Framework
{
    public class UnhandledExceptionMonitor
    {
        public event EventHandler<Melralia.Digital.ExeceptionMonitor.UnhandledExceptionEventArgs> OnReportUnhandledException;

        /// <summary>Tells the subscribers (the shell sets its own message for known failures or hides the window), then shows the message.</summary>
        public void Report(Exception exception)
        {
            var args = new Melralia.Digital.ExeceptionMonitor.UnhandledExceptionEventArgs { Exception = exception };
            if (OnReportUnhandledException != null) OnReportUnhandledException(this, args);
            if (args.ShowWindow) MessageBox.Show(args.DisplayMessage ?? exception.Message, exception.GetType().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
