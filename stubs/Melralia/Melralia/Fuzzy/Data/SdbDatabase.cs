// Stand-in for the vendor framework: the SQLite database engine behind every workspace connection (files, connections, SQL).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;
using Melralia.Interface.Business;
using Melralia.Interface.Business.DB;

namespace Melralia.Fuzzy.Data
{
    /// <summary>
    /// Databases are files under <see cref="RootPath"/>: FUZZY.DDF (master), &lt;company&gt;\FUZZY1.DDF (company),
    /// &lt;company&gt;\&lt;period or year&gt;\FUZZY&lt;n&gt;.DDF (n = 2 period, 3 year, 6 ...). Empty databases of each kind
    /// (templates) lie in the DEFAULT folder beside the root: DEFAULT\FUZZY.DDF, DEFAULT\COMPANY\FUZZY1.DDF, DEFAULT\GISU\FUZZY&lt;n&gt;.DDF.
    /// </summary>
    public static class SdbDatabase
    {
        public const string MasterAlias = "MASTERDB";
        public const string CompanyAlias = "COMPANYDB";

        private static readonly Regex IsNullCall = new Regex(@"\bISNULL\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex AttachCall = new Regex(@"SELECT\s+SDB_ATTACH\s*\(\s*'((?:[^']|'')*)'\s*,\s*'(\w+)'\s*\)\s*;?", RegexOptions.IgnoreCase);

        static SdbDatabase()
        {
            foreach (Type t in typeof(SdbDatabase).Assembly.GetTypes())
                if (t.Namespace == "Melralia.Fuzzy.Data.Functions" && typeof(SqliteFunction).IsAssignableFrom(t))
                    SqliteFunction.RegisterFunction(t);
        }

        /// <summary>The database root (holds FUZZY.DDF); set by the host from its settings.</summary>
        public static string RootPath { get; set; } = string.Empty;

        /// <summary>This machine's address, which GETUSERIP() returns; set by the host from its settings.</summary>
        public static string UserIP { get; set; } = "127.0.0.1";

        /// <summary>The folder of the empty databases (templates) of each kind.</summary>
        public static string TemplatePath
        {
            get { return Path.Combine(Path.GetDirectoryName(RootPath.TrimEnd('/', '\\')), "DEFAULT"); }
        }

        /// <summary>Which database file a connection of this kind opens: 0 master, 1 company, 2 period, 3 year, 6 period (FUZZY6).</summary>
        public static int KindOf(DatabaseTypeEnum type)
        {
            switch ((int)type)
            {
                case 0:
                case 10: return 0;
                case 20: return 1;
                case 70: return 3;
                case 76: return 6;
                default: return 2;
            }
        }

        /// <summary>The file of a database: kind 0 master, 1 company, n &gt;= 2 FUZZYn of the period (or year) folder seq.</summary>
        public static string GetFile(string company, string seq, int kind)
        {
            if (kind == 0) return Path.Combine(RootPath, "FUZZY.DDF");
            if (kind == 1) return Path.Combine(Path.Combine(RootPath, company), "FUZZY1.DDF");
            return Path.Combine(Path.Combine(Path.Combine(RootPath, company), seq), "FUZZY" + kind + ".DDF");
        }

        /// <summary>The empty database (template) of a kind.</summary>
        public static string GetTemplateFile(int kind)
        {
            if (kind == 0) return Path.Combine(TemplatePath, "FUZZY.DDF");
            if (kind == 1) return Path.Combine(Path.Combine(TemplatePath, "COMPANY"), "FUZZY1.DDF");
            return Path.Combine(Path.Combine(TemplatePath, "GISU"), "FUZZY" + kind + ".DDF");
        }

        /// <summary>The main database file of a connection: its kind's file, else the company's, else the master.</summary>
        public static string GetMainFile(IConnectionContext connection)
        {
            int kind = KindOf(connection.DBType);
            string seq = kind == 3 ? connection.년도 : connection.기수;
            if (kind >= 2 && !string.IsNullOrEmpty(connection.회사) && !string.IsNullOrEmpty(seq))
            {
                string file = GetFile(connection.회사, seq, kind);
                if (File.Exists(file)) return file;
            }
            if (kind >= 1 && !string.IsNullOrEmpty(connection.회사))
            {
                string file = GetFile(connection.회사, null, 1);
                if (File.Exists(file)) return file;
            }
            return GetFile(null, null, 0);
        }

