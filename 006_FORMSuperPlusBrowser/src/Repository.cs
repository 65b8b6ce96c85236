using Melralia.Digital.SystemRepository;

namespace FORM.SuperPlus.Browser
{
    /// <summary>
    /// The system repository of the shell, with one-call access to its items.
    /// </summary>
    public class Repository : Melralia.Digital.SystemRepository.Repository
    {
        private const string SystemRepositoryKey = "48F20D29-041D-4bcf-AC7B-3F50DCE07F4A";

        public Repository(string authCode) : base(authCode)
        {
        }

        public Repository(string authCode, OpenTypeEnum openType) : base(authCode, openType)
        {
        }

        /// <summary>A path exists once an item under it is set.</summary>
        public static bool IsExistPath(string path)
        {
            using (Repository repository = new Repository(SystemRepositoryKey))
                return repository.PathExists(path);
        }

        public static bool IsExistItem(string path, string item)
        {
            using (Repository repository = new Repository(SystemRepositoryKey))
                return repository.Exists(path, item);
        }

        public static string GetItemValue(string path, string item)
        {
            using (Repository repository = new Repository(SystemRepositoryKey))
                return repository.Get(path, item, "");
        }

        public static void SetItemValue(string path, string item, string value)
        {
            using (Repository repository = new Repository(SystemRepositoryKey))
                repository.Set(path, item, value);
        }

        /// <summary>Paths are made by their items: nothing to write.</summary>
        public static void CreatePath(string path)
        {
        }

        public static void CreateItem(string path, string item)
        {
            if (!IsExistItem(path, item)) SetItemValue(path, item, "");
        }
    }
}
