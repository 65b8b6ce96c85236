// Stand-in for the vendor framework: no licence certificate is installed.

namespace Melralia.Exceptions.Certification
{
    public class CertificationNotFoundException : System.Exception
    {
        public CertificationNotFoundException(string message) : base(message) { }
    }
}
