/*
 * Holds one multiweight rate row. Its fields are year and tier, origin and destination country
 * codes, zone number, currency code, shipment charge, deficit, minimum and average weights, and
 * minimum shipment charge. Besides get/set pairs it offers a copy constructor and a field-by-field
 * equals over all eleven fields. No values are checked or derived.
 */
using System;
using java.io;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;

namespace com.priravik.rate.ground.Entities
{
  [JavaInterfaces("1;java/io/Serializable;")]
  public class MultiweightRate : Serializable
  {
    public virtual int getMultiweightYear()
    {
      return multiweightYear;
    }

    public virtual void setMultiweightYear(int multiweightYear)
    {
      this.multiweightYear = multiweightYear;
    }

    public virtual int getMultiweightTier()
    {
      return multiweightTier;
    }

    public virtual void setMultiweightTier(int multiweightTier)
    {
      this.multiweightTier = multiweightTier;
    }

    public virtual string getOriginCountryCode()
    {
      return originCountryCode;
    }

    public virtual void setOriginCountryCode(string originCountryCode)
    {
      this.originCountryCode = originCountryCode;
    }

    public virtual string getDestinationCountryCode()
    {
      return destinationCountryCode;
    }

    public virtual void setDestinationCountryCode(string destinationCountryCode)
    {
      this.destinationCountryCode = destinationCountryCode;
    }

    public virtual int getZoneNumber()
    {
      return zoneNumber;
    }

    public virtual void setZoneNumber(int zoneNumber)
    {
      this.zoneNumber = zoneNumber;
    }

    public virtual string getCurrencyCode()
    {
      return currencyCode;
    }

    public virtual void setCurrencyCode(string currencyCode)
    {
      this.currencyCode = currencyCode;
    }

    /// <summary>
    /// Charges are kept as double, not as scaled longs.
    /// </summary>
    public virtual double getShipmentChargeAmount()
    {
      return shipmentChargeAmount;
    }

    public virtual void setShipmentChargeAmount(double shipmentChargeAmount)
    {
      this.shipmentChargeAmount = shipmentChargeAmount;
    }

    public virtual int getDefecitWeight()
    {
      return defecitWeight;
    }

    public virtual void setDefecitWeight(int defecitWeight)
    {
      this.defecitWeight = defecitWeight;
    }

    public virtual int getMinimumShipmentWeight()
    {
      return minimumShipmentWeight;
    }

    /// <summary>
    /// No setter checks its input, so negative weights or a zero tier are stored as given.
    /// </summary>
    public virtual void setMinimumShipmentWeight(int minimumShipmentWeight)
    {
      this.minimumShipmentWeight = minimumShipmentWeight;
    }

    public virtual int getAveragePackageWeight()
    {
      return averagePackageWeight;
    }

    public virtual void setAveragePackageWeight(int averagePackageWeight)
    {
      this.averagePackageWeight = averagePackageWeight;
    }

    public virtual double getMinimumShipmentCharge()
    {
      return minimumShipmentCharge;
    }

    public virtual void setMinimumShipmentCharge(double minimumShipmentCharge)
    {
      this.minimumShipmentCharge = minimumShipmentCharge;
    }

    /// <summary>
    /// Leaves the three strings null and every number 0 until set.
    /// </summary>
    public MultiweightRate()
      : base()
    {
    }

    /// <summary>
    /// Copies every field through the virtual getters and setters, so a subclass overriding them
    /// changes what gets copied. A null value throws at the first getter call.
    /// </summary>
    public MultiweightRate(MultiweightRate value)
      : base()
    {
      setMultiweightYear(value.getMultiweightYear());
      setMultiweightTier(value.getMultiweightTier());
      setOriginCountryCode(value.getOriginCountryCode());
      setDestinationCountryCode(value.getDestinationCountryCode());
      setZoneNumber(value.getZoneNumber());
      setCurrencyCode(value.getCurrencyCode());
      setShipmentChargeAmount(value.getShipmentChargeAmount());
      setDefecitWeight(value.getDefecitWeight());
      setMinimumShipmentWeight(value.getMinimumShipmentWeight());
      setAveragePackageWeight(value.getAveragePackageWeight());
      setMinimumShipmentCharge(value.getMinimumShipmentCharge());
    }

    /// <summary>
    /// A separate method taking MultiweightRate, not an override of Equals, so hash-based
    /// collections and object.Equals do not use it. It returns false at the first differing field,
    /// and a null value throws.
    /// </summary>
    public virtual bool equals(MultiweightRate value)
    {
      if (getMultiweightYear() != value.getMultiweightYear())
        return false;
      if (getMultiweightTier() != value.getMultiweightTier())
        return false;
      if (!(StringImpl.equals(getOriginCountryCode(), value.getOriginCountryCode())))
        return false;
      if (!(StringImpl.equals(getDestinationCountryCode(), value.getDestinationCountryCode())))
        return false;
      if (getZoneNumber() != value.getZoneNumber())
        return false;
      if (!(StringImpl.equals(getCurrencyCode(), value.getCurrencyCode())))
        return false;
      // Doubles are compared exactly, so charges that differ by any amount are unequal. A NaN
      // charge never equals anything, itself included.
      if (getShipmentChargeAmount() != value.getShipmentChargeAmount())
        return false;
      if (getDefecitWeight() != value.getDefecitWeight())
        return false;
      if (getMinimumShipmentWeight() != value.getMinimumShipmentWeight())
        return false;
      if (getAveragePackageWeight() != value.getAveragePackageWeight())
        return false;
      if (getMinimumShipmentCharge() != value.getMinimumShipmentCharge())
        return false;
      return true;
    }

    /// <summary>
    /// The copy from base.MemberwiseClone is shallow. Here that gives an independent record, since
    /// every field is a number or an immutable string.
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

    private int multiweightYear;
    private int multiweightTier;
    private string originCountryCode;
    private string destinationCountryCode;
    private int zoneNumber;
    private string currencyCode;
    private double shipmentChargeAmount;
    private int defecitWeight;
    private int minimumShipmentWeight;
    private int averagePackageWeight;
    private double minimumShipmentCharge;
    /// <summary>
    /// Fixed at 1 for Java serialization. Changing it makes records serialized earlier unreadable.
    /// </summary>
    private const long serialVersionUID = 1L;
  }
}
