using System;
using java.util;

using System.IO;
using java.io;
using com.priravik.rate;
using com.priravik.rate.express;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;

namespace com.priravik.rate.express.dao.dll{
    public partial class LocationIdDataAccess{
	
	    private com.priravik.rate.service.DataAccessHelper helper;
	    private static int MAX_NUMBER_OF_FIELDS;
	
	    public LocationIdDataAccess(com.priravik.rate.service.DataAccessHelper helper) : base()
	    {
		    this.helper = null;
		    this.helper = helper;		
	    }

	    /// <summary>
	    /// The first line is the header, or the line after it when it starts with "default"; each
	    /// following line is one detail record.
	    /// </summary>
	    public /*[]throws RatingException*/ virtual com.priravik.rate.express.Entities.LocationId load(BufferedReader r) 
        {	    
		    com.priravik.rate.express.Entities.LocationId returnMe = null;
		    try {		
			    String s = r.readLine();
			    if(s.StartsWith("default"))
				    s = r.readLine();
	            
			    returnMe = dllImport(s);     // parse the location-id info				
            
			    int i = 0;
			    // ready() can be false before the end of the stream, so this loop may stop early;
			    // the null check catches the true end.
			    while(r.ready()) {
				    s = r.readLine();
				    if(s == null){
					    break;
				    }
				    LocationId_dtl x = LocationId_dtlDataAccess.dllImport(s);
				    returnMe.setDetailRecord(i++, x);		
			    }
		    } catch(java.io.IOException e) {
			    // I/O errors are rethrown as RatingException code 999, and in that case the reader
			    // is not closed.
			    throw new RatingException(999, e.getMessage());
		    }
		    try{
			    r.close();
		    } catch(java.io.IOException){
		    }
		    return returnMe;			
	    }

        /// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"NUnknown", "CpkWeightLimit", "CpkWeightTypeLbKg", "RatingCurrency", "StartDate", "EndDate",
			"AccountNumber"
		};

		public static LocationId dllImport(string line)
		{
			return (LocationId)RecordFields.fill(new LocationId(), line, FIELDS);
		}
    }
}
