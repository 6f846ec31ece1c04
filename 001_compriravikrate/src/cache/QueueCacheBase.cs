namespace com.priravik.rate.cache {
	using System;
	using com.priravik.rate.logging;
	using com.ms.vjsharp.cor;
	using java.util;
	using java.lang;

	/// <summary>
	/// Entries are kept in recency order: put and get move a key to the front of priorityQueue, and
	/// when the cache grows past maxSize the key at the back is evicted.
	/// </summary>
	[JavaInterfaces("1;com/priravik/rate/cache/CacheInterface;")]
	public class QueueCacheBase : CacheInterface
	{
		/// <summary>
		/// The expireValue to use when the cache should never expire.
		/// </summary>
		public const long NEVER_EXPIRE = -1;
		// this is a good starting size for our cache
		private const  int DEFAULT_SIZE = 100;
		// the cache storage.  maps keys to object values
		private  HashMap cache;
		// max cache size
		private  int maxSize;
		// this list keeps track of what objects have been accessed least frequently
		private  LinkedList priorityQueue;
		// the object to synchronize on
		private  object @lock = new object();
		// for logging
		private static  Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(QueueCacheBase)).getName());
		/// <summary>
		/// Used only as the logging category, so two caches with the same name log under the same
		/// label.
		/// </summary>
		private  global::System.String name;
		// time-based evictor
		private  long timeToLive = -1;
		/// <summary>
		/// Maps each key as passed in, not lower-cased, to the time in milliseconds when it was
		/// added; isExpired reads it only when timeToLive is positive.
		/// </summary>
		private  HashMap creationTimes;
		/// <summary>
		/// Maps each key put with an expireValue other than -1 to the time in milliseconds when it
		/// expires, whatever timeToLive is.
		/// </summary>
		private  HashMap expireTimes;

		/// <summary>creates a cache object with all the default values set.</summary>
		public QueueCacheBase()
		{
			this.cache = null;
			this.priorityQueue = null;
			this.@lock = new object();
			this.timeToLive = -1;
			this.creationTimes = null;
			name = "default";
			init(DEFAULT_SIZE);
		}

		/// <summary> Creates a queue cache with the given name and the default size.
		/// 
		/// </summary>
		/// <param name="name">name - the name of the cache, used for logging.
		/// </param>
		public QueueCacheBase(global::System.String name)
		{
			this.cache = null;
			this.priorityQueue = null;
			this.@lock = new object();
			this.timeToLive = -1;
			this.creationTimes = null;
			this.name = name;
			init(DEFAULT_SIZE);
		}

		/// <summary> Creates a queue cache with the specified max size.
		/// 
		/// </summary>
		/// <param name="name">name - the name of the cache, used for logging.
		/// </param>
		/// <param name="maxSize">maxSize - max size of the cache up to which the memory manager would allow to grow.
		/// </param>
		public QueueCacheBase(global::System.String name, global::System.Int32 maxSize)
		{
			this.cache = null;
			this.priorityQueue = null;
			this.@lock = new object();
			this.timeToLive = -1;
			this.creationTimes = null;
			this.name = name;
			init(maxSize);
		}

		/// <summary> Creates a queue cache with the default size and the specified time to live.
		/// 
		/// </summary>
		/// <param name="name">name - the name of the cache, used for logging.
		/// </param>
		/// <param name="timeToLive">timeToLive - milliseconds after which an entry expires; not positive means never.
		/// </param>
		public QueueCacheBase(global::System.String name, long timeToLive)
		{
			this.cache = null;
			this.priorityQueue = null;
			this.@lock = new object();
			this.timeToLive = -1;
			this.creationTimes = null;
			this.name = name;
			this.timeToLive = timeToLive;
			init(DEFAULT_SIZE);
		}

		/// <summary> Creates a queue cache with the specified max size and time to live.
		/// 
		/// </summary>
		/// <param name="name">name - the name of the cache, used for logging.
		/// </param>
		/// <param name="maxSize">maxSize - max size of the cache up to which the memory manager would allow to grow.
		/// </param>
		/// <param name="timeToLive">timeToLive - milliseconds after which an entry expires; not positive means never.
		/// </param>
		public QueueCacheBase(global::System.String name, global::System.Int32 maxSize, long timeToLive)
		{
			this.cache = null;
			this.priorityQueue = null;
			this.@lock = new object();
			this.timeToLive = -1;
			this.creationTimes = null;
			this.name = name;
			this.timeToLive = timeToLive;
			init(maxSize);
		}

		/*
        * init()
        * initializes this cache to the given size
        */

		private void  init(global::System.Int32 size)
		{
			maxSize = size;
			// Initial capacity is twice maxSize, so a full cache stays below the default load
			// factor and the map is not rehashed.
			cache = new HashMap(size * 2);
			priorityQueue = new LinkedList();
			creationTimes = new HashMap(size * 2);
			expireTimes = new HashMap(size * 2);

			// Every constructor runs init, so the static logger must be assigned before any cache
			// is built or this line throws.
			logger.debug(name, "inited size is " + size);
		}


		/// <summary>* adds an object to the cache
		/// 
		/// </summary>
		/// <param name="key">the key to map to this object
		/// </param>
		/// <param name="data">the object to add
		/// </param>
		public virtual void put(global::System.Object key, global::System.Object data)
		{
			// Storing the value and updating the recency queue happen under one lock, so readers
			// never see a value without a matching queue entry.
			lock (@lock)
			{
				// update the queue
				cache.put(toLower(key), data);
				objectAdded(key);
			}
		}

		/// <summary>like above but never expires if expireValue is -1, else expires expireValue minutes from now</summary>
		public virtual void  put(global::System.Object key, global::System.Object data, long expireValue)
		{
			// A value of -1 skips objectAdded, so the entry never enters the queue or the
			// creation-time map and is never evicted by size or by age.
			if (expireValue == - 1)
			{
				lock (@lock)
				{
					cache.put(toLower(key), data);
					expireTimes.remove(key);
				}
				logger.debug(name, "adding " + key + " set to NEVER expire");
			}
			else
			{
				lock (@lock)
				{
					put(key, data);
					expireTimes.put(key, new Long(java.lang.System.currentTimeMillis() + expireValue * 60000));
				}
			}
		}


		/// <summary>determines if the key is in the cache</summary>
		/// <param name="key">the key to check
		/// </param>
		/// <returns> true if the key is in the cache
		/// </returns>
		public virtual bool containsKey(global::System.Object key)
		{
			// Expiry is checked against the key exactly as passed in, while storage uses the
			// lower-cased key, so an expired string key is found only when the caller repeats the
			// same casing used on put.
			if (isExpired(key))
			{
				remove(key);
				return false;
			}
			return cache.containsKey(toLower(key));
		}

		/// <summary>retrieves an object from the cache</summary>
		/// <param name="key">the key of the object
		/// </param>
		/// <returns> the object
		/// </returns>
		public virtual global::System.Object get(global::System.Object key)
		{
			logger.debug(name, "get " + key);

			global::System.Object ret = null;

			// An expired entry is dropped and null is returned, the same result as a key that was
			// never stored.
			if (isExpired(key))
			{
				remove(key);
			}
			else
			{
				lock (@lock)
				{
					ret = cache.get(toLower(key));

					// update the queue
					objectAccessed(key);
				}
			}
			return ret;
		}
	
		/// <summary>removes an object from the cache</summary>
		/// <param name="key">the key of the object
		/// </param>
		public virtual void remove(global::System.Object key)
		{
			lock (@lock)
			{
				// update the queue
				cache.remove(toLower(key));
				objectRemoved(key);
			}
		}


		/// <summary>
		/// Removes every string key that contains keyPattern, matched in lower case. For example,
		/// "ACME" removes "acme-us" and "x-acme". A null or empty pattern removes nothing.
		/// </summary>
		public virtual void removeMultiple(global::System.String keyPattern)
		{
			if (keyPattern == null || keyPattern.Equals(""))
				return ;
			
			Iterator it;
			global::System.Object key;
			List list;
			global::System.String theKey;
			lock (@lock)
			{
				// Matching keys are gathered first and removed afterwards, because removing from
				// the map while its iterator is live would make the iterator fail.
				it = cache.keySet().iterator();
				list = new ArrayList();
				
				while (it.hasNext())
				{
					key = it.next();
					
					if (key is global::System.String)
					{
						theKey = (global::System.String) key;
						if (theKey.IndexOf(keyPattern.ToLower()) > - 1)
						{
							logger.info(name, "removing key from cache: " + theKey);
							list.add(theKey);
						}
					}
				}
				
				it = list.iterator();
				while (it.hasNext())
				{
					key = it.next();
					// This remove call locks the same object again. C# locks are re-entrant, so
					// the thread does not deadlock on itself.
					remove(key);
				}
			}
		}
		/// <summary>gets the number of objects in the cache</summary>
		/// <returns> count
		/// </returns>
		public virtual int size()
		{
			return cache.size();
		}


		/// <summary>clears the cache</summary>
		public virtual void  clear()
		{
			lock (@lock)
			{
				cache.clear();
				priorityQueue.clear();
			}
		}

		/*
        * This function takes care of updating the queue related things
        * when a new object is added to the cache.  this assumes that the
        * cache is locked already
        */

		private void  objectAdded(global::System.Object key)
		{
			// we've added a new object, so it is most frequently accessed.
			// add it to the front of the list
			priorityQueue.remove(key);
			priorityQueue.addFirst(key);

			logger.debug(name, "adding " + key);

			// put this item in the creation time map
			creationTimes.put(key, new Long(java.lang.System.currentTimeMillis()));
			expireTimes.remove(key);

			// check to see if we've added something to the list that will send the
			// cache over the limit
			if (cache.size() > maxSize)
			{
				// take the last item and remove it from the cache
				global::System.Object leastFrequent = priorityQueue.removeLast();
				logger.debug(name, "cleaning out " + leastFrequent);
				cache.remove(toLower(leastFrequent));
				// take it out of the creation time list
				creationTimes.remove(leastFrequent);
				expireTimes.remove(leastFrequent);
			}
		}

		/*
        * This function takes care of updating the queue related things
        * when an object is accessed from the cache.  this assumes that the
        * cache is locked already
        */

		private void  objectAccessed(global::System.Object key)
		{
			// we've accessed an item, so something could be the most frequently accessed.
			// make this thing the most frequently accessed item
			bool success = priorityQueue.remove(key);

			// it's possible that this item expired, in which case we didn't find it to
			// remove it.  in which case, we shouldn't put it back in the priority queue
			if (success)
			{
				priorityQueue.addFirst(key);
				logger.debug(name, "refreshed " + key);
			}
		}

		/*
        * This function takes care of updating the queue related things
        * when an object is removed from the cache.  this assumes that the
        * cache is locked already
        */

		private void  objectRemoved(global::System.Object key)
		{
			// we've removed an item, so take it out of the priority queue
			priorityQueue.remove(key);
			// take it out of the creation time list
			creationTimes.remove(key);
			expireTimes.remove(key);
			logger.debug(name, "removed " + key);
		}

		/*
        * This function lower cases a string if it is passed
        * this assumes that the
        * cache is locked already
        */

		private global::System.Object toLower(global::System.Object key)
		{
			// Only string keys are folded to lower case; any other key type must match exactly
			// through its own equals.
			if (key is global::System.String)
			{
				key = ((global::System.String) key).ToLower();
			}
			
			return key;
		}

		/*
        *  check to see if this key is expired.  this assumes that the
        * cache is locked already
        */

		private bool isExpired(global::System.Object key)
		{
			global::System.Object e = expireTimes.get(key);
			if (e != null)
				return java.lang.System.currentTimeMillis() > ((Long) e).longValue();
			// Otherwise, when timeToLive is zero or negative, entries never expire by age.
			if (timeToLive > 0)
			{
				global::System.Object t = creationTimes.get(key);
				if (t == null)
				{
					return false;
				}
				else
				{
					return (java.lang.System.currentTimeMillis() - ((Long) t).longValue()) > timeToLive;
				}
			}
			else
			{
				return false;
			}
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual global::System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);

			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override global::System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
