// Stand-in for the vendor framework: an application error with a code (-1 program older than the database, 1 database older).

using System;

namespace Melralia.Exceptions
{
    public class ApplicationException : System.ApplicationException
    {
        public ApplicationException(int code, string message) : base(message)
        {
            Code = code;
        }

        public ApplicationException(string message, Exception innerException) : base(message, innerException)
        {
        }

        public int Code { get; private set; }
    }
}
