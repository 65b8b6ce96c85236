// Stand-in for the vendor framework: facts of the database server (here the SQLite files under the database root).
namespace Melralia.DBMS.Provider
{
    public static class DzDBServerInfo
    {
        /// <summary>The server's database root folder (SdbDatabase.RootPath: this machine's files).</summary>
        public static string GetServerDbRootDir(string serverIP, int serverPort)
        {
            return Melralia.Fuzzy.Data.SdbDatabase.RootPath;
        }

        /// <summary>Ends the connections to a database file: with no server here, the pooled connections of this process.</summary>
        public static void ServerDisConnectDbAllUser(string serverIP, int serverPort, string file)
        {
            DzDBConnection.ClearAllPools();
        }
    }
}
