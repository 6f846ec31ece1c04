/*
 * Holds an account's mileage table for a start and end date, with detail records looked up by
 * position. getOffset reads the detail record for a destination ZIP prefix and turns it into an
 * offset for a rate scale detail, either straight from the zone, by searching the scale entries by
 * zone, or by searching them by mileage, depending on the product flag.
 */
using com.priravik.rate.util;
using java.io;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Summary description for Entity Mileage.
	/// </summary>
	public class Mileage:Serializable
	{
      private string accountNumber;
      private string startDate;
      private string endDate;

      public virtual string getAccountNumber()
      {
       return accountNumber;
      }

      public virtual void setAccountNumber(string _accountNumber)
      {
       accountNumber = _accountNumber;
      }

      public virtual string getStartDate()
      {
       return startDate;
      }

      public virtual void setStartDate(string _startDate)
      {
       startDate = _startDate;
      }

      public virtual string getEndDate()
      {
       return endDate;
      }

      public virtual void setEndDate(string _endDate)
      {
       endDate = _endDate;
      }

      private Mileage_dtlCollection dtlRecords;
      public virtual Mileage_dtlCollection getDetailRecords()
      {
       return dtlRecords;
      }
      public virtual void setDetailRecords(Mileage_dtlCollection value)
      {
       dtlRecords = value;
      }
      /// <summary>
      /// recNum is a position in the detail collection; getOffset passes the numeric ZIP prefix, so
      /// an entry must exist at that position.
      /// </summary>
      public virtual Mileage_dtl getDetailRecord(int recNum)
      {
       return dtlRecords.get(recNum);
      }
      public virtual void setDetailRecord(int index, Mileage_dtl value)
      {
       dtlRecords.add(index, value);
      }
      public virtual void setDetailRecord(Mileage_dtl value)
      {
       dtlRecords.add(value);
      }
      
      public virtual int getOffset( string destZip, Rsmatrix_dtl rsdtl )
      {
      
        int range = 0;
        // The first three characters of destZip, parsed by Text.parseInt, choose the detail
        // record: destZip 30301 gives record 303. Substring throws when destZip has fewer than
        // three characters.
        Mileage_dtl mileageDetail = this.getDetailRecord( Text.parseInt( destZip.Substring( 0, 3 ) ) );
      	char zone = mileageDetail.getZone();
      	char productFlag = rsdtl.getProductFlag();
      	// For product R the zone character becomes its digit by subtracting 48, the code of '0':
      	// zone '4' gives offset 4.
      	if ( productFlag == 'R' )
      		return zone - 48;

      	// Any other flag requires rsdtl to be an Rsmatrix_Other, or the cast throws
      	// InvalidCastException.
      	Rsmatrix_Other rsmatrixOth = (Rsmatrix_Other) rsdtl;
        Rsmatrix_Other_EntryCollection scales = rsmatrixOth.getRatescale_details();
      	if ( scales == null )
      		throw new RatingException( 502, "Missing Rating Table" + " Rsmatrix_other_entry is null." );
      		
      	if ( productFlag == 'P' )
        {
      		// Returns the first index whose entry zone is positive and at least the detail's zone;
      		// if none qualifies, the result is getScaleCount plus one.
      		for ( range = 0; range < scales.size(); range++ )
          	{
      			Rsmatrix_Other_Entry scale = scales.get( range );
      			int scaleZone = scale.getZone();
      			if ( scaleZone >= zone && scaleZone > 0 )
      				return range;
      	    }//for
            return rsmatrixOth.getScaleCount() + 1;
      	}//if
      	else
        {
      		// Same search by mileage: the first entry with positive mileage at least the detail's
      		// mileage, else getScaleCount itself.
      		for ( range = 0; range < scales.size(); range++ )
          	{
       			Rsmatrix_Other_Entry scale1 = scales.get( range );
      			int scaleMileage = scale1.getMileage();
      			if ( scaleMileage >= mileageDetail.getMileage() && scaleMileage > 0 )
      				return range;
      	    }//for
      	    return  rsmatrixOth.getScaleCount();
        } //else	
      } // getOffset
      public Mileage()
      {
       dtlRecords = new Mileage_dtlCollection();
      }
      /// <summary>
      /// The copy shares the source's detail collection, so records added through either object
      /// appear in both.
      /// </summary>
      public Mileage(Mileage value)
      {
       setAccountNumber(value.getAccountNumber());
       setStartDate(value.getStartDate());
       setEndDate(value.getEndDate());
       setDetailRecords(value.getDetailRecords());
      }
    }
}
