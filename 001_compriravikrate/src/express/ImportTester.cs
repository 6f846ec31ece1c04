/*
 * Console entry point that sets up a cache and a data-access helper over ./data, then runs test
 * for one meter.
 */
using System;

namespace com.priravik.rate.express
{
    public class ImportTester
    {
        public com.priravik.rate.ground.dao.DataAccessHelper dah;
        private long stime;

        public ImportTester(com.priravik.rate.ground.dao.DataAccessHelper dah)
        {
            this.dah = dah;
        }

        public void test(String meter)
        {
            // Stores the current time as milliseconds since the Unix epoch, in UTC.
            stime = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }

        public static void main(String[] args)
        {
            String meter = "750055";
            // A single argument replaces the default meter; any other argument count keeps the
            // default.
            if (args.Length == 1)
                meter = args[0];

            com.priravik.rate.cache.Cache cache = new com.priravik.rate.cache.Cache("test");
            String dataDir = "./data";
            com.priravik.rate.ground.dao.DataAccessHelper dah = new com.priravik.rate.ground.dao.DataAccessHelper(dataDir, cache);
            ImportTester binary = new ImportTester(dah);
            binary.test(meter);
        }
    }
}
