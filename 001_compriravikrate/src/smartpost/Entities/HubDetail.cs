/*
 * Holds details of a hub: name, state code, id, zip, number, location id, abbreviation, start and
 * end dates and a last-update stamp, with the dates kept as strings. Both constructors start every
 * string at "" and every int at 0. The copy constructor then takes each value from its source, and
 * equals compares all ten fields in turn.
 */
using System;
using java.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.smartpost.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class HubDetail : Serializable
  {
    private string hubName;
    private string stateCode;
    private string hubId;
    /// <summary>
    /// hubZip and hubNumber are ints, so leading zeros are not kept.
    /// </summary>
    private int hubZip;
    private int hubNumber;
    private string locationId;
    private string hubAbbreviation;
    /// <summary>
    /// Dates are plain text, and equals compares the characters, so the same date written two ways
    /// is unequal.
    /// </summary>
    private string startDate;
    private string endDate;
    private string lastUpdate;
    private const long serialVersionUID = 1L;

    /// <summary>
    /// Strings begin as "" rather than null, so getters return non-null values until a setter
    /// stores null.
    /// </summary>
    public HubDetail()
      : base()
    {
      hubName = "";
      stateCode = "";
      hubId = "";
      hubZip = 0;
      hubNumber = 0;
      locationId = "";
      hubAbbreviation = "";
      startDate = "";
      endDate = "";
      lastUpdate = "";
    }

    public HubDetail(HubDetail o)
      : base()
    {
      hubName = "";
      stateCode = "";
      hubId = "";
      hubZip = 0;
      hubNumber = 0;
      locationId = "";
      hubAbbreviation = "";
      startDate = "";
      endDate = "";
      lastUpdate = "";
      // The blank values set just above are replaced here. A null o throws here.
      hubName = o.hubName;
      stateCode = o.stateCode;
      hubId = o.hubId;
      hubZip = o.hubZip;
      hubNumber = o.hubNumber;
      locationId = o.locationId;
      hubAbbreviation = o.hubAbbreviation;
      startDate = o.startDate;
      endDate = o.endDate;
      lastUpdate = o.lastUpdate;
    }

    /// <summary>
    /// A typed overload, not an Equals override, so hash-based collections ignore it. It returns
    /// false at the first differing field and throws on a null o.
    /// </summary>
    public virtual bool equals(HubDetail o)
    {
      if (!(StringImpl.equals(hubName, o.hubName)))
        return false;
      if (!(StringImpl.equals(stateCode, o.stateCode)))
        return false;
      if (!(StringImpl.equals(hubId, o.hubId)))
        return false;
      if (hubZip != o.hubZip)
        return false;
      if (hubNumber != o.hubNumber)
        return false;
      if (!(StringImpl.equals(locationId, o.locationId)))
        return false;
      if (!(StringImpl.equals(hubAbbreviation, o.hubAbbreviation)))
        return false;
      if (!(StringImpl.equals(startDate, o.startDate)))
        return false;
      if (!(StringImpl.equals(endDate, o.endDate)))
        return false;
      if (!(StringImpl.equals(lastUpdate, o.lastUpdate)))
        return false;
      return true;
    }

    public virtual string getHubName()
    {
      return hubName;
    }

    /// <summary>
    /// Setters store whatever they receive, null included, without trimming or checks.
    /// </summary>
    public virtual void setHubName(string _hubName)
    {
      hubName = _hubName;
    }

    public virtual string getStateCode()
    {
      return stateCode;
    }

    public virtual void setStateCode(string _stateCode)
    {
      stateCode = _stateCode;
    }

    public virtual string getHubId()
    {
      return hubId;
    }

    public virtual void setHubId(string _hubId)
    {
      hubId = _hubId;
    }

    public virtual int getHubZip()
    {
      return hubZip;
    }

    public virtual void setHubZip(int _hubZip)
    {
      hubZip = _hubZip;
    }

    public virtual int getHubNumber()
    {
      return hubNumber;
    }

    public virtual void setHubNumber(int _hubNumber)
    {
      hubNumber = _hubNumber;
    }

    public virtual string getLocationId()
    {
      return locationId;
    }

    public virtual void setLocationId(string _locationId)
    {
      locationId = _locationId;
    }

    public virtual string getHubAbbreviation()
    {
      return hubAbbreviation;
    }

    public virtual void setHubAbbreviation(string _hubAbbreviation)
    {
      hubAbbreviation = _hubAbbreviation;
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

    public virtual string getLastUpdate()
    {
      return lastUpdate;
    }

    public virtual void setLastUpdate(string _lastUpdate)
    {
      lastUpdate = _lastUpdate;
    }

    /// <summary>
    /// base.MemberwiseClone copies the fields shallowly. That yields an independent copy, because
    /// all fields are ints or immutable strings.
    /// </summary>
    [JavaFlags(4227077)]
    [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    public virtual object MemberwiseClone()
    {
      ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [JavaFlags(4227073)]
    public override string ToString()
    {
      return ObjectImpl.jloToString(this);
    }
  }
}
