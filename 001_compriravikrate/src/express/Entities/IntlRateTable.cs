/*
 * Holds the values of one international rate table as plain fields behind get/set pairs: flat
 * charges, surcharges and their waivers, minimums, discount limits, currency and table identity,
 * plus a weight break collection, a hub break, a discount object and three minimum weights. The
 * only logic is small: a code-to-factor mapping for currency rounding, and constructor defaults
 * that give every waiver field 10000 and each minimum weight a fresh Weight. It also returns a
 * fuel waiver only for JET transport, and two members alias or fix values. Nothing is validated or
 * derived between fields, so callers must fill the table through the setters before they read it.
 */
namespace com.priravik.rate.express.Entities
{
    using System;
    using Weight = com.priravik.rate.service.@internal.Weight;
    using RateRequest = com.priravik.rate.service.@internal.RateRequest;
    using Serializable = java.io.Serializable;

	/// <summary>
	/// Implements RateTable, whose three members are setCurrencyRoundingFactorFromDLL,
	/// getCurrencyRoundingFactor and getFixedFuelPercentage, and carries the Serializable marker
	/// interface.
	/// </summary>
	public class IntlRateTable : Serializable, RateTable
	{

		private const long serialVersionUID = 1L;
		/// <summary>
		/// Multiplier for rounding amounts in currencyCode. The constructor sets it to 1. After
		/// that it is either mapped from a code by setCurrencyRoundingFactorFromDLL (1, 10, 100,
		/// 1000 or 5) or stored exactly as given by setCurrencyRoundingFactor.
		/// </summary>
		private int currencyRoundingFactor;
		/// <summary>
		/// The six priority-alert values here and the offshore and Saturday pickup waivers below
		/// are int, while most other charges are long; their setters take int, so a caller holding
		/// a long amount must narrow it first.
		/// </summary>
		private int priorityAlertFlat;
		private int priorityAlertUnit;
		private int priorityAlertPlusFlat;
		private int priorityAlertPlusUnit;
		private int priorityAlertWaiver;
		private int priorityAlertPlusWaiver;
		private int offshoreWaiver;
		private int saturdayPickupWaiver;
		/// <summary>
		/// Table identity and validity strings are null until set. The dates are kept as text and
		/// never parsed or compared here, so no format and no start-before-end order is enforced.
		/// </summary>
		private System.String tableName;
		private System.String serviceCode;
		private long listRateDifferencial;
		private long specRateScale;
		private System.String startDate;
		private System.String endDate;
		private System.String accountNumber;
		/// <summary>
		/// Zero until set. The constructor gives defaults only to waivers, so every charge, rate,
		/// minimum and maximum field in this class starts at zero.
		/// </summary>
		private long minimumCharge;
		private long heavyWgtBase;
		/// <summary>
		/// A char field holds '\0' until setWeightCode runs, so a reader cannot tell an unset code
		/// from one deliberately set to '\0'.
		/// </summary>
		private char weightCode;
		private System.String currencyCode;
		private long dropoffDisc;
		private long idgCharge;
		private long adgCharge;
		/// <summary>
		/// Read back through both getFuelCharge and getFixedFuelPercentage, so one setFuelCharge
		/// call changes both results.
		/// </summary>
		private long fuelCharge;
		private long offshoreCharge;
		private long satPuChg;
		private long satDlvChg;
		private long iesPerPieceMinimum;
		/// <summary>
		/// Returned by getFuelWaiverPercentage only when the transportation type is JET; it starts
		/// at 10000 from the constructor.
		/// </summary>
		private long fuelWaiver;
		private long h3Pickup;
		private long odaCharge;
		private long odaRate;
		private long opaRate;
		private long opaMinCharge;
		private long opaWaiver;
		private long maxDiscount;
		/// <summary>
		/// declValRate, declValBase, declValWaiver, declValMax and declValLb are independent
		/// fields; no method here combines them or checks that the base, maximum and minimum are
		/// consistent with each other.
		/// </summary>
		private long declValRate;
		private long declValBase;
		private long declValWaiver;
		private long declValMax;
		/// <summary>
		/// Flag character, '\0' until setMaxIntlDiscFlag is called.
		/// </summary>
		private char maxIntlDiscFlag;
		private long declValLb;
		private long _100_200Minimum;
		/// <summary>
		/// The three ipfs groups (Drop, Hal, Bso) each keep a maximum, a flat amount and a unit
		/// amount side by side; this class stores them separately and applies no maximum itself.
		/// </summary>
		private long ipfsPickupChg;
		private long ipfsDropMaximum;
		private long ipfsDropFlat;
		private long ipfsDropUnitAmt;
		private long ipfsHalMaximum;
		private long ipfsHalFlat;
		private long ipfsHalUnitAmt;
		private long ipfsBsoMaximum;
		private long ipfsBsoFlat;
		private long ipfsBsoUnitAmt;
		private long idgPerLbs;
		private long idgWaiver;
		private long adgPerLbs;
		private long adgWaiver;
		private long owlCharge;
		private long owlWaiver;
		/// <summary>
		/// Held as a string and null until set; no value is checked or interpreted in this class.
		/// </summary>
		private System.String ratingEnableFlag;
		private long odaWaiver;
		private long dcvMinimum;
		/// <summary>
		/// Every surcharge field from here down has a waiver partner of the same prefix
		/// (dryIceSurcharge pairs with dryIcewaiver). The surcharges start at zero, and the waivers
		/// start at 10000 from the constructor.
		/// </summary>
		private long dspSurcharge;
		private long dspWaiver;
		private long deaSurcharge;
		private long deaWaiver;
		private long xptSurcharge;
		private long xptWaiver;
		private long crntSurcharge;
		private long crntWaiver;
		private long nbdSurcharge;
		private long nbdWaiver;
		private long ebWaiver;
		private long satDelWaiver;
		private long tpcWaiver;
		private long tpcSurcharge;
		private long dryIceSurcharge;
		private long dryIcewaiver;
		/// <summary>
		/// resiFee and resiWaiver are int, unlike the long surcharge and waiver pairs around them,
		/// so their setters accept only int values.
		/// </summary>
		private int resiFee;
		private int resiWaiver;
		private long ahsWeightSurcharge;
		private long ahsWeightWaiver;
		private long ahsDimSurcharge;
		private long ahsDimWaiver;
		private long ahsPkgSurcharge;
		private long ahsPkgWaiver;
		private long ahsFreightSurcharge;
		private long ahsFreightWaiver;
		/// <summary>
		/// The weight breaks, hub break and discount stay null until their setters run, unlike the
		/// three Weight fields below, which the constructor fills. Code that reads getWeightBreaks
		/// must therefore set it first or handle null.
		/// </summary>
		private IntlRateTable_weightBreakCollection weightBreaks;
		private IntlRateTable_hubBreak hubBreak;
		private IntlRateTable_discount discount;
		private long dryIcePerWeight;
		/// <summary>
		/// The fuel cap and global fuel indicator are only stored; neither affects
		/// getFuelWaiverPercentage or getFixedFuelPercentage.
		/// </summary>
		private long fuelCapPercentage;
		private System.String globalFuelIndicator;
		/// <summary>
		/// Each of the three minimum weights gets its own new Weight in the constructor, so a fresh
		/// table returns non-null values; a setter can still replace one with null.
		/// </summary>
		private com.priravik.rate.service.@internal.Weight minimumBillableBoxWeight;
		private com.priravik.rate.service.@internal.Weight minimumBillableTubeWeight;
		private com.priravik.rate.service.@internal.Weight expressFreightMinimumWeight;


