namespace com.priravik.nxgen.errh.v2.service
{

	/// <summary> An abstract XML resource bundle which handles
	/// aspects of caching and loads its bundles based
	/// on the path passed into the getBundle methods.
	/// </summary>
	public abstract class XMLResourceBundle
	{

		/// <summary>
		/// The Locale for the files to be loaded.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public java.util.Locale locale;
		/// <summary>
		/// The number of localization parts for a language resource. Example:
		/// utility_en_fr.properties - language (en) - country (fr).
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const int LOCALIZATION_PARTS = 2;
		/// <summary>
		/// The file extension
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(28)]
		public const System.String EXTENSION = ".xml";
		/// <summary>
		/// Cache for the named properties
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public java.util.HashMap cacheList;

		public XMLResourceBundle()
		{
			locale = null;
			cacheList = new java.util.HashMap();
		}

		/// <summary> Retrieves an string object from this XMLResourceBundle.
		/// This method is used by the getString method.
		/// </summary>
		/// <param name="key">a key for the desired resource
		/// </param>
		/// <returns> the desired resource
		/// </returns>
		/// <seealso cref="getString">
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(1028)]
		public abstract System.String handleGetObject(System.String key);

		/// <summary> Checks equality of class, locale and the bundles in the cache.
		/// </summary>
		public override bool Equals(System.Object XMLprb)
		{
			if (XMLprb != null)
			{
				if (com.ms.vjsharp.lang.ObjectImpl.getClass(XMLprb).Equals(com.ms.vjsharp.lang.ObjectImpl.getClass(this)))
				{
					if (((XMLResourceBundle) XMLprb).getLocale().Equals(getLocale()))
					{
						// Two bundles are equal only when their caches hold equal entries as well
						// as having the same class and locale.
						return ((java.util.AbstractMap) ((XMLResourceBundle) XMLprb).cacheList).Equals(cacheList);
					}
				}
			}
			return false;
		}

		/// <summary> Compose a hashCode of locale and cache list. (overridded HashCode).</summary>
		/// <returns> HashCode for locale and cacheList.
		/// </returns>
		public override int GetHashCode()
		{
			// Uses locale without a null check, so hashing an instance whose locale was never set
			// fails.
			int result = 1;
			result = result * 37 + locale.GetHashCode();
			result = result * 37 + ((java.util.AbstractMap) cacheList).GetHashCode();
			return result;
		}

		/// <summary> Retrieves an XML Object from a ResourceBundle. This method
		/// uses the cacheList or loads the bundle files for the locale, falling back
		/// to U.S. English and then to the base name. If it is not possible to find the
		/// appropriate object, a <code>MissingResourceException</code> will be
		/// thrown.
		/// </summary>
		/// <param name="path">the name of the bundle to retrieve.
		/// </param>
		/// <param name="loc">the locale of the bundle to retrieve.
		/// </param>
		/// <returns> the XML object created from a resource
		/// specified by the arguments
		/// </returns>
		/// <exception cref="MissingResourceException">if the XMLResourceBundle
		/// could not be found
		///
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/util/MissingResourceException;")]
		public virtual XMLResourceBundle getBundle(System.String path, java.util.Locale loc)
		{
			{

				// The search list alternates a file base name and the Locale to stamp on a bundle
				// loaded from it, so the loop below always reads two items per pass.
				XMLResourceBundle tmpcl = this;
				java.io.File file = null;
				XMLPropertyResourceBundle cl = null;
				java.util.LinkedList al = new java.util.LinkedList();
				java.util.LinkedList bundleNames = tmpcl.calculateBundleNames(path, loc);
				// For any locale other than en_US, the en_US names are appended after the
				// requested ones, so a missing translation falls back to US English before the
				// base file.
				if (!loc.Equals(ErrhConstants.defaultLocale))
				{
					java.util.LinkedList bundleNames1 = tmpcl.calculateBundleNames(path, new java.util.Locale("en", "US"));
					bundleNames.addAll(bundleNames1);
				}

				// The plain base name comes last, paired with an empty Locale, so it is tried only
				// after every localized name has missed.
				bundleNames.add(path);

				bundleNames.add(new java.util.Locale("", ""));
				java.util.Iterator it = (bundleNames.listIterator());

				while (it.hasNext())
				{
					System.String name = ((System.String) (it.next()) + EXTENSION);
					java.util.Locale locale = (java.util.Locale) (it.next());
					lock (tmpcl.cacheList)
					{
						// A cache hit also records every name tried before it in this call under
						// the same bundle, so the next lookup for, say, a missing "msgs_fr_CA.xml"
						// resolves from the cache without touching the disk.
						if (cacheList.containsKey(name))
						{
							cl = (XMLPropertyResourceBundle) cacheList.get(name);
							for (int i = 0;i < al.size() - 1;i++)
								cacheList.put(al.get(i), cl);
							return cl;
						}
						// Remembered so that, once a file is found, the names that missed can be
						// mapped to the bundle that answered for them.
						al.add(name);
					}

					// The name is used as a file path relative to the process working directory;
					// no classpath search is made.
					file = new java.io.File(name);
					if (file.exists() && file.isFile())
					{
						try
						{
							cl = new XMLPropertyResourceBundle(file);
							cl.locale = locale;
							lock (cacheList)
							{
								cacheList.put(name, cl);
								for (int i = 0;i < al.size() - 1;i++)
									cacheList.put(al.get(i), cl);
							}

							return cl;
						}
						catch (java.io.IOException e)
						{
							// A file that exists but cannot be read stops the search instead of
							// falling through to the next name.
							throw new java.util.MissingResourceException(path, "IOException", " Locale: " + ((!"".Equals(loc.ToString()))?loc.ToString(): "none"));
						}
					}
				}
				// Reached only when no name in the list matched a cached entry or an existing
				// file.
				if (cl == null)
				{
					throw new java.util.MissingResourceException(path, "XMLResourceBundle", " Locale: " + ((!"".Equals(loc.ToString()))?loc.ToString(): "none"));
				}
				return cl;
			}
		}

		/// <summary> Retrieves an XML Object from a ResourceBundle
		/// using the default locale for this instance of the JVM.
		/// If it is not possible to find the
		/// appropriate object, a <code>MissingResourceException</code> will be
		/// thrown.
		/// </summary>
		/// <param name="path">the name of the bundle to retrieve
		/// </param>
		/// <returns> the XML Object created from a resource file
		/// specified by the arguments
		/// </returns>
		/// <exception cref="MissingResouceExxception">if the ResourceBundle could not be
		/// found
		///
		/// </exception>
		public virtual XMLResourceBundle getBundle(System.String path)
		{
			return getBundle(path, java.util.Locale.getDefault());
		}

		/// <summary> Get an XML Property string value from a resource associated with this
		/// XMLResourceBundle
		/// </summary>
		/// <param name="key">the key into the resource
		/// </param>
		/// <returns> the String object from the resource
		/// </returns>
		public virtual System.String getString(System.String key)
		{
			return handleGetObject(key);
		}

		/// <summary> Clears all bundles from the cache.</summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void clearCache()
		{
			// Locks on this instance, while getBundle locks on cacheList itself, so the two do not
			// exclude each other.
			cacheList.clear();
		}

		/// <summary> Get the locale assigned at instantiation.</summary>
		/// <returns> Locale for the Resource Bundle.
		/// </returns>
		public virtual java.util.Locale getLocale()
		{
			return locale;
		}

		/// <summary> Private method to calculate bundle names for a given baseName and Locale
		/// used internally by the XMLResourceBundle
		/// </summary>
		/// <param name="baseName">The base name of the resource bundles to load.
		/// </param>
		/// <param name="locale">The Locale for which to load the ResourceBundles.
		/// </param>
		/// <returns> LinkedList
		/// </returns>
		private java.util.LinkedList calculateBundleNames(System.String baseName, java.util.Locale locale)
		{
			// Names are added at the front, so the most specific comes first; for base "msgs" and
			// locale fr_CA the list is "msgs_fr_CA", fr_CA, "msgs_fr", fr.
			java.util.LinkedList result = new java.util.LinkedList();
			System.String language = locale.getLanguage();
			int languageLength = com.ms.vjsharp.lang.StringImpl.length(language);
			System.String country = locale.getCountry();
			int countryLength = com.ms.vjsharp.lang.StringImpl.length(country);
			System.String variant = locale.getVariant();
			int variantLength = com.ms.vjsharp.lang.StringImpl.length(variant);

			System.String[] localeParts;
			{
				localeParts = new System.String[LOCALIZATION_PARTS + 1];
				localeParts[0] = "";
				localeParts[1] = "";
				localeParts[2] = "";
			}

			// An empty locale yields no localized names, leaving only the base name to the caller.
			if ((languageLength + countryLength + variantLength) == 0)
				return result;

			System.Text.StringBuilder sb = new System.Text.StringBuilder(baseName);
			sb.Append('_');
			sb.Append(language);
			// With an empty language but a country set, the name becomes "msgs__CA" and only that
			// country form is listed.
			if (languageLength > 0)
			{
				localeParts[0] = language;
				result.addFirst(new java.util.Locale(localeParts[0], localeParts[1], localeParts[2]));
				result.addFirst(sb.ToString());
			}

			// The variant is never added to a name; it only decides whether the country step runs.
			if ((countryLength + variantLength) == 0)
				return result;

			sb.Append('_');
			sb.Append(country);
			if (countryLength > 0)
			{
				localeParts[1] = country;
				result.addFirst(new java.util.Locale(localeParts[0], localeParts[1], localeParts[2]));
				result.addFirst(sb.ToString());
			}


			return result;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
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
