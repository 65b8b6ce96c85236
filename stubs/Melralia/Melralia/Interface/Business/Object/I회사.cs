// Stand-in for the vendor framework: company business object.

namespace Melralia.Interface.Business.Object
{
    public interface I회사
    {
        string 회사코드 { get; }
        string 회사명 { get; }
        /// <summary>The fiscal period (기수) of the workspace.</summary>
        string 기수 { get; }
        /// <summary>yyyyMMdd.</summary>
        string 회계기간시작년월일 { get; }
        /// <summary>yyyyMMdd.</summary>
        string 회계기간종료년월일 { get; }
        /// <summary>"0" corporation, "1" private business.</summary>
        string 법인개인구분 { get; }
        string 중소기업여부 { get; }
        /// <summary>"1" when the company is not in use.</summary>
        string 사용여부 { get; }
        string 비밀번호 { get; }
        /// <summary>The period FTB_COM holds (PRD_ACCOUNTS).</summary>
        string _기수 { get; }
        /// <summary>The start date FTB_COM holds (DA_ACCBEGIN, yyyyMMdd).</summary>
        string _회계기간시작년월일 { get; }
    }
}