        /// <summary>
        /// Opens the connection's main database and attaches the company and master databases, so an
        /// unqualified table name resolves wherever it lives.
        /// </summary>
        public static SqliteConnection Open(IConnectionContext connection)
        {
            if (string.IsNullOrEmpty(RootPath)) throw new InvalidOperationException("The database root is not set.");
            string main = GetMainFile(connection);
            if (!File.Exists(main)) throw new FileNotFoundException("The database does not exist.", main);
            SqliteConnection con = OpenFile(main);
            string company = string.IsNullOrEmpty(connection.회사) ? null : GetFile(connection.회사, null, 1);
            if (company != null && company != main && File.Exists(company)) Attach(con, company, CompanyAlias);
            string master = GetFile(null, null, 0);
            if (master != main && File.Exists(master)) Attach(con, master, MasterAlias);
            return con;
        }

        /// <summary>Opens one database file.</summary>
        public static SqliteConnection OpenFile(string file)
        {
            SqliteConnection con = new SqliteConnection("Data Source=" + MapPath(file) + ";Version=3;Pooling=False;Default Timeout=30");
            con.Open();
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA busy_timeout=30000;", con)) cmd.ExecuteNonQuery();
            return con;
        }

        /// <summary>Creates a database file from SQL text (schema and rows).</summary>
        public static void CreateFile(string file, string sql)
        {
            file = MapPath(file);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (SqliteConnection con = OpenFile(file))
            using (SqliteCommand cmd = new SqliteCommand(sql, con))
                cmd.ExecuteNonQuery();
        }

        public static void Attach(SqliteConnection con, string file, string alias)
        {
            using (SqliteCommand cmd = new SqliteCommand("ATTACH DATABASE @file AS " + alias, con))
            {
                cmd.Parameters.AddWithValue("@file", MapPath(file));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A path as the code writes it (backslashes, any case) as the file system holds it: each existing
        /// part is matched ignoring case.
        /// </summary>
        public static string MapPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return path;
            path = path.Replace('\\', '/');
            if (File.Exists(path) || Directory.Exists(path)) return path;
            string[] parts = path.Split('/');
            string current = parts[0].Length == 0 ? "/" : parts[0];
            for (int i = 1; i < parts.Length; i++)
            {
                if (parts[i].Length == 0) continue;
                string next = Path.Combine(current, parts[i]);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(current))
                {
                    foreach (string entry in Directory.GetFileSystemEntries(current))
                        if (string.Equals(Path.GetFileName(entry), parts[i], StringComparison.OrdinalIgnoreCase)) { next = entry; break; }
                }
                current = next;
            }
            return current;
        }

