/*
 * Maps an account number to the path of that account's Smartpost hub config text file, and maps
 * such a path back to its account number. buildFilename puts the file in a per-account folder
 * under the connection's data directory. getParametersFromPath is static and needs no connection;
 * it recognizes a parsed path by its file part alone.
 */
using com.priravik.rate.dao;

namespace com.priravik.rate.dao.file
{
    public partial class SmartpostHubConfigRepository : com.priravik.rate.dao.SmartpostHubConfigRepository
    {
        private FileDataAccessConnection dataAccessConnection;
        private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostHubConfigRepository)).getName());
        private const string BASE_FILENAME = "smartpost_hub_config_tbl";

        public SmartpostHubConfigRepository(FileDataAccessConnection _dataAccessConnection)
        {
            this.dataAccessConnection = null;
            this.dataAccessConnection = _dataAccessConnection;
        }

        private string buildFilename(string accountNumber) {
            string filename;
            // With data directory /data, account 123 and a '/' separator, this gives
            // /data/123/smartpost_hub_config_tbl.txt.
            filename = new java.lang.StringBuffer().append(dataAccessConnection.getDataDirectory()).append(java.io.File.separator).append(accountNumber).append(java.io.File.separator).append(BASE_FILENAME).append(".txt").ToString();
            return filename;
        }

        public static FilenameParameters getParametersFromPath(string path)
        {
            FilenameParameters filename = null;
            string[] parsedPath = FileDataHelper.splitPathAndFilename(path);
            // parsedPath[0] is taken as the account folder and parsedPath[1] as the file name. The
            // name is compared, ignoring case, against the base name without ".txt".
            if (parsedPath.Length > 1 && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(parsedPath[1], BASE_FILENAME))
            {
                filename = new FilenameParameters();
                filename.setAccountNumber(parsedPath[0]);
            }
            // Returns null when the split gives fewer than two parts or the file part is a
            // different table.
            return filename;
        }

        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
