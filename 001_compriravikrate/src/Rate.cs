/*
 * Holds one rate result: currency and pricing codes, rate type, per-package rates, shipment
 * surcharges, charge and discount totals, billing and dimensional weights, and flags such as
 * minimum charge and one-rate. Values are set through the get/set pairs after one of four
 * constructors: empty, rate type with package and surcharge arrays, rate type with lists, or
 * another Rate to copy. The copy constructor copies strings and array elements one by one.
 * MemberwiseClone and ICloneable.Clone instead write the whole object to a Java object stream and
 * read it back. removeOneWeightRates acts only if the one-rate flag is already set when it is
 * called, so setOneRateApplied(true) has to come first.
 */
namespace com.priravik.rate
{
	using System;
	using ObjectPrinter = com.priravik.rate.util.ObjectPrinter;

	
	public partial class Rate : java.io.Serializable, ICloneable
	{
		private System.String currencyCode;
		private System.String pricingCode;
		private System.String rateType;
		/// <summary>
		/// Per-package breakdown. The copy constructor copies each element, while the setter and
		/// the array constructor keep the caller's array itself.
		/// </summary>
		private com.priravik.rate.PackageRate[] packageRates;
		private double totalNetCharge;
		private double totalSurcharges;
		private double totalFreightDiscount;
		private com.priravik.rate.Surcharge[] shipmentSurcharges;
		private com.priravik.rate.Weight totalBillingWeight;
		private bool minimumChargeApplied;
		private com.priravik.rate.Weight totalDimWeight;
		private double totalNetFreight;
		private System.String bonusWeightIndicator;
		private com.priravik.rate.Weight actualBillingWeight;
		private System.String rateScale;
		private System.String rateZone;
		private int dimDivisor;
		private bool fixedFuelIndicator;
		private double fuelPercent;
		private long errorCode;
		private System.Boolean importPricingApplied;
		private double currencyExchangeRate;
		private bool oneRateApplied;
		private System.String dimDivisorType;
		
		private const long serialVersionUID = 1L;
		
		public virtual System.String getDimDivisorType()
		{
			return dimDivisorType;
		}
		
		public virtual void  setDimDivisorType(System.String dimDivisorType)
		{
			this.dimDivisorType = dimDivisorType;
		}