		// PUBLIC METHODS

		/// <summary>
		/// Sets the rounding code of the rate currency code.
		/// If the dllCode is undefined use a factor of 1. 
		/// </summary>
		public virtual void  setCurrencyRoundingFactorFromDLL(int dllCode)
		{
			
			// The code picks a factor by exact match, for example 2 gives 100 and 3 gives 1000.
			// Anything outside 0 to 4, negatives included, falls to the default case.
			switch (dllCode)
			{
				
				// Code 0 and any unknown code both give 1, so a factor of 1 does not show whether
				// the code was recognised.
				case 0:  currencyRoundingFactor = 1;
				break;
				
				case 1:  currencyRoundingFactor = 10;
				break;
				
				case 2:  currencyRoundingFactor = 100;
				break;
				
				case 3:  currencyRoundingFactor = 1000;
				break;
				
				// Code 4 is the one case outside the powers of ten 1, 10, 100 and 1000: it yields
				// 5.
				case 4:  currencyRoundingFactor = 5;
				break;
				
				default: currencyRoundingFactor = 1;
				break;
				
			}
		}
		
		/// <summary>
		/// Gets the factor used for currency rounding.
		/// </summary>
		public virtual int getCurrencyRoundingFactor()
		{
			// Returns 1 on a fresh table, because the constructor sets it; this is the value that
			// callers using the RateTable interface see.
			return currencyRoundingFactor;
		}
				
