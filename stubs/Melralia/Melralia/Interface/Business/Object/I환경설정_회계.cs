// Stand-in for the vendor framework: accounting settings business object.

namespace Melralia.Interface.Business.Object
{
    public interface I환경설정_회계
    {
        /// <summary>1 when account codes have sub-accounts (5 digits), else 0 (3 digits).</summary>
        int 세목여부 { get; }

        /// <summary>How the discontinued-operations income statement is set up (FTA_ENVIRON).</summary>
        short 손익계산서중단사업설정 { get; }
    }
}
