// Stand-in for the vendor framework: common data procedures (the data server, database file copies).
using System;
using System.IO;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;
using Melralia.Interface.Data;

namespace Melralia.Fuzzy.Data.OleDb
{
    public static class CommonProcedure
    {
        public static IDataServer GetDataServer(IWorkspaceContext context)
        {
            return new DataServer();
        }

        /// <summary>No connection is pooled (Pooling=False), so nothing stays open.</summary>
        public static void ClearAllConnectionPools(IWorkspaceContext context)
        {
        }

        /// <summary>
        /// Copies the source connection's database file (the kind of its DBType: company, period or year DB) to the target
        /// connection's company and period/year. A non-empty backupDir first keeps the existing target file in that folder
        /// under the target company.
        /// </summary>
        public static void CopyDatabase(IWorkspaceContext target, IWorkspaceContext source, string backupDir)
        {
            int kind = SdbDatabase.KindOf(source.Connection.DBType);
            string from = SdbDatabase.MapPath(FileOf(source, kind));
            string to = SdbDatabase.MapPath(FileOf(target, kind));
            if (!File.Exists(from)) throw new FileNotFoundException("The database to copy does not exist.", from);
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            if (!string.IsNullOrEmpty(backupDir) && File.Exists(to))
            {
                string keep = Path.Combine(SdbDatabase.MapPath(Path.Combine(SdbDatabase.RootPath, target.Connection.회사)), backupDir);
                Directory.CreateDirectory(keep);
                File.Copy(to, Path.Combine(keep, Path.GetFileName(to)), true);
            }
            File.Copy(from, to, true);
        }

        /// <summary>The FUZZY&lt;kind&gt; database of the company's period (or year) exists.</summary>
        public static bool CheckDbExist(IWorkspaceContext context, string companyCode, string workCode, int kind)
        {
            return File.Exists(SdbDatabase.MapPath(SdbDatabase.GetFile(companyCode, workCode, kind)));
        }

        /// <summary>
        /// Creates a database of the company from the empty database (template) of its kind: kind 1 the company DB, 2 a period (기수) DB,
        /// 3 a year DB, 4 the logistics DB and 6 the corporate DB of a period. An existing database is kept.
        /// </summary>
        public static string CreateDatabase(string companyCode, string workCode, int kind)
        {
            if (string.IsNullOrEmpty(companyCode) || (kind >= 2 && string.IsNullOrEmpty(workCode))) throw new ArgumentException("No company or period.");
            string to = SdbDatabase.MapPath(SdbDatabase.GetFile(companyCode, workCode, kind));
            if (File.Exists(to)) return to;
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            string template = SdbDatabase.MapPath(SdbDatabase.GetTemplateFile(kind));
            if (File.Exists(template)) File.Copy(template, to);
            else SdbDatabase.CreateFile(to, string.Empty);
            return to;
        }

        private static IDataResult Create(string companyCode, string workCode, int kind)
        {
            try
            {
                CreateDatabase(companyCode, workCode, kind);
                return new DataResult(new System.Data.DataSet(), 0);
            }
            catch (Exception e)
            {
                return new DataResult { Result = false, ErrorCode = -1, ErrorText = e.Message };
            }
        }

        public static IDataResult MakeNewCorp(IWorkspaceContext context, string companyCode) { return Create(companyCode, null, 1); }
        public static IDataResult MakeNewGisu(IWorkspaceContext context, string companyCode, string gisu) { return Create(companyCode, gisu, 2); }
        public static IDataResult MakeNewYear(IWorkspaceContext context, string companyCode, string year) { return Create(companyCode, year, 3); }
        public static IDataResult MakeNewLogistics(IWorkspaceContext context, string companyCode, string gisu) { return Create(companyCode, gisu, 4); }
        public static IDataResult MakeNewBubin(IWorkspaceContext context, string companyCode, string gisu) { return Create(companyCode, gisu, 6); }

        /// <summary>
        /// Copies the database file of the workspace's connection (the kind of its DBType) into the folder, under the name
        /// &lt;company&gt;_&lt;period or year&gt;_FUZZY&lt;kind&gt;.DDF. Returns the copy's path.
        /// </summary>
        public static string BackupDatabase(IWorkspaceContext context, string folder)
        {
            int kind = SdbDatabase.KindOf(context.Connection.DBType);
            string from = SdbDatabase.MapPath(FileOf(context, kind));
            if (!File.Exists(from)) throw new FileNotFoundException("The database to back up does not exist.", from);
            string dir = SdbDatabase.MapPath(folder);
            Directory.CreateDirectory(dir);
            // The file keeps its own name (the folders are per company and period): a restore copies it back under that name.
            string to = Path.Combine(dir, Path.GetFileName(from));
            File.Copy(from, to, true);
            return to;
        }

        /// <summary>The 기수 of the company whose fiscal period starts in the year (FTB_COM's current period moved by whole years).</summary>
        public static int GETGISU(IWorkspaceContext context, string companyCode, string year)
        {
            using (var con = SdbDatabase.OpenFile(SdbDatabase.GetFile(null, null, 0)))
            using (var cmd = new Mono.Data.Sqlite.SqliteCommand("SELECT PRD_ACCOUNTS, DA_ACCBEGIN FROM FTB_COM WHERE CD_COM = @CD_COM", con))
            {
                cmd.Parameters.AddWithValue("@CD_COM", companyCode);
                using (var r = cmd.ExecuteReader())
                {
                    if (!r.Read()) throw new ArgumentException("The company " + companyCode + " is not registered.");
                    return Convert.ToInt32(r["PRD_ACCOUNTS"]) + int.Parse(year) - int.Parse(Convert.ToString(r["DA_ACCBEGIN"]).Substring(0, 4));
                }
            }
        }

        /// <summary>
        /// The initial rows of a new database. The databases are made from the templates (db/FUZZY*.sql before "-- seed"), which
        /// hold no initial rows, so there is nothing to write: this checks the workspace's database opens.
        /// </summary>
        public static void SETINITDATA(IWorkspaceContext context)
        {
            using (SdbDatabase.Open(context.Connection)) { }
        }

        /// <summary>Registers the product's fiscal data of a new period: the period's dates live in FTB_COM here, so 0 (done) once its database opens.</summary>
        public static int SETPREVDEF_V0001(IWorkspaceContext context, int productCode)
        {
            using (SdbDatabase.Open(context.Connection)) { }
            return 0;
        }

        /// <summary>The version number of the database (SQLite's user_version of the connection's database; 0 when never set).</summary>
        public static string GetDatabaseVersion(IWorkspaceContext context, DatabaseTypeEnum dbType)
        {
            using (var con = SdbDatabase.Open(context.Connection))
                return Convert.ToString(SdbDatabase.Scalar(con, null, "PRAGMA user_version"));
        }

        private static string FileOf(IWorkspaceContext context, int kind)
        {
            string seq = kind == 3 ? context.Connection.년도 : context.Connection.기수;
            return SdbDatabase.GetFile(context.Connection.회사, seq, kind);
        }
    }
}
