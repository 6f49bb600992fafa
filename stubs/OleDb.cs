// Stand-in for the Jet engine behind System.Data.OleDb (Mono's OleDb needs libgda, and there is no
// Jet here). OleDbConnection, OleDbCommand, OleDbDataAdapter and parameters hand the work to SQLite
// (Mono.Data.Sqlite) on the file named by "Data Source=". The Access SQL that the program sends is
// rewritten for SQLite: #date# literals, format(), datediff(), Int() and Left() become SQLite
// functions defined below; [bracketed] names and parenthesised joins SQLite takes as they are.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;
        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        /// <summary>Opens the file named by Data Source; a missing file fails as Jet does.</summary>
        public void Open()
        {
            Match m = Regex.Match(ConnectionString ?? "", @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            string path = m.Groups[1].Value.Trim().Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + path + "'.");
            }
            AccessFunctions.Register();
            Sqlite = new SqliteConnection("Data Source=" + path + ";Version=3;");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
            {
                Sqlite.Dispose();
                Sqlite = null;
            }
        }

        public OleDbCommand CreateCommand()
        {
            return new OleDbCommand { Connection = this };
        }

        public void Dispose() { Close(); }
    }

    public class OleDbException : Exception
    {
        public OleDbException(string message) : base(message) { }
    }

    public class OleDbParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Positional (?) parameters, bound in the order they were added.</summary>
    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = name, Value = value };
            Add(p);
            return p;
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public OleDbCommand() { Parameters = new OleDbParameterCollection(); }

        internal SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.Sqlite == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            SqliteCommand cmd = Connection.Sqlite.CreateCommand();
            cmd.CommandText = AccessSql.Translate(CommandText);
            foreach (OleDbParameter p in Parameters)
            {
                object v = p.Value is DateTime ? AccessSql.DateText((DateTime)p.Value) : (p.Value ?? DBNull.Value);
                cmd.Parameters.Add(new SqliteParameter { Value = v });
            }
            return cmd;
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
            {
                return cmd.ExecuteNonQuery();
            }
        }

        public void Dispose() { }
    }

    public class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }
        public OleDbCommand InsertCommand { get; set; }
        public OleDbCommand UpdateCommand { get; set; }
        public OleDbCommand DeleteCommand { get; set; }

        /// <summary>
        /// Adds the rows of the select to the table, adding the columns it lacks. Date columns come
        /// back as DateTime and whole-number columns as Int32, as Jet gives them.
        /// </summary>
        public int Fill(DataTable table)
        {
            using (SqliteCommand cmd = SelectCommand.ToSqlite())
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                string[] names = new string[reader.FieldCount];
                string[] declared = new string[reader.FieldCount];
                Type[] types = new Type[reader.FieldCount];
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    if (Array.IndexOf(names, name) >= 0)
                    {
                        name = name + i;
                    }
                    names[i] = name;
                    declared[i] = reader.GetDataTypeName(i) ?? "";
                    types[i] = reader.GetFieldType(i);
                }
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        values[i] = Value(reader, i);
                    }
                    rows.Add(values);
                }
                for (int i = 0; i < names.Length; i++)
                {
                    Type type = JetType(declared[i], types[i], rows, i);
                    DataColumn column = table.Columns[names[i]];
                    if (column == null)
                    {
                        table.Columns.Add(names[i], type);
                    }
                    else if (column.DataType == typeof(int) && type == typeof(double) && table.Rows.Count == 0)
                    {
                        // Whole numbers in an earlier fill, fractions now: the emptied column is made anew.
                        int ordinal = column.Ordinal;
                        table.Columns.Remove(column);
                        table.Columns.Add(names[i], type).SetOrdinal(ordinal);
                    }
                }
                foreach (object[] values in rows)
                {
                    DataRow row = table.NewRow();
                    for (int i = 0; i < names.Length; i++)
                    {
                        object v = values[i];
                        row[names[i]] = v is long && table.Columns[names[i]].DataType == typeof(int) ? Convert.ToInt32(v) : v;
                    }
                    table.Rows.Add(row);
                }
                return rows.Count;
            }
        }

        /// <summary>
        /// SQLite types a column by its first value, so a SINGLE column or a sum whose first value is
        /// whole would round the fractions after it. Whole numbers are Int32 in an integer column, or
        /// in a computed one whose values are all whole; other numbers are Double.
        /// </summary>
        private static Type JetType(string declared, Type t, List<object[]> rows, int i)
        {
            if (t != typeof(long) || declared.IndexOf("INT", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                return t == typeof(long) ? typeof(int) : t;
            }
            return declared != "" || rows.Exists(r => r[i] is double) ? typeof(double) : typeof(int);
        }

        private static object Value(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            if (reader.GetFieldType(i) == typeof(DateTime))
            {
                object date = AccessSql.ParseDate(reader.GetString(i));
                return date ?? (object)reader.GetString(i);
            }
            return reader.GetValue(i);
        }

        public void Dispose() { }
    }

    /// <summary>Rewrites the Access SQL that the program sends into SQLite SQL.</summary>
    internal static class AccessSql
    {
        private static readonly string[] IsoFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK" };

        public static string DateText(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A date as stored (ISO) or as written by DateTime.ToString() in a culture: the current
        /// one for a date string (as datediff reads it), the invariant, month-first one for a
        /// #date# literal (as Jet reads it).
        /// </summary>
        public static object ParseDate(string s, CultureInfo culture = null)
        {
            DateTime d;
            if (DateTime.TryParseExact(s, IsoFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out d))
            {
                return d;
            }
            return null;
        }

        public static string Translate(string sql)
        {
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'')
                {
                    int end = i + 1;
                    while (end < sql.Length && !(sql[end] == '\'' && (end + 1 == sql.Length || sql[end + 1] != '\'')))
                    {
                        end += sql[end] == '\'' ? 2 : 1;
                    }
                    sb.Append(sql, i, Math.Min(end + 1, sql.Length) - i);
                    i = end + 1;
                }
                else if (c == '#' && sql.IndexOf('#', i + 1) > i)
                {
                    int end = sql.IndexOf('#', i + 1);
                    object d = ParseDate(sql.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture);
                    if (d == null)
                    {
                        throw new OleDbException("Syntax error in date in query expression '" + sql.Substring(i, end - i + 1) + "'.");
                    }
                    sb.Append('\'').Append(DateText((DateTime)d)).Append('\'');
                    i = end + 1;
                }
                else
                {
                    int next = i;
                    while (next < sql.Length && sql[next] != '\'' && sql[next] != '#')
                    {
                        next++;
                    }
                    // LEFT is a join keyword in SQLite, so Access' Left(s,n) is renamed.
                    sb.Append(Regex.Replace(sql.Substring(i, next - i), @"\bLeft\s*\(", "AccessLeft(", RegexOptions.IgnoreCase));
                    i = next;
                }
            }
            return sb.ToString();
        }
    }

    /// <summary>The Access functions that the program's SQL calls, as SQLite functions.</summary>
    internal static class AccessFunctions
    {
        private static bool registered;

        public static void Register()
        {
            if (registered)
            {
                return;
            }
            SqliteFunction.RegisterFunction(typeof(FormatFunction));
            SqliteFunction.RegisterFunction(typeof(DateDiffFunction));
            SqliteFunction.RegisterFunction(typeof(IntFunction));
            SqliteFunction.RegisterFunction(typeof(LeftFunction));
            registered = true;
        }

        private static DateTime? Date(object v)
        {
            if (v == null || v is DBNull)
            {
                return null;
            }
            return (DateTime?)AccessSql.ParseDate(Convert.ToString(v, CultureInfo.InvariantCulture));
        }

        /// <summary>format(date, 'dd' | 'MM' | ...): the date written with that pattern.</summary>
        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class FormatFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = Date(args[0]);
                return d == null ? (object)DBNull.Value : d.Value.ToString(Convert.ToString(args[1]), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>datediff('d', a, b): b minus a in whole days.</summary>
        [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
        public class DateDiffFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? a = Date(args[1]);
                DateTime? b = Date(args[2]);
                if (a == null || b == null)
                {
                    return DBNull.Value;
                }
                return (long)(b.Value.Date - a.Value.Date).TotalDays;
            }
        }

        /// <summary>Int(x): the largest whole number not above x, as Access floors.</summary>
        [SqliteFunction(Name = "Int", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class IntFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                return (long)Math.Floor(Convert.ToDouble(args[0], CultureInfo.InvariantCulture));
            }
        }

        /// <summary>Left(s, n): the first n characters of s.</summary>
        [SqliteFunction(Name = "AccessLeft", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class LeftFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                if (args[0] == null || args[0] is DBNull)
                {
                    return DBNull.Value;
                }
                string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
                int n = Convert.ToInt32(args[1]);
                return s.Length > n ? s.Substring(0, n) : s;
            }
        }
    }
}
