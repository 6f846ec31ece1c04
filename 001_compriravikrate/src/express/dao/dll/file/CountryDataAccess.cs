/*
 * Opens the data file objectName under the meter's folder in the data directory and passes the
 * reader to the dll CountryDataAccess for parsing; the account number is used only in the error
 * text.
 */
using java.io;

namespace com.priravik.rate.express.dao.dll.@file
{
public class CountryDataAccess : DataAccessInterface
{
	private com.priravik.rate.ground.dao.DataAccessHelper dah;
	
    public CountryDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah)
    {
    this.dah=dah;
    }

    public virtual object load(string meterNumber, string accountNumber, string objectName)
    {
		string path = dah.getDataDirectory() + "/"+meterNumber+"/"+objectName;
		BufferedReader r=null;
		
		try
		{
			r=new BufferedReader(new java.io.FileReader(path));
		}
		catch(java.io.FileNotFoundException e)
		{
			// A missing file becomes RatingException code 502, which names the object, meter and
			// account and carries the original exception.
			throw new RatingException(502," Unable to load "+objectName+" for meterNbr: "+meterNumber + " acct: " + accountNumber,e);
		}
		return new  com.priravik.rate.express.dao.dll.CountryDataAccess(dah).load(r);
    }
}
}