		/// <summary>
		/// Null or any other type is unequal. Null billing weight or dim weight on this instance
		/// throws. Package rates, surcharges, scale, zone, actual
		/// billing weight, one-rate flag and dim divisor type are not compared. GetHashCode is not
		/// overridden here.
		/// </summary>
		public override bool Equals(System.Object o)
		{
			// Doubles are compared with exact equality, so totals that differ only by rounding,
			// such as 0.1 + 0.2 against 0.3, are unequal. A NaN in any compared double makes an
			// instance unequal even to itself. Strings compare by value, case-sensitive, and two
			// nulls count as equal.
			Rate theRate = o as Rate;
			if (theRate == null) return false;
			if (!System.String.Equals(currencyCode, theRate.currencyCode)) return false;
			if (!System.String.Equals(pricingCode, theRate.pricingCode)) return false;
			if (!System.String.Equals(rateType, theRate.rateType)) return false;
			if (totalNetCharge != theRate.totalNetCharge) return false;
			if (totalSurcharges != theRate.totalSurcharges) return false;
			if (totalFreightDiscount != theRate.totalFreightDiscount) return false;
			if (!totalBillingWeight.Equals(theRate.totalBillingWeight)) return false;
			if (minimumChargeApplied != theRate.minimumChargeApplied) return false;
			if (!totalDimWeight.Equals(theRate.totalDimWeight)) return false;
			if (totalNetFreight != theRate.totalNetFreight) return false;
			if (!System.String.Equals(bonusWeightIndicator, theRate.bonusWeightIndicator)) return false;
			if (dimDivisor != theRate.dimDivisor) return false;
			if (fixedFuelIndicator != theRate.fixedFuelIndicator) return false;
			if (fuelPercent != theRate.fuelPercent) return false;
			if (errorCode != theRate.errorCode) return false;
			if (importPricingApplied != theRate.importPricingApplied) return false;
			if (currencyExchangeRate != theRate.currencyExchangeRate) return false;
			
			return true;
		}
		
		
		
		
		public Rate(Rate rate)
		{
			
			
			// Each string is copied only when it is non-null, because String.Copy throws on a null
			// argument; null fields stay null. A null rate argument throws NullReferenceException
			// here, before any field is set.
			if (rate.bonusWeightIndicator != null)
			{
				bonusWeightIndicator = System.String.Copy(rate.bonusWeightIndicator);
			}
			
			if (rate.currencyCode != null)
			{
				currencyCode = System.String.Copy(rate.currencyCode);
			}
			
			dimDivisor = rate.dimDivisor;

            // Assigned without String.Copy. Strings are immutable, so sharing the instance changes
            // nothing observable.
            dimDivisorType = rate.dimDivisorType;
			
			errorCode = rate.errorCode;
			
			fixedFuelIndicator = rate.fixedFuelIndicator;
			
			fuelPercent = rate.fuelPercent;
			
			minimumChargeApplied = rate.minimumChargeApplied;
			
			
			if (rate.packageRates != null)
			{
				// Builds a new array of the same length and fills it through PackageRate's copy
				// constructor, so the two Rates do not share PackageRate objects.
				packageRates = new com.priravik.rate.PackageRate[rate.packageRates.Length];
				for (int i = 0; i < rate.packageRates.Length; i++)
				{
					packageRates[i] = new com.priravik.rate.PackageRate(rate.packageRates[i]);
				}
			}
			
			if (rate.pricingCode != null)
			{
				pricingCode = System.String.Copy(rate.pricingCode);
			}
			
			if (rate.rateScale != null)
			{
				rateScale = System.String.Copy(rate.rateScale);
			}
			
			if (rate.rateType != null)
			{
				rateType = System.String.Copy(rate.rateType);
			}
			
			if (rate.rateZone != null)
			{
				rateZone = System.String.Copy(rate.rateZone);
			}
			
			if (rate.shipmentSurcharges != null)
			{
				// Same element-by-element copy as for package rates, here through Surcharge's copy
				// constructor.
				shipmentSurcharges = new com.priravik.rate.Surcharge[rate.shipmentSurcharges.Length];
				for (int i = 0; i < rate.shipmentSurcharges.Length; i++)
				{
					shipmentSurcharges[i] = new com.priravik.rate.Surcharge(rate.shipmentSurcharges[i]);
				}
			}
			
			totalBillingWeight = new com.priravik.rate.Weight(rate.totalBillingWeight);
			totalDimWeight = new com.priravik.rate.Weight(rate.totalDimWeight);
			
			totalFreightDiscount = rate.totalFreightDiscount;
			totalNetCharge = rate.totalNetCharge;
			totalNetFreight = rate.totalNetFreight;
			totalSurcharges = rate.totalSurcharges;
			importPricingApplied = rate.importPricingApplied;
			currencyExchangeRate = rate.currencyExchangeRate;
			
		}
		
		public virtual System.String getBonusWeightIndicator()
		{
			return bonusWeightIndicator;
		}
		
		public virtual void  setBonusWeightIndicator(System.String bonusWeightIndicator)
		{
			this.bonusWeightIndicator = bonusWeightIndicator;
		}
		
		public virtual int getDimDivisor()
		{
			return dimDivisor;
		}
		
		public virtual void  setDimDivisor(int dimDivisor)
		{
			this.dimDivisor = dimDivisor;
		}
		
		public virtual long getErrorCode()
		{
			return errorCode;
		}
		
		public virtual void  setErrorCode(long errorCode)
		{
			this.errorCode = errorCode;
		}
		
		public virtual bool getFixedFuelIndicator()
		{
			return fixedFuelIndicator;
		}
		
		public virtual void  setFixedFuelIndicator(bool fixedFuelIndicator)
		{
			this.fixedFuelIndicator = fixedFuelIndicator;
		}
		
		public virtual double getFuelPercent()
		{
			return fuelPercent;
		}
		
		public virtual void  setFuelPercent(double fuelPercent)
		{
			this.fuelPercent = fuelPercent;
		}
		
