/*
 * Gives each test its own SQLite file in the temporary folder, built from the checked-in scripts,
 * and runs SQL on it directly. Tests run one at a time because Ui keeps static dialog state, and
 * the updater tests share a settings file and change the current directory.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// A fresh data file made from db/schema.sql (and db/sample.sql when asked), with the
    /// Jet-style connection string the program uses.
    /// </summary>
    public sealed class TestDb
    {
        public readonly string Path;
        public readonly string ConnectStr;

        public TestDb(bool sample = true)
        {
            // A new GUID per instance keeps every test on its own file.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "exam-" + Guid.NewGuid().ToString("N") + ".db");
            ConnectStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path;
            Exec(File.ReadAllText(DbFile("schema.sql")));
            if (sample)
            {
                Exec(File.ReadAllText(DbFile("sample.sql")));
            }
        }

        public static string DbFile(string name)
        {
            return System.IO.Path.Combine(Root(), "db", name);
        }

        /// <summary>
        /// The checkout's top folder, the one that holds db/schema.sql.
        /// </summary>
        public static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(System.IO.Path.Combine(dir, "db", "schema.sql")))
            {
                dir = System.IO.Path.GetDirectoryName(dir.TrimEnd('/'));
            }
            return dir;
        }

        /// <summary>
        /// Opens and disposes a connection on each call, so nothing stays open while the program
        /// under test uses the file. The value returned is the first column of the first row, which
        /// is what the asserts compare against.
        /// </summary>
        public object Exec(string sql)
        {
            using (SqliteConnection conn = new SqliteConnection("Data Source=" + Path + ";DateTimeFormat=JulianDay"))
            {
                conn.Open();
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
