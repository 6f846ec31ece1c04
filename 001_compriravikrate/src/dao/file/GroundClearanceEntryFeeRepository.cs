using System;
using System.IO;
using com.priravik.rate.ground.Entities;
namespace com.priravik.rate.dao.file
{	
	/// <summary> FileDataAccessConnection provides the implmentation for 
	/// GroundClearanceEntryFeeRepository repository interface.
	/// <p>
	/// Rating metered file: <account/shared/clrnc_entr_fee.txt
	/// 
	/// </summary>
	/// <seealso cref="com.priravik.rate.dao.GroundClearanceEntryFeeRepository">
	/// </seealso>
	
	public partial class GroundClearanceEntryFeeRepository:com.priravik.rate.dao.GroundClearanceEntryFeeRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundClearanceEntryFeeRepository)).getName());
		
		private const System.String BASE_FILENAME = "clrnc_entr_fee";
		
		/// <summary> Constructs the File GroundClearanceEntryFeeRepository with the given FileDataAccessConnection</summary>
		public GroundClearanceEntryFeeRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
		}
		
		/// <summary> Retrieves a Clearance Entry Fee from a destination country with a specific customs value.
		/// 
		/// </summary>
		/// <param name="destinationCountry">destinationCountry
		/// </param>
		/// <param name="customsValue">customsValue
		/// </param>
		/// <param name="customsCurrencyCode">customsCurrencyCode
		/// 
		/// </param>
		public virtual ClearanceEntryFee getClearanceEntryFee(System.String destinationCountry, System.String customsCurrencyCode, double customsValue)
		{
			// Returns null when the country has no fees or no band contains the customs value.
			ClearanceEntryFee fee = null;
			
			java.util.Hashtable clearanceEntryFees = getAllClearanceEntryFees(destinationCountry, customsCurrencyCode);
			if (clearanceEntryFees != null && !clearanceEntryFees.isEmpty())
			{
				// The hashtable gives no order, so if bands overlap, which one matches is not
				// fixed. Both bounds are inclusive.
				for (java.util.Iterator iterator = clearanceEntryFees.values().iterator(); iterator.hasNext(); )
				{
					
					//this for loop enable to find
					//in each clearanceEntryFees element the ClearanceEntryFee object with the given customsValue
					
					System.Object element = iterator.next();
					if (element != null && element is ClearanceEntryFee)
					{
						ClearanceEntryFee currentFee = (ClearanceEntryFee) element;
						if (currentFee.getMinimum() <= customsValue && currentFee.getMaximum() >= customsValue)
						{
							fee = currentFee;
							break;
						}
					}
				}
			}
			
			return fee;
		}
		
		/// <summary> Builds the filename from the rootDirectory, subDirectory, and objectname.</summary>
		private System.String buildFilename()
		{
			// The fee file is shared across accounts and sits in the shared subdirectory of the
			// data directory rather than under an account.
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + "shared" + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + ".txt";
		}
		
		/// <summary> Parses the given path into the parameter of this data source, which at
		/// a minimum should be the account number.
		/// <p>
		/// <b>NOTE:</b> Implementing this method in each data repository forces
		/// each data repository whether logical or physical (probably some logical
		/// repositories will also inherit from physical repositories)
		/// to understand how the path should be interpretted.  Thus, it is not an
		/// ambiguous or arbitrary issue.
		/// 
		/// </summary>
		/// <param name="path">Path
		/// </param>
		/// <returns> AbstractFileRepositoryParameters
		/// </returns>
		public static FilenameParameters getParametersFromPath(System.String path)
		{
			FilenameParameters repParams = null;
			System.String[] parts = FileDataHelper.splitPathAndFilename(path);
			// The file-name match ignores case and is made against the base name without an
			// extension. Any other file returns null.
			if (parts.Length > 1 && parts[1].Equals(BASE_FILENAME, System.StringComparison.OrdinalIgnoreCase))
			{
				repParams = new FilenameParameters();
				repParams.setAccountNumber(parts[0]);
			}
			return repParams;
		}
	}
}
