// Stand-in for the vendor framework: the database is of another version.

namespace Melralia.Exceptions.Database
{
    public class IncompatibleDatabaseException : System.Exception
    {
        public IncompatibleDatabaseException(string message) : base(message) { }
    }
}
