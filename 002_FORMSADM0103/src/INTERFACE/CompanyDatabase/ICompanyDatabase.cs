namespace INTERFACE.CompanyDatabase
{
    /// <summary>
    /// 회사 데이터베이스 관리
    /// </summary>
    public interface ICompanyDatabase
    {
        string COMPANY_CODE { get; set; }
        void DeleteCompany();
    }
}
