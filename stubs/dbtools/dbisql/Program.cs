// Stand-in for the database server's interactive SQL tool (dbisql) in its batch form: runs the statements
// given on the command line against the database file of the data source (-datasource name, or dsn= in
// -c "..."), through Mono.Data.Sqlite. Besides SQL it takes the tool's own statements
//   OUTPUT TO file [FORMAT TEXT] [QUOTE 'c'] [WITH COLUMN NAMES]   writes the last result as CSV;
//   INPUT INTO table FROM file [SKIP n]                             adds the rows of a CSV file.
// A result that is not written out is printed as: column names, a rule, one line per row, a blank line and
// "(n rows)". -nogui and -q are taken and ignored. Exit code 0, or 1 after the first failing statement.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace StandIn.DbTools
{
    internal static class Program
    {
        private sealed class Result
        {
            public List<string> Columns = new List<string>();
            public List<object[]> Rows = new List<object[]>();
        }

        private static int Main(string[] args)
        {
            string dsn = null;
            List<List<string>> statements = new List<List<string>>();
            List<string> current = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                // Only the dsn part of the connection string is used, and UID and pwd are ignored,
                // while the tool itself connects with the user and password given.
                if (arg == "-c" && i + 1 < args.Length) { dsn = DataSource.Part(args[++i], "dsn") ?? dsn; continue; }
                if (arg == "-datasource" && i + 1 < args.Length) { dsn = args[++i]; continue; }
                if (arg == "-nogui" || arg == "-q") continue;
                bool end = arg.EndsWith(";");
                string token = end ? arg.Substring(0, arg.Length - 1) : arg;
                if (token.Length > 0) current.Add(token);
                if (end && current.Count > 0) { statements.Add(current); current = new List<string>(); }
            }
            if (current.Count > 0) statements.Add(current);

            try
            {
                // The statements run on SQLite, so SQLite's dialect and types apply rather than
                // the database server's.
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + DataSource.DatabaseFile(dsn) + ";Version=3"))
                {
                    conn.Open();
                    Result last = null;
                    for (int s = 0; s < statements.Count; s++)
                    {
                        List<string> st = statements[s];
                        string verb = st[0].ToUpperInvariant();
                        if (verb == "OUTPUT" && st.Count > 2 && st[1].ToUpperInvariant() == "TO")
                        {
                            if (last == null) throw new InvalidOperationException("OUTPUT without a result");
                            Output(last, st);
                        }
                        else if (verb == "INPUT" && st.Count > 4 && st[1].ToUpperInvariant() == "INTO")
                            Input(conn, st);
                        else
                        {
                            last = Run(conn, string.Join(" ", st.ToArray()));
                            bool written = s + 1 < statements.Count && statements[s + 1][0].ToUpperInvariant() == "OUTPUT";
                            if (last != null && !written) Print(last);
                        }
                    }
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("dbisql: " + e.Message);
                return 1;
            }
        }

        private static Result Run(SqliteConnection conn, string sql)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, conn))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                if (reader.FieldCount == 0) return null;
                Result result = new Result();
                for (int i = 0; i < reader.FieldCount; i++) result.Columns.Add(reader.GetName(i));
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        // Date and time columns are kept as the text the database holds.
                        object value;
                        try { value = reader.GetValue(i); } catch (FormatException) { value = reader.GetString(i); }
                        if (value is DateTime) value = reader.GetString(i);
                        row[i] = value is DBNull ? null : value;
                    }
                    result.Rows.Add(row);
                }
                return result;
            }
        }

        private static string Text(object value)
        {
            return value == null ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static void Print(Result result)
        {
            Console.WriteLine(string.Join(" ", result.Columns.ToArray()));
            Console.WriteLine(new string('-', Math.Max(1, string.Join(" ", result.Columns.ToArray()).Length)));
            foreach (object[] row in result.Rows)
                Console.WriteLine(string.Join(" ", Array.ConvertAll(row, Text)));
            Console.WriteLine();
            Console.WriteLine("(" + result.Rows.Count + " rows)");
        }

        private static void Output(Result result, List<string> st)
        {
            string quote = "'";
            bool names = false;
            // Only QUOTE and a NAMES word are honoured, and other clauses the tool accepts, such
            // as DELIMITED BY or FORMAT, are passed over, so the output is always comma-separated
            // with the chosen quote.
            for (int i = 3; i < st.Count; i++)
            {
                string word = st[i].ToUpperInvariant();
                if (word == "QUOTE" && i + 1 < st.Count) quote = st[++i].Trim('\'');
                else if (word == "NAMES") names = true;
            }
            StringBuilder csv = new StringBuilder();
            if (names) csv.Append(Line(result.Columns.ToArray(), quote));
            foreach (object[] row in result.Rows) csv.Append(Line(row, quote));
            File.WriteAllText(DataSource.LocalPath(st[2]), csv.ToString());
        }

        private static string Line(object[] values, string quote)
        {
            string[] fields = new string[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                object v = values[i];
                if (v == null) fields[i] = "";
                else if (v is long || v is int || v is double || v is decimal) fields[i] = Text(v);
                else fields[i] = quote + Text(v).Replace(quote, quote + quote) + quote;
            }
            return string.Join(",", fields) + "\n";
        }

        private static void Input(SqliteConnection conn, List<string> st)
        {
            string table = st[2].Trim('"');
            if (st[3].ToUpperInvariant() != "FROM") throw new InvalidOperationException("INPUT INTO table FROM file");
            int skip = 0;
            if (st.Count > 6 && st[5].ToUpperInvariant() == "SKIP") skip = int.Parse(st[6], CultureInfo.InvariantCulture);
            List<List<string>> rows = ReadCsv(File.ReadAllText(DataSource.LocalPath(st[4])), '"');
            using (SqliteTransaction tx = conn.BeginTransaction())
            {
                for (int r = skip; r < rows.Count; r++)
                {
                    List<string> row = rows[r];
                    StringBuilder sql = new StringBuilder("INSERT INTO \"" + table.Replace("\"", "") + "\" VALUES (");
                    SqliteCommand cmd = new SqliteCommand();
                    for (int i = 0; i < row.Count; i++)
                    {
                        sql.Append(i == 0 ? "@p0" : ", @p" + i);
                        cmd.Parameters.Add(new SqliteParameter("@p" + i, (object)row[i] ?? DBNull.Value));
                    }
                    cmd.CommandText = sql.Append(")").ToString();
                    cmd.Connection = conn;
                    cmd.Transaction = tx;
                    cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
        }

        /// <summary>Rows of fields; an unquoted empty field is null (SQL NULL).</summary>
        private static List<List<string>> ReadCsv(string text, char quote)
        {
            List<List<string>> rows = new List<List<string>>();
            List<string> row = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false, wasQuoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != quote) field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == quote) { field.Append(c); i++; }
                    else quoted = false;
                }
                else if (c == quote) { quoted = true; wasQuoted = true; }
                else if (c == ',' || c == '\n')
                {
                    row.Add(field.Length == 0 && !wasQuoted ? null : field.ToString());
                    field.Length = 0;
                    wasQuoted = false;
                    if (c == '\n') { rows.Add(row); row = new List<string>(); }
                }
                else if (c != '\r') field.Append(c);
            }
            if (field.Length > 0 || wasQuoted || row.Count > 0)
            {
                row.Add(field.Length == 0 && !wasQuoted ? null : field.ToString());
                rows.Add(row);
            }
            return rows;
        }
    }
}
