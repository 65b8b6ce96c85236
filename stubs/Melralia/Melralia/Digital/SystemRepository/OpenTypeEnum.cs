// Stand-in for the vendor framework: how a repository is opened.

namespace Melralia.Digital.SystemRepository
{
    public enum OpenTypeEnum
    {
        Default, Current, Config, Intranet, ReadOnly, Server, CreateNotExistPath, Read = ReadOnly
    }
}
