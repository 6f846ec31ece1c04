// Stand-in for the database server's backup tool (dbbackup): copies the database file of the data source
// named in the connection string (-c "UID=..;pwd=..;dsn=name") into the target folder. -y replaces files
// already there; -q is quiet. Exit code 0 on success, 1 on failure.
using System;
using System.IO;

namespace StandIn.DbTools
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string connection = null, target = null;
            bool replace = false;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-c" && i + 1 < args.Length) connection = args[++i];
                else if (args[i] == "-y") replace = true;
                else if (args[i] == "-q") { }
                else target = args[i];
            }
            try
            {
                if (connection == null || target == null)
                    throw new ArgumentException("usage: dbbackup -c \"dsn=name\" [-y] [-q] target-folder");
                string database = DataSource.DatabaseFile(DataSource.Part(connection, "dsn") ?? DataSource.Part(connection, "datasource"));
                target = DataSource.LocalPath(target);
                Directory.CreateDirectory(target);
                string copy = Path.Combine(target, Path.GetFileName(database));
                if (File.Exists(copy) && !replace)
                    throw new IOException(copy + " exists (use -y to replace it)");
                File.Copy(database, copy, true);
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("dbbackup: " + e.Message);
                return 1;
            }
        }
    }
}
