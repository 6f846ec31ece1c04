// Example for the XML configuration store (019): sets or gets one value in a store file.
//   mono ConfigStoreExample.exe <storefile> set <key> <name> <value>
//   mono ConfigStoreExample.exe <storefile> get <key> <name>
// <key> is a path of keys separated by '/', for example SHIPNET2000/SETTINGS/SYSTEM.
using System;
using System.IO;
using PriraVik.Gsm.Common.ConfigManager;

namespace ConfigStoreExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 4 || (args[1] == "set" && args.Length < 5) || (args[1] != "set" && args[1] != "get"))
            {
                Console.Error.WriteLine("usage: ConfigStoreExample <storefile> set <key> <name> <value>");
                Console.Error.WriteLine("       ConfigStoreExample <storefile> get <key> <name>");
                return 2;
            }

            string file = Path.GetFullPath(args[0]);
            ConfigManager config = new ConfigManager(ConfigManager.Sections.ROOT, Path.GetDirectoryName(file), Path.GetFileName(file));

            if (args[1] == "set")
            {
                if (!config.SetProfileValue(args[2], args[3], args[4], true))
                {
                    Console.Error.WriteLine("could not set " + args[2] + "/" + args[3]);
                    return 1;
                }
                Console.WriteLine(args[2] + "/" + args[3] + " = " + args[4]);
                return 0;
            }

            string value;
            if (!config.GetProfileString(args[2], args[3], out value, null, true))
            {
                Console.Error.WriteLine("no value " + args[2] + "/" + args[3]);
                return 1;
            }
            Console.WriteLine(value);
            return 0;
        }
    }
}