		public virtual System.String getRateScale()
		{
			return rateScale;
		}
		
		public virtual void  setRateScale(System.String rateScale)
		{
			this.rateScale = rateScale;
		}
		
		public virtual System.String getRateZone()
		{
			return rateZone;
		}
		
		public virtual void  setRateZone(System.String rateZone)
		{
			this.rateZone = rateZone;
		}
		
		
		public Rate()
		{
		}
		/// <summary>
		/// Stores both arrays by reference. All totals stay zero and every Weight field stays null
		/// until set.
		/// </summary>
		public Rate(System.String rateType, com.priravik.rate.PackageRate[] packageRates, com.priravik.rate.Surcharge[] shipmentSurcharges)
		{
			this.rateType = rateType;
			this.packageRates = packageRates;
			this.shipmentSurcharges = shipmentSurcharges;
		}
		
		/// <summary>
		/// Converts both lists to typed arrays holding the lists' elements, so later adds or
		/// removes on the lists do not reach this Rate. A null list throws NullReferenceException.
		/// Totals and weights keep their defaults, as in the array constructor.
		/// </summary>
		public Rate(System.String rateType, java.util.List packageRateList, java.util.List shipmentSurcharges)
		{
			this.rateType = rateType;
            
			packageRates = (com.priravik.rate.PackageRate[]) packageRateList.toArray(new PackageRate[0]);
			this.shipmentSurcharges = (com.priravik.rate.Surcharge[]) shipmentSurcharges.toArray(new Surcharge[0]);
		}
		
		public virtual void  setRateType(System.String rateType)
		{
			this.rateType = rateType;
		}
		
		public virtual System.String getRateType()
		{
			return rateType;
		}
		
		public virtual void  setPackageRates(com.priravik.rate.PackageRate[] packageRates)
		{
			this.packageRates = packageRates;
		}
		
		/// <summary>
		/// Returns the internal array itself, so writes to its elements change this Rate.
		/// </summary>
		public virtual com.priravik.rate.PackageRate[] getPackageRates()
		{
			return packageRates;
		}
		
		public virtual com.priravik.rate.Surcharge[] getShipmentSurcharges()
		{
			return shipmentSurcharges;
		}
		
		public virtual void  setShipmentSurcharges(com.priravik.rate.Surcharge[] shipmentSurcharges)
		{
			this.shipmentSurcharges = shipmentSurcharges;
		}
		
		public virtual com.priravik.rate.Weight getTotalBillingWeight()
		{
			return totalBillingWeight;
		}
		
		public virtual void  setTotalBillingWeight(com.priravik.rate.Weight totalBillingWeight)
		{
			this.totalBillingWeight = totalBillingWeight;
		}
		
		public virtual bool getMinimumChargeApplied()
		{
			return minimumChargeApplied;
		}
		
		public virtual void  setMinimumChargeApplied(bool minimumChargeApplied)
		{
			this.minimumChargeApplied = minimumChargeApplied;
		}
		
		public virtual com.priravik.rate.Weight getTotalDimWeight()
		{
			return totalDimWeight;
		}
		
		public virtual void  setTotalDimWeight(com.priravik.rate.Weight totalDimWeight)
		{
			this.totalDimWeight = totalDimWeight;
		}
		
		public virtual double getTotalFreightDiscount()
		{
			return totalFreightDiscount;
		}
		
		public virtual double getTotalNetCharge()
		{
			return totalNetCharge;
		}
		
		public virtual double getTotalNetFreight()
		{
			return totalNetFreight;
		}
		
		public virtual double getTotalSurcharges()
		{
			return totalSurcharges;
		}
		
		public virtual void  setTotalFreightDiscount(double d)
		{
			totalFreightDiscount = d;
		}
		
		public virtual void  setTotalNetCharge(double d)
		{
			totalNetCharge = d;
		}
		
		public virtual void  setTotalNetFreight(double d)
		{
			totalNetFreight = d;
		}
		
		public virtual void  setTotalSurcharges(double d)
		{
			totalSurcharges = d;
		}
		
		public virtual System.String getCurrencyCode()
		{
			return currencyCode;
		}
		
