using System;
using System.Collections;
using System.IO;
using System.Runtime.CompilerServices;
using FileUtils = com.priravik.nxgen.dghz.v5.utils.FileUtils;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
using NglInterface = com.priravik.nxgen.ngl.v2.ientities.NglInterface;

namespace com.priravik.nxgen.dghz.v5.service
{
	 /// <summary>
	/// Parent class used to handle the parsing of DOT HazMat data into
	/// objects that can be handled by the browdown calculation.
	/// </summary>
	public partial class DotHazMatHandler
	{
		/// <summary>
		/// Prefix for the method name passed to the logger, for example
		/// "DotHazMatHandler.constructor".
		/// </summary>
		private static readonly String classNameWithDot = typeof(DotHazMatHandler).Name + '.';
		private NglInterface logger;

		//Parameter indicators for search/get
		public const String PARAM_UNID = "UNID";
		/// <summary>
		/// Comparison against these markers ignores case, so "psn" selects the name map too.
		/// </summary>
		public const String PARAM_PSN =  "PSN";

		/// <summary>
		/// The collection is static and shared by all handlers, while the loaded flag is per
		/// instance, so each new handler rebuilds and replaces the shared collection.
		/// </summary>
		private static DotHazMatCollection dotHazMatRecords;
		private String dotHazMatFileName = "";
		private String dataVersion = null;
		private bool dotHazMatLoaded = false;

		/// <summary>
		/// Static lock so concurrent constructors do not load into the shared collection at the
		/// same time.
		/// </summary>
		static object syncHash = new object();


		/// <summary>
		/// Creates a new instance of DotHazMatHandler.  It loads the DOT hazmat
		/// data from the supplied data directory and file name.
		/// </summary>
		/// <param name="dataDirectory">
		/// A data directory where the binary files is located
		/// </param>
		/// <param name="logger">
		/// A NGL Logger instance
		/// </param>
		/// <param name="fileName">
		/// The file name of the DOT hazmat data file
		/// </param>
		/// <exception cref="DghzException">
		/// Thrown when the DOT hazmat data cannot be loaded
		/// </exception>
		public DotHazMatHandler(String dataDirectory, NglInterface logger, String fileName)
		{
			this.logger = logger;

			// The file name field is still empty here, so this logs an empty name rather than the
			// fileName argument.
			logger.debug("DOT HazMat File: " + dotHazMatFileName, "0", "" + classNameWithDot + "constructor");

			//Ensure that the data is not loaded multiple times if the application is started concurrently
			String completePath = FileUtils.getCompletePath(dataDirectory, fileName);
			// Only the load is locked; reads through the getters take no lock and can see a
			// collection being refilled.
			lock(syncHash)
			{
				loadDotHazMat(completePath);
			}
		}

		/// <summary>
		/// loadDotHazMat
		/// This method will load the DOT hazmat records from the data file
		/// </summary>
		/// <param name="hazMatFileName"></param>
		public virtual void loadDotHazMat(String hazMatFileName)
		{
			if (! dotHazMatLoaded)
			{
				String methodName = "loadDotHazMat";
				// A fresh collection is created before loading so readers never get entries
				// appended to an older collection.
				DotHazMatCollection newRecords = new DotHazMatCollection();

				loadDotHazMatData(newRecords, hazMatFileName);
				dotHazMatRecords = newRecords;

				logger.debug("Completed DOT Hazardous Commodity (HAZMAT) data", "0", "" + classNameWithDot + methodName);
				// Set only after loading returns; if loading throws, a later call on this instance
				// retries.
				dotHazMatLoaded = true;
			}
		}

		/// <summary>
		/// Gets a dot hazmat collection containing all the loaded dot hazmat records
		/// </summary>
		/// <returns>
		/// The dot haz mat collection
		/// </returns>
		public virtual DotHazMatCollection getDotHazMatCollection()
		{
			return dotHazMatRecords;
		}

		/// <summary>
		/// Get a file Reader
		/// </summary>
		/// <param name="fileName"></param>
		/// <returns>
		/// BufferedReader - containing the file reader
		/// </returns>
		private java.io.BufferedReader getFileReader(String fileName)
		{
			java.io.FileReader fis = new java.io.FileReader(fileName);
			java.io.BufferedReader br = new java.io.BufferedReader(fis);
			return br;
		}

		/// <summary>
		/// Gets the DataVersion which reflects the last updated date of the DOT Haz Mat data.
		/// </summary>
		public virtual String getDataVersion()
		{
			return dataVersion;
		}

		/// <summary>
		/// Gets the first DotHazMat obj with an unid match or all (if multiple exist)
		/// </summary>
		/// <param name="unId">
		/// The unId to search for exact match
		/// </param>
		/// <returns>
		/// ArrayList with match DotHazMat data or null if not found.
		/// </returns>
		public virtual java.util.ArrayList getDotHazMatByUnId(String unId)
		{
			// Returns null, not an empty list, when the UN number is absent.
			return dotHazMatRecords.getDotHazMat(unId, PARAM_UNID);
		}

