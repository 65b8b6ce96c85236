// Stand-in for the vendor framework: the data server of the database root (SQLite files under SdbDatabase.RootPath).
using System;
using System.IO;
using System.Linq;
using Melralia.Interface.Data;

namespace Melralia.Fuzzy.Data.OleDb
{
    public class DataServer : IDataServer
    {
        /// <summary>The database root in the code's notation (backslashes): the parts split it on '\\' (MapPath and MONO_IOMAP read it).</summary>
        public string GetDatabaseRootPath()
        {
            return SdbDatabase.RootPath.Replace('/', '\\');
        }

        public bool FileExists(string path)
        {
            return File.Exists(SdbDatabase.MapPath(path));
        }

        /// <summary>The company has a database: its company DB or any period/year DB under its folder.</summary>
        public bool DBFileExists(string companyCode)
        {
            string dir = SdbDatabase.MapPath(Path.Combine(SdbDatabase.RootPath, companyCode));
            return Directory.Exists(dir) && Directory.GetFiles(dir, "*.DDF", SearchOption.AllDirectories).Length > 0;
        }

        /// <summary>The FUZZY&lt;kind&gt; database of the company (kind 1: company DB, else of the period or year workCode).</summary>
        public bool DBFileExists(string companyCode, string workCode, int dbKind)
        {
            return File.Exists(SdbDatabase.MapPath(SdbDatabase.GetFile(companyCode, workCode, dbKind)));
        }

        /// <summary>The files under the folder, as paths relative to it with backslashes (e.g. "7\FUZZY2.DDF").</summary>
        public string[] GetFiles(string path, SearchOption option)
        {
            string dir = SdbDatabase.MapPath(path).TrimEnd('/');
            return Directory.GetFiles(dir, "*", option)
                .Select(f => f.Substring(dir.Length + 1).Replace('/', '\\')).OrderBy(f => f).ToArray();
        }

        /// <summary>The folders under the folder, as full paths with backslashes; throws when the folder is missing.</summary>
        public string[] GetDirectories(string path, SearchOption option)
        {
            return Directory.GetDirectories(SdbDatabase.MapPath(path), "*", option).Select(d => d.Replace('/', '\\')).OrderBy(d => d).ToArray();
        }

        /// <summary>The database files of the company, as full paths with backslashes.</summary>
        public string[] GetFullNamdedFiles(string companyCode)
        {
            string dir = SdbDatabase.MapPath(Path.Combine(SdbDatabase.RootPath, companyCode));
            if (!Directory.Exists(dir)) return new string[0];
            return Directory.GetFiles(dir, "*.DDF", SearchOption.AllDirectories).Select(f => f.Replace('/', '\\')).ToArray();
        }

        /// <summary>SQLite files have no server sessions: every connection here is opened and closed per call.</summary>
        public int ConnectedUserCount(string path)
        {
            return 0;
        }

        public void DeleteCompanyFolder(string companyCode)
        {
            if (string.IsNullOrEmpty(companyCode)) throw new ArgumentException("No company code.");
            string dir = SdbDatabase.MapPath(Path.Combine(SdbDatabase.RootPath, companyCode));
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        /// <summary>No connection is pooled (Pooling=False), so nothing stays open.</summary>
        public void ClearAllPools()
        {
        }

        /// <summary>Creates the company's FUZZY&lt;kind&gt; database of the period (or year) workCode from the empty database (template) of its kind.</summary>
        public void CopyDatabase(string companyCode, string workCode, int dbKind)
        {
            CommonProcedure.CreateDatabase(companyCode, workCode, dbKind);
        }

        public void FileCopy(string source, string destination)
        {
            string target = Melralia.Fuzzy.Data.SdbDatabase.MapPath(destination);
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(Melralia.Fuzzy.Data.SdbDatabase.MapPath(source), target, true);
        }

        public void FileDelete(string path)
        {
            string file = Melralia.Fuzzy.Data.SdbDatabase.MapPath(path);
            if (File.Exists(file)) File.Delete(file);
        }

        public void LockDatabase(string path, bool wait)
        {
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
        }

        public void UnlockDatabase(string path)
        {
        }
    }
}
