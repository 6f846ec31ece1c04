namespace com.priravik.rate.ground.Entities
{
/// <summary>
/// Ground list-fuel record holding an operating company, a start and end date as strings, and an
/// integer fuel percent.
/// </summary>
public class GroundListFuel : java.io.Serializable
{
	private string operatingCompany;
	private string startDate;
	private string endDate;
	private int fuelPercent;


	private const long serialVersionUID = 1L;

    //Constructor
    public GroundListFuel()
    {
	    operatingCompany 	= "";
	    startDate 		= "";
	    endDate		= "";
	    fuelPercent 	= 0;
    }

    /// <summary>
    /// Copy constructor; the string references are shared with the source, which is harmless
    /// because strings are immutable.
    /// </summary>
    public GroundListFuel(GroundListFuel o)
    {
	    operatingCompany 	= "";
	    startDate 		= "";
	    endDate		= "";
	    fuelPercent		= 0;

	    operatingCompany 	= o.operatingCompany;
	    startDate 		= o.startDate;
	    endDate		= o.endDate;
	    fuelPercent 	= o.fuelPercent;
    }

    /// <summary>
    /// Field-by-field comparison. It throws if o is null or any of its string fields is null. It
    /// overloads rather than overrides Object equality, so hash-based collections do not use it.
    /// </summary>
    public virtual bool equals(GroundListFuel o)
    {
	    if ( !operatingCompany.Equals(o.operatingCompany) )
		    return false;

	    if ( !startDate.Equals(o.startDate) )
		    return false;

	    if ( !endDate.Equals(o.endDate) )
		    return false;

	    if ( fuelPercent != o.fuelPercent )
		    return false;

	    return true;
    }


    /**
     * Get the value of operatingCompany.
     * @return value of operatingCompany.
     */
    public virtual string getOperatingCompany() {
	return operatingCompany;
    }
    
    /**
     * Set the value of operatingCompany.
     * @param v  Value to assign to operatingCompany.
     */
    public virtual void setOperatingCompany(string  _operatingCompany) {
	   this.operatingCompany = _operatingCompany;
    }


    /**
     * Get the value of startDate.
     * @return value of startDate.
     */
    public virtual string getStartDate() {
	return startDate;
    }
    
    /**
     * Set the value of startDate.
     * @param v  Value to assign to startDate.
     */
    public virtual void setStartDate(string  _startDate) {
	   this.startDate = _startDate;
    }


    /**
     * Get the value of endDate.
     * @return value of endDate.
     */
    public virtual string getEndDate() {
	return endDate;
    }
    
    /**
     * Set the value of endDate.
     * @param v  Value to assign to endDate.
     */
    public virtual void setEndDate(string  _endDate) {
	   this.endDate = _endDate;
    }


    /**
     * Get the value of fuelPercent.
     * @return value of fuelPercent.
     */
    public virtual int getFuelPercent() {
	return fuelPercent;
    }
    
    /**
     * Set the value of fuelPercent.
     * @param v  Value to assign to fuelPercent.
     */
    public virtual void setFuelPercent(int  _fuelPercent) {
	   this.fuelPercent = _fuelPercent;
    }

}
}
