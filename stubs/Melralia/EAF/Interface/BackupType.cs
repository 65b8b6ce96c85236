// Stand-in for the vendor framework: which database a close backs up.
namespace EAF.Interface
{
    public enum BackupType
    {
        Keep,
        Transfer,
        File,
        FTAOnly,
        DATABASE_IUD,
    }
}
