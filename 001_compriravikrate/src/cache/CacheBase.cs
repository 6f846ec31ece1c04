/*
 * Keeps cached values in a synchronized HashMap, each wrapped in a CachedObject that records when
 * it was cached, when it was last read and how many times it was read. Every public entry point
 * lowercases string keys, so string lookups ignore case. get unwraps the value and updates the
 * read statistics while holding the map's lock. whenCached, whenLastAccessed and
 * howManyTimesAccessed read those statistics without changing them. CachedObject.hasExpired
 * decides staleness from either the cache-wide timeouts or a per-entry timeout given to put, all
 * in currentTimeMillis milliseconds.
 */
using System;
using System.ComponentModel;
namespace com.priravik.rate.cache {
	public partial class CacheBase {
		/// <summary>
		/// These timeouts are in milliseconds because CachedObject compares them with
		/// currentTimeMillis timestamps, so 600000 is ten minutes.
		/// </summary>
		public const long DEFAULT_TIME_TO_LIVE = 600000;
		public const long DEFAULT_ACCESS_TIMEOUT = 300000;
		public const int DEFAULT_MAX_SIZE = 100;
		public const long DEFAULT_TIMER_INTERVAL = 120000;
		/// <summary>
		/// hasExpired treats a timeToLive or accessTimeOut of -1 as a limit that is never reached.
		/// </summary>
		public const long NEVER_EXPIRE = -1;
		public const int UNLIMITED_SIZE = -1;
		private static com.priravik.rate.logging.Logger logger;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public int maxCachedQuantity;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public long timeToLive;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public long accessTimeOut;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public long timerInterval;
		private string name;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.HashMap lruCacheMap;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.Map cacheMap;
		public CacheBase() : this("default cache") {
		}
		public CacheBase(string cacheName, int size) : this(cacheName, size, CacheBase.DEFAULT_TIME_TO_LIVE, CacheBase.DEFAULT_ACCESS_TIMEOUT, CacheBase.DEFAULT_TIMER_INTERVAL) {
		}
		public CacheBase(string cacheName) : this(cacheName, CacheBase.DEFAULT_MAX_SIZE, CacheBase.DEFAULT_TIME_TO_LIVE, CacheBase.DEFAULT_ACCESS_TIMEOUT, CacheBase.DEFAULT_TIMER_INTERVAL) {
		}
		public CacheBase(string cacheName, int maximumCachedQuantity, long timetolive, long accesstimeout, long cleanupInterval) {
			// The constructor's arguments below overwrite each of these defaults.
			maxCachedQuantity = CacheBase.DEFAULT_MAX_SIZE;
			timeToLive = -1;
			accessTimeOut = -1;
			timerInterval = CacheBase.DEFAULT_TIMER_INTERVAL;
			name = "";
			maxCachedQuantity = maximumCachedQuantity;
			timeToLive = timetolive;
			accessTimeOut = accesstimeout;
			timerInterval = cleanupInterval;
			lruCacheMap = new java.util.HashMap(maxCachedQuantity);
			// synchronizedMap locks on the returned map itself, which lets get lock cacheMap to
			// group a lookup with the statistics update.
			cacheMap = java.util.Collections.synchronizedMap(lruCacheMap);
			name = cacheName;
		}
		public virtual int howManyObjects() {
			return cacheMap.size();
		}
		public virtual void  clear() {
			cacheMap.clear();
		}
		public virtual Object remove(Object key) {
			// Lowercasing string keys makes "Rate" and "rate" the same entry, while non-string
			// keys are used as given.
			if (key is System.String)
				key = ((System.String) key).ToLower();
			// force is passed as false, and lowercasing again in the overload leaves the key
			// unchanged.
			return remove(key, false);
		}
		public virtual Object remove(Object key, bool force) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			logger.debug("remove removing '" + key + "'");
			// Returns the removed CachedObject wrapper rather than the cached data, or null when
			// the key was absent.
			Object result = cacheMap.remove(key);
			if (result != null)
				logger.debug("'" + key + "' was on cache - now removed.");
			return result;
		}
		public virtual void  removeMultiple(System.String keyPattern) {
			removeMultiple(keyPattern, false);
		}
		public virtual Object put(Object key, Object dataToCache) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			// The wrapper has no timeout of its own, so hasExpired reads this cache's
			// accessTimeOut and timeToLive at the moment it checks.
			CachedObject cachedObject = new CachedObject(this, dataToCache);
			return put(key, cachedObject);
		}
		public virtual Object put(Object key, Object dataToCache, long idleTimeOut) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			// The per-entry timeout replaces both cache-wide limits for this entry, and a value of
			// -1 means it never expires.
			CachedObject cachedObject = new CachedObject(this, dataToCache, idleTimeOut);
			return put(key, cachedObject);
		}
		public virtual Object get(Object key) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			// Locking the synchronized map keeps the lookup and the access-time and count update
			// in getCachedData together, relative to other calls on cacheMap.
			lock (this.cacheMap) {
				CachedObject result = (CachedObject) cacheMap.get(key);
				if (result == null) {
					logger.debug("cache(" + name + ") key: '" + key + "' not found.");
					// A key stored with null data also returns null here, so a caller cannot tell
					// it apart from a miss.
					return null;
				}
				else {
					logger.debug("cache(" + name + ") key: '" + key + "' found.");
					// Counts as a read, setting timeAccessedLast to now and incrementing
					// numberOfAccesses.
					return result.getCachedData();
				}
			}
		}
		public virtual long whenCached(Object key) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			// Reads the wrapper's fields directly, so the query is not counted as an access. An
			// absent key returns 0, and the two methods below do the same.
			CachedObject result = (CachedObject) cacheMap.get(key);
			if (result == null) {
				return 0;
			}
			else {
				return result.timeCached;
			}
		}
		public virtual long whenLastAccessed(Object key) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			CachedObject result = (CachedObject) cacheMap.get(key);
			if (result == null) {
				return 0;
			}
			else {
				return result.timeAccessedLast;
			}
		}
		public virtual int howManyTimesAccessed(Object key) {
			if (key is System.String)
				key = ((System.String) key).ToLower();
			CachedObject result = (CachedObject) cacheMap.get(key);
			if (result == null) {
				return 0;
			}
			else {
				return result.numberOfAccesses;
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual Object MemberwiseClone() {
			// The clone call runs first so that the declared CloneNotSupportedException can
			// surface. The result is a shallow copy that shares both maps with this cache.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		[com.ms.vjsharp.cor.JavaFlags(36), com.ms.vjsharp.cor.InnerAttribute]
		public class CachedObject {
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public Object cachedData;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public long timeCached;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public long timeAccessedLast;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public int numberOfAccesses;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public long objectIdleTimeout;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public bool userTimeouts;
			[com.ms.vjsharp.cor.JavaFlags(32770), EditorBrowsable(EditorBrowsableState.Never)]
			private CacheBase _CacheBase;
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public CachedObject(CacheBase enclosing_instance, Object cachedData) {
				_CacheBase = enclosing_instance;
				long currentTime = java.lang.System.currentTimeMillis();
				this.cachedData = cachedData;
				userTimeouts = false;
				timeCached = currentTime;
				timeAccessedLast = currentTime;
				// numberOfAccesses starts at 0, so a new entry reports one access and its first
				// get raises that to two.
				numberOfAccesses++;
			}
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public CachedObject(CacheBase enclosing_instance, Object cachedData, long idleTimeout) {
				_CacheBase = enclosing_instance;
				long currentTime = java.lang.System.currentTimeMillis();
				this.cachedData = cachedData;
				objectIdleTimeout = idleTimeout;
				userTimeouts = true;
				timeCached = currentTime;
				timeAccessedLast = currentTime;
				numberOfAccesses++;
			}
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public virtual Object getCachedData() {
				timeAccessedLast = java.lang.System.currentTimeMillis();
				numberOfAccesses++;
				return cachedData;
			}
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public virtual bool hasExpired(long now) {
				// With a per-entry timeout, one value serves as both limits. Since
				// timeAccessedLast is never before timeCached, the age check decides. Example:
				// with a timeout of 60000, cached at 0 and read at 50000, the entry is expired at
				// 70000 because 70000 > 60000.
				long accessTimeOut = (userTimeouts?objectIdleTimeout:this._CacheBase.accessTimeOut);
				long timeToLive = (userTimeouts?objectIdleTimeout:this._CacheBase.timeToLive);
				// Example with the defaults (600000 from last read, 300000 from caching): an entry
				// cached at 0 and read at 200000 is live at 250000. At 300001 the age check
				// expires it, even though it was read recently.
				if (accessTimeOut == -1) {
					// Only considering TTL idle
					if (timeToLive == -1) {
						// Both are infinite, never expires
						return false;
					}
					else {
						// In this branch only the last read counts. With 600000 and a read at
						// 100000, the entry is stale from 700001 onward.
						if (now > (timeAccessedLast + timeToLive))
							return true;
						else
							return false;
					}
				}
				else {
					if (timeToLive == -1) {
						// Here the limit runs from when the entry was cached, so reads do not
						// extend it.
						if (now > (timeCached + accessTimeOut))
							return true;
						else
							return false;
					}
					else {
						// Considering both
						if (now > (timeAccessedLast + timeToLive) || now > (timeCached+accessTimeOut))
							return true;
						else
							return false;
					}
				}
			}
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public virtual bool neverExpires() {
				// Looks only at the per-entry timeout, so an entry without one returns true even
				// when the cache-wide timeouts would expire it.
				if (!userTimeouts)
					return true;
				else if (objectIdleTimeout == -1)
					return true;
				return false;
			}
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public virtual long getTimeLastAccesses() {
				return timeAccessedLast;
			}
			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual Object MemberwiseClone() {
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString() {
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(36), com.ms.vjsharp.cor.InnerAttribute]
		public class CacheCleaner {
			[EditorBrowsable(EditorBrowsableState.Never), com.ms.vjsharp.cor.JavaFlags(32770)]
			private CacheBase _CacheBase;
			[com.ms.vjsharp.cor.JavaFlags(4)]
			public CacheCleaner(CacheBase enclosing_instance) {
				_CacheBase = enclosing_instance;
			}
			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual Object MemberwiseClone() {
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString() {
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
