/*
 * Holds the file data connection given to its constructor and a static logger named after this
 * class. Its clone and string members go through the ObjectImpl helpers rather than adding lookup
 * logic of their own.
 */
namespace com.priravik.rate.dao.file
{
    public partial class GroundMultiWeightEnabledRepository : com.priravik.rate.dao.GroundMultiWeightEnabledRepository
    {
        private FileDataAccessConnection dataAccessConnection;
        private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundMultiWeightEnabledRepository)).getName());

        /// <summary>
        /// The connection is stored exactly as passed, with no null check.
        /// </summary>
        public GroundMultiWeightEnabledRepository(FileDataAccessConnection _dataAccessConnection)
        {
            this.dataAccessConnection = null;
            this.dataAccessConnection = _dataAccessConnection;
        }

        public virtual object MemberwiseClone() {
            // The result of ObjectImpl.clone is discarded; the object returned is the one from
            // base.MemberwiseClone.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
