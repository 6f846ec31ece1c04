/*
 * Holds one record of six values: account number, type, integer weight, start date, end date and
 * last update. A no-argument constructor sets empty strings and zero, a copy constructor takes all
 * six values from another instance, and equals compares all six.
 */
using System;
using com.ms.vjsharp.lang;

namespace com.priravik.rate.smartpost.Entities
{
    /// <summary>
    /// Represents a response item object for getRatesAndTransitTimes 
    /// method of  SmartPostWebService rate rest service
    /// </summary>
    public class OversizeExceptions : java.io.Serializable
    {
	    /// <summary>
	    /// The dates and the update stamp are plain strings, so equals compares them as text, not
	    /// as dates.
	    /// </summary>
	    private String accountNumber;
	    private String type;
	    private int weight;
	    private String startDate;
	    private String endDate;
	    private String lastUpdate;
	    private const long serialVersionUID = 1L;
	    /// <summary>
	    /// Empty strings and zero rather than null, so the getters on a new instance return
	    /// non-null values.
	    /// </summary>
	    public OversizeExceptions()
	    {
		    accountNumber = "";
		    type = "";
		    weight = 0;
		    startDate = "";
		    endDate = "";
		    lastUpdate = "";
	    }
	    /// <summary> Copy constructor for OversizeExceptions.
	    /// </summary>
	    public OversizeExceptions(OversizeExceptions o)
	    {
		    accountNumber = "";
		    type = "";
		    weight = 0;
		    startDate = "";
		    endDate = "";
		    lastUpdate = "";
		    // The defaults above are overwritten here, so a null field in o becomes null in the
		    // copy.
		    accountNumber = o.accountNumber;
		    type = o.type;
		    weight = o.weight;
		    startDate = o.startDate;
		    endDate = o.endDate;
		    lastUpdate = o.lastUpdate;
	    }
	    /// <summary>
	    /// This is an overload named equals that takes an OversizeExceptions, not an override of
	    /// Object.Equals, so Equals, GetHashCode and hashed collections don't use it. It returns
	    /// false at the first field that differs, for example a weight of 70 against 71.
	    /// </summary>
	    public virtual bool equals(OversizeExceptions o)
	    {
		    if (!StringImpl.equals(accountNumber, o.accountNumber))
			    return false;
		    if (!StringImpl.equals(type, o.type))
			    return false;
		    if (weight != o.weight)
			    return false;
		    if (!StringImpl.equals(startDate, o.startDate))
			    return false;
		    if (!StringImpl.equals(endDate, o.endDate))
			    return false;
		    if (!StringImpl.equals(lastUpdate, o.lastUpdate))
			    return false;
		    return true;
	    }
	    public virtual String getAccountNumber()
	    {
		    return accountNumber;
	    }
	    public virtual void setAccountNumber(String _accountNumber)
	    {
		    accountNumber = _accountNumber;
	    }
	    public virtual String getType()
	    {
		    return type;
	    }
	    public virtual void setType(String _type)
	    {
		    type = _type;
	    }
	    public virtual int getWeight()
	    {
		    return weight;
	    }
	    public virtual void setWeight(int _weight)
	    {
		    weight = _weight;
	    }
	    public virtual String getStartDate()
	    {
		    return startDate;
	    }
	    public virtual void setStartDate(String _startDate)
	    {
		    startDate = _startDate;
	    }
	    public virtual String getEndDate()
	    {
		    return endDate;
	    }
	    public virtual void setEndDate(String _endDate)
	    {
		    endDate = _endDate;
	    }
	    public virtual String getLastUpdate()
	    {
		    return lastUpdate;
	    }
	    public virtual void setLastUpdate(String _lastUpdate)
	    {
		    lastUpdate = _lastUpdate;
	    }
	}
}
