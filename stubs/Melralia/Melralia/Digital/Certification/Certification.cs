// Stand-in for the vendor framework: licence certification factory.

namespace Melralia.Digital.Certification
{
    public static class Certification
    {
        /// <summary>The licence certificate of this installation: none is installed here, so this always refuses.</summary>
        public static ICertification CreateInstance()
        {
            throw new Melralia.Exceptions.Certification.CertificationNotFoundException("인증서를 찾을 수 없습니다.");
        }
    }
}
