namespace com.priravik.rate.cache
{
	/// <summary>
	/// This contract is keyed by objects. Expiry is given in minutes, and NEVER_EXPIRE (-1) keeps
	/// an entry indefinitely.
	/// </summary>
	public interface CacheInterface
	{
		/// <summary>
		/// Removes all entries from the cache.
		/// </summary>
		void clear();

		/// <returns> the number of elements in the cache. </returns>
		int size();

		/// <param name="key"> the name of the cached item. </param>
		/// <returns> true if the cache contains an item having the specified key value. </returns>
		bool containsKey(object key);

		/// <param name="key"> the name of the cached item. </param>
		/// <param name="value"> the value of the cached item. </param>
		void put(object key, object value);

		/// <param name="key"> the name of the cached item. </param>
		/// <param name="value"> the value of the cached item. </param>
		/// <param name="expireValue"> the number of minutes from now to keep the object. -1 if never. </param>
		void put(object key, object value, long expireValue);

		/// <param name="key"> the name of the cached item. </param>
		/// <returns> the value of the cache item with the specified key. </returns>
		object get(object key);

		/// <param name="key"> the name of the cached item. </param>
		void remove(object key);

		/// <summary>
		/// Removes all key-value pairs with a key value that matches the specified keyPattern.
		/// The keyPattern argument provides support for wildcard characters in the begining and/or
		/// 	end of the target key value. It does not support wildcard characters in the middle of
		/// 	the target key value.
		/// Valid formats for the keyPattern parameter include:
		/// 	'*ELEMENT*' - remove all keys that contain the keyword ELEMENT anywhere in the string.
		/// 	'ELEMENT*' - remove all keys beginning with ELEMENT
		/// 	'*ELEMENT' - remove all keys ending with ELEMENT
		/// 	'ELEMENT' - remove key ELEMENT
		/// </summary>
		/// <param name="keyPattern"> the pattern to use to match keys against for removal. This parameter
		/// 			cannot be null. </param>
		/// <exception cref="NullPointerException"> when the keyPattern parameter is null. </exception>
		void removeMultiple(string keyPattern);
	}

}
