// Stand-in for the vendor framework: database kind of a menu request.

namespace Melralia.Framework.Windows.Interface.EventArgs
{
    public enum MenuExecuteDbTypeEnum
    {
        Sybase, MsSql, Sqlite
    }
}
