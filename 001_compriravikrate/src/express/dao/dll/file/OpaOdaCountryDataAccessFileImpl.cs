/*
 * Reads country rows from a table file and caches them by key. getOpaOdaCountryCollectionFromFile
 * reads the file line by line, skips lines starting with "default", and builds an OpaOdaCountry
 * from each line that begins with the key, ignoring case; in validation mode it parses every other
 * line only so that bad rows throw. getCountriesByKey uppercases the key and looks it up in an
 * OACOUNTRY sub-cache created on first use inside the inherited cache, calling the file reader on
 * a miss and storing whatever it returns.
 */
using System;

namespace com.priravik.rate.express.dao.dll.file
{
	using Cache = com.priravik.rate.cache.Cache;
	using OpaOdaCountry = com.priravik.rate.express.Entities.OpaOdaCountry;
	using DataAccessHelper = com.priravik.rate.service.DataAccessHelper;
	using BufferedReader = java.io.BufferedReader;
	using FileNotFoundException = java.io.FileNotFoundException;
	using FileReader = java.io.FileReader;
	using IOException = java.io.IOException;
	using ArrayList = java.util.ArrayList;

	public class OpaOdaCountryDataAccessFileImpl : OpaOdaCountryDataAccessBase
	{
		public OpaOdaCountryDataAccessFileImpl(DataAccessHelper dah):base(dah)
		{
		}

		/// <exception cref="RatingException"> </exception>
		public virtual ArrayList getOpaOdaCountryCollectionFromFile(String filename, String key, bool validateOnly)
		{
			// Matching needs a key, so outside validation mode a null key yields null without
			// opening the file.
			if (!validateOnly && key == null)
			{
				return null;
			}
			ArrayList ldata = new ArrayList();

			BufferedReader reader = null;
			try
			{
				reader = new BufferedReader(new FileReader(filename));
			}
			catch (FileNotFoundException)
			{
				throw new RatingException(-46, filename + " doesn't exist");
			}
			String line = null;
			try
			{
				while ((line = reader.readLine()) != null)
				{
					if (line.StartsWith("default"))
					{
						// nothing to do.
					}
					else if (validateOnly)
					{
						// The parsed object is discarded; only an exception from the constructor
						// matters here.
						OpaOdaCountry dummy = new OpaOdaCountry(line);
					}
					else if (line.ToUpper().StartsWith(key.ToUpper()))
					{
						OpaOdaCountry data = new OpaOdaCountry(line);
						ldata.add(data);
					}
				}
				reader.close();
			}
			catch (IOException e)
			{
				throw new RatingException(-49, filename + " threw IOException:" + e.getLocalizedMessage());
			}
			catch (RatingException)
			{
				// line still holds the row being parsed when the exception came, so the log names
				// it before rethrowing.
				logger.error("Error creating OpaOdaCountryCollection from: " + filename + ".  Problematic line was: " + line);
				throw;
			}
             
			// No matching rows gives null rather than an empty list, the same result as a missing
			// key.
			if (ldata.size() == 0)
			{
				return null;
			}
			return ldata;    
		}

		/// <exception cref="RatingException"> </exception>
		public override ArrayList getCountriesByKey(String key)
		{
			if (key==null)
			{
			    logger.error("getCountriesByKey was passed a null");
				throw new RatingException("getCountriesByKey was passed a null");
			}

			key = key.ToUpper();
			String cacheName = "OACOUNTRY";
			Cache tmpCache = (Cache)this.cache.get(cacheName);
			if (tmpCache == null)
			{
				tmpCache = new Cache("OACOUNTRY", 200);
				this.cache.put((object)cacheName, (object)tmpCache, -1L);
			}
			ArrayList oacl = null;
            
			// containsKey is used rather than a null check, so a key whose lookup returned null is
			// also served from the cache and the file is not read again.
			if (tmpCache.containsKey(key))
			{
				oacl = (ArrayList)tmpCache.get(key);
			}
			else
			{
				oacl = getOpaOdaCountryCollectionFromFile(opaOdaBasePath + "/" + countryTableFilename, key, false);
				logger.debug("Adding: " + key + " to " + cacheName);
				tmpCache.put((object)key, (object)oacl);
			}
			return oacl;
		}
	}
}
