using System;
using com.priravik.rate.logging;
using Exception = System.Exception;

namespace com.priravik.rate.dao.file
{
	/// <summary>	Implements the SmartpostCustomerProfileRepository.	*/
	public partial class SmartpostCustomerProfileRepository:SmartpostCustomerRepositoryBase, com.priravik.rate.dao.SmartpostCustomerProfileRepository, ListCustomerProfileRepository {
		private FileDataAccessConnection dataAccessConnection;
		/// <summary> Log4J logger for this class </summary>
		private static Logger logger = Logger.getLogger("com.priravik.rate.dao.file.SmartpostCustomerProfileRepository");
		
		/// <summary> The base filename to look for account profiles in</summary>
		private const String BASE_FILENAME = "smartpost_customer_profile";
		
		/// <summary> Constructs a smartpost customer profile repository </summary>
		public SmartpostCustomerProfileRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
            this.dataAccessConnection = _dataAccessConnection;
		}
		
		/// <summary>	Build the file location for this account. Should be placed in the
		/// account_data directory and is of the form:
		/// 
		/// accounts/123456789/smartpost_customer_profile-XX.txt
		/// 
		/// where XX is the originCountryCode for this account.
		/// 
		/// </summary>
		private String buildFilename(String accountNumber, String countryCode)
		{
			// The path is data directory, then account number, then
			// "smartpost_customer_profile-XX.txt".
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar
				+ accountNumber + System.IO.Path.DirectorySeparatorChar
				+ BASE_FILENAME + "-" + countryCode + ".txt";
		}
		
		/// <summary>	Based on a pathname extract the SmartpostCustomerProfile searcher parameters.	
		/// 
		/// Note: account-data is an assumed path name...
		/// 
		/// </summary>
		public static FilenameParameters getParametersFromPath(String path)
		{
			FilenameParameters filenameParameters = null;
			
			// This returns an array of(path minus the filename | filename)
			String[] splitText = FileDataHelper.splitPathAndFilename(path);
			
			// If we have atleast the original file path, and its the right file,
			// see if there are parameters and if so construct the new filename
			if (splitText.Length > 2)
			{
				// The filename is compared with the base name ignoring case.
				if (System.String.Compare(splitText[1], BASE_FILENAME, true) == 0)
				{
					// First look at the path minus the filename and see if there are
					// any parameters. Set the fields in the filenameParams and hand
					// back to the caller.
					filenameParameters = new FilenameParameters();
					filenameParameters.setAccountNumber(splitText[0]);
					filenameParameters.setOriginCountryCode(splitText[2]);
				}
			} // If there were some path...
			// Returns null when the path does not fit the expected pattern.
			return filenameParameters;
		}
	}
}