		public virtual int getPriorityAlertFlat()
		{
			return priorityAlertFlat;
		}
		/// <summary>
		/// Like every plain setter in this class, it stores the argument with no range check, so
		/// zero and negative amounts are kept as given.
		/// </summary>
		public virtual void  setPriorityAlertFlat(int priorityAlertFlat)
		{
			this.priorityAlertFlat = priorityAlertFlat;
		}
		public virtual int getPriorityAlertUnit()
		{
			return priorityAlertUnit;
		}
		public virtual void  setPriorityAlertUnit(int priorityAlertUnit)
		{
			this.priorityAlertUnit = priorityAlertUnit;
		}
		public virtual int getPriorityAlertPlusFlat()
		{
			return priorityAlertPlusFlat;
		}
		public virtual void  setPriorityAlertPlusFlat(int priorityAlertPlusFlat)
		{
			this.priorityAlertPlusFlat = priorityAlertPlusFlat;
		}
		public virtual int getPriorityAlertPlusUnit()
		{
			return priorityAlertPlusUnit;
		}
		public virtual void  setPriorityAlertPlusUnit(int priorityAlertPlusUnit)
		{
			this.priorityAlertPlusUnit = priorityAlertPlusUnit;
		}
		public virtual int getPriorityAlertWaiver()
		{
			return priorityAlertWaiver;
		}
		public virtual void  setPriorityAlertWaiver(int priorityAlertWaiver)
		{
			this.priorityAlertWaiver = priorityAlertWaiver;
		}
		public virtual int getPriorityAlertPlusWaiver()
		{
			return priorityAlertPlusWaiver;
		}
		public virtual void  setPriorityAlertPlusWaiver(int priorityAlertPlusWaiver)
		{
			this.priorityAlertPlusWaiver = priorityAlertPlusWaiver;
		}
		public virtual int getOffshoreWaiver()
		{
			return offshoreWaiver;
		}
		public virtual void  setOffshoreWaiver(int offshoreWaiver)
		{
			this.offshoreWaiver = offshoreWaiver;
		}
		public virtual int getSaturdayPickupWaiver()
		{
			return saturdayPickupWaiver;
		}
		public virtual void  setSaturdayPickupWaiver(int saturdayPickupWaiver)
		{
			this.saturdayPickupWaiver = saturdayPickupWaiver;
		}
		public virtual System.String getTableName()
		{
			return tableName;
		}
		public virtual void  setTableName(System.String _tableName)
		{
			this.tableName = _tableName;
		}
		public virtual System.String getServiceCode()
		{
			return serviceCode;
		}
		public virtual void  setServiceCode(System.String _serviceCode)
		{
			this.serviceCode = _serviceCode;
		}
		public virtual long getListRateDifferencial()
		{
			return listRateDifferencial;
		}
		public virtual void  setListRateDifferencial(long _listRateDifferencial)
		{
			this.listRateDifferencial = _listRateDifferencial;
		}
		public virtual long getSpecRateScale()
		{
			return specRateScale;
		}
		public virtual void  setSpecRateScale(long _specRateScale)
		{
			this.specRateScale = _specRateScale;
		}
		public virtual System.String getStartDate()
		{
			return startDate;
		}
		public virtual void  setStartDate(System.String _startDate)
		{
			this.startDate = _startDate;
		}
		public virtual System.String getEndDate()
		{
			return endDate;
		}
		public virtual void  setEndDate(System.String _endDate)
		{
			this.endDate = _endDate;
		}
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			this.accountNumber = _accountNumber;
		}
		public virtual long getMinimumCharge()
		{
			return minimumCharge;
		}
		public virtual void  setMinimumCharge(long _minimumCharge)
		{
			this.minimumCharge = _minimumCharge;
		}
		public virtual long getHeavyWgtBase()
		{	
			return heavyWgtBase;
		}
		public virtual void  setHeavyWgtBase(long _heavyWgtBase)
		{
			this.heavyWgtBase = _heavyWgtBase;
		}
		public virtual char getWeightCode()
		{
			return weightCode;
		}
		public virtual void  setWeightCode(char _weightCode)
		{
			this.weightCode = _weightCode;
		}
		public virtual System.String getCurrencyCode()
		{
			return currencyCode;
		}
		public virtual void  setCurrencyCode(System.String _currencyCode)
		{
			this.currencyCode = _currencyCode;
		}
		public virtual long getDropoffDisc()
		{
			return dropoffDisc;
		}
		public virtual void  setDropoffDisc(long _dropoffDisc)
		{
			this.dropoffDisc = _dropoffDisc;
		}
		public virtual long getIdgCharge()
		{
			return idgCharge;
		}
		public virtual void  setIdgCharge(long _idgCharge)
		{
			this.idgCharge = _idgCharge;
		}
		public virtual long getAdgCharge()
		{
			return adgCharge;
		}
		public virtual void  setAdgCharge(long _adgCharge)
		{
			this.adgCharge = _adgCharge;
		}
		public virtual long getFuelCharge()
		{
			return fuelCharge;
		}
		public virtual void  setFuelCharge(long _fuelCharge)
		{
			this.fuelCharge = _fuelCharge;
		}
		public virtual long getOffshoreCharge()
		{
			return offshoreCharge;
		}
		public virtual void  setOffshoreCharge(long _offshoreCharge)
		{
			this.offshoreCharge = _offshoreCharge;
		}
		public virtual long getSatPuChg()
		{
			return satPuChg;
		}
		public virtual void  setSatPuChg(long _satPuChg)
		{
			this.satPuChg = _satPuChg;
		}
		public virtual long getSatDlvChg()
		{
			return satDlvChg;
		}
		public virtual void  setSatDlvChg(long _satDlvChg)
		{
			this.satDlvChg = _satDlvChg;
		}
		public virtual long getIesPerPieceMinimum()
		{
			return iesPerPieceMinimum;
		}
		public virtual void  setIesPerPieceMinimum(long _iesPerPieceMinimum)
		{
			this.iesPerPieceMinimum = _iesPerPieceMinimum;
		}
		public virtual long getFuelWaiver()
		{
			return fuelWaiver;
		}
		public virtual void  setFuelWaiver(long _fuelWaiver)
		{
			this.fuelWaiver = _fuelWaiver;
		}
		public virtual long getH3Pickup()
		{
			return h3Pickup;
		}
		public virtual void  setH3Pickup(long _h3Pickup)
		{
			this.h3Pickup = _h3Pickup;
		}
		public virtual long getOdaCharge()
		{
			return odaCharge;
		}
		public virtual void  setOdaCharge(long _odaCharge)
		{
			this.odaCharge = _odaCharge;
		}
		public virtual long getOdaRate()
		{
			return odaRate;
		}
		public virtual void  setOdaRate(long _odaRate)
		{
			this.odaRate = _odaRate;
		}
		public virtual long getOpaRate()
		{
			return opaRate;
		}
		public virtual void  setOpaRate(long opaRate)
		{
			this.opaRate = opaRate;
		}
		
