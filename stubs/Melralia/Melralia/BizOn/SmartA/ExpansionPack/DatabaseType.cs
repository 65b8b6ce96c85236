// Stand-in for the vendor framework: database product of the workspace (BusinessProcessLayerBase.DatabaseType).
namespace Melralia.BizOn.SmartA.ExpansionPack
{
    public enum DatabaseType
    {
        // The SQLite product that runs here: GlobalObjects["DatabaseType"] is 3.
        SDB = 3, sdb = 3, Sqlrdb = 3, SQL_Anywhere9 = 3,
        // Part 002's conversion dialog copies the database files (with the period's FUZZY6) in its Fuzzy201 branch: the SQLite file layout.
        Fuzzy201 = 3,
        // The SQL Anywhere server branch, which cannot run here.
        MSSQL = 1, MS_SQL = 1, MsSql = 1, mssql = 1, SqlServer2000 = 1, Fuzzy = 1, Sybase = 1,
        Oracle = 4, CubeTower = 5, MIPrime = 6,
    }
}
