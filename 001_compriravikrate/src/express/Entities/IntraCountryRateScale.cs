/*
 * Holds one intra-country rate scale: flags, date strings, account and currency codes, many int
 * charges, minimums and waivers, weight-break and discount tables, and three minimum weights,
 * almost all set and read through plain get/set pairs that store values without checks. The real
 * logic sits in a few lookups that take weights in tenths while table values are whole units, so
 * each comparison multiplies the table value by 10. getWeightBreak sorts the shared weight-break
 * list in place and picks the break for a weight. Its two-argument form binary-searches that
 * freshly sorted list to step one break up, and getAccumulationBaseCharge calls it once per weight
 * step to add up a charge. getDiscountBreak chooses a discount break list by the discount's type
 * string and finds the range holding the weight.
 */
namespace com.priravik.rate.express.Entities
{
	using System;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.logging;
	public partial class IntraCountryRateScale : java.io.Serializable, RateTable
	{
		private const long serialVersionUID = 1L;

		private String rateScale = null;
		/// <summary>
		/// A single static logger shared by every instance, named after this class's full name.
		/// </summary>
		public static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(IntraCountryRateScale)).getName());
		/// <summary>
		/// Both flags are kept as raw chars with no validation; getDiscountBreak does not consult
		/// either, it keys on the discount's type string instead.
		/// </summary>
		private char discountFlag;
		private char hwDiscountFlag;
		/// <summary>
		/// Dates are kept as strings; nothing here parses them or checks that startDate comes
		/// before endDate.
		/// </summary>
		private String startDate = null;
		private String endDate = null;
		private String accountNumber = null;
		private char ratingEnableFlag;
		/// <summary>
		/// minimumCharge and heavyWeightBase are plain ints, 0 until set, and their setters accept
		/// any value, negatives included.
		/// </summary>
		private int minimumCharge = 0;
		private int heavyWeightBase = 0;
		private char weightCode;
		private String currencyCode = null;

		/// <summary>
		/// The charge, surcharge, free-weight and waiver fields from here on start at 0 and are
		/// only stored and returned by their accessors; none of the lookups in this class reads
		/// them.
		/// </summary>
		private int idgUnitRate = 0;
		private int idgSurcharge = 0;
		private int idgFreeWeight = 0;

		/// <summary>
		/// fuelChargePercent is also what getFixedFuelPercentage returns widened to long, and
		/// fuelWaiver is the value getFuelWaiverPercentage picks for JET transport.
		/// </summary>
		private int fuelChargePercent = 0;
		private int fuelWaiver = 0;

		private int saturdayPickup = 0;
		private int saturdayDelivery = 0;
		private int nonAcct = 0;
		private int addrCorrction = 0;
		private int opaBase = 0;
		private int odaBase = 0;
		private int odaRatePerWeight = 0;

		private int maximumDiscount = 0;

		private int declaredValueRate = 0;
		private int declaredValueBase = 0;
		private int declaredValueWaiver = 0;
		/// <summary>
		/// declaredValueIncrement and the later fields without an initializer still start at 0, the
		/// default for int fields.
		/// </summary>
		private int declaredValueIncrement;
		private String serviceOption = null;

		private int unused_declaredValuePerLbs = 0;
		private int cpk1Rate = 0;
		private int cpk1Minimum = 0;
		private int cpk2Rate = 0;
		private int cpk2Minimum = 0;
		private int olRate = 0;
		private int olMinmum = 0;
		private int opaPerUnit = 0;
		private int opaFreeWeight = 0;
		private int odaFreeWeight = 0;
		private int declaredValueMinimum;
		private int gstPercent;
		private int pstPercent;
		private int pstMaxRate;
		private int odaWaiver;
		private int opaWaiver;
		private int PCVAmount;
		private int PCVMinimumCharge;
		private int PCVWaiver;

		private int ADGSurcharge;
		private int ADGUnitRate;
		private int ADGFreeWeight;

		private int saturdayPickupUnitRate;
		private int saturdayPickupFreeWeight;

		private int saturdayDeliveryUnitRate;
		private int saturdayDeliveryFreeWeight;

		/// <summary>
		/// The weight-break table behind getWeightBreak and getAccumulationBaseCharge; it must be
		/// set before either runs, and every lookup re-sorts its theList in place by break value.
		/// </summary>
		private IntraCountryRateScale_weightBreakCollection weightBreaks;
		/// <summary>
		/// Its discount type decides which break list getDiscountBreak searches, and its own breaks
		/// are the ones used for type USEDISC.
		/// </summary>
		private IntraCountryRateScale_discount discount;
		/// <summary>
		/// Break list source for discount type USEDFLT; it has to be set before a lookup with that
		/// type, since its breaks are read without a null check.
		/// </summary>
		private IntraCountryRateScale_discount defaultDiscounts;

		/// <summary>
		/// Marked obsolete, so any use raises a compiler warning; getDiscountBreak reads
		/// defaultDiscounts, never this field.
		/// </summary>
		[System.ObsoleteAttribute()]
		private IntraCountryRateScale_dfltDiscount dfltDiscount;

		private int resiFee;
		private int resiWaiver;
		private int oversizeFee;
		private int oversizeWaiver;
		private int overweightMinimumFee;
		private int overweightWaiver;
		private int overweightUnitRate;
		private int idgWaiver;
		private int adgWaiver;
		private int saturdayPickupWaiver;
		private int saturdayDeliveryWaiver;
		/// <summary>
		/// The waiver getFuelWaiverPercentage returns for LAND transport.
		/// </summary>
		private int landFuelWaiver;
		private int deliveryOnAcceptanceFee;
		private int deliveryOnAcceptanceWaiver;
		private int dryIceBase;
		private int dryIceWaiver;
		private int dryIcePerLbs;
		private int priorityAlertFlat;
		private int priorityAlertUnit;
		private int priorityAlertPlusFlat;
		private int priorityAlertPlusUnit;
		private int priorityAlertWaiver;
		private int priorityAlertPlusWaiver;
		private int extraSurfaceUnit;
		private int extraSurfaceMaximum;
		private int extraSurfaceWaiver;
		private int waybillMinimum;
		private int waybillWaiver;
		private int freightToCollectMinimum;
		private int freightToCollectWaiver;
		private int freightOnValueOwnRiskPercentage;
		private int freightOnValueOwnRiskMinimum;
		private int freightOnValueOwnRiskWaiver;
		private int freightOnValueCarrierRiskPercentage;
		private int freightOnValueCarrierRiskMinimum;
		private int freightOnValueCarrierRiskWaiver;
		private int collectOnDeliveryMinimum;
		private int collectOnDeliveryWaiver;
		private int specialDeliveryUnit;
		private int specialDeliveryMinimum;
		private int specialDeliveryWaiver;
		private int sundayDeliveryUnit;
		private int sundayDeliveryMinimum;
		private int sundayDeliveryWaiver;
		private int holidayDeliveryUnit;
		private int holidayDeliveryMinimum;
		private int holidayDeliveryWaiver;
		private int holdAtLocationUnit;
		private int holdAtLocationWaiver;

		/// <summary>
		/// Returns the break that holds realWeight, or the one after it when getNextStep is set. At
		/// the top of the table the last break is kept, because there is no next one.
		/// </summary>
		/// <summary>
		/// The break that holds realWeight (in tenths; breaks are in whole units): the highest
		/// break at or below it, or the lowest break for a weight below every break. The list is
		/// left sorted by break.
		/// </summary>
		public virtual IntraCountryRateScale_weightBreak getWeightBreak(long realWeight)
		{
			// This is the live list inside the collection, not a copy, so the sort below changes
			// the order every other holder of the collection sees.
			java.util.ArrayList weightBreakList = this.getWeightBreaks().theList;
			// Sorting ascending by wgtBreak lets the loop stop at the first break above the
			// weight; the two-argument overload's binary search also depends on this sort having
			// just run.
			java.util.Collections.sort(weightBreakList, new MyComparator(this));
			IntraCountryRateScale_weightBreak weightBreak = null;
			for (int i = 0; i < weightBreakList.size(); i++)
			{
				IntraCountryRateScale_weightBreak next = (IntraCountryRateScale_weightBreak)weightBreakList.get(i);
				// The null check lets the first, lowest break be taken unconditionally, so a
				// weight below every break still gets one. Example with breaks 1, 5 and 10 and
				// realWeight 62 (6.2 units): 10 and 50 are not above 62, 100 is, so the loop stops
				// and break 5 is returned. With realWeight 5, break 1 is taken and 50 > 5 stops
				// the loop, returning break 1.
				if (weightBreak != null && next.getWgtBreak() * 10 > realWeight)
					break;
				weightBreak = next;
			}
			// Null only when the list is empty; a null weightBreaks collection throws at the first
			// line instead.
			return weightBreak;
		}

		/// <summary>
		/// Example with breaks 1, 5 and 10: realWeight 62 gives break 5, or break 10 with
		/// getNextStep set; realWeight 150 gives break 10 either way, because there is nothing
		/// after it.
		/// </summary>
		public virtual IntraCountryRateScale_weightBreak getWeightBreak(long realWeight, bool getNextStep)
		{
			IntraCountryRateScale_weightBreak weightBreak = null;
			weightBreak = this.getWeightBreak(realWeight);
			if (getNextStep)
			{
				MyComparator comp = new MyComparator(this);
				java.util.ArrayList weightBreakList = this.getWeightBreaks().theList;
				// binarySearch needs the list ordered by this same comparator, which the
				// getWeightBreak call just above guarantees. If two breaks share a wgtBreak value
				// the search may land on either, so the step can reach a break with the same
				// value. On an empty list the search returns -1, the index becomes 0, and null is
				// returned.
				int index = java.util.Collections.binarySearch(weightBreakList, weightBreak, comp);
				index++;
				// Stepping past the last break leaves weightBreak on the break already found.
				if (index >= weightBreakList.size())
					index = weightBreakList.size() - 1;
				else
					weightBreak = (IntraCountryRateScale_weightBreak)weightBreakList.get(index);
			}
			return weightBreak;
		}

		/// <summary>
		/// Walks weight from 0 up to the whole-unit weight, one break lookup per step. Each step
		/// advances by the break's incrUnit and adds its increment; a break whose increment is 0
		/// adds its accumAmt instead and advances by twice its incrUnit. Example: realWeight 25
		/// gives accWgt 2, and a single break with incrUnit 1 and increment 100 charges steps 0, 1
		/// and 2 for 300. The walk relies on every incrUnit being positive so wgtCount grows, and
		/// on the table holding at least one break.
		/// </summary>
		public virtual long getAccumulationBaseCharge(long realWeight)
		{
			// Integer division drops the tenths, so 25 and 29 both give 2 units.
			long accWgt = realWeight / 10;
			long charge = 0;
			long wgtCount = 0;
			IntraCountryRateScale_weightBreak weightBreak = null;

			// The <= counts the step that starts at accWgt itself, so for a single break a weight
			// of n units is charged n / incrUnit + 1 steps: n 5 with incrUnit 2 walks 0, 2 and 4.
			while (wgtCount <= accWgt)
			{
				// Converted back to tenths for the lookup, which re-sorts the list on each pass;
				// the break changes mid-walk once wgtCount reaches a higher wgtBreak.
				weightBreak = this.getWeightBreak(wgtCount * 10);
				wgtCount += (long)weightBreak.getIncrUnit();
				// wgtCount has already moved once above, and this branch moves it again. Example:
				// incrUnit 2, accumAmt 50, increment 0 takes wgtCount from 0 to 4 and adds 50 for
				// that one step.
				if (weightBreak.getIncrement() == 0)
				{
					charge += (long)weightBreak.getAccumAmt();
					wgtCount += (long)weightBreak.getIncrUnit();
				}
				else
				{
					// A nonzero increment is added as the step's charge and the accumulated amount
					// is ignored.
					charge += (long)weightBreak.getIncrement();
				}
			}

			return charge;
		}

		/// <summary>
		/// Returns null when there is no discount, when its type is null or any string other than
		/// USEDFLT or USEDISC, or when the chosen collection or its list is null; otherwise a break
		/// is always returned, either the matching range or the fallback.
		/// </summary>
		public virtual IntraCountryRateScale_discountBreak getDiscountBreak(long realWeight)
		{
			IntraCountryRateScale_discountBreak discountBreak = null;
			String discType = null;
			if (this.getDiscount() != null)
			{
				discType = this.getDiscount().getDiscountType();
				if (discType != null)
				{
					IntraCountryRateScale_discountBreakCollection disCollection = null;
					// Matching ignores case, so usedflt and UseDflt select the default list just
					// as USEDFLT does.
					if (discType.Equals("USEDFLT", StringComparison.OrdinalIgnoreCase))
						disCollection = defaultDiscounts.getDiscountBreaks();
					else if (discType.Equals("USEDISC", StringComparison.OrdinalIgnoreCase))
						disCollection = discount.getDiscountBreaks();

					if (disCollection != null)
					{
						java.util.ArrayList discBreakList = disCollection.getIntraCanadaRateScale_discountBreakList();
						if (discBreakList != null)
						{
							// Element 0 is left out of the search and kept as the fallback below.
							// Ranges are checked in list order, so when ranges overlap the
							// earliest one after element 0 wins.
							for (int i = 1; i < discBreakList.size(); i++)
							{
								discountBreak = (IntraCountryRateScale_discountBreak)discBreakList.get(i);
								// Values in the TABLES will be VALUE/10. value=value*10
								long compareBeginWeight = discountBreak.getBeginWeight() * 10;
								long compareEndWeight = discountBreak.getEndWeight() * 10;
								// Both ends are inclusive. Example: begin 10 and end 20 scale to
								// 100 and 200, so realWeight 155 (15.5 units) and 200 match while
								// 201 does not.
								if (realWeight >= compareBeginWeight && realWeight <= compareEndWeight)
								{
									return discountBreak;
								}
							}
							//If no matching break found return Minimum Break (1st element in Vector)
							discountBreak = (IntraCountryRateScale_discountBreak)discBreakList.get(0);
						}
					}
				}
			}
			// Still null here only when one of the checks above stopped the lookup.
			return discountBreak;
		}
		public virtual String getRateScale()
		{
			return this.rateScale;
		}

		public virtual void setRateScale(String _rateScale)
		{
			this.rateScale = _rateScale;
		}

		public virtual char getDiscountFlag()
		{
			return this.discountFlag;
		}

		public virtual void setDiscountFlag(char _discountFlag)
		{
			this.discountFlag = _discountFlag;
		}

		/// <returns>the hwDiscountFlag</returns>
		public virtual char getHwDiscountFlag()
		{
			return hwDiscountFlag;
		}

		/// <param name="_hwDiscountFlag">the hwDiscountFlag to set</param>
		public virtual void setHwDiscountFlag(char _hwDiscountFlag)
		{
			this.hwDiscountFlag = _hwDiscountFlag;
		}

		public virtual String getStartDate()
		{
			return this.startDate;
		}

		public virtual void setStartDate(String _startDate)
		{
			this.startDate = _startDate;
		}

		public virtual String getEndDate()
		{
			return this.endDate;
		}

		public virtual void setEndDate(String _endDate)
		{
			this.endDate = _endDate;
		}

		public virtual String getAccountNumber()
		{
			return this.accountNumber;
		}

		public virtual void setAccountNumber(String _accountNumber)
		{
			this.accountNumber = _accountNumber;
		}

		/// <summary>
		/// None of the lookups in this class consult this flag; it is stored as given.
		/// </summary>
		public virtual char getRatingEnableFlag()
		{
			return this.ratingEnableFlag;
		}

		public virtual void setRatingEnableFlag(char _ratingEnableFlag)
		{
			this.ratingEnableFlag = _ratingEnableFlag;
		}

		public virtual int getMinimumCharge()
		{
			return this.minimumCharge;
		}

		public virtual void setMinimumCharge(int _minimumCharge)
		{
			this.minimumCharge = _minimumCharge;
		}

		public virtual int getHeavyWeightBase()
		{
			return this.heavyWeightBase;
		}

		public virtual void setHeavyWeightBase(int _heavyWeightBase)
		{
			this.heavyWeightBase = _heavyWeightBase;
		}
		/// <summary>
		/// Stored as given; the break lookups take weights in tenths whatever this code holds.
		/// </summary>
		public virtual char getWeightCode()
		{
			return this.weightCode;
		}

		public virtual void setWeightCode(char _weightCode)
		{
			this.weightCode = _weightCode;
		}

		public virtual String getCurrencyCode()
		{
			return this.currencyCode;
		}

		public virtual void setCurrencyCode(String _currencyCode)
		{
			this.currencyCode = _currencyCode;
		}
		public virtual int getIdgUnitRate()
		{
			return this.idgUnitRate;
		}

		public virtual void setIdgUnitRate(int _idgUnitRate)
		{
			this.idgUnitRate = _idgUnitRate;
		}
		public virtual int getIdgSurcharge()
		{
			return this.idgSurcharge;
		}

		public virtual void setIdgSurcharge(int _idgSurcharge)
		{
			this.idgSurcharge = _idgSurcharge;
		}

		public virtual int getIdgFreeWeight()
		{
			return this.idgFreeWeight;
		}

		public virtual void setIdgFreeWeight(int _idgFreeWeight)
		{
			this.idgFreeWeight = _idgFreeWeight;
		}
		/// <summary>
		/// Same value as getFixedFuelPercentage, which returns it widened to long.
		/// </summary>
		public virtual int getFuelChargePercent()
		{
			return this.fuelChargePercent;
		}

		public virtual void setFuelChargePercent(int _fuelChargePercent)
		{
			this.fuelChargePercent = _fuelChargePercent;
		}

		/// <summary>
		/// Read by getFuelWaiverPercentage when the transport type is JET.
		/// </summary>
		public virtual int getFuelWaiver()
		{
			return this.fuelWaiver;
		}

		public virtual void setFuelWaiver(int _fuelWaiver)
		{
			this.fuelWaiver = _fuelWaiver;
		}

		public virtual int getSaturdayPickup()
		{
			return this.saturdayPickup;
		}

		public virtual void setSaturdayPickup(int _saturdayPickup)
		{
			this.saturdayPickup = _saturdayPickup;
		}

		public virtual int getSaturdayDelivery()
		{
			return this.saturdayDelivery;
		}

		public virtual void setSaturdayDelivery(int _saturdayDelivery)
		{
			this.saturdayDelivery = _saturdayDelivery;
		}

		public virtual int getNonAcct()
		{
			return this.nonAcct;
		}
		/// <summary>
		/// No range check: negative amounts are stored like any other.
		/// </summary>
		public virtual void setNonAcct(int _nonAcct)
		{
			this.nonAcct = _nonAcct;
		}

		public virtual int getAddrCorrction()
		{
			return this.addrCorrction;
		}
		public virtual void setAddrCorrction(int _addrCorrction)
		{
			this.addrCorrction = _addrCorrction;
		}

		public virtual int getOpaBase()
		{
			return this.opaBase;
		}

		public virtual void setOpaBase(int _opaBase)
		{
			this.opaBase = _opaBase;
		}
		public virtual int getOdaBase()
		{
			return this.odaBase;
		}
		public virtual void setOdaBase(int _odaBase)
		{
			this.odaBase = _odaBase;
		}
		public virtual int getOdaRatePerWeight()
		{
			return this.odaRatePerWeight;
		}
		public virtual void setOdaRatePerWeight(int _odaRatePerWeight)
		{
			this.odaRatePerWeight = _odaRatePerWeight;
		}
		public virtual int getMaximumDiscount()
		{
			return this.maximumDiscount;
		}
		public virtual void setMaximumDiscount(int _maximumDiscount)
		{
			this.maximumDiscount = _maximumDiscount;
		}
		public virtual int getDeclaredValueRate()
		{
			return this.declaredValueRate;
		}
		public virtual void setDeclaredValueRate(int _declaredValueRate)
		{
			this.declaredValueRate = _declaredValueRate;
		}
		public virtual int getDeclaredValueBase()
		{
			return this.declaredValueBase;
		}
		public virtual void setDeclaredValueBase(int _declaredValueBase)
		{
			this.declaredValueBase = _declaredValueBase;
		}
		public virtual int getDeclaredValueWaiver()
		{
			return this.declaredValueWaiver;
		}
		public virtual void setDeclaredValueWaiver(int _declaredValueWaiver)
		{
			this.declaredValueWaiver = _declaredValueWaiver;
		}

		public virtual int getDeclaredValueIncrement()
		{
			return this.declaredValueIncrement;
		}

		/// <summary>
		/// Takes any int; 0 is the starting value when never set.
		/// </summary>
		public virtual void setDeclaredValueIncrement(int dcvInc)
		{
			this.declaredValueIncrement = dcvInc;
		}

		public virtual void setServiceOption(String sOption)
		{
			this.serviceOption = sOption;
		}

		public virtual String getServiceOption()
		{
			return this.serviceOption;
		}

		public virtual int getDeclaredValuePerLbs_UNUSED()
		{
			return this.unused_declaredValuePerLbs;
		}

		public virtual void setDeclaredValuePerLbs_UNUSED(int _declaredValuePerLbs)
		{
			this.unused_declaredValuePerLbs = _declaredValuePerLbs;
		}

		public virtual int getCpk1Rate()
		{
			return this.cpk1Rate;
		}

		public virtual void setCpk1Rate(int _cpk1Rate)
		{
			this.cpk1Rate = _cpk1Rate;
		}
		public virtual int getCpk1Minimum()
		{
			return this.cpk1Minimum;
		}
		public virtual void setCpk1Minimum(int _cpk1Minimum)
		{
			this.cpk1Minimum = _cpk1Minimum;
		}

		public virtual int getCpk2Rate()
		{
			return this.cpk2Rate;
		}

		public virtual void setCpk2Rate(int _cpk2Rate)
		{
			this.cpk2Rate = _cpk2Rate;
		}

		public virtual int getCpk2Minimum()
		{
			return this.cpk2Minimum;
		}

		public virtual void setCpk2Minimum(int _cpk2Minimum)
		{
			this.cpk2Minimum = _cpk2Minimum;
		}

		public virtual int getOlRate()
		{
			return this.olRate;
		}

		public virtual void setOlRate(int _olRate)
		{
			this.olRate = _olRate;
		}

		public virtual int getOlMinmum()
		{
			return this.olMinmum;
		}

		public virtual void setOlMinmum(int _olMinmum)
		{
			this.olMinmum = _olMinmum;
		}

		public virtual int getOpaPerUnit()
		{
			return this.opaPerUnit;
		}
		public virtual void setOpaPerUnit(int _opaPerUnit)
		{
			this.opaPerUnit = _opaPerUnit;
		}
		public virtual int getOpaFreeWeight()
		{
			return this.opaFreeWeight;
		}
		public virtual void setOpaFreeWeight(int _opaFreeWeight)
		{
			this.opaFreeWeight = _opaFreeWeight;
		}

		public virtual int getOdaFreeWeight()
		{
			return this.odaFreeWeight;
		}

		public virtual void setOdaFreeWeight(int _odaFreeWeight)
		{
			this.odaFreeWeight = _odaFreeWeight;
		}
		public virtual int getDeclaredValueMinimum()
		{
			return this.declaredValueMinimum;
		}

		public virtual void setDeclaredValueMinimum(int dcvMin)
		{
			this.declaredValueMinimum = dcvMin;
		}

		public virtual int getGstPercent()
		{
			return this.gstPercent;
		}

		public virtual void setGstPercent(int _gstPercent)
		{
			this.gstPercent = _gstPercent;
		}

		public virtual int getPstPercent()
		{
			return this.pstPercent;
		}

		public virtual void setPstPercent(int _pstPercent)
		{
			this.pstPercent = _pstPercent;
		}

		public virtual int getPstMaxRate()
		{
			return this.pstMaxRate;
		}

		public virtual void setPstMaxRate(int _pstMaxRate)
		{
			this.pstMaxRate = _pstMaxRate;
		}

		public virtual int getOdaWaiver()
		{
			return this.odaWaiver;
		}

		public virtual void setOdaWaiver(int _odaWaiver)
		{
			this.odaWaiver = _odaWaiver;
		}
		public virtual int getOpaWaiver()
		{
			return this.opaWaiver;
		}

		public virtual void setOpaWaiver(int _opaWaiver)
		{
			this.opaWaiver = _opaWaiver;
		}
		public virtual int getPCVAmount()
		{
			return this.PCVAmount;
		}

		public virtual void setPCVAmount(int _PCVAmount)
		{
			this.PCVAmount = _PCVAmount;
		}

		public virtual int getPCVMinimumCharge()
		{
			return this.PCVMinimumCharge;
		}

		public virtual void setPCVMinimumCharge(int _PCVMinimumCharge)
		{
			this.PCVMinimumCharge = _PCVMinimumCharge;
		}
		public virtual int getPCVWaiver()
		{
			return this.PCVWaiver;
		}

		public virtual void setPCVWaiver(int _PCVWaiver)
		{
			this.PCVWaiver = _PCVWaiver;
		}
		public virtual int getADGSurcharge()
		{
			return this.ADGSurcharge;
		}

		public virtual void setADGSurcharge(int _ADGSurcharge)
		{
			this.ADGSurcharge = _ADGSurcharge;
		}

		public virtual int getADGUnitRate()
		{
			return this.ADGUnitRate;

		}

		public virtual void setADGUnitRate(int _ADGUnitRate)
		{
			this.ADGUnitRate = _ADGUnitRate;
		}
		public virtual int getADGFreeWeight()
		{
			return this.ADGFreeWeight;
		}

		public virtual void setADGFreeWeight(int _ADGFreeWeight)
		{
			this.ADGFreeWeight = _ADGFreeWeight;
		}

		public virtual int getSaturdayPickupUnitRate()
		{
			return this.saturdayPickupUnitRate;
		}

		public virtual void setSaturdayPickupUnitRate(int _saturdayPickupUnitRate)
		{
			this.saturdayPickupUnitRate = _saturdayPickupUnitRate;
		}

		public virtual int getSaturdayPickupFreeWeight()
		{
			return this.saturdayPickupFreeWeight;
		}

		public virtual void setSaturdayPickupFreeWeight(int _saturdayPickupFreeWeight)
		{
			this.saturdayPickupFreeWeight = _saturdayPickupFreeWeight;
		}

		public virtual int getSaturdayDeliveryUnitRate()
		{
			return this.saturdayDeliveryUnitRate;
		}

		public virtual void setSaturdayDeliveryUnitRate(int _saturdayDeliveryUnitRate)
		{
			this.saturdayDeliveryUnitRate = _saturdayDeliveryUnitRate;
		}

		public virtual int getSaturdayDeliveryFreeWeight()
		{
			return this.saturdayDeliveryFreeWeight;
		}

		public virtual void setSaturdayDeliveryFreeWeight(int _saturdayDeliveryFreeWeight)
		{
			this.saturdayDeliveryFreeWeight = _saturdayDeliveryFreeWeight;
		}

		/// <summary>
		/// Returns the live collection; after any weight-break lookup its theList is sorted by
		/// break value.
		/// </summary>
		public virtual IntraCountryRateScale_weightBreakCollection getWeightBreaks()
		{
			return this.weightBreaks;
		}

		/// <summary>
		/// Stores the reference given; a null here makes every weight-break lookup throw at its
		/// first line.
		/// </summary>
		public virtual void setWeightBreaks(IntraCountryRateScale_weightBreakCollection _weightBreaks)
		{
			this.weightBreaks = _weightBreaks;
		}

		/// <summary>
		/// getDiscountBreak reads this getter for the discount type, so a null discount makes that
		/// lookup return null.
		/// </summary>
		public virtual IntraCountryRateScale_discount getDiscount()
		{
			return this.discount;
		}

		public virtual void setDiscount(IntraCountryRateScale_discount _discount)
		{
			this.discount = _discount;
		}

		public virtual IntraCountryRateScale_discount getDefaultDiscounts()
		{
			return defaultDiscounts;
		}

		/// <summary>
		/// Has to be set before getDiscountBreak runs with type USEDFLT.
		/// </summary>
		public virtual void setDefaultDiscounts(IntraCountryRateScale_discount defaults)
		{
			this.defaultDiscounts = defaults;
		}

		/// <summary>
		/// Obsolete accessor for the same reason as its field; the discount lookup uses
		/// getDefaultDiscounts instead.
		/// </summary>
		[System.ObsoleteAttribute()]
		public virtual IntraCountryRateScale_dfltDiscount getDfltDiscount()
		{
			return this.dfltDiscount;
		}

		[System.ObsoleteAttribute()]
		public virtual void setDfltDiscount(IntraCountryRateScale_dfltDiscount _dfltDiscount)
		{
			this.dfltDiscount = _dfltDiscount;
		}

		/**
		 * @return Returns the resiFee.
		 */
		public virtual int getResiFee()
		{
			return this.resiFee;
		}
		/**
		 * @param resiFee The resiFee to set.
		 */
		public virtual void setResiFee(int resiFee)
		{
			this.resiFee = resiFee;
		}
		/**
		 * @return Returns the resiWaiver.
		 */
		public virtual int getResiWaiver()
		{
			return this.resiWaiver;
		}
		/**
		 * @param resiWaiver The resiWaiver to set.
		 */
		public virtual void setResiWaiver(int resiWaiver)
		{
			this.resiWaiver = resiWaiver;
		}
		/**
		 * @return Returns the oversizeFee.
		 */
		public virtual int getOversizeFee()
		{
			return this.oversizeFee;
		}
		/**
		 * @param oversizeFee The oversizeFee to set.
		 */
		public virtual void setOversizeFee(int oversizeFee)
		{
			this.oversizeFee = oversizeFee;
		}
		/**
		 * @return Returns the oversizeWaiver.
		 */
		public virtual int getOversizeWaiver()
		{
			return this.oversizeWaiver;
		}
		/**
		 * @param oversizeWaiver The oversizeWaiver to set.
		 */
		public virtual void setOversizeWaiver(int oversizeWaiver)
		{
			this.oversizeWaiver = oversizeWaiver;
		}
		/**
		 * @return Returns the overweightMinimumFee.
		 */
		public virtual int getOverweightMinimumFee()
		{
			return this.overweightMinimumFee;
		}
		/**
		 * @param overweightMinimumFee The overweightMinimumFee to set.
		 */
		public virtual void setOverweightMinimumFee(int overweightMinimumFee)
		{
			this.overweightMinimumFee = overweightMinimumFee;
		}
		/**
		 * @return Returns the overweightWaiver.
		 */
		public virtual int getOverweightWaiver()
		{
			return this.overweightWaiver;
		}
		/**
		 * @param overweightWaiver The overweightWaiver to set.
		 */
		public virtual void setOverweightWaiver(int overweightWaiver)
		{
			this.overweightWaiver = overweightWaiver;
		}
		/**
		 * @return Returns the overweightUnitRate.
		 */
		public virtual int getOverweightUnitRate()
		{
			return this.overweightUnitRate;
		}
		/**
		 * @param overweightUnitRate The overweightUnitRate to set.
		 */
		public virtual void setOverweightUnitRate(int overweightUnitRate)
		{
			this.overweightUnitRate = overweightUnitRate;
		}
		/**
		 * @return Returns the idgWaiver.
		 */
		public virtual int getIdgWaiver()
		{
			return this.idgWaiver;
		}
		/**
		 * @param idgWaiver The idgWaiver to set.
		 */
		public virtual void setIdgWaiver(int idgWaiver)
		{
			this.idgWaiver = idgWaiver;
		}
		/**
		 * @return Returns the adgWaiver.
		 */
		public virtual int getAdgWaiver()
		{
			return this.adgWaiver;
		}
		/**
		 * @param adgWaiver The adgWaiver to set.
		 */
		public virtual void setAdgWaiver(int adgWaiver)
		{
			this.adgWaiver = adgWaiver;
		}
		/**
		 * @return Returns the saturdayPickupWaiver.
		 */
		public virtual int getSaturdayPickupWaiver()
		{
			return this.saturdayPickupWaiver;
		}
		/**
		 * @param saturdayPickupWaiver The saturdayPickupWaiver to set.
		 */
		public virtual void setSaturdayPickupWaiver(int saturdayPickupWaiver)
		{
			this.saturdayPickupWaiver = saturdayPickupWaiver;
		}
		/**
		 * @return Returns the saturdayDeliveryWaiver.
		 */
		public virtual int getSaturdayDeliveryWaiver()
		{
			return this.saturdayDeliveryWaiver;
		}
		/**
		 * @param saturdayDeliveryWaiver The saturdayDeliveryWaiver to set.
		 */
		public virtual void setSaturdayDeliveryWaiver(int saturdayDeliveryWaiver)
		{
			this.saturdayDeliveryWaiver = saturdayDeliveryWaiver;
		}
		/**
		 * @return Returns the landFuelWaiver.
		 */

		public virtual int getLandFuelWaiver()
		{
			// Read by getFuelWaiverPercentage when the transport type is LAND.
			return this.landFuelWaiver;
		}
		/**
		 * @param landFuelWaiver The landFuelWaiver to set.
		 */
		public virtual void setLandFuelWaiver(int landFuelWaiver)
		{
			this.landFuelWaiver = landFuelWaiver;
		}
		/**
		 * @return Returns the deliveryOnAcceptanceFee.
		 */
		public virtual int getDeliveryOnAcceptanceFee()
		{
			return this.deliveryOnAcceptanceFee;
		}
		/**
		 * @param deliveryOnAcceptanceFee The deliveryOnAcceptanceFee to set.
		 */
		public virtual void setDeliveryOnAcceptanceFee(int deliveryOnAcceptanceFee)
		{
			this.deliveryOnAcceptanceFee = deliveryOnAcceptanceFee;
		}
		/**
		 * @return Returns the deliveryOnAcceptanceWaiver.
		 */
		public virtual int getDeliveryOnAcceptanceWaiver()
		{
			return this.deliveryOnAcceptanceWaiver;
		}
		/**
		 * @param deliveryOnAcceptanceWaiver The deliveryOnAcceptanceWaiver to set.
		 */
		public virtual void setDeliveryOnAcceptanceWaiver(int deliveryOnAcceptanceWaiver)
		{
			this.deliveryOnAcceptanceWaiver = deliveryOnAcceptanceWaiver;
		}

		public virtual int getDryIceBase()
		{
			return this.dryIceBase;
		}

		public virtual void setDryIceBase(int _dryIceBase)
		{
			this.dryIceBase = _dryIceBase;
		}

		public virtual int getDryIceWaiver()
		{
			return this.dryIceWaiver;
		}

		public virtual void setDryIceWaiver(int _dryIceWaiver)
		{
			this.dryIceWaiver = _dryIceWaiver;
		}

		public virtual int getDryIcePerLbs()
		{
			return this.dryIcePerLbs;
		}

		public virtual void setDryIcePerLbs(int _dryIcePerLbs)
		{
			this.dryIcePerLbs = _dryIcePerLbs;
		}
		/**
		 * @return Returns the priorityAlertFlat.
		 */
		public virtual int getPriorityAlertFlat()
		{
			return this.priorityAlertFlat;
		}
		/**
		 * @param priorityAlertFlat The priorityAlertFlat to set.
		 */
		public virtual void setPriorityAlertFlat(int priorityAlertFlat)
		{
			this.priorityAlertFlat = priorityAlertFlat;
		}
		/**
		 * @return Returns the priorityAlertUnit.
		 */
		public virtual int getPriorityAlertUnit()
		{
			return this.priorityAlertUnit;
		}
		/**
		 * @param priorityAlertUnit The priorityAlertUnit to set.
		 */
		public virtual void setPriorityAlertUnit(int priorityAlertUnit)
		{
			this.priorityAlertUnit = priorityAlertUnit;
		}
		/**
		 * @return Returns the priorityAlertPlusFlat.
		 */
		public virtual int getPriorityAlertPlusFlat()
		{
			return this.priorityAlertPlusFlat;
		}
		/**
		 * @param priorityAlertPlusFlat The priorityAlertPlusFlat to set.
		 */
		public virtual void setPriorityAlertPlusFlat(int priorityAlertPlusFlat)
		{
			this.priorityAlertPlusFlat = priorityAlertPlusFlat;
		}
		/**
		 * @return Returns the priorityAlertPlusUnit.
		 */
		public virtual int getPriorityAlertPlusUnit()
		{
			return this.priorityAlertPlusUnit;
		}
		/**
		 * @param priorityAlertPlusUnit The priorityAlertPlusUnit to set.
		 */
		public virtual void setPriorityAlertPlusUnit(int priorityAlertPlusUnit)
		{
			this.priorityAlertPlusUnit = priorityAlertPlusUnit;
		}
		/**
		 * @return Returns the priorityAlertWaiver.
		 */
		public virtual int getPriorityAlertWaiver()
		{
			return this.priorityAlertWaiver;
		}
		/**
		 * @param priorityAlertWaiver The priorityAlertWaiver to set.
		 */
		public virtual void setPriorityAlertWaiver(int priorityAlertWaiver)
		{
			this.priorityAlertWaiver = priorityAlertWaiver;
		}
		/**
		 * @return Returns the priorityAlertPlusWaiver.
		 */
		public virtual int getPriorityAlertPlusWaiver()
		{
			return this.priorityAlertPlusWaiver;
		}
		/**
		 * @param priorityAlertPlusWaiver The priorityAlertPlusWaiver to set.
		 */
		public virtual void setPriorityAlertPlusWaiver(int priorityAlertPlusWaiver)
		{
			this.priorityAlertPlusWaiver = priorityAlertPlusWaiver;
		}
		/**
		 * @return Returns the extraSurfaceUnit.
		 */
		public virtual int getExtraSurfaceUnit()
		{
			return this.extraSurfaceUnit;
		}
		/**
		 * @param extraSurfaceUnit The extraSurfaceUnit to set.
		 */
		public virtual void setExtraSurfaceUnit(int extraSurfaceUnit)
		{
			this.extraSurfaceUnit = extraSurfaceUnit;
		}
		/**
		 * @return Returns the extraSurfaceMaximum.
		 */
		public virtual int getExtraSurfaceMaximum()
		{
			return this.extraSurfaceMaximum;
		}
		/**
		 * @param extraSurfaceMaximum The extraSurfaceMaximum to set.
		 */
		public virtual void setExtraSurfaceMaximum(int extraSurfaceMaximum)
		{
			this.extraSurfaceMaximum = extraSurfaceMaximum;
		}
		/**
		 * @return Returns the extraSurfaceWaiver.
		 */
		public virtual int getExtraSurfaceWaiver()
		{
			return this.extraSurfaceWaiver;
		}
		/**
		 * @param extraSurfaceWaiver The extraSurfaceWaiver to set.
		 */
		public virtual void setExtraSurfaceWaiver(int extraSurfaceWaiver)
		{
			this.extraSurfaceWaiver = extraSurfaceWaiver;
		}
		/**
		 * @return Returns the waybillMinimum.
		 */
		public virtual int getWaybillMinimum()
		{
			return this.waybillMinimum;
		}
		/**
		 * @param waybillMinimum The waybillMinimum to set.
		 */
		public virtual void setWaybillMinimum(int waybillMinimum)
		{
			this.waybillMinimum = waybillMinimum;
		}
		/**
		 * @return Returns the waybillWaiver.
		 */
		public virtual int getWaybillWaiver()
		{
			return this.waybillWaiver;
		}
		/**
		 * @param waybillWaiver The waybillWaiver to set.
		 */
		public virtual void setWaybillWaiver(int waybillWaiver)
		{
			this.waybillWaiver = waybillWaiver;
		}
		/**
		 * @return Returns the freightToCollectMinimum.
		 */
		public virtual int getFreightToCollectMinimum()
		{
			return this.freightToCollectMinimum;
		}
		/**
		 * @param freightToCollectMinimum The freightToCollectMinimum to set.
		 */
		public virtual void setFreightToCollectMinimum(int freightToCollectMinimum)
		{
			this.freightToCollectMinimum = freightToCollectMinimum;
		}
		/**
		 * @return Returns the freightToCollectWaiver.
		 */
		public virtual int getFreightToCollectWaiver()
		{
			return this.freightToCollectWaiver;
		}
		/**
		 * @param freightToCollectWaiver The freightToCollectWaiver to set.
		 */
		public virtual void setFreightToCollectWaiver(int freightToCollectWaiver)
		{
			this.freightToCollectWaiver = freightToCollectWaiver;
		}
		/**
		 * @return Returns the freightOnValueOwnRiskPercentage.
		 */
		public virtual int getFreightOnValueOwnRiskPercentage()
		{
			return this.freightOnValueOwnRiskPercentage;
		}
		/**
		 * @param freightOnValueOwnRiskPercentage The freightOnValueOwnRiskPercentage to set.
		 */
		public virtual void setFreightOnValueOwnRiskPercentage(int freightOnValueOwnRiskPercentage)
		{
			this.freightOnValueOwnRiskPercentage = freightOnValueOwnRiskPercentage;
		}
		/**
		 * @return Returns the freightOnValueOwnRiskMinimum.
		 */
		public virtual int getFreightOnValueOwnRiskMinimum()
		{
			return this.freightOnValueOwnRiskMinimum;
		}
		/**
		 * @param freightOnValueOwnRiskMinimum The freightOnValueOwnRiskMinimum to set.
		 */
		public virtual void setFreightOnValueOwnRiskMinimum(int freightOnValueOwnRiskMinimum)
		{
			this.freightOnValueOwnRiskMinimum = freightOnValueOwnRiskMinimum;
		}
		/**
		 * @return Returns the freightOnValueOwnRiskWaiver.
		 */
		public virtual int getFreightOnValueOwnRiskWaiver()
		{
			return this.freightOnValueOwnRiskWaiver;
		}
		/**
		 * @param freightOnValueOwnRiskWaiver The freightOnValueOwnRiskWaiver to set.
		 */
		public virtual void setFreightOnValueOwnRiskWaiver(int freightOnValueOwnRiskWaiver)
		{
			this.freightOnValueOwnRiskWaiver = freightOnValueOwnRiskWaiver;
		}
		/**
		 * @return Returns the freightOnValueCarrierRiskPercentage.
		 */
		public virtual int getFreightOnValueCarrierRiskPercentage()
		{
			return this.freightOnValueCarrierRiskPercentage;
		}
		/**
		 * @param freightOnValueCarrierRiskPercentage The freightOnValueCarrierRiskPercentage to set.
		 */
		public virtual void setFreightOnValueCarrierRiskPercentage(int freightOnValueCarrierRiskPercentage)
		{
			this.freightOnValueCarrierRiskPercentage = freightOnValueCarrierRiskPercentage;
		}
		/**
		 * @return Returns the freightOnValueCarrierRiskMinimum.
		 */
		public virtual int getFreightOnValueCarrierRiskMinimum()
		{
			return this.freightOnValueCarrierRiskMinimum;
		}
		/**
		 * @param freightOnValueCarrierRiskMinimum The freightOnValueCarrierRiskMinimum to set.
		 */
		public virtual void setFreightOnValueCarrierRiskMinimum(int freightOnValueCarrierRiskMinimum)
		{
			this.freightOnValueCarrierRiskMinimum = freightOnValueCarrierRiskMinimum;
		}
		/**
		 * @return Returns the freightOnValueCarrierRiskWaiver.
		 */
		public virtual int getFreightOnValueCarrierRiskWaiver()
		{
			return this.freightOnValueCarrierRiskWaiver;
		}
		/**
		 * @param freightOnValueCarrierRiskWaiver The freightOnValueCarrierRiskWaiver to set.
		 */
		public virtual void setFreightOnValueCarrierRiskWaiver(int freightOnValueCarrierRiskWaiver)
		{
			this.freightOnValueCarrierRiskWaiver = freightOnValueCarrierRiskWaiver;
		}
		/**
		 * @return Returns the collectOnDeliveryMinimum.
		 */
		public virtual int getCollectOnDeliveryMinimum()
		{
			return this.collectOnDeliveryMinimum;
		}
		/**
		 * @param collectOnDeliveryMinimum The collectOnDeliveryMinimum to set.
		 */
		public virtual void setCollectOnDeliveryMinimum(int collectOnDeliveryMinimum)
		{
			this.collectOnDeliveryMinimum = collectOnDeliveryMinimum;
		}
		/**
		 * @return Returns the collectOnDeliveryWaiver.
		 */
		public virtual int getCollectOnDeliveryWaiver()
		{
			return this.collectOnDeliveryWaiver;
		}
		/**
		 * @param collectOnDeliveryWaiver The collectOnDeliveryWaiver to set.
		 */
		public virtual void setCollectOnDeliveryWaiver(int collectOnDeliveryWaiver)
		{
			this.collectOnDeliveryWaiver = collectOnDeliveryWaiver;
		}
		/**
		 * @return Returns the specialDeliveryUnit.
		 */
		public virtual int getSpecialDeliveryUnit()
		{
			return this.specialDeliveryUnit;
		}
		/**
		 * @param specialDeliveryUnit The specialDeliveryUnit to set.
		 */
		public virtual void setSpecialDeliveryUnit(int specialDeliveryUnit)
		{
			this.specialDeliveryUnit = specialDeliveryUnit;
		}
		/**
		 * @return Returns the specialDeliveryMinimum.
		 */
		public virtual int getSpecialDeliveryMinimum()
		{
			return this.specialDeliveryMinimum;
		}
		/**
		 * @param specialDeliveryMinimum The specialDeliveryMinimum to set.
		 */
		public virtual void setSpecialDeliveryMinimum(int specialDeliveryMinimum)
		{
			this.specialDeliveryMinimum = specialDeliveryMinimum;
		}
		/**
		 * @return Returns the specialDeliveryWaiver.
		 */
		public virtual int getSpecialDeliveryWaiver()
		{
			return this.specialDeliveryWaiver;
		}
		/**
		 * @param specialDelvieryWaiver The specialDelvieryWaiver to set.
		 */
		public virtual void setSpecialDeliveryWaiver(int specialDelvieryWaiver)
		{
			this.specialDeliveryWaiver = specialDelvieryWaiver;
		}
		/**
		 * @return Returns the sundayDeliveryUnit.
		 */
		public virtual int getSundayDeliveryUnit()
		{
			return this.sundayDeliveryUnit;
		}
		/**
		 * @param sundayDeliveryUnit The sundayDeliveryUnit to set.
		 */
		public virtual void setSundayDeliveryUnit(int sundayDeliveryUnit)
		{
			this.sundayDeliveryUnit = sundayDeliveryUnit;
		}
		/**
		 * @return Returns the sundayDeliveryMinimum.
		 */
		public virtual int getSundayDeliveryMinimum()
		{
			return this.sundayDeliveryMinimum;
		}
		/**
		 * @param sundayDeliveryMinimum The sundayDeliveryMinimum to set.
		 */
		public virtual void setSundayDeliveryMinimum(int sundayDeliveryMinimum)
		{
			this.sundayDeliveryMinimum = sundayDeliveryMinimum;
		}
		/**
		 * @return Returns the sundayDeliveryWaiver.
		 */
		public virtual int getSundayDeliveryWaiver()
		{
			return this.sundayDeliveryWaiver;
		}
		/**
		 * @param sundayDelvieryWaiver The sundayDelvieryWaiver to set.
		 */
		public virtual void setSundayDeliveryWaiver(int sundayDelvieryWaiver)
		{
			this.sundayDeliveryWaiver = sundayDelvieryWaiver;
		}
		/**
		 * @return Returns the holidayDeliveryUnit.
		 */

		public virtual int getHolidayDeliveryUnit()
		{
			return this.holidayDeliveryUnit;
		}
		/**
		 * @param holidayDeliveryUnit The holidayDeliveryUnit to set.
		 */
		public virtual void setHolidayDeliveryUnit(int holidayDeliveryUnit)
		{
			this.holidayDeliveryUnit = holidayDeliveryUnit;
		}
		/**
		 * @return Returns the holidayDeliveryMinimum.
		 */
		public virtual int getHolidayDeliveryMinimum()
		{
			return this.holidayDeliveryMinimum;
		}
		/**
		 * @param holidayDeliveryMinimum The holidayDeliveryMinimum to set.
		 */
		public virtual void setHolidayDeliveryMinimum(int holidayDeliveryMinimum)
		{
			this.holidayDeliveryMinimum = holidayDeliveryMinimum;
		}
		/**
		 * @return Returns the holidayDeliveryWaiver.
		 */
		public virtual int getHolidayDeliveryWaiver()
		{
			return this.holidayDeliveryWaiver;
		}
		/**
		 * @param holidayDelvieryWaiver The holidayDelvieryWaiver to set.
		 */
		public virtual void setHolidayDeliveryWaiver(int holidayDelvieryWaiver)
		{
			this.holidayDeliveryWaiver = holidayDelvieryWaiver;
		}

		/**
		 * @return Returns the holdAtLocationUnit.
		 */
		public virtual int getHoldAtLocationUnit()
		{
			return this.holdAtLocationUnit;
		}
		/**
		 * @param holdAtLocationUnit The holdAtLocationUnit to set.
		 */
		public virtual void setHoldAtLocationUnit(int holdAtLocationUnit)
		{
			this.holdAtLocationUnit = holdAtLocationUnit;
		}

		/**
		 * @return Returns the holdAtLocationWaiver.
		 */
		public virtual int getHoldAtLocationWaiver()
		{
			return this.holdAtLocationWaiver;
		}
		/**
		 * @param holdAtLocationWaiver The holdAtLocationWaiver to set.
		 */
		public virtual void setHoldAtLocationWaiver(int holdAtLocationWaiver)
		{
			this.holdAtLocationWaiver = holdAtLocationWaiver;
		}

		/**
		 * Used only in Currency Rounding. Sets the CurrencyRoundingFactor from
		 * DLL Code.
		 * @param dllCode
		 */
		public virtual void setCurrencyRoundingFactorFromDLL(int dllCode)
		{
			// Codes 0 to 3 give the powers of ten 1, 10, 100 and 1000; code 4 gives 5.
			switch (dllCode)
			{
				case 0:
					this.currencyRoundingFactor = 1;//Round Factor "N" Whole Major
					break;
				case 1:
					this.currencyRoundingFactor = 10; //Round Factor "I" Tenth of Major
					break;
				case 2:
					this.currencyRoundingFactor = 100; //Round Factor "P" Hundreth Major
					break;
				case 3:
					this.currencyRoundingFactor = 1000; //Round Factor "H" Thousandth Major
					break;
				case 4:
					this.currencyRoundingFactor = 5; //Round Factor "R" Multiple of 5 Round Factor
					break;
				// Any other code, negatives included, falls back to 1, the same as code 0, so this
				// method never leaves the factor at 0.
				default:
					this.currencyRoundingFactor = 1;//Round Factor "N" Whole Major
					break;
			}
		}
		/// <summary>
		/// Starts at 1 from the constructor; setCurrencyRoundingFactor can overwrite it with any
		/// int, skipping the code mapping.
		/// </summary>
		private int currencyRoundingFactor;
		public virtual int getCurrencyRoundingFactor()
		{
			return this.currencyRoundingFactor;
		}
		/// <summary>
		/// Starts at 0, like FDGFlat and FDGUnitWaiver after it; all three are only stored and
		/// returned.
		/// </summary>
		private int FDGUnit = 0;
		/**
		 * @return Returns the FDGUnit.
		 */
		public virtual int getFDGUnit()
		{
			return this.FDGUnit;
		}
		/**
		 * @param _FDGUnit The FDGUnit to set.
		 */
		public virtual void setFDGUnit(int _FDGUnit)
		{
			this.FDGUnit = _FDGUnit;
		}
		private int FDGFlat = 0;
		/**
		 * @return Returns the FDGFlat.
		 */
		public virtual int getFDGFlat()
		{
			return this.FDGFlat;
		}
		/**
		 * @param _FDGFlat The FDGFlat to set.
		 */
		public virtual void setFDGFlat(int _FDGFlat)
		{
			this.FDGFlat = _FDGFlat;
		}
		private int FDGUnitWaiver = 0;
		/**
		 * @return Returns the FDGUnitWaiver.
		 */
		public virtual int getFDGUnitWaiver()
		{
			return this.FDGUnitWaiver;
		}
		/**
		 * @param _FDGUnitWaiver The FDGUnitWaiver to set.
		 */
		public virtual void setFDGUnitWaiver(int _FDGUnitWaiver)
		{
			this.FDGUnitWaiver = _FDGUnitWaiver;
		}

		/// <summary>
		/// Starts at 0, like LDGFlat and LDGUnitWaiver after it; all three are only stored and
		/// returned.
		/// </summary>
		private int LDGUnit = 0;
		/**
		 * @return Returns the LDGUnit.
		 */
		public virtual int getLDGUnit()
		{
			return this.LDGUnit;
		}
		/**
		 * @param _LDGUnit The LDGUnit to set.
		 */
		public virtual void setLDGUnit(int _LDGUnit)
		{
			this.LDGUnit = _LDGUnit;
		}
		private int LDGFlat = 0;
		/**
		 * @return Returns the LDGFlat.
		 */
		public virtual int getLDGFlat()
		{
			return this.LDGFlat;
		}
		/**
		 * @param _LDGFlat The LDGFlat to set.
		 */
		public virtual void setLDGFlat(int _LDGFlat)
		{
			this.LDGFlat = _LDGFlat;
		}
		private int LDGUnitWaiver = 0;
		/**
		 * @return Returns the LDGUnitWaiver.
		 */
		public virtual int getLDGUnitWaiver()
		{
			return this.LDGUnitWaiver;
		}
		/**
		 * @param _LDGUnitWaiver The LDGUnitWaiver to set.
		 */
		public virtual void setLDGUnitWaiver(int _LDGUnitWaiver)
		{
			this.LDGUnitWaiver = _LDGUnitWaiver;
		}
		/// <summary>
		/// Held as a long, unlike the int fuel fields, and 0 until set.
		/// </summary>
		private long fuelCapPercentage;
		public virtual long getFuelCapPercentage()
		{
			return this.fuelCapPercentage;
		}
		/**
		 * @param fuelCapPercentage The fuelCapPercentage to set.
		 */
		public virtual void setFuelCapPercentage(long fuelCapPercentage)
		{
			this.fuelCapPercentage = fuelCapPercentage;
		}
		/// <summary>
		/// Stored as given and null until set; none of the lookups in this class reads it.
		/// </summary>
		private String globalFuelIndicator;
		/**
		 * @return Returns the globalFuelIndicator.
		 */
		public virtual String getGlobalFuelIndicator()
		{
			return this.globalFuelIndicator;
		}
		/**
		 * @param globalFuelIndicator The globalFuelIndicator to set.
		 */
		public virtual void setGlobalFuelIndicator(String globalFuelIndicator)
		{
			this.globalFuelIndicator = globalFuelIndicator;
		}

		/// <summary>
		/// Created in the constructor, so it is non-null until a setter passes null;
		/// getBoxMinimumBillableWeight returns this same object.
		/// </summary>
		private Weight minimumBillableBoxWeight;
		/**
		 * @return Returns the minimumBillableBoxWeight.
		 */
		public virtual Weight getMinimumBillableBoxWeight()
		{
			return this.minimumBillableBoxWeight;
		}
		/**
		 * @param minimumBillableBoxWeight The minimumBillableBoxWeight to set.
		 */
		public virtual void setMinimumBillableBoxWeight(Weight minimumBillableBoxWeight)
		{
			this.minimumBillableBoxWeight = minimumBillableBoxWeight;
		}
		/// <summary>
		/// Created in the constructor; getTubeMinimumBillableWeight returns this same object.
		/// </summary>
		private Weight minimumBillableTubeWeight;
		/**
		 * @return Returns the minimumBillableTubeWeight.
		 */
		public virtual Weight getMinimumBillableTubeWeight()
		{
			return this.minimumBillableTubeWeight;
		}
		/**
		 * @param minimumBillableTubeWeight The minimumBillableTubeWeight to set.
		 */
		public virtual void setMinimumBillableTubeWeight(Weight minimumBillableTubeWeight)
		{
			this.minimumBillableTubeWeight = minimumBillableTubeWeight;
		}
		/// <summary>
		/// Created in the constructor; getFreightMinimumWeight returns this same object.
		/// </summary>
		private Weight expressFreightMinimumWeight;
		/**
		 * @return Returns the expressFreightMinimumWeight.
		 */
		public virtual Weight getExpressFreightMinimumWeight()
		{
			return this.expressFreightMinimumWeight;
		}
		/**
		 * @param expressFreightMinimumWeight The expressFreightMinimumWeight to set.
		 */
		public virtual void setExpressFreightMinimumWeight(Weight expressFreightMinimumWeight)
		{
			this.expressFreightMinimumWeight = expressFreightMinimumWeight;
		}

		/// <summary>
		/// Writes the factor directly, with no mapping and no check, so 0 or a negative is
		/// accepted; whichever of the two setters runs last decides the value.
		/// </summary>
		public virtual void setCurrencyRoundingFactor(int currencyRoundingFactor)
		{
			this.currencyRoundingFactor = currencyRoundingFactor;
		}

		/// <summary>
		/// The rounding factor starts at 1 to match code 0, and the three minimum weights get fresh
		/// Weight objects so their getters return objects rather than null before any setter runs.
		/// </summary>
		public IntraCountryRateScale()
		{
			currencyRoundingFactor = 1;
			minimumBillableBoxWeight = new Weight();
			minimumBillableTubeWeight = new Weight();
			expressFreightMinimumWeight = new Weight();
		}

		/// <summary>
		/// Chooses the waiver by transport type: JET gives fuelWaiver, LAND gives landFuelWaiver,
		/// and the int value is widened to long.
		/// </summary>
		public virtual long getFuelWaiverPercentage(TransportationType transportationType, RateRequest request)
		{
			// A null type yields 0 before any Equals call is made on it.
			if (transportationType == null)
			{
				return 0;
			}
			else if (transportationType.Equals(TransportationType.JET))
			{
				return getFuelWaiver();
			}
			else if (transportationType.Equals(TransportationType.LAND))
			{
				return getLandFuelWaiver();
			}

			// Any type other than JET or LAND also yields 0.
			return 0;
		}

		/// <summary>
		/// Returns fuelChargePercent widened to long, the same value getFuelChargePercent returns.
		/// </summary>
		public virtual long getFixedFuelPercentage()
		{
			return this.fuelChargePercent;
		}

		/// <summary>
		/// Returns the same Weight object as getMinimumBillableBoxWeight, so a change made through
		/// one is seen through the other.
		/// </summary>
		public virtual Weight getBoxMinimumBillableWeight()
		{
			return this.minimumBillableBoxWeight;
		}

		/// <summary>
		/// Same object as getMinimumBillableTubeWeight.
		/// </summary>
		public virtual Weight getTubeMinimumBillableWeight()
		{
			return this.minimumBillableTubeWeight;
		}

		/// <summary>
		/// Same object as getExpressFreightMinimumWeight.
		/// </summary>
		public virtual Weight getFreightMinimumWeight()
		{
			return this.expressFreightMinimumWeight;
		}

		/// <summary>
		/// Always true for this scale, whatever its fields hold.
		/// </summary>
		public virtual bool roundBetweenFuelCalculations()
		{
			return true;
		}

		/// <summary>
		/// Orders weight breaks ascending by wgtBreak; getWeightBreak uses it for both the sort and
		/// the binary search, which must share one order for the search to find the break.
		/// </summary>
		public class MyComparator : java.util.Comparator
		{
			private IntraCountryRateScale enclosingInstance;

			public MyComparator(IntraCountryRateScale enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}

			/// <summary>
			/// Both arguments must be IntraCountryRateScale_weightBreak objects; anything else
			/// makes the cast throw.
			/// </summary>
			public virtual int compare(object o1, object o2)
			{
				long x = ((IntraCountryRateScale_weightBreak)o1).getWgtBreak();
				long y = ((IntraCountryRateScale_weightBreak)o2).getWgtBreak();
				// The sign of the difference gives the order: breaks 5 and 10 give -5, so 5 sorts
				// first, and equal breaks give 0.
				return (int)(x - y);
			}
		}
	}
}
