/*
 * Finds the indexed list fuel entry whose ship-date window and index-date window both contain the
 * requested dates. It scans the Hashtable that getAllIndexedListFuel returns and stops at the
 * first entry that fits. Null comes back when the table is null or empty, or when no entry fits.
 * buildFilename places the table under the data directory's shared folder rather than an account
 * folder. getParametersFromPath turns a relative path back into FilenameParameters when its file
 * name matches the base name.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using com.priravik.rate.logging;
using java.io;
using com.priravik.rate.util;
using com.priravik.rate.smartpost.Entities;

namespace com.priravik.rate.dao.file
{
	[JavaInterfaces("1;com/priravik/rate/dao/SmartpostIndexedListFuelRepository;")]
	public partial class SmartpostIndexedListFuelRepository:com.priravik.rate.dao.SmartpostIndexedListFuelRepository
	{
		private FileDataAccessConnection dataAccessConnection = null;
		
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostIndexedListFuelRepository)));
		
		/// <summary>
		/// Base name used both by buildFilename and by the case-insensitive check in
		/// getParametersFromPath; the same name is also a key in ExpressFile's date index map.
		/// </summary>
		private const System.String BASE_FILENAME = "smartpost_indexed_list_fuel";
		
		public SmartpostIndexedListFuelRepository(FileDataAccessConnection _dataAccessConnection)
		{
			this.dataAccessConnection = _dataAccessConnection;
		}
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual IndexedListFuel getIndexedListFuel(System.String shipDate, System.String indexDate)
		{
			IndexedListFuel ilf = null;
			java.util.Hashtable all = getAllIndexedListFuel();
			if (all != null && !all.isEmpty())
			{
				// Hashtable values have no defined order, so when two entries' windows overlap,
				// which one is returned depends on iteration order.
				java.util.Iterator ite = all.values().iterator();
				while (ite.hasNext())
				{
					System.Object adata = ite.next();
					if (adata != null && adata is IndexedListFuel)
					{
						IndexedListFuel e = (IndexedListFuel) adata;
						// Dates are compared as strings with both ends inclusive, so an entry
						// whose start date equals shipDate still matches; string order agrees with
						// date order only when every date uses one fixed-width format.
						if (com.ms.vjsharp.lang.StringImpl.compareTo(e.getStartDate(), shipDate) <= 0 && com.ms.vjsharp.lang.StringImpl.compareTo(e.getEndDate(), shipDate) >= 0 && com.ms.vjsharp.lang.StringImpl.compareTo(e.getIndexStartDate(), indexDate) <= 0 && com.ms.vjsharp.lang.StringImpl.compareTo(e.getIndexEndDate(), indexDate) >= 0)
						{
							ilf = e;
							break;
						}
					}
				}
			}
			return ilf;
		}
		/// <summary> Build the filename from the dataAccessConnection datadirectory and the
		/// parameters.
		/// </summary>
		private System.String buildFilename()
		{
			return (System.String) (dataAccessConnection.getDataDirectory() + java.io.File.separator + "shared" + java.io.File.separator + BASE_FILENAME + ".txt");
		}

		public static FilenameParameters getParametersFromPath(System.String path)
		{
            FilenameParameters filenameParameters = null;
			System.String[] parts = FileDataHelper.splitPathAndFilename(path);
			// Returns null unless the split gives at least two parts and the second equals the
			// base name ignoring case; the first part is then stored as the account number.
			if (parts.Length > 1 && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(parts[1], BASE_FILENAME))
			{
                filenameParameters = new FilenameParameters();
                filenameParameters.setAccountNumber(parts[0]);
			}
            return filenameParameters;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
