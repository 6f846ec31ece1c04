/*
 * Stores the service-layer DataAccessHelper passed to its constructor. Otherwise it offers only
 * Java-style ToString and a shallow clone, whose copy shares the same helper.
 */
using System . Collections;
using System . IO;
using System . Text;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . express . dao . dll {
    public class Rsmatrix_Other_EntryDataAccess {
        private com . priravik . rate . service . DataAccessHelper helper = null;
        private static int MAX_NUMBER_OF_FIELDS;
        public   Rsmatrix_Other_EntryDataAccess ( com . priravik . rate . service . DataAccessHelper helper ) {
            this . helper = helper;
        }
        [JavaFlags(4227077)]
[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
        }
        [JavaFlags(4227073)]
public override string ToString() => com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
}