		/// <summary>
		/// Gets a DotHazMat obj by proper shipping name
		/// </summary>
		/// <param name="propShipNm">
		/// The proper Shipping Name
		/// </param>
		/// <returns>
		/// ArrayList of dotHazMat obj, empty if not found.
		/// </returns>
		public virtual java.util.ArrayList getDotHazMatByPSN(String propShipNm)
		{
			// Returns an empty list rather than null when nothing matches, since it falls back to
			// partial search.
			return dotHazMatRecords.getPSNMatches(propShipNm);
		}

		/// <summary>
		/// Returns an ArrayList of DotHazMatHolders that match all the attributes specified
		/// </summary>
		/// <param name="unId">
		/// The unId to search for exact match; pass null or empty to bypass unId
		/// </param>
		/// <param name="propShipNm">
		/// The Proper Shipping Name to search; pass null or empty to bypass PSN
		/// </param>
		/// <param name="packGrp">
		/// The Package Group to search; pass null or empty to bypass PackGroup
		/// </param>
		/// <param name="allHazClasses">
		/// A comma delimited class list to match;  pass null or empty to bypass hazClass
		/// </param>
		/// <returns>
		/// ArrayList with match DotHazMat obj or null if none found
		/// </returns>
		public virtual java.util.ArrayList getDotHazMatMatches(String unId, String propShipNm, String packGrp, String allHazClasses)
		{
			// Result starts empty so filtered searches with no survivors return an empty list, not
			// null.
			java.util.ArrayList returnedList = new java.util.ArrayList();
			java.util.ArrayList allMatchArr = new java.util.ArrayList();
			bool filterByPropShipNm  = false;
			bool filterByPackGroup   = false;
			bool filterByHazClass    = false;
			String param              = "";

			String dotHazMatClass = null;

			//decide the starting point - unid map or propershipping name map
			if (! DataTypeUtils.isStrNullOrEmpty(unId))
			{
				// A UN number takes priority; the name is then used only as a filter, not as the
				// search key.
				allMatchArr = getDotHazMatByUnId(unId);
				param = DotHazMatHandler.PARAM_UNID;
			}
			else
			{
				// With neither UN number nor name given, a null name is passed on to the
				// collection lookup.
				allMatchArr = getDotHazMatByPSN(propShipNm);
				param = DotHazMatHandler.PARAM_PSN;
			}

			//no match on hashmap
			if (DataTypeUtils.isNull(allMatchArr))
				returnedList = allMatchArr;
			else
			{
				//check if any filters are useful (for tightening search)
				if (String.Equals(param, DotHazMatHandler.PARAM_UNID, StringComparison.OrdinalIgnoreCase) && ! DataTypeUtils.isStrNullOrEmpty(propShipNm))
					filterByPropShipNm = true;
				// Null is returned only when the UN number lookup finds nothing; the name search
				// returns a list.
				if (! DataTypeUtils.isStrNullOrEmpty(packGrp))
					filterByPackGroup = true;
				if (! DataTypeUtils.isStrNullOrEmpty(allHazClasses))
					filterByHazClass = true;

				//filter if any criteria used for tightening the match
				if (filterByPropShipNm || filterByPackGroup || filterByHazClass)
				{
					int recCount = allMatchArr.size();
					for (int i = 0; i < recCount; i++)
					{
						DotHazMatHolder thisRec = (DotHazMatHolder) allMatchArr.get(i);

						if (filterByPropShipNm && (! String.Equals(propShipNm.Trim(), thisRec.getProperShippingName().Trim(), StringComparison.OrdinalIgnoreCase)))
							continue;

						// Only the search value is trimmed; a stored packing group with spaces
						// will not match.
						if (filterByPackGroup && !String.Equals(packGrp.Trim(), thisRec.getPackingGroup(), StringComparison.OrdinalIgnoreCase))
							continue;

						if (filterByHazClass)
						{
							// The record's classes are compared as "class1,class2", with the
							// trailing comma of a single-class record dropped, for example "3".
							dotHazMatClass = thisRec.getHazClass1().Trim() + "," + thisRec.getHazClass2().Trim();
							dotHazMatClass = DataTypeUtils.removeCharsWithin(dotHazMatClass, " ");
							// The caller's class list is rebuilt on every record; the result is
							// the same each pass.
							allHazClasses = DataTypeUtils.removeCharsWithin(allHazClasses, " ");
							if (!String.Equals(allHazClasses, dotHazMatClass, StringComparison.OrdinalIgnoreCase))
								continue;
						}
						returnedList.add(thisRec);
					}
				}
				//use all the matches from the hashmap (no further filtering)
				else
					returnedList = allMatchArr;
			}
			return returnedList;
		}

		/// <summary>
		/// Drops all spaces and a comma only when it is the final character, for example "3, 8,"
		/// becomes "3,8".
		/// </summary>
		private String removeSpacesWithin(String inString)
		{
			String retVal = "";
			int strLength = inString.Length;
			for (int i = 0; i < strLength; i++)
			{
				if (String.Equals(inString.Substring(i, 1), " "))
					continue;

				if ((i == (strLength - 1)) && String.Equals(inString.Substring(i, 1), ","))
					continue;

				retVal = retVal + inString.Substring(i, 1);
			}
			return retVal;
		}
	}
}
