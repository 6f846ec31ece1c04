using com.ms.vjsharp.cor;
using java.lang;
using java.util;
using java.io;
using com.priravik.nxgen.errh.v2.service;

namespace com.priravik.nxgen.errh.v2.service
{

	/// <summary> Borg Singleton.
	/// <p>
	/// Multiple "LOGICALLY" instantions possible. One per provider and utility
	/// Note: Error codes 299 - 399 are unused, and, should preserved until we switch
	/// to implement the error code structure.
	/// </p>
	/// </summary>
	public sealed class ErrhFactory
	{
		/// <summary> Cache of the created Errh instances by key.</summary>
		[com.ms.vjsharp.cor.JavaFlags(8)]
		public static java.util.Hashtable errorHandlers = new java.util.Hashtable();

		/// <summary> Create an Errh through the factory. Method serves as singleton.
		/// <p>
		/// Note: If the Errh has already been instantiated and in the Errh
		/// cache then that instance will be returned in place of attempting to
		/// recreate the Errh.
		/// </p>
		/// </summary>
		/// <param name="propertyFile">Resouce Bundle (Basename + .properties)</param>
		/// <param name="serviceId">   Unique identifier of the outer context errh is being used.
		/// </param>
		/// <returns> Errh
		/// </returns>
		/// <throws>  ErrhException If important configuration is missing. </throws>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/nxgen/base/v2/ientities/BaseException;")]
		public static Errh createErrh(System.String propertyFile, System.String serviceId)
		{

			// Only the empty string is rejected here; a null argument passes these checks.
			if ("".Equals(propertyFile))
			{
				throw new java.lang.IllegalArgumentException("null param: propertyFile");
			}

			if ("".Equals(serviceId))
			{
				throw new java.lang.IllegalArgumentException("null param: serviceId");
			}

			// The service id comes first, so "svc" with "msgs" keys as "svc:msgs"; an id holding a
			// colon can collide with another pair.
			System.String key = getKey(propertyFile, serviceId);

			// Check and insert are separate steps, so two threads asking for the same new key may
			// each build an Errh, and the later put wins.
			Errh errh = (Errh) errorHandlers.get(key);

			if (errh == null)
			{
				errh = new Errh(propertyFile, serviceId);
				errorHandlers.put(key, errh);
			}

			return errh;
		}

		/// <summary>Clears the cache (removes all Errh's) </summary>
		public static void clearCache()
		{
			errorHandlers.clear();
		}


		/// <summary> Remove an entry from the Cache by propertyFile, serviceId. </summary>
		/// <param name="propertyFile">ResourceBundle basename
		/// </param>
		/// <param name="serviceId">   Identify of and outer context
		/// </param>
		public static void removeEntry(System.String propertyFile, System.String serviceId)
		{

			// Empty arguments are ignored silently rather than raising, unlike createErrh.
			if ("".Equals(propertyFile) || "".Equals(serviceId))
			{
				return ;
			}

			errorHandlers.remove(getKey(propertyFile, serviceId));
		}

		/// <param name="propertyFile">ResourceBundle basename
		/// </param>
		/// <param name="serviceId">   Identify of and outer context
		/// </param>
		/// <returns> value uniquely identifying the arguements passed in
		/// </returns>
		private static System.String getKey(System.String propertyFile, System.String serviceId)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder(serviceId).Append(":").Append(propertyFile);
			return sb.ToString();
		}

		public ErrhFactory()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
