/*
 * Reads Smartpost matrix discounts from per-account text files and maps file paths back to their
 * parameters. getMatrixDiscount takes the table that getAllMatrixDiscounts returns for an account,
 * service, country and zone, then picks the entry whose weight band holds the weight.
 * buildFilename and getParametersFromPath describe the same file layout from opposite directions.
 */
using com.priravik.rate.smartpost.Entities;
using java.util;
using java.io;

namespace com.priravik.rate.dao.@file
{
public partial class SmartpostMatrixDiscountRepository : com.priravik.rate.dao.SmartpostMatrixDiscountRepository
{
    private FileDataAccessConnection dataAccessConnection = null;
    private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostMatrixDiscountRepository)).getName());

    private const string BASE_FILENAME  = "smartpost_matrix_discount";

    public SmartpostMatrixDiscountRepository(FileDataAccessConnection _dataAccessConnection)
    {
         dataAccessConnection = _dataAccessConnection;
    }

    public virtual MatrixDiscount getMatrixDiscount(string accountNumber, string serviceCode, string countryCode, int zoneNumber, int weight)
    {
	    MatrixDiscount targetMatrixDiscount = null;
	    Hashtable matrixDiscountList = getAllMatrixDiscounts(accountNumber, serviceCode, countryCode, zoneNumber);
	    if (matrixDiscountList != null && !matrixDiscountList.isEmpty())
	    {
		    // Hashtable value order is not fixed, so if two bands overlap, which one is returned
		    // cannot be predicted; the first match ends the search.
		    Iterator iterator = matrixDiscountList.values().iterator();
		    while (iterator.hasNext())
		    {
			object item = iterator.next();
			if (item != null && item is MatrixDiscount)
			{
				MatrixDiscount matrixDiscount = (MatrixDiscount)item;
				// Both bounds are inclusive, so a band of 1 to 5 matches weights 1 and 5; when no
				// band matches, the method returns null.
				if (matrixDiscount.getLowWeight() <= weight && matrixDiscount.getHighWeight() >= weight)
				{
					targetMatrixDiscount = matrixDiscount;
					break;
				}
			}
		    }
	    }

	    return targetMatrixDiscount;
    }

	private string buildFilename(string accountNumber, string serviceCode, string countryCode)
	{
	    // Gives dataDirectory/account/smartpost_matrix_discount-service-country.txt; for example,
	    // account 123, service S and country US give .../123/smartpost_matrix_discount-S-US.txt.
	    string path = dataAccessConnection.getDataDirectory() 
		+ File.separator 
		+ accountNumber 
		+ File.separator 
		+ BASE_FILENAME
		+ "-"
		+ serviceCode 
		+ "-"
		+ countryCode
		+ ".txt";

		return path;
	}

    public static FilenameParameters getParametersFromPath(string path)
    {
	    FilenameParameters parameters = null;
	    string[] pathSplit = FileDataHelper.splitPathAndFilename (path);
	    // The path needs more than three parts, with part 1 equal to BASE_FILENAME ignoring case;
	    // otherwise the result is null. Parts 0, 2 and 3 become the account, service and origin
	    // country.
	    if (pathSplit.Length > 3 && pathSplit[1].ToLower().Equals(BASE_FILENAME.ToLower()))
	    {
		    parameters = new FilenameParameters();
		    parameters.setAccountNumber (pathSplit[0]);
		    parameters.setServiceCode (pathSplit[2]);
		    parameters.setOriginCountryCode (pathSplit[3]);
	    }

	    return parameters;
    }
}
}
