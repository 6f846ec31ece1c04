namespace com.priravik.rate.implement
{
    using com.priravik.rate.dao;
    using com.priravik.rate.dao.file;

    /// <summary>
    /// Implements the ground or smartpost tables of a FILE connection: the pending files of the
    /// shared, list (000000000) and account folders become .txt files, and the cache that may hold
    /// the old table is emptied.
    /// </summary>
    public class GroundImplementer : Implementer
    {
        private DataAccessConnection connection;

        public GroundImplementer(DataAccessConnection connection)
            : base(connection)
        {
            this.connection = connection;
        }

        public override java.util.Set getFilesToImplement(string meter, string account, string fileExtension)
        {
            java.util.Set files = new java.util.HashSet();
            string dir = getDataDirectory();
            files.addAll(readFilesFromDirWithExtension(dir + java.io.File.separator + "shared", fileExtension));
            files.addAll(readFilesFromDirWithExtension(dir + java.io.File.separator + "000000000", fileExtension));
            if (account != null && account.Length > 0)
                files.addAll(readFilesFromDirWithExtension(dir + java.io.File.separator + account, fileExtension));
            return files;
        }

        /// <summary>
        /// The field of the start date in the records of each dated table, in the field order of its
        /// reader (dao/file/FileRepositoryReaders); the end date is the next field. Tables without
        /// dates, and the ground earned discounts with their several date pairs, are not listed.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<string, int> START_DATE_FIELD = new System.Collections.Generic.Dictionary<string, int>
        {
            { "base_rate", 6 }, { "clrnc_entr_fee_waivr", 2 }, { "ground_fuel_surcharge", 5 }, { "ground_indexed_list_fuel", 1 },
            { "ground_tax", 9 }, { "rate_date_span", 0 }, { "smartpost_account_fuel", 4 }, { "smartpost_base_discount", 5 },
            { "smartpost_base_rate", 7 }, { "smartpost_earned_discount", 5 }, { "smartpost_extra_service", 5 },
            { "smartpost_master_hub", 7 }, { "smartpost_indexed_list_fuel", 1 }, { "smartpost_matrix_discount", 8 },
            { "smartpost_bal_ovr_exception", 3 }
        };

        /// <summary>
        /// A file whose records all start after date has not started, and one whose records all
        /// ended before it has expired: either is removed from the set with a note, as
        /// ExpressImplementer does. Dates compare as yyyyMMdd (yyyy-MM-dd without its dashes); an
        /// empty end date never ends.
        /// </summary>
        public override void validateFiles(string meter, string account, string date, java.util.Set filesToValidate)
        {
            java.util.Iterator iter = filesToValidate.iterator();
            while (iter.hasNext())
            {
                java.io.File f = (java.io.File)iter.next();
                int start;
                if (!START_DATE_FIELD.TryGetValue(f.getName().Split('-', '.')[0], out start))
                    continue;
                string startDate = null, endDate = null;
                foreach (string[] row in FileDataHelper.readRows(f.getAbsolutePath(), start + 2))
                {
                    string s = row[start].Replace("-", ""), e = row[start + 1].Length == 0 ? "99991231" : row[start + 1].Replace("-", "");
                    if (startDate == null || string.CompareOrdinal(s, startDate) < 0)
                        startDate = s;
                    if (endDate == null || string.CompareOrdinal(e, endDate) > 0)
                        endDate = e;
                }
                if (startDate != null && string.CompareOrdinal(date, startDate) < 0)
                {
                    notes.add(new Notification(0, NotificationSeverity.INFO, f.getName() + " starts on " + startDate + ", today is " + date + ".  Skipping."));
                    iter.remove();
                }
                else if (endDate != null && string.CompareOrdinal(date, endDate) > 0)
                {
                    notes.add(new Notification(0, NotificationSeverity.INFO, f.getName() + " expired on " + endDate + ", today is " + date + ".  Skipping."));
                    iter.remove();
                }
            }
        }

        /// <summary>
        /// Shared and list tables sit in the list cache, account tables in the account cache.
        /// </summary>
        public override void removeFromCache(java.io.File file)
        {
            FileDataAccessConnection fileConnection = connection as FileDataAccessConnection;
            if (fileConnection == null || file.getParentFile() == null)
                return;
            string folder = file.getParentFile().getName();
            com.priravik.rate.cache.Cache cache = ("shared".Equals(folder) || "000000000".Equals(folder)) ? fileConnection.getListCache() : fileConnection.getAccountCache();
            if (cache != null)
                cache.clear();
        }

        public override string getImplementedExtension()
        {
            return ".txt";
        }

        public override string getDataDirectory()
        {
            return connection.getDataDirectory();
        }
    }
}
