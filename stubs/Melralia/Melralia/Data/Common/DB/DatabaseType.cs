// Stand-in for the vendor framework: the database product (data layer's spelling). MariaDB names the branch that runs here, the SQLite one (3).
namespace Melralia.Data.Common.DB
{
    public enum DatabaseType
    {
        MariaDB = 3
    }
}