		public virtual long getOpaMinCharge()
		{
			return opaMinCharge;
		}
		public virtual void  setOpaMinCharge(long opaMinCharge)
		{
			this.opaMinCharge = opaMinCharge;
		}
		public virtual long getOpaWaiver()
		{
			return opaWaiver;
		}
		public virtual void  setOpaWaiver(long opaWaiver)
		{
			this.opaWaiver = opaWaiver;
		}
		public virtual long getMaxDiscount()
		{
			return maxDiscount;
		}
		public virtual void  setMaxDiscount(long _maxDiscount)
		{
			this.maxDiscount = _maxDiscount;
		}
		public virtual long getDeclValRate()
		{
			return declValRate;
		}
		public virtual void  setDeclValRate(long _declValRate)
		{
			this.declValRate = _declValRate;
		}
		public virtual long getDeclValBase()
		{
			return declValBase;
		}
		public virtual void  setDeclValBase(long _declValBase)
		{
			this.declValBase = _declValBase;
		}
		public virtual long getDeclValWaiver()
		{
			return declValWaiver;
		}
		public virtual void  setDeclValWaiver(long _declValWaiver)
		{
			this.declValWaiver = _declValWaiver;
		}
		public virtual long getDeclValMax()
		{
			return declValMax;
		}
		public virtual void  setDeclValMax(long _declValMax)
		{
			this.declValMax = _declValMax;
		}
		public virtual char getMaxIntlDiscFlag()
		{
			return maxIntlDiscFlag;
		}
		public virtual void  setMaxIntlDiscFlag(char _maxIntlDiscFlag)
		{
			this.maxIntlDiscFlag = _maxIntlDiscFlag;
		}
		public virtual long getDeclValLb()
		{
			return declValLb;
		}
		public virtual void  setDeclValLb(long _declValLb)
		{
			this.declValLb = _declValLb;
		}
		public virtual long get_100_200Minimum()
		{
			return _100_200Minimum;
		}
		public virtual void  set_100_200Minimum(long __100_200Minimum)
		{
			this._100_200Minimum = __100_200Minimum;
		}
		public virtual long getIpfsPickupChg()
		{
			return ipfsPickupChg;
		}
		public virtual void  setIpfsPickupChg(long _ipfsPickupChg)
		{
			this.ipfsPickupChg = _ipfsPickupChg;
		}
		public virtual long getIpfsDropMaximum()
		{
			return ipfsDropMaximum;
		}
		public virtual void  setIpfsDropMaximum(long _ipfsDropMaximum)
		{
			this.ipfsDropMaximum = _ipfsDropMaximum;
		}
		public virtual long getIpfsDropFlat()
		{
			return ipfsDropFlat;
		}
		public virtual void  setIpfsDropFlat(long _ipfsDropFlat)
		{
			this.ipfsDropFlat = _ipfsDropFlat;
		}
		public virtual long getIpfsDropUnitAmt()
		{
			return ipfsDropUnitAmt;
		}
		public virtual void  setIpfsDropUnitAmt(long _ipfsDropUnitAmt)
		{
			this.ipfsDropUnitAmt = _ipfsDropUnitAmt;
		}
		public virtual long getIpfsHalMaximum()
		{
			return ipfsHalMaximum;
		}
		public virtual void  setIpfsHalMaximum(long _ipfsHalMaximum)
		{
			this.ipfsHalMaximum = _ipfsHalMaximum;
		}
		public virtual long getIpfsHalFlat()
		{
			return ipfsHalFlat;
		}
		public virtual void  setIpfsHalFlat(long _ipfsHalFlat)
		{
			this.ipfsHalFlat = _ipfsHalFlat;
		}
		public virtual long getIpfsHalUnitAmt()
		{
			return ipfsHalUnitAmt;
		}
		public virtual void  setIpfsHalUnitAmt(long _ipfsHalUnitAmt)
		{
			this.ipfsHalUnitAmt = _ipfsHalUnitAmt;
		}
		public virtual long getIpfsBsoMaximum()
		{
			return ipfsBsoMaximum;
		}
		public virtual void  setIpfsBsoMaximum(long _ipfsBsoMaximum)
		{
			this.ipfsBsoMaximum = _ipfsBsoMaximum;
		}
		public virtual long getIpfsBsoFlat()
		{
			return ipfsBsoFlat;
		}
		public virtual void  setIpfsBsoFlat(long _ipfsBsoFlat)
		{
			this.ipfsBsoFlat = _ipfsBsoFlat;
		}
		public virtual long getIpfsBsoUnitAmt()
		{
			return ipfsBsoUnitAmt;
		}
		public virtual void  setIpfsBsoUnitAmt(long _ipfsBsoUnitAmt)
		{
			this.ipfsBsoUnitAmt = _ipfsBsoUnitAmt;
		}
		public virtual long getIdgPerLbs()
		{
			return idgPerLbs;
		}
		public virtual void  setIdgPerLbs(long _idgPerLbs)
		{
			this.idgPerLbs = _idgPerLbs;
		}
		public virtual long getIdgWaiver()
		{
			return idgWaiver;
		}
		public virtual void  setIdgWaiver(long _idgWaiver)
		{
			this.idgWaiver = _idgWaiver;
		}
		public virtual long getAdgPerLbs()
		{
			return adgPerLbs;
		}
		public virtual void  setAdgPerLbs(long _adgPerLbs)
		{
			this.adgPerLbs = _adgPerLbs;
		}
		public virtual long getAdgWaiver()
		{
			return adgWaiver;
		}
		public virtual void  setAdgWaiver(long _adgWaiver)
		{
			this.adgWaiver = _adgWaiver;
		}
		public virtual long getOwlCharge()
		{
			return owlCharge;
		}
		public virtual void  setOwlCharge(long _owlCharge)
		{
			this.owlCharge = _owlCharge;
		}
		public virtual long getOwlWaiver()
		{
			return owlWaiver;
		}
		public virtual void  setOwlWaiver(long _owlWaiver)
		{
			this.owlWaiver = _owlWaiver;
		}
		public virtual System.String getRatingEnableFlag()
		{
			return ratingEnableFlag;
		}
		public virtual void  setRatingEnableFlag(System.String _ratingEnableFlag)
		{
			this.ratingEnableFlag = _ratingEnableFlag;
		}
		public virtual long getOdaWaiver()
		{
			return odaWaiver;
		}
		public virtual void  setOdaWaiver(long _odaWaiver)
		{
			this.odaWaiver = _odaWaiver;
		}
		public virtual long getDcvMinimum()
		{
			return dcvMinimum;
		}
		public virtual void  setDcvMinimum(long _dcvMinimum)
		{
			this.dcvMinimum = _dcvMinimum;
		}
		public virtual long getDspSurcharge()
		{
			return dspSurcharge;
		}
		public virtual void  setDspSurcharge(long _dspSurcharge)
		{
			this.dspSurcharge = _dspSurcharge;
		}
		public virtual long getDspWaiver()
		{
			return dspWaiver;
		}
		public virtual void  setDspWaiver(long _dspWaiver)
		{
			this.dspWaiver = _dspWaiver;
		}
		public virtual long getDeaSurcharge()
		{
			return deaSurcharge;
		}
		public virtual void  setDeaSurcharge(long _deaSurcharge)
		{
			this.deaSurcharge = _deaSurcharge;
		}
		public virtual long getDeaWaiver()
		{
			return deaWaiver;
		}
		public virtual void  setDeaWaiver(long _deaWaiver)
		{
			this.deaWaiver = _deaWaiver;
		}
		public virtual long getXptSurcharge()
		{
			return xptSurcharge;
		}
		public virtual void  setXptSurcharge(long _xptSurcharge)
		{
			this.xptSurcharge = _xptSurcharge;
		}
		public virtual long getXptWaiver()
		{
			return xptWaiver;
		}
		public virtual void  setXptWaiver(long _xptWaiver)
		{
			this.xptWaiver = _xptWaiver;
		}
		public virtual long getCrntSurcharge()
		{
			return crntSurcharge;
		}
		public virtual void  setCrntSurcharge(long _crntSurcharge)
		{
			this.crntSurcharge = _crntSurcharge;
		}
		public virtual long getCrntWaiver()
		{
			return crntWaiver;
		}
		public virtual void  setCrntWaiver(long _crntWaiver)
		{
			this.crntWaiver = _crntWaiver;
		}
		public virtual long getNbdSurcharge()
		{
			return nbdSurcharge;
		}
		public virtual void  setNbdSurcharge(long _nbdSurcharge)
		{
			this.nbdSurcharge = _nbdSurcharge;
		}
		public virtual long getNbdWaiver()
		{
			return nbdWaiver;
		}
		public virtual void  setNbdWaiver(long _nbdWaiver)
		{
			this.nbdWaiver = _nbdWaiver;
		}
		public virtual long getEbWaiver()
		{
			return ebWaiver;
		}
		public virtual void  setEbWaiver(long _ebWaiver)
		{
			this.ebWaiver = _ebWaiver;
		}
		public virtual long getSatDelWaiver()
		{
			return satDelWaiver;
		}
		public virtual void  setSatDelWaiver(long _satDelWaiver)
		{
			this.satDelWaiver = _satDelWaiver;
		}
		public virtual long getTpcWaiver()
		{
			return tpcWaiver;
		}
		public virtual void  setTpcWaiver(long _tpcWaiver)
		{
			this.tpcWaiver = _tpcWaiver;
		}
		public virtual long getTpcSurcharge()
		{
			return tpcSurcharge;
		}
		public virtual void  setTpcSurcharge(long _tpcSurcharge)
		{
			this.tpcSurcharge = _tpcSurcharge;
		}
		public virtual long getDryIceSurcharge()
		{
			return dryIceSurcharge;
		}
		public virtual void  setDryIceSurcharge(long _dryIceSurcharge)
		{
			this.dryIceSurcharge = _dryIceSurcharge;
		}
		public virtual long getDryIcewaiver()
		{
			return dryIcewaiver;
		}
		public virtual void  setDryIcewaiver(long _dryIcewaiver)
		{
			this.dryIcewaiver = _dryIcewaiver;
		}
		public virtual int getResiFee()
		{
			return resiFee;
		}
		public virtual void  setResiFee(int resiFee)
		{
			this.resiFee = resiFee;
		}
		public virtual int getResiWaiver()
		{
			return resiWaiver;
		}
		public virtual void  setResiWaiver(int resiWaiver)
		{
			this.resiWaiver = resiWaiver;
		}
		public virtual long getAhsWeightSurcharge()
		{
			return ahsWeightSurcharge;
		}
		public virtual void  setAhsWeightSurcharge(long _ahsWeightSurcharge)
		{
			this.ahsWeightSurcharge = _ahsWeightSurcharge;
		}
		public virtual long getAhsWeightWaiver()
		{
			return ahsWeightWaiver;
		}
		public virtual void  setAhsWeightWaiver(long _ahsWeightWaiver)
		{
			this.ahsWeightWaiver = _ahsWeightWaiver;
		}
		public virtual long getAhsDimSurcharge()
		{
			return ahsDimSurcharge;
		}
		public virtual void  setAhsDimSurcharge(long _ahsDimSurcharge)
		{
			this.ahsDimSurcharge = _ahsDimSurcharge;
		}
		public virtual long getAhsDimWaiver()
		{
			return ahsDimWaiver;
		}
		public virtual void  setAhsDimWaiver(long _ahsDimWaiver)
		{
			this.ahsDimWaiver = _ahsDimWaiver;
		}
		public virtual long getAhsPkgSurcharge()
		{
			return ahsPkgSurcharge;
		}
		public virtual void  setAhsPkgSurcharge(long _ahsPkgSurcharge)
		{
			this.ahsPkgSurcharge = _ahsPkgSurcharge;
		}
		public virtual long getAhsPkgWaiver()
		{
			return ahsPkgWaiver;
		}
		public virtual void  setAhsPkgWaiver(long _ahsPkgWaiver)
		{
			this.ahsPkgWaiver = _ahsPkgWaiver;
		}
		public virtual long getAhsFreightSurcharge()
		{
			return ahsFreightSurcharge;
		}
		public virtual void  setAhsFreightSurcharge(long _ahsFreightSurcharge)
		{
			this.ahsFreightSurcharge = _ahsFreightSurcharge;
		}
		public virtual long getAhsFreightWaiver()
		{
			return ahsFreightWaiver;
		}
		public virtual void  setAhsFreightWaiver(long _ahsFreightWaiver)
		{
			this.ahsFreightWaiver = _ahsFreightWaiver;
		}
		/// <summary>
		/// Returns the collection object itself, or null on a fresh table. Its getWeightBreak,
		/// getLowestWeightBreak and getHighestWeightBreak sort the underlying list in place, so a
		/// lookup made through this reference reorders the table's own breaks.
		/// </summary>
		public virtual IntlRateTable_weightBreakCollection getWeightBreaks()
		{
			return weightBreaks;
		}
		public virtual void  setWeightBreaks(IntlRateTable_weightBreakCollection _weightBreaks)
		{
			// Stores the caller's collection reference as is, so later changes made through either
			// reference are seen by both the caller and this table.
			this.weightBreaks = _weightBreaks;
		}
		public virtual IntlRateTable_hubBreak getHubBreak()
		{
			return hubBreak;
		}
		public virtual void  setHubBreak(IntlRateTable_hubBreak _hubBreak)
		{
			this.hubBreak = _hubBreak;
		}
		public virtual IntlRateTable_discount getDiscount()
		{
			return discount;
		}
		public virtual void  setDiscount(IntlRateTable_discount _discount)
		{
			this.discount = _discount;
		}
		public virtual long getDryIcePerWeight()
		{
			return dryIcePerWeight;
		}
		public virtual void  setDryIcePerWeight(long _dryIcePerWeight)
		{
			this.dryIcePerWeight = _dryIcePerWeight;
		}
	
