/*
 * Keeps the DataAccessHelper passed to its constructor, alongside a static MAX_NUMBER_OF_FIELDS
 * that starts at the int default of 0 and the runtime clone and string methods.
 */
namespace com.priravik.rate.express.dao.dll
{
    using ms = com.ms.vjsharp.lang;
    public class Rsmatrix_dtlDataAccess
    {
        private com.priravik.rate.service.DataAccessHelper helper;
        private static int MAX_NUMBER_OF_FIELDS;
        public Rsmatrix_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper)
        {
            // The null assignment is overwritten at once, so the field ends up holding the
            // argument, null included.
            this.helper = null;
            this.helper = helper;
        }
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ms.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ms.ObjectImpl.jloToString(this);
        }
    }
}