		public virtual System.String getPricingCode()
		{
			return pricingCode;
		}
		
		public virtual void  setCurrencyCode(System.String string_Renamed)
		{
			currencyCode = string_Renamed;
		}
		
		public virtual void  setPricingCode(System.String string_Renamed)
		{
			pricingCode = string_Renamed;
		}
		
		public virtual bool getImportPricingApplied()
		{
			return importPricingApplied;
		}
		
		public virtual void  setImportPricingApplied(bool importPricingApplied)
		{
			this.importPricingApplied = importPricingApplied;
		}
		
		public virtual double getCurrencyExchangeRate()
		{
			return currencyExchangeRate;
		}
		
		public virtual void  setCurrencyExchangeRate(double currencyExchangeRate)
		{
			this.currencyExchangeRate = currencyExchangeRate;
		}
		
		public override System.String ToString()
		{
			return ObjectPrinter.convertRateToString(this, 0);
		}
		
		/// <summary>
		/// Produces a deep copy, not a field-by-field shallow one. It writes this Rate to an
		/// in-memory Java object stream and reads it back, so the result shares no package rates,
		/// surcharges or weights with the original.
		/// </summary>
		public virtual object MemberwiseClone() 
		{
			object clonedRate = null;

				//Serialize to a byte array
			java.io.ByteArrayOutputStream or = new java.io.ByteArrayOutputStream();
			try
			{
				java.io.ObjectOutputStream oos = new java.io.ObjectOutputStream(or);
				// writeObject walks every object reachable from this Rate. Any object that is not
				// serializable makes it throw an IOException subclass, which is caught below.
				oos.writeObject(this);
				oos.flush();
				sbyte[] bytes = or.toByteArray();

				// deep clone 
				java.io.ByteArrayInputStream ir = new java.io.ByteArrayInputStream(bytes);
				java.io.ObjectInputStream ois = new java.io.ObjectInputStream(ir);
				// readObject rebuilds a fresh object graph from the bytes, and that graph becomes
				// the clone.
				clonedRate = ois.readObject();
				ois.close();
			}
			catch (java.io.IOException)
			{
				// Both failure kinds become an InternalError with the same message. The caught
				// exception is not attached as the cause.
				throw new java.lang.InternalError(" Cloning Error ");
			}
			catch (java.lang.ClassNotFoundException)
			{
				throw new java.lang.InternalError(" Cloning Error ");
			}

			return clonedRate;
		}

		/// <summary>
		/// Routes ICloneable.Clone to the serialization copy above, so cloning through the
		/// interface is deep.
		/// </summary>
		object System.ICloneable.Clone()
		{
			return this.MemberwiseClone();
		}
		
		public virtual Weight getActualBillingWeight()
		{
			return actualBillingWeight;
		}
		
		public virtual void  setActualBillingWeight(Weight actualBillingWeight)
		{
			this.actualBillingWeight = actualBillingWeight;
		}
		
		public virtual bool isOneRateApplied()
		{
			return oneRateApplied;
		}
		
		public virtual void  setOneRateApplied(bool oneRateApplied)
		{
			this.oneRateApplied = oneRateApplied;
		}
		
		/// <summary>
		/// Does nothing when the one-rate flag is false. Otherwise the three total weights and each
		/// package's billing, dim and oversize weights become new default Weight objects, not null,
		/// so Equals can still call Equals on the total weights afterwards. Charges, discounts and
		/// surcharges are left as they are.
		/// </summary>
		public virtual void  removeOneWeightRates()
		{
			if (oneRateApplied)
			{
				// if we have one Rate apply, remove all the weight rates 
				// b/c one rate only shows netCharge.
				totalBillingWeight = new Weight();
				totalDimWeight = new Weight();
				actualBillingWeight = new Weight();
				
				if (packageRates != null)
				{
					for (int i = 0; i < packageRates.Length; i++)
					{
						// Null entries in the array are skipped rather than replaced.
						if (packageRates[i] != null)
						{
							packageRates[i].setBillingWeight(new Weight());
							packageRates[i].setDimWeight(new Weight());
							packageRates[i].setOverSizeWeight(new Weight());
						}
					}
				}
			}
		}
	}
}
