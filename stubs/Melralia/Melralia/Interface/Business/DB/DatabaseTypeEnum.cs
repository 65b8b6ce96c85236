// Stand-in for the vendor framework: kinds of database connection.
namespace Melralia.Interface.Business.DB
{
    public enum DatabaseTypeEnum
    {
        // The spellings that the parts compare with GlobalObjects["DatabaseType"] for the SQLite branch share its value, 3.
        Alibaba = 3, GISU = 3, MSSQL = 3, MsSql2 = 3, Oracle = 3,
        // Part 005's kinds: FUZZY1/DEFAULT/Fuzzy the master, FUZZY2/COMPANY/Fuzzy1 the company, FUZZY3 with GISU and the names its uploads pass the period.
        DEFAULT = 0, Common = 10, SYSTEM = 11, 상용 = 12, ACCESS = 13, Fuzzy = 10,
        COMPANY = 20, Company = 20, CORP_1 = 20, FUZZY1 = 0, Fuzzy1 = 20,
        FUZZY2 = 20, Fuzzy2 = 30, Gisu = 3,
        FUZZY3 = 3,
        DBConnection1 = 50, FuzzyMsSql = 3, OLEDB = 52, OleDb = 3, Postgre = 3, SQLSERVER = 3, SqlServer = 55, MariaDB = 56,
        // Added by CORE (see /tmp/brief/CORE.md): the SQLite spellings share 3; the period-keyed kinds share GISU's value;
        // Fuzzy201/UNIERP name the year-keyed database (FUZZY3), DB12/Fuzzy6/Logistics the period-keyed FUZZY6 (the logistics data); the rest are plain connection names.
        SDB = 3, Sqlrdb = 3, Miprime = 3, UNICUBE = 3, DB21 = 3,
        Fuzzy201 = 70, UNIERP = 70, DB12 = 76,
        ANSIOracle = 100, ANYDBMS = 70, ActualDB = 102, BerkeleyDB = 103, CNTG = 70, CommonDB = 105, External1 = 106, External2 = 107,
        FUZZY = 108, Fuzzy6 = 76,  FuzzyB201 = 111, ISU = 112, Logistics = 76, MAIN = 114, MIPlusB = 115, 
        MsSql = 117, PoongSoft = 118, RealDB = 119, RealMobile = 120, SHOP = 121, SQL = 122, SQLServer = 123, Schema = 124, Season = 125,
        SqlClient = 126, SqlServer2005 = 127, SybaseAsa = 128, UzOLEDB = 129,
        // Part 002's company-code conversion copies with these: FuzzyB the company DB (FUZZY1), MIPlusB201 the period's FUZZY6.
        FuzzyB = 20, MIPlusB201 = 76,
    }
}
