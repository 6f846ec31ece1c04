/*
 * Keeps objects in a Hashtable keyed by string, each wrapped in an ObjectCacheEntry stamped with
 * its insertion time in milliseconds and a priority. Putting an existing key replaces its entry.
 * The two depth limits and the read and write lock counters are only stored and returned; no
 * method of this class consults them to evict entries or to block callers.
 */
using System;

namespace com.priravik.rate.service
{
	
	public class ObjectCache
	{
		public virtual int getMaxDepth()
		{
			return maxDepth;
		}
		
		public virtual void  setMaxDepth(int maxDepth)
		{
			this.maxDepth = maxDepth;
		}
		
		//-------------------------------------------------------------
		// Getters and Setters
		//-------------------------------------------------------------
		public virtual int getMaxMemoryDepth()
		{
			return maxMemoryDepth;
		}
		
		public virtual void  setMaxMemoryDepth(int maxMemoryDepth)
		{
			this.maxMemoryDepth = maxMemoryDepth;
		}
		
		/// <summary>
		/// The counters are tallies guarded by the instance monitor through
		/// MethodImplOptions.Synchronized. Incrementing never waits for anything, so callers must
		/// pair every increment with a decrement themselves.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual int getReadLockCount()
		{
			return readLockCount;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  incrementReadLockCount()
		{
			readLockCount++;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  decrementReadLockCount()
		{
			readLockCount--;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual int getWriteLockCount()
		{
			return writeLockCount;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  incrementWriteLockCount()
		{
			writeLockCount++;
		}
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  decrementWriteLockCount()
		{
			writeLockCount--;
		}
		
		/// <summary>
		/// Removes all entries but keeps the limits and the counters.
		/// </summary>
		public virtual void  flush()
		{
			cache.clear();
		}
		
		//--------------------------------------------------------------
		// Methods for retrieving items and inserting items
		//--------------------------------------------------------------
		public virtual ObjectCacheEntry get(System.String key)
		{
			// Returns the ObjectCacheEntry wrapper, not the object that was passed to put.
			return (ObjectCacheEntry) cache.get(key);
		}
		
		public virtual void  put(System.String key, Object o)
		{
			// Priority defaults to 0.
			put(key, o, 0);
		}
		
		public virtual void  put(System.String key, Object o, int priority)
		{
			ObjectCacheEntry n = new ObjectCacheEntry();
			// LastUse is set only when an entry is stored; get does not refresh it.
			n.setLastUse(java.lang.System.currentTimeMillis());
			n.setPriority(priority);
			n.setObjectId(key);
			n.setObject(o);
			cache.put(key, n);
		}
		
		private java.util.Hashtable cache;
		private int maxMemoryDepth;
		private int maxDepth;
		private int readLockCount;
		private int writeLockCount;

		/// <summary> ObjectCache - stores key/value pairs for arbitrary objects with a record of usage</summary>
		//--------------------------------------------------------------
		public ObjectCache()
		{
			this.cache = new java.util.Hashtable();
			// Both depth limits start at 100.
			maxMemoryDepth = 100;
			maxDepth = 100;
			readLockCount = 0;
			writeLockCount = 0;
		}
	}
}