        /// <summary>
        /// Puts the values into the SQL's {n} places as the SQL expects them: inside a quoted literal ('{n}', '%{n}%')
        /// as text with quotes doubled (null is empty), elsewhere as written (null is NULL). A place with no value stays.
        /// </summary>
        public static string Format(string sql, object[] values)
        {
            if (sql == null || values == null || values.Length == 0) return sql;
            StringBuilder sb = new StringBuilder(sql.Length + 64);
            bool literal = false;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (!literal && c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int eol = sql.IndexOf('\n', i);
                    if (eol < 0) eol = sql.Length - 1;
                    sb.Append(sql, i, eol - i + 1);
                    i = eol;
                    continue;
                }
                if (!literal && c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int close = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    if (close >= 0)
                    {
                        // A comment that only names a place (/*{0}*/) is kept as written.
                        sb.Append(sql, i, close + 2 - i);
                        i = close + 1;
                        continue;
                    }
                }
                if (c == '\'') literal = !literal;
                if (c == '{')
                {
                    int close = sql.IndexOf('}', i + 1);
                    int index;
                    if (close > i + 1 && int.TryParse(sql.Substring(i + 1, close - i - 1), NumberStyles.None, CultureInfo.InvariantCulture, out index)
                        && index < values.Length)
                    {
                        string text = ToSqlText(values[index]);
                        sb.Append(literal ? (text ?? string.Empty).Replace("'", "''") : (values[index] is string ? StringValue(text) : (text ?? "NULL")));
                        i = close;
                        continue;
                    }
                }
                sb.Append(c);
            }
            return sb.ToString();
        }

        private static readonly Regex PlainNumber = new Regex(@"^-?(0|[1-9][0-9]*)(\.[0-9]+)?$");

        /// <summary>
        /// A text value in a place outside quotes: a plain number (company code 1001, period 5) or a quoted list ('a','b') goes in as
        /// written, any other text as a quoted literal ('ADMIN', '0100').
        /// </summary>
        private static string StringValue(string text)
        {
            // A string goes in quoted, as the parts' own stringFormat helpers do (String -> '..', numbers raw): month "11" must
            // compare equal to SUBSTR(DA_DATE,5,2). Only an already quoted list ('a','b') goes in as written.
            if (text.StartsWith("'")) return text;
            return "'" + text.Replace("'", "''") + "'";
        }

        private static string ToSqlText(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (value is IFormattable) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            return value.ToString();
        }

        /// <summary>Runs the SQL (one or more statements) and returns the rows of its queries as tables.</summary>
        public static DataSet Select(SqliteConnection con, SqliteTransaction tx, string sql)
        {
            sql = Prepare(con, sql);
            DataSet ds = new DataSet();
            using (SqliteCommand cmd = new SqliteCommand(sql, con, tx))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                int n = 0;
                do
                {
                    if (reader.FieldCount == 0) continue;
                    DataTable table = new DataTable(n == 0 ? "Table" : "Table" + n);
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        string name = reader.GetName(i);
                        while (table.Columns.Contains(name)) name += "1";
                        table.Columns.Add(name, typeof(object));
                    }
                    object[] row = new object[reader.FieldCount];
                    while (reader.Read())
                    {
                        reader.GetValues(row);
                        table.Rows.Add(row);
                    }
                    ds.Tables.Add(Retype(table));
                    n++;
                } while (reader.NextResult());
            }
            return ds;
        }

        /// <summary>Gives each column the type its values share (Int64, Double, String ...), object where mixed.</summary>
        private static DataTable Retype(DataTable table)
        {
            DataTable typed = table.Clone();
            foreach (DataColumn col in typed.Columns)
            {
                Type type = null;
                foreach (DataRow row in table.Rows)
                {
                    object v = row[col.ColumnName];
                    if (v == null || v is DBNull) continue;
                    if (type == null) type = v.GetType();
                    else if (type != v.GetType()) { type = typeof(object); break; }
                }
                col.DataType = type ?? typeof(string);
            }
            foreach (DataRow row in table.Rows) typed.ImportRow(row);
            typed.AcceptChanges();
            return typed;
        }

        /// <summary>Runs the SQL (one or more statements) and returns the number of rows written.</summary>
        public static int NonQuery(SqliteConnection con, SqliteTransaction tx, string sql)
        {
            sql = Prepare(con, sql);
            if (sql.Trim().Length == 0) return 0;
            using (SqliteCommand cmd = new SqliteCommand(sql, con, tx))
                return cmd.ExecuteNonQuery();
        }

        /// <summary>Runs the SQL and returns the first column of its first row.</summary>
        public static object Scalar(SqliteConnection con, SqliteTransaction tx, string sql)
        {
            sql = Prepare(con, sql);
            using (SqliteCommand cmd = new SqliteCommand(sql, con, tx))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// The engine's dialect on SQLite: ISNULL(a, b) is COALESCE (ISNULL is an operator word in SQLite);
        /// SDB_ATTACH('file','alias') attaches the file under the alias (once) before the rest of the SQL runs.
        /// </summary>
        public static string Prepare(SqliteConnection con, string sql)
        {
            sql = IsNullCall.Replace(sql, "COALESCE(");
            Dictionary<string, string> synonyms = SynonymsOf(con);
            sql = AttachCall.Replace(sql, m =>
            {
                string alias = m.Groups[2].Value;
                if (synonyms.ContainsKey(alias) || AttachedName(con, null, alias) != null) return string.Empty;
                string file = MapPath(m.Groups[1].Value.Replace("''", "'"));
                // A file that is open already (main, COMPANYDB, MASTERDB) is not opened twice: the alias names the open one.
                string open = AttachedName(con, Path.GetFullPath(file), null);
                if (open != null) synonyms[alias] = open;
                else Attach(con, file, alias);
                return string.Empty;
            });
            foreach (KeyValuePair<string, string> synonym in synonyms)
            {
                sql = Regex.Replace(sql, @"\bDETACH\s+(DATABASE\s+)?" + synonym.Key + @"\b\s*;?", string.Empty, RegexOptions.IgnoreCase);
                sql = Regex.Replace(sql, @"\b" + synonym.Key + @"\.", synonym.Value + ".", RegexOptions.IgnoreCase);
            }
            return sql;
        }

        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<SqliteConnection, Dictionary<string, string>> Synonyms =
            new System.Runtime.CompilerServices.ConditionalWeakTable<SqliteConnection, Dictionary<string, string>>();

        private static Dictionary<string, string> SynonymsOf(SqliteConnection con)
        {
            return Synonyms.GetValue(con, c => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));
        }

        /// <summary>The name under which the connection has the file (or the alias) open, else null.</summary>
        private static string AttachedName(SqliteConnection con, string file, string alias)
        {
            using (SqliteCommand cmd = new SqliteCommand("PRAGMA database_list", con))
            using (SqliteDataReader r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string name = r.GetString(1);
                    string path = r.IsDBNull(2) ? string.Empty : r.GetString(2);
                    if (alias != null && string.Equals(name, alias, StringComparison.OrdinalIgnoreCase)) return name;
                    if (file != null && path.Length > 0 && string.Equals(Path.GetFullPath(path), file, StringComparison.Ordinal)) return name;
                }
            return null;
        }

        #region Transactions shared by every caller (BusinessProcessLayerBase, DatabaseHelper ...)

        private static readonly Dictionary<string, KeyValuePair<SqliteConnection, SqliteTransaction>> Transactions =
            new Dictionary<string, KeyValuePair<SqliteConnection, SqliteTransaction>>();

        private static string KeyOf(IConnectionContext connection)
        {
            return GetMainFile(connection) + "|" + connection.회사;
        }

        /// <summary>Opens a transaction on the connection's databases; every Run on the same databases joins it until EndTransaction.</summary>
        public static void BeginTransaction(IConnectionContext connection)
        {
            string key = KeyOf(connection);
            lock (Transactions)
            {
                if (Transactions.ContainsKey(key)) return;
                SqliteConnection con = Open(connection);
                // Deferred: a database is locked only when the transaction first writes it (others attached stay free).
                Transactions[key] = new KeyValuePair<SqliteConnection, SqliteTransaction>(con, con.BeginTransaction(true));
            }
        }

        /// <summary>Commits (or rolls back) the connection's open transaction, if any.</summary>
        public static void EndTransaction(IConnectionContext connection, bool commit)
        {
            KeyValuePair<SqliteConnection, SqliteTransaction> open;
            lock (Transactions)
            {
                string key = KeyOf(connection);
                if (!Transactions.TryGetValue(key, out open)) return;
                Transactions.Remove(key);
            }
            try
            {
                if (commit) open.Value.Commit(); else open.Value.Rollback();
            }
            finally
            {
                open.Value.Dispose();
                open.Key.Dispose();
            }
        }

        /// <summary>Runs the work on the connection's open transaction, else on a connection of its own.</summary>
        public static T Run<T>(IConnectionContext connection, Func<SqliteConnection, SqliteTransaction, T> work)
        {
            KeyValuePair<SqliteConnection, SqliteTransaction> open;
            bool joined;
            lock (Transactions) joined = Transactions.TryGetValue(KeyOf(connection), out open);
            if (joined) return work(open.Key, open.Value);
            using (SqliteConnection con = Open(connection))
                return work(con, null);
        }

        #endregion
    }
}
