// Stand-in for the vendor framework: the data server's file work on the database root (folders and database files).
using System.IO;

namespace Melralia.Interface.Data
{
    public interface IDataServer
    {
        string GetDatabaseRootPath();
        bool FileExists(string path);
        bool DBFileExists(string companyCode);
        bool DBFileExists(string companyCode, string workCode, int dbKind);
        string[] GetFiles(string path, SearchOption option);
        string[] GetDirectories(string path, SearchOption option);
        string[] GetFullNamdedFiles(string companyCode);
        int ConnectedUserCount(string path);
        void DeleteCompanyFolder(string companyCode);
        void ClearAllPools();
        /// <summary>Creates the company's FUZZY&lt;kind&gt; database of the period (or year) workCode as an empty database of its kind.</summary>
        void CopyDatabase(string companyCode, string workCode, int dbKind);
        /// <summary>Copies a file (overwriting the destination).</summary>
        void FileCopy(string source, string destination);
        void FileDelete(string path);
        /// <summary>Closes (lock) or reopens (unlock) the pooled connections of a database file before its file is replaced.</summary>
        void LockDatabase(string path, bool wait);
        void UnlockDatabase(string path);
    }
}
