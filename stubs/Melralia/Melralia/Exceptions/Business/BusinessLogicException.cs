// Stand-in for the vendor framework: an error of a business logic (such as a duplicate code).

namespace Melralia.Exceptions.Business
{
    public class BusinessLogicException : System.Exception
    {
        public BusinessLogicException(string message) : base(message) { }

        public BusinessLogicException(string message, System.Exception inner) : base(message, inner) { }
    }
}
