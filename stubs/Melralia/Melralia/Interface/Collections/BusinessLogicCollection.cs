// Stand-in for the vendor framework: the server-side logics (stored procedures) of a form, by name.
using System;
using Melralia.Interface.Business.Logic;

namespace Melralia.Interface.Collections
{
    public class BusinessLogicCollection : System.Collections.Generic.Dictionary<string, ILogic>
    {
        /// <summary>Stored procedures live only on the SQL Anywhere server, which does not run here (the SQLite branch runs).</summary>
        public new ILogic this[string name]
        {
            get { throw new NotSupportedException("The server logic '" + name + "' needs the SQL Anywhere server."); }
        }
    }
}
