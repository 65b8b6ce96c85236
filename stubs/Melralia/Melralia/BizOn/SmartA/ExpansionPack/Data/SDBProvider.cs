// Stand-in for the vendor framework: direct SQL on one fiscal period's databases of a company.
using System.Data;
using Melralia.Fuzzy.Data;
using Melralia.Fuzzy.Framework;

namespace Melralia.BizOn.SmartA.ExpansionPack.Data
{
    public class SDBProvider
    {
        private readonly ConnectionContext connection;

        private SDBProvider(ConnectionContext connection)
        {
            this.connection = connection;
        }

        /// <summary>The period databases of the company's fiscal period (기수) season.</summary>
        public static SDBProvider GetSeason(string company, int season)
        {
            ConnectionContext connection = new ConnectionContext();
            connection.회사 = company;
            connection.기수 = season.ToString();
            return new SDBProvider(connection);
        }

        /// <summary>The database of the kind on the server: the master, a company's, or a company's fiscal period (season).</summary>
        public static SDBProvider GetProvider(Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum type, string ip, int port, string company = null, string season = null)
        {
            ConnectionContext connection = new ConnectionContext();
            connection.서버IP = ip;
            connection.서버Port = port.ToString();
            connection.회사 = company;
            connection.기수 = season;
            switch (type)
            {
                case Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.DEFAULT:
                    connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.DEFAULT;
                    connection.회사 = null;
                    break;
                case Melralia.BizOn.SmartA.ExpansionPack.Objects.DatabaseTypeExEnum.COMPANY:
                    connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.COMPANY;
                    break;
                default:
                    connection.DBType = Melralia.Interface.Business.DB.DatabaseTypeEnum.GISU;
                    break;
            }
            return new SDBProvider(connection);
        }

        public object Scalar(string sql)
        {
            return SdbDatabase.Run(connection, (con, tx) => SdbDatabase.Scalar(con, tx, sql));
        }

        public DataSet Get(string sql)
        {
            return SdbDatabase.Run(connection, (con, tx) => SdbDatabase.Select(con, tx, sql));
        }

        public int Put(string sql)
        {
            return SdbDatabase.Run(connection, (con, tx) => SdbDatabase.NonQuery(con, tx, sql));
        }
    }
}