		/// <summary>
		/// Only the rounding factor, the three Weight objects and the waivers get non-default
		/// values here. Every other number starts at zero, every string at null, each char at '\0',
		/// and the break and discount objects at null.
		/// </summary>
		public IntlRateTable()
		{
			// The value 1 matches what setCurrencyRoundingFactorFromDLL gives for code 0 or for an
			// unknown code, so a table whose code is never supplied still rounds with factor 1.
			this.currencyRoundingFactor = 1;
			this.minimumBillableBoxWeight = new com.priravik.rate.service.@internal.Weight();

			this.minimumBillableTubeWeight = new com.priravik.rate.service.@internal.Weight();

			this.expressFreightMinimumWeight = new com.priravik.rate.service.@internal.Weight();

			
			// Every waiver field of the class is preset to 10000 here, 25 calls in all, so a table
			// loaded without waiver values carries 10000 rather than zero. The setters are
			// virtual, so a subclass override of any of them runs during this constructor, before
			// the subclass's own constructor body.
			setAdgWaiver(10000);
			setCrntWaiver(10000);
			setDeaWaiver(10000);
			setDeclValWaiver(10000);
			setDryIcewaiver(10000);
			setDspWaiver(10000);
			setEbWaiver(10000);
			setFuelWaiver(10000);
			setIdgWaiver(10000);
			setNbdWaiver(10000);
			setOdaWaiver(10000);
			setOffshoreWaiver(10000);
			setOpaWaiver(10000);
			setOwlWaiver(10000);
			setSatDelWaiver(10000);
			setSaturdayPickupWaiver(10000);
			setTpcWaiver(10000);
			setXptWaiver(10000);
			setResiWaiver(10000);
			setAhsDimWaiver(10000);
			setAhsWeightWaiver(10000);
			setAhsPkgWaiver(10000);
			setAhsFreightWaiver(10000);
			setPriorityAlertPlusWaiver(10000);
			setPriorityAlertWaiver(10000);
		}

	
		public virtual long getFuelCapPercentage()
		{
			return fuelCapPercentage;
		}
		public virtual void  setFuelCapPercentage(long fuelCapPercentage)
		{
			this.fuelCapPercentage = fuelCapPercentage;
		}
		public virtual System.String getGlobalFuelIndicator()
		{
			return globalFuelIndicator;
		}
		public virtual void  setGlobalFuelIndicator(System.String globalFuelIndicator)
		{
			this.globalFuelIndicator = globalFuelIndicator;
		}
		/// <summary>
		/// getMinimumBillableBoxWeight, getMinimumBillableTubeWeight and
		/// getExpressFreightMinimumWeight read the same three fields as
		/// getBoxMinimumBillableWeight, getTubeMinimumBillableWeight and getFreightMinimumWeight
		/// further down, so each pair of names always returns the same stored value.
		/// </summary>
		public virtual com.priravik.rate.service.@internal.Weight getMinimumBillableBoxWeight()
		{
			return minimumBillableBoxWeight;
		}
		public virtual void  setMinimumBillableBoxWeight(com.priravik.rate.service.@internal.Weight minimumBillableBoxWeight)
		{
			this.minimumBillableBoxWeight = minimumBillableBoxWeight;
		}
		public virtual com.priravik.rate.service.@internal.Weight getMinimumBillableTubeWeight()
		{
			return minimumBillableTubeWeight;
		}
		public virtual void  setMinimumBillableTubeWeight(com.priravik.rate.service.@internal.Weight minimumBillableTubeWeight)
		{
			this.minimumBillableTubeWeight = minimumBillableTubeWeight;
		}
		public virtual com.priravik.rate.service.@internal.Weight getExpressFreightMinimumWeight()
		{
			return expressFreightMinimumWeight;
		}
		public virtual void  setExpressFreightMinimumWeight(com.priravik.rate.service.@internal.Weight expressFreightMinimumWeight)
		{
			this.expressFreightMinimumWeight = expressFreightMinimumWeight;
		}
    
