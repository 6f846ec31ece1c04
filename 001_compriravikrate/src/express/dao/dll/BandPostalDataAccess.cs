/*
 * Loads a BandPostal record and its rate table from a reader. load skips a leading default line
 * and parses the next line into the BandPostal fields. It then gathers that line and every
 * remaining line and hands them, with the record, to
 * SpecialTables.handleEarlyBirdRateTableDetails.
 */
using com.priravik.rate.express.Entities;
using java.io;
using java.util;

namespace com.priravik.rate.express.dao.dll
{
public partial class BandPostalDataAccess
{
	private com.priravik.rate.service.DataAccessHelper helper=null;
	private static int MAX_NUMBER_OF_FIELDS; 
	
	public BandPostalDataAccess(com.priravik.rate.service.DataAccessHelper helper)
	{
		this.helper=helper;
	}
	
	
	
     public virtual BandPostal load(BufferedReader r){
        BandPostal bp=null;
        string u = null;
        ArrayList list = null;
        try
        {  
            //Backup the tag line.
            u = r.readLine();  	      
            
            //get rid of default line
            if (u.StartsWith("default", System.StringComparison.Ordinal)){
                // Only one leading line that starts with default, compared case-sensitively, is
                // skipped; the line after it becomes the record line.
                u = r.readLine();
            }
            
            bp = dllImport(u);
            
            list=new ArrayList();

            //add the header line
            list.add(u);
            // Reading stops when ready reports false or when readLine returns null at the end of
            // input.
            while (r.ready())
            {
                u = r.readLine();                
                if (u == null)
                {
                    break;
                }

                list.add(u);
            }
            // The record line is the first element of the array, so the table handler sees the
            // header before the data lines.
            SpecialTables.handleEarlyBirdRateTableDetails(bp,(string [])list.toArray(new string[0]));
        }
        catch (IOException e)
        {
            // Read failures surface as RatingException code 999 carrying the I/O message.
            throw new RatingException(999,e.getMessage());
        }
        try
        {
            // The reader is closed here on the normal path, so callers must not use it afterwards;
            // a failure while closing is ignored.
            r.close();
        }
        catch (IOException e)
        {
        }
        return bp;
     }    

	/// <summary>Record layout: the BandPostal fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"StartDate", "EndDate", "AccountNumber"
		};

		public static BandPostal dllImport(string line)
		{
			return (BandPostal)RecordFields.fill(new BandPostal(), line, FIELDS);
		}
}
}
