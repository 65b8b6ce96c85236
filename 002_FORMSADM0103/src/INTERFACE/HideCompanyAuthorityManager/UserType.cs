namespace INTERFACE.HideCompanyAuthorityManager
{
    /// <summary>
    /// 사용자 유형
    /// </summary>
    public enum UserType
    {
        SmartA
    }
}
