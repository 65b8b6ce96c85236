// Stand-in for the vendor framework: report of an unhandled exception.
using System;

namespace Melralia.Digital.ExeceptionMonitor
{
    public class UnhandledExceptionEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
        public string DisplayMessage { get; set; }
        public bool Report { get; set; } = true;
        public bool ShowWindow { get; set; } = true;
    }
}
