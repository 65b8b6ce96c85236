// Stand-in for the vendor framework: one-call reads of the system repository.

namespace Melralia.Digital.SystemRepository
{
    public static class RepositoryHelper
    {
        public static string GetItemValue(string path, string key)
        {
            using (Repository repository = new Repository("48F20D29-041D-4bcf-AC7B-3F50DCE07F4A"))
                return repository.Get(path, key);
        }
    }
}
