// Stand-in for the vendor framework: trace of a business command: writes when it starts and how long it ran.
using System;
using System.Diagnostics;

namespace Melralia.BizOn.SmartA.ExpansionPack
{
    public class ScopeLog : IDisposable
    {
        private readonly string scope;
        private readonly string command;
        private readonly DateTime start = DateTime.Now;

        public ScopeLog(string scope, string command)
        {
            this.scope = scope;
            this.command = command;
            Trace.WriteLine(string.Format("[{0}] {1} start", scope, command));
        }

        public void Dispose()
        {
            Trace.WriteLine(string.Format("[{0}] {1} end ({2} ms)", scope, command, (int)(DateTime.Now - start).TotalMilliseconds));
        }
    }
}
