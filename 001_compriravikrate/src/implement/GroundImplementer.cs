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
        /// Ground and smartpost table files carry no dates, so every pending file is implemented.
        /// </summary>
        public override void validateFiles(string meter, string account, string date, java.util.Set filesToValidate)
        {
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
