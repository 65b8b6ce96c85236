// Stand-in for the vendor framework: menu execution request.

namespace Melralia.Framework.Windows.Interface.EventArgs
{
    public class DzMenuExecuteEventArgs : System.EventArgs
    {
        public string MenuID { get; set; }
        public string MenuName { get; set; }
        public string ModuleID { get; set; }
        public string ModuleName { get; set; }
        public string CompCode { get; set; }
        public MenuExecuteDbTypeEnum DBType { get; set; }
        public int DBValue { get; set; }
        public System.Collections.Generic.IDictionary<string, object> Inputs { get; set; } = new System.Collections.Generic.Dictionary<string, object>();
    }
}
