// Stand-in for the vendor framework: symmetric algorithms of EncryptHelper.

namespace Melralia.Framework.Security.Helper
{
    public enum SymmetricAlgorithmTypeEnum
    {
        TripleDES
    }
}
