using System;

namespace com.priravik.rate.cache
{
    /// <summary>
    /// Passes the name, size limit and time to live through to QueueCacheBase; the caching itself
    /// lives in the base class.
    /// </summary>
    public class Cache : QueueCacheBase
    {
        public Cache(String cacheName) : base(cacheName)
        {
        } // end Cache constructor

        public Cache(String cacheName, int maximumCachedQuantity)
            : base(cacheName, maximumCachedQuantity)
        {
        } // end Cache (two argument) constructor

        public Cache(String cacheName, long timeToLive)
            : base(cacheName, timeToLive)
        {
        } // end Cache (two argument) constructor

        public Cache(String cacheName, int maximumCachedQuantity, long timeToLive)
            : base(cacheName, maximumCachedQuantity, timeToLive)
        {
        } // end Cache (three argument) constructor
    }
}
