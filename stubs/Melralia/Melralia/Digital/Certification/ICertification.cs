// Stand-in for the vendor framework: licence certification.

namespace Melralia.Digital.Certification
{
    public interface ICertification
    {
        ICertificationData Data { get; }
        void Renew();
    }
}
