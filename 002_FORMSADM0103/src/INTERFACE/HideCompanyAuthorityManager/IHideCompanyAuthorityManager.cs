/*
 * Read-only contract reporting the current user's type, whether any hidden company exists, and
 * those hidden companies as strings.
 */
using System.Collections.ObjectModel;

namespace INTERFACE.HideCompanyAuthorityManager
{
    /// <summary>
    /// 숨김회사 권한 관리자 (FORM.SASY0101.Classes.HideCompanyAuthorityManager가 구현)
    /// </summary>
    public interface IHideCompanyAuthorityManager
    {
        UserType CurrentUserType { get; }
        bool IsExistsHideCompany { get; }
        Collection<string> GetHideCompanis();
    }
}
