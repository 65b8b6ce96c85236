// Stand-in for the vendor framework: the database server cannot be reached.

namespace Melralia.Exceptions.Database
{
    public class DatabaseServerNotFoundException : System.Exception
    {
        public DatabaseServerNotFoundException(string message) : base(message) { }
    }
}
