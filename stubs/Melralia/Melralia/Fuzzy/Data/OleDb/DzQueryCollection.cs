// Stand-in for the vendor framework: a batch of queries run together (each select gives one result table).
using System.Collections.Generic;

namespace Melralia.Fuzzy.Data.OleDb
{
    public class DzQueryCollection
    {
        public enum DzCommandType { SELECT, Select = 0, Execute, EXECUTE = 1, Function, FUNCTION = 2, NONQUERY = 1, NonQuery = 1, Query = 0 }

        public class DzQuery
        {
            public string CommandText;
            public object[] Values;
            public DzCommandType CommandType;
        }

        private readonly List<DzQuery> queries = new List<DzQuery>();

        public List<DzQuery> Queries
        {
            get { return queries; }
        }

        public void Add(string commandText, object[] values, DzCommandType commandType)
        {
            DzQuery query = new DzQuery();
            query.CommandText = commandText;
            query.Values = values;
            query.CommandType = commandType;
            queries.Add(query);
        }

        /// <summary>A query of a kind, named (such as the SQL function it calls).</summary>
        public void Add(string commandText, DzCommandType commandType, string name)
        {
            Add(commandText, commandType);
        }

        public void Add(string commandText, DzCommandType commandType)
        {
            Add(commandText, new object[0], commandType);
        }

        /// <summary>The names of the SQL functions the query uses are not needed: all are always registered.</summary>
        public void Add(string commandText, object[] values, DzCommandType commandType, string[] functions)
        {
            Add(commandText, values, commandType);
        }
    }
}
