/*
 * Internal form of a shipment location with six string fields, convertible to and from the
 * external com.priravik.rate.Location. Each constructor fills every field with an empty string
 * before copying. The region checks test the country and state codes ignoring case.
 */
using System;

namespace com.priravik.rate.service.@internal
{
public class Location : Wrapper
{
    public string countryCode;
    public string locationId;
    public string stateOrProvinceCode;
    public string postalCode;
    public string city;
    public string commitCode;

    public Location()
    {
        countryCode="";
        locationId="";
        stateOrProvinceCode="";
        postalCode="";
        city="";
        commitCode="";
    }
    
    /// <summary>
    /// Copies from the external Location. A null from any getter leaves that field empty, so no
    /// field built this way is null.
    /// </summary>
    public Location(com.priravik.rate.Location o)
    {
        countryCode="";
        locationId="";
        stateOrProvinceCode="";
        postalCode="";
        city="";
        commitCode="";
	if ( o.getCountryCode() != null ) countryCode = String.Copy( o.getCountryCode() );
	if ( o.getLocationId() != null ) locationId = String.Copy( o.getLocationId() );
	if ( o.getStateOrProvinceCode() != null ) stateOrProvinceCode = String.Copy( o.getStateOrProvinceCode() );
	if ( o.getPostalCode() != null ) postalCode = String.Copy( o.getPostalCode() );
	if ( o.getCity() != null ) city = String.Copy( o.getCity() );
	if ( o.getCommitCode() != null ) commitCode = String.Copy( o.getCommitCode() );
    }

    /// <summary>
    /// Copies from another internal Location. String.Copy throws on null, so every field of o must
    /// be non-null; the other constructors ensure this unless a setter has stored null.
    /// </summary>
    public Location(Location o)
    {
        countryCode="";
        locationId="";
        stateOrProvinceCode="";
        postalCode="";
        city="";
        commitCode="";
        countryCode = String.Copy( o.countryCode );
        locationId = String.Copy( o.locationId );
        stateOrProvinceCode = String.Copy( o.stateOrProvinceCode );
        postalCode = String.Copy( o.postalCode );
        city = String.Copy( o.city );
        commitCode = String.Copy( o.commitCode );
    }

    /// <summary>
    /// Builds a fresh external Location and passes each field through safeStringCopy from Wrapper.
    /// </summary>
    public virtual com.priravik.rate.Location toExternal()
    {
        com.priravik.rate.Location o = new com.priravik.rate.Location();
        o.setCountryCode( safeStringCopy( countryCode ));
        o.setLocationId( safeStringCopy( locationId ));
        o.setStateOrProvinceCode( safeStringCopy( stateOrProvinceCode ));
        o.setPostalCode( safeStringCopy( postalCode ));
        o.setCity( safeStringCopy( city ));
        o.setCommitCode( safeStringCopy( commitCode ));
	return o;
    }

    /// <summary>
    /// The comparison ignores case, so "us" counts as US; the state code plays no part here.
    /// </summary>
    public virtual bool isUS()
	{
		if( countryCode.Equals("US", StringComparison.OrdinalIgnoreCase) )
			return true;
		else
			return false;
	}

	/// <summary>
	/// True for US with any state code except AK, PR and HI, including an empty code: a US location
	/// with state "" passes.
	/// </summary>
	public virtual bool isUS48()
	{
		if( countryCode.Equals("US", StringComparison.OrdinalIgnoreCase) &&
			!stateOrProvinceCode.Equals("AK", StringComparison.OrdinalIgnoreCase) &&
			!stateOrProvinceCode.Equals("PR", StringComparison.OrdinalIgnoreCase) &&
			!stateOrProvinceCode.Equals("HI", StringComparison.OrdinalIgnoreCase))
			return true;
		else
			return false;
	}

	/// <summary>
	/// Requires both country US and state AK; a state of AK under any other country gives false.
	/// </summary>
	public virtual bool isAlaska()
	{
		if( countryCode.Equals("US", StringComparison.OrdinalIgnoreCase) &&
			stateOrProvinceCode.Equals("AK", StringComparison.OrdinalIgnoreCase))
			return true;
		else
			return false;
	}

	/// <summary>
	/// Requires both country US and state HI, the same pattern as isAlaska.
	/// </summary>
	public virtual bool isHawaii()
	{
		if( countryCode.Equals("US", StringComparison.OrdinalIgnoreCase) &&
			stateOrProvinceCode.Equals("HI", StringComparison.OrdinalIgnoreCase))
			return true;
		else
			return false;
	}

	/// <summary>
	/// Puerto Rico is recognized only as state PR within country US, matching the exclusion in
	/// isUS48.
	/// </summary>
	public virtual bool isPuertoRico()
	{
		if( countryCode.Equals("US", StringComparison.OrdinalIgnoreCase) &&
			stateOrProvinceCode.Equals("PR", StringComparison.OrdinalIgnoreCase) )
			return true;
		else
			return false;
	}

	/**
	 * Get the value of aCountryCode.
	 * @return value of aCountryCode.
	 */
	public virtual string getCountryCode()
	{
		return countryCode;
	}
	
	/**
	 * Set the value of aCountryCode.
	 * @param aCountryCode  Value to assign to aCountryCode.
	 */
	public virtual void setCountryCode(string countryCode)
	{
		// Stores the value as given, with no trimming or case change; the region checks then
		// compare it ignoring case.
		this.countryCode = countryCode;
	}

	/**
	 * Get the value of stateOrProvinceCode.
	 * @return value of stateOrProvinceCode.
	 */
	public virtual string getStateOrProvinceCode()
	{
		return stateOrProvinceCode;
	}
	
	/**
	 * Set the value of stateOrProvinceCode.
	 * @param stateOrProvinceCode  Value to assign to stateOrProvinceCode.
	 */
	public virtual void setStateOrProvinceCode(string stateOrProvinceCode)
	{
		this.stateOrProvinceCode = stateOrProvinceCode;
	}

	/**
	 * Get the value of postalCode.
	 * @return value of postalCode.
	 */
	public virtual string getPostalCode()
	{
		return postalCode;
	}
	
	/**
	 * Set the value of postalCode.
	 * @param postalCode  Value to assign to postalCode.
	 */
	public virtual void setPostalCode(string postalCode)
	{
		this.postalCode = postalCode;
	}
}
}
