// Stand-in for the vendor framework: the framework's trace log.
using System;
using System.Diagnostics;

namespace Melralia.Framework
{
    public class FrameworkLogger
    {
        public void Write(string message)
        {
            Trace.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
        }
    }
}
