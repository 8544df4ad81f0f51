// Stand-in for System.Data.OleDb and the Access (Jet) engine, which cannot be had here: Mono's
// OleDb throws "OleDb is not implemented". These internal types carry only the members the
// program calls and hand on to Mono.Data.Sqlite. The file named by "Data Source=" of the Jet
// connection string is opened as a SQLite file (a relative path is taken from the program's
// folder), dates are stored as Julian day numbers as Jet stores days, parameters bind by
// position as in OLE DB, column names are read without regard to case, and @@IDENTITY gives the
// key of the connection's last insert.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Date,
        Integer,
        LongVarWChar,
        Numeric,
        VarWChar
    }

    internal sealed class OleDbConnection : IDisposable
    {
        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetDateDiff));
            SqliteFunction.RegisterFunction(typeof(JetNow));
        }

        internal readonly SqliteConnection Inner;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = connectionString;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, jet["Data Source"].ToString());
            Inner = new SqliteConnection("Data Source=" + file + ";DateTimeFormat=JulianDay;FailIfMissing=True");
        }

        public void Open()
        {
            Inner.Open();
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand(this);
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    internal sealed class OleDbParameter
    {
        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public object Value { get; set; }
    }

    internal sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter this[string name]
        {
            get { return Find(p => p.ParameterName == name); }
        }

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = name, OleDbType = type };
            Add(p);
            return p;
        }

        public OleDbParameter Add(string name, OleDbType type, int size)
        {
            return Add(name, type);
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = name, Value = value };
            Add(p);
            return p;
        }
    }

    internal sealed class OleDbCommand : IDisposable
    {
        private readonly OleDbConnection connection;

        public OleDbCommand(OleDbConnection connection)
        {
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public string CommandText { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        // The n-th ? or @name outside quotes takes the n-th parameter, whatever its name.
        internal SqliteCommand Prepare()
        {
            SqliteCommand cmd = connection.Inner.CreateCommand();
            StringBuilder sql = new StringBuilder();
            string text = CommandText;
            int n = 0;
            char quote = '\0';
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                }
                else if (c == '\'' || c == '"')
                {
                    quote = c;
                }
                else if (string.Compare(text, i, "@@IDENTITY", 0, 10, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // Jet's key of the last insert on this connection
                    sql.Append("last_insert_rowid()");
                    i += 9;
                    continue;
                }
                else if (c == '?' || c == '@')
                {
                    if (c == '@')
                    {
                        while (i + 1 < text.Length && (char.IsLetterOrDigit(text[i + 1]) || text[i + 1] == '_')) i++;
                    }
                    string name = "@p" + n.ToString(CultureInfo.InvariantCulture);
                    cmd.Parameters.Add(new SqliteParameter(name, Parameters[n].Value ?? DBNull.Value));
                    sql.Append(name);
                    n++;
                    continue;
                }
                sql.Append(c);
            }
            cmd.CommandText = sql.ToString();
            return cmd;
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(Prepare().ExecuteReader());
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return cmd.ExecuteScalar();
            }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = Prepare())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }

    internal sealed class OleDbDataReader : IDisposable
    {
        internal readonly SqliteDataReader Inner;

        public OleDbDataReader(SqliteDataReader inner)
        {
            Inner = inner;
        }

        public bool HasRows
        {
            get { return Inner.HasRows; }
        }

        public object this[string name]
        {
            get
            {
                for (int i = 0; i < Inner.FieldCount; i++)
                {
                    if (string.Equals(Inner.GetName(i), name, StringComparison.OrdinalIgnoreCase))
                    {
                        return Inner.GetValue(i);
                    }
                }
                throw new IndexOutOfRangeException(name);
            }
        }

        public bool Read()
        {
            return Inner.Read();
        }

        public void Close()
        {
            Inner.Close();
        }

        public void Dispose()
        {
            Inner.Dispose();
        }
    }

    internal sealed class OleDbDataAdapter
    {
        private readonly OleDbCommand command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            this.command = command;
        }

        public int Fill(DataTable table)
        {
            using (SqliteDataReader reader = command.Prepare().ExecuteReader())
            {
                table.Load(reader);
            }
            return table.Rows.Count;
        }
    }

    // Jet's datediff('s', a, b): whole seconds from a to b, NULL when either is NULL.
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class JetDateDiff : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] == null || args[1] is DBNull || args[2] == null || args[2] is DBNull)
            {
                return DBNull.Value;
            }
            return (long)Math.Round((Convert.ToDouble(args[2]) - Convert.ToDouble(args[1])) * 86400);
        }
    }

    // Jet's now(): the current time as a day number, as the DATETIME columns hold it.
    [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class JetNow : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return DateTime.Now.ToOADate() + 2415018.5;
        }
    }
}
