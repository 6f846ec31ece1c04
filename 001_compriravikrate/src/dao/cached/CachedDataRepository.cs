/*
 * Declares dumpFromCache, which takes FilenameParameters from the dao.file namespace.
 */
using com.priravik.rate.dao.@file;

namespace com.priravik.rate.dao.cached
{
    public interface CachedDataRepository
    {
        void dumpFromCache(FilenameParameters filenameParameters);
    }
}
