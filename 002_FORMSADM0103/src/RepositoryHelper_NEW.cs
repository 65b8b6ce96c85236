/*
 * Passes path and key straight to the system RepositoryHelper and returns its value unchanged.
 */
namespace FORM.SADM0103
{
    /// <summary>
    /// 레지스트리(Repository) 설정값 읽기
    /// </summary>
    internal class RepositoryHelper_NEW
    {
        public static string GetItemValue(string path, string key)
        {
            return Melralia.Digital.SystemRepository.RepositoryHelper.GetItemValue(path, key);
        }
    }
}
