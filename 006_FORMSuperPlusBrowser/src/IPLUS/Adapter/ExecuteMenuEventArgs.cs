using System;
using System.Collections.Generic;

namespace IPLUS.Adapter
{
    /// <summary>
    /// A request from outside to run a menu with its parameters.
    /// </summary>
    public class ExecuteMenuEventArgs : EventArgs
    {
        public string MenuID { get; set; }
        public IDictionary<string, object> Parameters { get; set; }
    }
}
