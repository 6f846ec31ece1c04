/*
 * Caching decorator for a rate date span repository. It implements the same repository interface
 * and CachedDataRepository, and serves the whole span table from a shared cache under one fixed
 * key. On a cache miss it falls back to the wrapped repository. getRateDateSpan always goes
 * through getAllRateDateSpans, so a single lookup can fill the cache, and dumpFromCache clears
 * that key so the next call reloads.
 */
using System;
using com . priravik . rate . cache;
using com . priravik . rate . dao . @file;
using com . priravik . rate . dao;
using com . priravik . rate . ground . Entities;
using com . ms . vjsharp . cor;
namespace com . priravik . rate . dao . cached {
    public class RateDateSpanRepository : com . priravik . rate . dao . RateDateSpanRepository , CachedDataRepository {
        private com . priravik . rate . dao . RateDateSpanRepository rateDateSpanRepository = null;
        private com . priravik . rate . cache . Cache listCache = null;
        public   RateDateSpanRepository ( com . priravik . rate . dao . RateDateSpanRepository _rateDateSpanRepository , com . priravik . rate . cache . Cache _listCache ) {
            this . rateDateSpanRepository = _rateDateSpanRepository;
            this . listCache = _listCache;
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual RateDateSpan getRateDateSpan ( string baseDate ) {
            RateDateSpan answer = null;
            // Null when neither the cache nor the wrapped repository has a table; the method then
            // returns null.
            java.util.Hashtable dateSpans = getAllRateDateSpans();
            if ((object) dateSpans != null) {
                java.util.Iterator iter = dateSpans . values ( ) . iterator ( );
                while (iter . hasNext ( )) {
                    Object candidate = ((Object) (iter . next ( )));
                    if (candidate != null && candidate is RateDateSpan) {
                        RateDateSpan dateSpan = (RateDateSpan) candidate;
                        // Bounds are inclusive and compared character by character as strings.
                        // This orders dates correctly only when all three use the same
                        // fixed-width, most-significant-first form; for example, base "0150"
                        // matches start "0100" and end "0199". The first match in the Hashtable's
                        // unordered iteration wins, so overlapping spans give no fixed choice.
                        if (com . ms . vjsharp . lang . StringImpl . compareTo ( dateSpan . getStartDate ( ) , baseDate ) <= 0 && com . ms . vjsharp . lang . StringImpl . compareTo ( dateSpan . getEndDate ( ) , baseDate ) >= 0) {
                            answer = dateSpan;
                            break;
                        }
                    }
                }
            }
            return answer;
        }
        [JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
        public virtual java.util.Hashtable getAllRateDateSpans() {
            java.util.Hashtable rateDateSpans = null;
            String key = buildCacheKey();
            Object cacheObject = listCache . get ( key );
            bool initialized = false;
            // A cached value of any other type counts as a miss and is overwritten below.
            if (cacheObject != null && cacheObject is java.util.Hashtable) {
                rateDateSpans = ((java.util.Hashtable) cacheObject);
                initialized = true;
            }
            if ((object) rateDateSpans == null) rateDateSpans = rateDateSpanRepository . getAllRateDateSpans ( );
            // A null result is not cached, so each later call asks the wrapped repository again; a
            // cache hit is not put back.
            if ((object) rateDateSpans != null && !initialized) listCache . put ( key , rateDateSpans );
            return rateDateSpans;
        }
        public virtual void dumpFromCache ( FilenameParameters filenameParameters ) {
            // The filename parameters are ignored; every call removes the one fixed key.
            listCache . removeMultiple ( buildCacheKey ( ) );
        }
        public virtual String buildCacheKey() {
            return "RateDateSpan";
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
