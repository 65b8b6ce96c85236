// Stand-in for the vendor framework: what kind of program a workspace was opened for.
namespace Melralia.Interface.Business
{
    public enum BusinessTypeEnum
    {
        Program = 0,
        REPORT = 1,
    }
}