		public virtual void  setCurrencyRoundingFactor(int currencyRoundingFactor)
		{
			// This setter bypasses the code mapping: it stores any int, including 0 or a negative,
			// and it overwrites a factor set from a code. Whichever of the two rounding setters
			// runs last decides the factor.
			this.currencyRoundingFactor = currencyRoundingFactor;
		}

		public virtual long getFixedFuelPercentage()
		{
			// Satisfies RateTable by returning fuelCharge, the same field getFuelCharge returns.
			// For example, after setFuelCharge(750), both this method and getFuelCharge give 750.
			return fuelCharge;
		}
    	
		/// <summary>
		/// Gets the minimum billable box weight.
		/// </summary>
		public virtual Weight getBoxMinimumBillableWeight()
		{	
			// Alias of getMinimumBillableBoxWeight, declared with the imported Weight name;
			// setMinimumBillableBoxWeight changes what both of them return.
			return this.minimumBillableBoxWeight;
		}

		/// <summary>
		/// Gets the minimum billable tube weight.
		/// </summary>
		public virtual Weight getTubeMinimumBillableWeight()
		{
			return this.minimumBillableTubeWeight;
		}

		/// <summary>
		/// Gets the minimum express freight weight.
		/// </summary>
		public virtual Weight getFreightMinimumWeight()
		{
			return this.expressFreightMinimumWeight;
		}
	
		/// <summary>
		/// The result depends only on transportationType. With the default waiver, JET gives 10000;
		/// after setFuelWaiver(2500), JET gives 2500. Any other type, or null, gives 0.
		/// </summary>
		public virtual long getFuelWaiverPercentage(TransportationType transportationType, RateRequest request)
		{
			// The null check must come first, because calling Equals on a null reference would
			// throw instead of returning 0.
			if (transportationType == null) 
				return 0;
			
            // The type is compared with Equals against TransportationType.JET, so only a value
            // equal to JET reaches the stored fuel waiver.
            if (transportationType.Equals(TransportationType.JET))
				return getFuelWaiver();
			
			// Every transportation type other than JET gets no fuel waiver, whatever fuelWaiver
			// holds.
			return 0;
		}
		
		public virtual bool roundBetweenFuelCalculations()
		{
			// Fixed to true for every instance; no field or setter in this class can change it.
			return true;
		}
		
	}

}
