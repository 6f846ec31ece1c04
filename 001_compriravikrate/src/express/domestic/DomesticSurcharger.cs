/*
 * Prices the surcharges on a domestic express shipment from a surcharge table and puts the results
 * on each package rate. The constructor opens the table, links it to the rate table and builds a
 * fuel calculator. applySurcharges then turns each package's special-service codes into amounts.
 * Each amount comes from getSurchargeAmount or getTieredSurchargeAmount, which read a detail row
 * and apply its waiver percent. Package surcharges go into a per-package SurchargeList;
 * shipment-wide ones go into one hashtable shared by all packages. Declared value and fuel are
 * priced last, and applyCaps can later limit totals across all packages.
 */
namespace com.priravik.rate.express.domestic
{
	using System;
	using java.util;
	using com.priravik.rate.util;
	using com.priravik.rate.service;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.express.dao;
	using com.priravik.rate.express.Entities;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	/// <summary>
	/// Each instance is tied to one DomesticRate and its rater. Fields set in the constructor are
	/// read by every pricing method, so the constructor must finish before any surcharge is priced.
	/// </summary>
	public class DomesticSurcharger
	{
		private DomesticRater dr = null;
		private DomesticRate rate = null;
		private com.priravik.rate.express.Entities.Surcharge surchargeTable = null;
		/// <summary>
		/// Copied from the request in the constructor. It decides whether COD, residential, dry
		/// goods and similar charges go to the shipment list or the package list, and it turns off
		/// several charges entirely.
		/// </summary>
		private bool isFreight = false;
		private bool isHIAKRural = false;
		/// <summary>
		/// Taken from the request in the constructor. applySurcharges sets it to "USD" when it is
		/// null or empty, because the signature rules compare it with "USD".
		/// </summary>
		private String declaredValueCurrencyCode = null;
		private FuelSurcharger fuelSurcharger;
		/// <summary>
		/// Written by getDeclaredValueCharge: 'S' when the effective waiver percent is exactly
		/// 10000, otherwise 'P'. It keeps the value from the most recent declared-value
		/// calculation.
		/// </summary>
		public char declaredValueRateType = 'P';

		public DomesticSurcharger(ExpressRate rate)
		{
			this.rate = (DomesticRate)rate;

			this.dr = (DomesticRater)rate.rater;
			// The default table name is replaced only for one-rate requests. For list rates the
			// table is opened with one extra argument.
			String surchargeFileName = "surcg.tbl";

			if (RequestUtil.isOneRate(dr.request))
			{
				surchargeFileName = "surcc3po.tbl";
			}

			if (dr.isList())
			{
				surchargeTable = (com.priravik.rate.express.Entities.Surcharge)dr.util.openTable(surchargeFileName, java.lang.Class.FromType(typeof(SurchargeDataComponent)), true, 999, "9999999");
			}
			else
			{
				surchargeTable = (com.priravik.rate.express.Entities.Surcharge)dr.util.openTable(surchargeFileName, java.lang.Class.FromType(typeof(SurchargeDataComponent)), true, 999);
			}

			// The table gets the request's PR indicator and is also set on the rate table, so the
			// rate table and this class read the same instance.
			surchargeTable.setPrIndicator(dr.request.getExpressPrIndicator());
			this.rate.rateTable.setSurchargeTable(surchargeTable);

			// For list rates the util's account number is switched to the original customer
			// account only for the fuel repository load. It is restored right after, so later
			// lookups still use the original value.
			String origAcctNbr = dr.util.accountNumber;
			if (dr.isList())
			{
				dr.util.accountNumber = dr.originalCustAcctNbr;
			}

			// The fuel repository is loaded by meter and account number. This must happen between
			// the account swap above and the restore below.
			var dfc = new DynamicFuelRepositoryComponent(dr.util.dah);
			var dfr = dfc.load(dr.util.meterNumber, dr.util.accountNumber);
			fuelSurcharger = new FuelSurcharger(new ExpressFuelPercentageRepository(dfr, rate.getRateTable()));

			dr.util.accountNumber = origAcctNbr;
			isFreight = dr.request.isExpressFreightService();
			declaredValueCurrencyCode = dr.request.declaredValueCurrencyCode;
		}

		/// <summary>
		/// Returns true when any entry equals the decimal text of code. A null array gives false.
		/// The match is exact string equality, so "028" does not match 28.
		/// </summary>
		public static bool specialServiceIsSet(String[] specialServices, int code)
		{
			if (specialServices != null)
			{
				for (int i = 0; i < specialServices.Length; i++)
				{
					if (specialServices[i].Equals(String.Empty + code))
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the multiplier used by calculateUnitOrFlatSurchargeAmount. The product-level
		/// waiver for the service is tried first. If that is 0 and the code is not 2 or 3, the
		/// discount waiver is used, and if that is also 0 the value falls back to 10000. A result
		/// of 1 becomes 0, which zeroes the surcharge. Example: product 0, discount 0, code 47
		/// gives 10000; product 1 gives 0.
		/// </summary>
		private long getProductLevelSurchargeWaiver(Surcharge_dtl dtl, int surChrgCode)
		{
			var percent = 0L;

			percent = dtl.getProductWaiverPercent(dr.internalServiceCode);

			// Codes 2 and 3 skip the fallback, so a zero product waiver stays 0 for them.
			if (percent == 0 && surChrgCode != 2 && surChrgCode != 3)
			{
				percent = dtl.getDiscountWaiverPercent();
				if (percent == 0)
				{
					percent = 10000L;
				}
			}

			if (percent == 1)
			{
				percent = 0;
			}

			return percent;
		}

		/// <summary>
		/// Uses the package's billing weight as the shipment weight, or 0 when pr is null.
		/// </summary>
		private long getSurchargeAmount(InternalPackageRate pr, int code)
		{
			var shipmentWeight = 0L;
			if (pr != null)
			{
				shipmentWeight = pr.billingWeight.amount;
			}
			return getSurchargeAmount(pr, code, shipmentWeight);
		}

		/// <summary>
		/// Looks up a detail row by code and tier and prices only its flat amount, since units and
		/// unit rate are both 0. Returns 0 when the table has no such row. The waiver is chosen by
		/// the row's own surcharge code.
		/// </summary>
		protected internal virtual long getTieredSurchargeAmount(int code, int tier)
		{
			var dtl = surchargeTable.getDetailRecords().getSurchargeInfo(code, tier);
			var rate = 0L;

			if (dtl != null)
			{
				rate = calculateUnitOrFlatSurchargeAmount(0, 0, dtl.getSurchargeAmount(), getProductLevelSurchargeWaiver(dtl, dtl.getSurchargeCode()));
			}

			return rate;
		}

		/// <summary>
		/// Takes the larger of the flat rate and units times unitRate, with the product rounded
		/// first. It then multiplies by the waiver and rounds again. Example: 30 units at 50 gives
		/// 1500, which beats a flat 1000, so 1500 is scaled by the waiver. A waiver of 0 always
		/// yields 0.
		/// </summary>
		protected internal virtual long calculateUnitOrFlatSurchargeAmount(long units, long unitRate, long flatRate, long surchargeWaiver)
		{
			var rate = 0L;
			var unitDerived = units * unitRate;

			// Bug in rating engine is that the unit derived charge needs to be rounded to 6dp before comparing with flat amount
			unitDerived = ExpressRounding.roundCurrency(unitDerived, 6, this.rate.currencyRoundingFactor);

			// When the two are equal the unit-derived value is used, which is the same amount.
			if (flatRate > unitDerived)
			{
				rate = flatRate;
			}
			else
			{
				rate = unitDerived;
			}

			rate *= surchargeWaiver;

			rate = ExpressRounding.roundCurrency(rate, 6, this.rate.currencyRoundingFactor);

			return rate;
		}

		/// <summary>
		/// The switch below is keyed on the detail row's own surcharge code, not on the code passed
		/// in. For several of those codes pr must be non-null, because pr.billingWeight is read
		/// directly.
		/// </summary>
		protected internal virtual long getSurchargeAmount(InternalPackageRate pr, int code, long shipmentWeight)
		{
			var rate = 0L;

			Surcharge_dtl dtl = null;

			// A shipment into PR from outside looks up the "S" row, and a shipment out of PR looks
			// up the "N" row. Any other lane, or a lane with no row of that kind, falls back to
			// the row with an empty qualifier.
			if (!dr.request.origin.stateOrProvinceCode.ToUpper().Equals("PR") && dr.request.destination.stateOrProvinceCode.ToUpper().Equals("PR"))
			{
				dtl = surchargeTable.getDetailRecords().getSurchargeInfo(code, "S");
			}
			else if (dr.request.origin.stateOrProvinceCode.ToUpper().Equals("PR") && !dr.request.destination.stateOrProvinceCode.ToUpper().Equals("PR"))
			{
				dtl = surchargeTable.getDetailRecords().getSurchargeInfo(code, "N");
			}

			if (dtl == null)
			{
				dtl = surchargeTable.getDetailRecords().getSurchargeInfo(code, "");
			}

			if (dtl != null)
			{
				long unitRate = 0;
				long flatRate = 0;

				// Codes 36 to 39 price by shipment weight times a per-pound metro or rural charge.
				// The per-pound codes below price by package weight. Every other code takes the
				// row's flat amount.
				int surChrgCode = dtl.getSurchargeCode();
				switch (surChrgCode)
				{
					case 36:
					case 37:
					case 38:
					case 39:
						var isFreightTemp = false;

						if (isFreight)
						{
							isFreightTemp = true;
						}

						long surchargeWeight = 0;

						if (isFreightTemp)
						{
							surchargeWeight = shipmentWeight; // Freight - Use shipment weight to calculate Alaska/Hawaii charges
						}
						else
						{
							surchargeWeight = shipmentWeight;
						}

						Surcharge_AKHI akhiSurcharge = (Surcharge_AKHI)dtl;

						// The rural per-pound charge is used only when isHIAKRural is set;
						// otherwise the metro charge applies.
						if (isHIAKRural)
						{
							flatRate = akhiSurcharge.getPerPoundRuralCharge();
						}
						else
						{
							flatRate = akhiSurcharge.getPerPoundMetroCharge();
						}

						// The per-pound charge is multiplied by 100 to form the unit rate, and the
						// row's surcharge amount acts as the minimum.
						rate = calculateUnitOrFlatSurchargeAmount(surchargeWeight, flatRate * 100, akhiSurcharge.getSurchargeAmount(), getProductLevelSurchargeWaiver(akhiSurcharge, surChrgCode));

						break;
					case 34:
					case 35:
					case 10:
					case 11:
					case 14:
					case 15:
					case 64:
					case 67:

						Surcharge_WithPerPound sca;
						sca = (Surcharge_WithPerPound)dtl;
						// Uses the package billing weight, so pr must not be null for these codes.
						rate = calculateUnitOrFlatSurchargeAmount(pr.billingWeight.amount, sca.getPerPoundCharge(), sca.getSurchargeAmount(), getProductLevelSurchargeWaiver(sca, surChrgCode));

						break;
					case 47:
					case 66:
						Surcharge_WithPerPound ss;
						ss = (Surcharge_WithPerPound)dtl;
						// Prefers the original package weight when present and falls back to
						// billing weight.
						rate = calculateUnitOrFlatSurchargeAmount(pr.originalPkgWeight != null ? pr.originalPkgWeight.amount : pr.billingWeight.amount, ss.getPerPoundCharge(), ss.getSurchargeAmount(), getProductLevelSurchargeWaiver(ss, surChrgCode));
						break;
					case 50:
					case 68:
						Surcharge_WithPerPound sd;
						sd = (Surcharge_WithPerPound)dtl;
						rate = calculateUnitOrFlatSurchargeAmount(pr.originalPkgWeight != null ? pr.originalPkgWeight.amount : pr.billingWeight.amount, sd.getPerPoundCharge(), sd.getSurchargeAmount(), getProductLevelSurchargeWaiver(sd, surChrgCode));
						break;
					default:
						// Flat-only pricing: units and unit rate are 0, so the row's amount is
						// taken before the waiver is applied.
						rate = calculateUnitOrFlatSurchargeAmount(0, 0, dtl.getSurchargeAmount(), getProductLevelSurchargeWaiver(dtl, surChrgCode));
						break;
				}
			}

			return rate;
		}

		/// <summary>
		/// Always returns a code "2" surcharge; its amount stays 0 when nothing is due. The table
		/// row read is code 3 for freight and code 2 otherwise. A product waiver of 1, or a
		/// discount waiver of 1 used as fallback, returns a 0 amount.
		/// </summary>
		protected internal virtual Surcharge getDeclaredValueCharge(long declaredAmount)
		{
			Surcharge declSurCharge = new Surcharge();
			declSurCharge.code = "2";
			declSurCharge.amount = 0;
			declSurCharge.description = "Decl. Value Surcharge";

			long surchargeAmount = 0;

			// A zero or negative declared amount skips all table access and returns the 0-amount
			// surcharge.
			if (declaredAmount > 0)
			{
				var xmlCode = 0;


				if (dr.request.isExpressFreightService())
				{
					xmlCode = 3; // Freight Declared Values
				}
				else
				{
					xmlCode = 2; // SmallPacks Declared Values
				}

				Surcharge_DecVal decVal = (Surcharge_DecVal)surchargeTable.getSurchargeDetailBySurchargeCode(xmlCode);

				var skipCharge = false;
				// Only a product waiver of 0 falls back to the discount waiver. Any other value,
				// including 10000, is used as is.
				var rPercent = decVal.getProductWaiverPercent(rate.internalServiceCode);
				if (rPercent == 1)
				{
					skipCharge = true;
				}

				if (!skipCharge)
				{
					var maxMinAmount = decVal.getMinDecValAmount();
					var actualMaxAmount = decVal.getMaxDecValAmount();
					var actualPercent = rPercent;
					if (rPercent == 0)
					{
						actualPercent = decVal.getDiscountWaiverPercent();
						if (actualPercent == 1)
						{
							return declSurCharge;
						}
					}
					var surchgForMaxMin = decVal.getMinDecValCharge();

					if (actualPercent == 10000)
					{
						declaredValueRateType = 'S';
					}
					else
					{
						declaredValueRateType = 'P';
					}

					//if range is between max & min
					if ((declaredAmount > maxMinAmount) && (declaredAmount < actualMaxAmount))
					{
						// Between the minimum and maximum, the minimum charge is scaled by the
						// percent with half-up rounding. Example: percent 10000 and charge 300
						// give (3000000+5000)/10000 = 300. Above the maximum there is no minimum.
						surchgForMaxMin = (int) ((actualPercent * surchgForMaxMin + 5000) / 10000);
					}
					else if (declaredAmount > actualMaxAmount) // if range is more than max.
					{
						surchgForMaxMin = 0;
					}

					if (declaredAmount > maxMinAmount)
					{
						if (dr.request.isExpressFreightService())
						{
							// Freight counts only the amount above the minimum; other services
							// count the whole declared amount.
							declaredAmount = declaredAmount - maxMinAmount;
						}
						// Adding 9900 before integer division rounds up to the next 10000, except
						// that remainders of 100 or less round down. Example: 25000 becomes 34900,
						// which gives 3 units.
						declaredAmount = declaredAmount + 9900;
						var numberOfHundreds = (int)(declaredAmount / 10000);
						surchargeAmount = numberOfHundreds * decVal.getDecValChgPerHundred();
						// The per-unit total is scaled by the percent with half-up rounding and
						// then raised to the minimum charge if it falls below it.
						surchargeAmount = (actualPercent * surchargeAmount + 5000) / 10000;
						if (surchargeAmount < surchgForMaxMin)
						{
							surchargeAmount = surchgForMaxMin;
						}
					} // amount > minDecAmount

					declSurCharge.amount = surchargeAmount;
				}

			} // declaredAmount > 0

			return declSurCharge;
		}

		/// <summary>
		/// Uses the package's net freight as the base for the fuel charge.
		/// </summary>
		protected internal virtual Surcharge getFuelSurcharge(ArrayList surcharges, InternalPackageRate ipr)
		{
			return this.getFuelSurcharge(surcharges, ipr.netFreight, ipr.billingWeight.amount);
		}

		/// <summary>
		/// Adds the listed surcharge codes to the freight amount before the fuel percentage is
		/// applied. Entries may be DasSurcharge or Surcharge, and DasSurcharge is tested first.
		/// Codes not listed add nothing. A null list leaves the base equal to freightAmount.
		/// </summary>
		protected internal virtual Surcharge getFuelSurcharge(ArrayList surcharges, long freightAmount, long billingWeight)
		{
			var adjustedFreight = freightAmount;

			if (surcharges != null)
			{
				for (var i = 0; i < surcharges.size(); i++)
				{
					long am = 0;
					String cd = null;

					Object surchg = surcharges.get(i);

					if (surchg is DasSurcharge)
					{
						am = ((DasSurcharge)surchg).amount;
						cd = ((DasSurcharge)surchg).code;
					}
					else
					{
						am = ((Surcharge)surchg).amount;
						cd = ((Surcharge)surchg).code;
					}

					switch (Text.parseInt(cd))
					{
						case 4:
						case 5:
						case 28: // Residential
						case 34:
						case 49: // Remote Area
						case 16:
						case 17:
						case 18:
						case 19:
						case 20:
						case 21:
						case 25:
						case 26:
						case 27:
						case 30:
						case 53: // Oversize Charge 1
							adjustedFreight += am;
							break;
					}

				}
			}

			// The final amount comes from the fuel percentage repository built in the constructor.
			return fuelSurcharger.calcFuelSurcharge(rate, adjustedFreight);
		}

		/// <summary>
		/// Looks up the amount by dllCode, which picks the table row, and records it under
		/// surchargeCode. With tier above 0 the list stores a DasSurcharge.
		/// </summary>
		private void addTieredSurcharge(DomesticSurcharger.SurchargeList sl, int dllCode, int surchargeCode, int tier, bool resi)
		{
			var amount = getTieredSurchargeAmount(dllCode, tier);
			sl.add(surchargeCode, amount, tier, resi);
		}

		/// <summary>
		/// Passes a null package and zero weight, so it must only be used with rows that price flat
		/// or by shipment weight.
		/// </summary>
		private void addSurcharge(DomesticSurcharger.SurchargeList sl, int dllCode, int surchargeCode)
		{
			var amount = getSurchargeAmount(null, dllCode, 0);
			sl.add(surchargeCode, amount);
		}

		private void addSurcharge(DomesticSurcharger.SurchargeList sl, int dllCode, int surchargeCode, InternalPackageRate pr)
		{
			var amount = getSurchargeAmount(pr, dllCode, pr.billingWeight.amount);
			sl.add(surchargeCode, amount);
		}

		private void addSurcharge(DomesticSurcharger.SurchargeList sl, int dllCode, int surchargeCode, InternalPackageRate pr, long shipmentWeight)
		{
			var amount = getSurchargeAmount(pr, dllCode, shipmentWeight);
			sl.add(surchargeCode, amount);
		}

		/// <summary>
		/// Sums every package's billing weight first, so Alaska and Hawaii rows priced by shipment
		/// weight see the whole shipment. All packages share the same shipment hashtable, so a
		/// shipment-level charge added by one package is not added again.
		/// </summary>
		protected internal virtual void applySurcharges(InternalPackageRate[] ipr, Hashtable shipmentSurcharges)
		{
			long shipmentWeight = 0;

			for (int i = 0; i < ipr.Length; i++)
			{
				shipmentWeight += ipr[i].billingWeight.amount;
			}

			for (var i = 0; i < ipr.Length; i++)
			{
				applySurcharges(ipr[i], shipmentSurcharges, false, false, shipmentWeight);
			}
		}

		/// <summary>
		/// Builds a fresh package list for pr and wraps the caller's hashtable as the shipment
		/// list. Only the package list is written to pr.surcharges; shipment entries stay in the
		/// hashtable. isHWT changes Saturday delivery to a zero placeholder.
		/// skipFuelAndDeclaredValue leaves out the last two charges.
		/// </summary>
		protected internal virtual void applySurcharges(InternalPackageRate pr, Hashtable existingShipmentSurcharges, bool isHWT, bool skipFuelAndDeclaredValue, long shipmentWeight)
		{
			SurchargeList packageSurcharges = new SurchargeList(this, false);
			SurchargeList shipmentSurcharges = new SurchargeList(this, existingShipmentSurcharges);

			if (declaredValueCurrencyCode == null || declaredValueCurrencyCode.Equals(""))
			{
				declaredValueCurrencyCode = "USD";
			}

			// A null service list is replaced by empty arrays, so the loop does nothing and
			// pr.surcharges ends up holding only declared value and fuel.
			if (pr.up.specialServices == null)
			{
				pr.up.specialServices = new String[0];
				pr.surcharges = new Surcharge[0];
			}

			// apply On Call Pickup Surcharge first.
			applyOnCallPickup(dr, shipmentSurcharges);

			// Get the highest ODA code for later use
			var ODASurcharge = DomesticRater.getODACode(pr.up.specialServices);

			// Get the highest OPA code for later use
			var OPASurcharge = DomesticRater.getOPACode(pr.up.specialServices);

			// Codes 16, 61, 62 and 65 are all handled by one call, which looks at the whole list.
			// This flag stops a second pass when a package carries more than one of them.
			var alreadyApplied_AddlHandling = false;

			// Apply the rest
			for (var t = 0; t < pr.up.specialServices.Length; t++)
			{
				// Entries that do not parse fall back to -1 and are skipped.
				var sc = Text.parseInt(pr.up.specialServices[t], -1);

				if (sc < 0)
				{
					continue;
				}

				switch (sc)
				{
					case 15: // Priority Alert
						applyPriorityAlert(dr, packageSurcharges, shipmentSurcharges, pr);
						continue;
					case 37: // Priority Alert Plus
						applyPriorityAlertPlus(dr, packageSurcharges, shipmentSurcharges, pr);
						continue;

					case 9: // Saturday Pickup
						applySaturdayPickup(dr, packageSurcharges, shipmentSurcharges);
						continue;

					case 3: // Saturday Delivery
						applySaturdayDelivery(dr, packageSurcharges, shipmentSurcharges, isHWT);
						continue;

					case 33: // Sunday Delivery
						applySundayDelivery(dr, packageSurcharges, shipmentSurcharges);
						continue;

					case 23: // C.O.D.
						applyCOD(dr, packageSurcharges, shipmentSurcharges);
						continue;

					case 28: // Residential Delivery
						applyResiDelivery(dr, packageSurcharges, shipmentSurcharges, ODASurcharge);
						continue;

					case 1002: // Inside Pickup
						applyInsidePickup(dr, packageSurcharges, shipmentSurcharges, OPASurcharge, pr);
						continue;

					case 1001: // Inside Delivery
						applyInsideDelivery(dr, packageSurcharges, shipmentSurcharges, ODASurcharge, pr);
						continue;

					case 1016: // OPA 20LBS_315_23 = 1016;
						// applyOPA returns the code it charged, or 0, and that result replaces the
						// highest OPA code. An inside pickup later in the list then sees the new
						// value.
						OPASurcharge = applyOPA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1017: // ODA 150LBS_7501_11950 = 1017;
						applyODA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1018: // OPA 150LBS_7501_11950 = 1018;
						OPASurcharge = applyOPA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1019: // ODA 300LBS_11100_20250 = 1019;
						applyODA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1020: // OPA 300LBS_11100_20250 = 1020;
						OPASurcharge = applyOPA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1021: // ODA 500LBS_OR_GR_20250 = 1021;
						applyODA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1025: // OPA 500LBS_OR_GR_20250 =  1025;
						OPASurcharge = applyOPA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1026: // ODA 1000LBS = 1026;
						applyODA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1027: // OPA 1000LBS = 1027;
						OPASurcharge = applyOPA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 1030: // ODA_HUNDRED_LBS = 1030;
						applyODA(dr, packageSurcharges, shipmentSurcharges, sc);
						continue;

					case 36: // Alaska
						applyAlaska(dr, packageSurcharges, shipmentSurcharges, pr, isHWT, shipmentWeight);
						continue;

					case 31: // Hawaii
						applyHawaii(dr, packageSurcharges, shipmentSurcharges, pr, isHWT, shipmentWeight);
						continue;

					case 49: // Remote Delivery Area
						applyRemoteDelivery(dr, packageSurcharges, shipmentSurcharges, specialServiceIsSet(pr.up.specialServices, 28));
						continue;

					case 14: // Air Dry Ice
						applyADG(dr, packageSurcharges, shipmentSurcharges, pr);
						continue;

					case 4: // IDG PriraVikHomeDelivery Dry Ice
						applyIDG(dr, packageSurcharges, shipmentSurcharges, pr);
						continue;

					case 53: // special service type that applies oversize charge if needed
						applyOversize(dr, packageSurcharges, shipmentSurcharges, pr);
						continue;

					case 16:
					case 61:
					case 62:
					case 65:
						// The first matching code triggers the call and later ones are ignored.
						if (!alreadyApplied_AddlHandling)
						{
							applyAdditionalHandling(dr, packageSurcharges, shipmentSurcharges, pr.up.specialServices);
							alreadyApplied_AddlHandling = true;
						}
						continue;

					case 10:
						applyDirectSignature(dr, packageSurcharges, shipmentSurcharges, declaredValueCurrencyCode, pr.up);
						continue;

					case 34:
						applyIndirectSignature(dr, packageSurcharges, shipmentSurcharges, declaredValueCurrencyCode, pr.up);
						continue;

					case 35:
						applyAdultSignature(dr, packageSurcharges, shipmentSurcharges, declaredValueCurrencyCode, pr.up);
						continue;

					// Declared value is skipped here because it is priced from pr.up.declaredValue
					// after the loop.
					case 5: // Declared Value
						continue;

					case 6: // Dry ice, neither generally qualified dry ice shipper or PriraVikHomeDelivery dry ice shipper
						applyDryIce(dr, packageSurcharges, pr);
						continue;

					default:
						// Codes 6001 to 6005 become remote-delivery tiers 1 to 5; other unknown
						// codes add nothing.
						if (sc > 6000 && sc <= 6005)
						{
							var remoteTier = sc - 6000;
							applyRemoteDelivery(dr, packageSurcharges, shipmentSurcharges, specialServiceIsSet(pr.up.specialServices, 28), remoteTier);
						}
						break;
				} // switch (serviceCode)
			}

			// Fuel comes after everything else because its base includes the package surcharges
			// gathered so far. Shipment-level surcharges are not part of that base. Zero amounts
			// are left off the list.
			if (!skipFuelAndDeclaredValue)
			{
				var decVal = this.getDeclaredValueCharge(pr.up.declaredValue);
				if (decVal.amount > 0)
				{
					packageSurcharges.add(decVal);
				}

				var fuel = this.getFuelSurcharge(packageSurcharges.toArrayList(), pr);
				if (fuel.amount > 0)
				{
					packageSurcharges.add(fuel);
				}
			}

			// Replaces whatever surcharges the package held before.
			pr.surcharges = packageSurcharges.toSurchargeArray();
		}

		/// <summary>
		/// Both branches record surcharge code 47 but read different rows: row 47 for the listed
		/// service codes and row 64 otherwise. Other services get nothing.
		/// </summary>
		public virtual void applyPriorityAlert(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr)
		{
			if (this.rate.internalServiceCode == 1 || this.rate.internalServiceCode == 14 || this.rate.internalServiceCode == 2 || this.rate.internalServiceCode == 6 || this.rate.internalServiceCode == 13)
			{
				addSurcharge(packageSurcharges, 47, 47, pr);
			}
			else if (this.rate.internalServiceCode == 11 || dr.request.isExpressFirstFreight())
			{
				addSurcharge(packageSurcharges, 64, 47, pr);
			}
		}

		/// <summary>
		/// Adds nothing unless the "express.pa.plus.allowed" switch is on. Freight reads row 67,
		/// other services row 66, and both are recorded as 875.
		/// </summary>
		public virtual void applyPriorityAlertPlus(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr)
		{
			if (VersionController.isEnabled("express.pa.plus.allowed"))
			{
				if (dr.request.isExpressFreightService())
				{
					addSurcharge(packageSurcharges, 67, 875, pr);
				}
				else
				{
					addSurcharge(packageSurcharges, 66, 875, pr);
				}
			}
		}

		public virtual void applySaturdayPickup(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges)
		{
			if (this.rate.internalServiceCode == 11 || this.rate.internalServiceCode == 12 || this.rate.internalServiceCode == 17 || dr.request.isExpressFirstFreight())
			{
				// saturday pickup can be applied multiple times for shipments with multiple packages,
				// so we need to apply to the shipment surcharge list once to avoid duplicating this surcharge.
				addSurcharge(shipmentSurcharges, 63, 5);
			}
			else
			{
				// saturday pickup may not be applied multiple times for shipments with multiple packages,
				// so we need to apply to each package surcharge list individually.
				if (!dr.dropOff)
					addSurcharge(packageSurcharges, 5, 5);
			}
		}

		/// <summary>
		/// Hold-at-location and service 17 return before any charge or placeholder is added.
		/// </summary>
		public virtual void applySaturdayDelivery(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, bool isHWT)
		{
			if (dr.holdAtLocation || this.rate.internalServiceCode == 17)
			{
				return;
			}

			if (this.rate.internalServiceCode == 11 || this.rate.internalServiceCode == 12 || dr.request.isExpressFirstFreight())
			{
				// saturday delivery can be applied multiple times for shipments with multiple packages,
				// so we need to apply to the shipment surcharge list once to avoid duplicating this surcharge.
				addSurcharge(shipmentSurcharges, 9, 4);
			}
			else
			{
				// saturday delivery may not be applied multiple times for shipments with multiple packages,
				// so we need to apply to each package surcharge list individually.
				if (isHWT)
				{
					packageSurcharges.add(4, 0); // HWT already charges for SAT, so we need to make a place holder
				}
				else
				{
					addSurcharge(packageSurcharges, 4, 4);
				}
			}
		}

		/// <summary>
		/// Goes to the shipment list, so a multi-package shipment is charged once.
		/// </summary>
		public virtual void applySundayDelivery(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges)
		{
			if (!dr.holdAtLocation)
			{
				addSurcharge(shipmentSurcharges, 7, 44);
			}
		}

		/// <summary>
		/// Freight charges once per shipment from row 22; other services charge per package from
		/// row 23. Both are recorded as 23.
		/// </summary>
		public virtual void applyCOD(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges)
		{
			if (isFreight)
			{
				addSurcharge(shipmentSurcharges, 22, 23);
			}
			else
			{
				addSurcharge(packageSurcharges, 23, 23);
			}
		}

		/// <summary>
		/// Nothing is added for hold-at-location, or when the highest ODA code is one of the five
		/// listed.
		/// </summary>
		public virtual void applyResiDelivery(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, int ODASurcharge)
		{
			if (dr.holdAtLocation)
			{
				return;
			}

			switch (ODASurcharge)
			{
				case 1017:
				case 1019:
				case 1021:
				case 1026:
				case 1030:
					return;
			}

			if (isFreight)
			{
				addSurcharge(shipmentSurcharges, 29, 28);
			}
			else
			{
				addSurcharge(packageSurcharges, 28, 28);
			}
		}

		public virtual void applyInsidePickup(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, int OPASurcharge, InternalPackageRate pr)
		{
			// Charged only for freight that is not dropped off and whose OPA code is below 1018,
			// which includes 0 for none and 1016.
			if (!dr.dropOff && isFreight && OPASurcharge < 1018)
			{
				addSurcharge(shipmentSurcharges, 34, 34, pr);
			}
		}

		public virtual void applyInsideDelivery(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, int ODASurcharge, InternalPackageRate pr)
		{
			if (!dr.holdAtLocation && isFreight && ODASurcharge < 1018)
			{
				addSurcharge(shipmentSurcharges, 35, 35, pr);
			}
		}

		/// <summary>
		/// Returns the handling code only when it was charged, which requires freight. Drop-off,
		/// Alaska or Hawaii origin with service 17, and Puerto Rico origin all return 0 and add
		/// nothing. Non-freight also returns 0.
		/// </summary>
		public virtual int applyOPA(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, int handlingCode)
		{
			var highestOPA = 0;

			if (dr.dropOff)
			{
			} // no charge for dropoff
			else if ((dr.request.origin.isAlaska() || dr.request.origin.isHawaii()) && rate.internalServiceCode == 17)
			{
				// no charge from Alaska or Hawaii for this service
			}
			else if (dr.request.origin.isPuertoRico()) // Puerto Rico
			{
				// Do nothing for ODA & OPA
			}
			else if (isFreight)
			{
				// For example 1018 is priced from row 18 and recorded as 18, once per shipment.
				highestOPA = handlingCode;
				addSurcharge(shipmentSurcharges, handlingCode - 1000, handlingCode - 1000); // remove 1000 from these codes and send to getSurchargeAmount
			}

			return highestOPA;
		}

		/// <summary>
		/// Each check below returns early for a lane or service with no ODA charge. Only freight
		/// that passes all of them gets a shipment-level charge.
		/// </summary>
		public virtual void applyODA(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, int handlingCode)
		{
			if (dr.holdAtLocation)
			{
				return; // No ODA charge if destination is a PriraVik drop off location
			}

			if (dr.request.origin.isHawaii() && dr.request.destination.isHawaii())
			{
				if (this.rate.internalServiceCode == 11 || this.rate.internalServiceCode == 17)
				{
					return;
				}
			}

			if (dr.request.destination.isAlaska() || dr.request.destination.isHawaii())
			{
				if (rate.internalServiceCode == 17)
				{
					return;
				}
			}

			if (dr.request.destination.isPuertoRico() && rate.internalServiceCode == 12)
			{
				// No ODA for Puerto Rico PRIRAVIK_ 2DAY
				return;
			}

			if (dr.request.origin.isUS48() && dr.request.destination.isAlaska())
			{
				return;
			}
			if (dr.request.origin.isUS48() && dr.request.destination.isHawaii())
			{
				return;
			}
			if (dr.request.origin.isHawaii() && dr.request.destination.isAlaska())
			{
				return;
			}
			if (dr.request.origin.isAlaska() && dr.request.destination.isHawaii())
			{
				return;
			}

			if (isFreight)
			{
				addSurcharge(shipmentSurcharges, handlingCode - 1000, handlingCode - 1000); // remove 1000 from these codes and send to getSurchargeAmount
			}
		}

		/// <summary>
		/// Surcharges go to the shipment list, so the first package that triggers one sets its
		/// amount. The row is priced by the total shipment weight. The recorded code is 36, or 7
		/// when the origin is Puerto Rico.
		/// </summary>
		public virtual void applyAlaska(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr, bool isHWT, long shipmentWeight)
		{
			var overNight = 36;
			SurchargeList surlist = shipmentSurcharges;

			if (dr.request.origin.isPuertoRico())
			{
				overNight = 7;
			}

			// Applies when the product flag is 'N' and the origin is not Alaska, or whenever the
			// origin is Puerto Rico.
			if ((this.rate.productFlag == 'N' && !dr.request.origin.isAlaska()) || dr.request.origin.isPuertoRico())
			{

				switch (this.rate.internalServiceCode)
				{
					case 6:
					case 8:
					case 10:
					case 13:
					case 19:
					case 21:
					case 22:
					case 23:
					case 24:
					case 25:
						addSurcharge(surlist, 37, overNight, pr, shipmentWeight);
						break;

					// These services switch by package weight: above 200 they use row 36,
					// otherwise row 37. For example 250 uses row 36.
					case 2:
					case 9:
					case 18:
						if (pr.billingWeight.amount > 200)
						{
							addSurcharge(surlist, 36, overNight, pr, shipmentWeight);
						}
						else
						{
							addSurcharge(surlist, 37, overNight, pr, shipmentWeight);
						}
						break;

					default:
						addSurcharge(surlist, 36, overNight, pr, shipmentWeight);
						break;
				}
			}
		}

		/// <summary>
		/// Mirrors applyAlaska with rows 38 and 39 and recorded code 31, or 7 from Puerto Rico.
		/// </summary>
		public virtual void applyHawaii(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr, bool isHWT, long shipmentWeight)
		{
			var overNight = 31;
			SurchargeList surlist = shipmentSurcharges;

			if (dr.request.origin.isPuertoRico())
			{
				overNight = 7;
			}

			// Applies when the product flag is not P, Y or R and the origin state is not HI, or
			// whenever the origin state is PR.
			if ((this.rate.productFlag != 'P' && this.rate.productFlag != 'Y' && this.rate.productFlag != 'R' && !dr.request.origin.stateOrProvinceCode.ToUpper().Equals("HI")) || dr.request.origin.stateOrProvinceCode.ToUpper().Equals("PR"))
			{
				switch (this.rate.internalServiceCode)
				{
					case 6:
					case 8:
					case 10:
					case 13:
					case 19:
					case 21:
					case 22:
					case 23:
					case 24:
					case 25:
						addSurcharge(surlist, 39, overNight, pr, shipmentWeight);
						break;

					case 2:
					case 9:
					case 18:
						if (pr.billingWeight.amount > 200)
						{
							addSurcharge(surlist, 38, overNight, pr, shipmentWeight);
						}
						else
						{
							addSurcharge(surlist, 39, overNight, pr, shipmentWeight);
						}
						break;

					default:
						addSurcharge(surlist, 38, overNight, pr, shipmentWeight);
						break;
				}
			}
		}

		/// <summary>
		/// Tier 0 makes the list store a plain Surcharge instead of a DasSurcharge.
		/// </summary>
		public virtual void applyRemoteDelivery(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, bool isResi)
		{
			applyRemoteDelivery(dr, packageSurcharges, shipmentSurcharges, isResi, 0);
		}

		/// <summary>
		/// The residential flag picks row 86 over row 85. Both are recorded as 49 on the package
		/// list with the given tier.
		/// </summary>
		public virtual void applyRemoteDelivery(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, bool isResi, int tier)
		{
			if (isResi)
			{
				addTieredSurcharge(packageSurcharges, 86, 49, tier, true);
			}
			else
			{
				addTieredSurcharge(packageSurcharges, 85, 49, tier, false);
			}
		}

		public virtual void applyADG(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr)
		{
			if (isFreight)
			{
				addSurcharge(shipmentSurcharges, 11, 43, pr);
			}
			else
			{
				// For non-freight, only an uncontracted table ('N') with service 1 or first
				// overnight charges per package. Every other non-freight case charges once per
				// shipment from row 10.
				if (surchargeTable.getMatContractedInd() == 'N' && (this.rate.internalServiceCode == 1 || dr.request.isExpressFirstOvernightService()))
				{
					addSurcharge(packageSurcharges, 10, 43, pr);
					return;
				}

				addSurcharge(shipmentSurcharges, 10, 43, pr);
			}
		}

		/// <summary>
		/// Freight charges once per shipment from row 14. Non-freight charges per package from row
		/// 15, and only with an uncontracted table and one of the listed services. Both are
		/// recorded as 10.
		/// </summary>
		public virtual void applyIDG(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr)
		{
			if (isFreight)
			{
				addSurcharge(shipmentSurcharges, 14, 10, pr);
			}
			else if (surchargeTable.getMatContractedInd() == 'N')
			{
				if (this.rate.internalServiceCode == 1 || this.rate.internalServiceCode == 7 || this.rate.internalServiceCode == 5 || this.rate.internalServiceCode == 16 || dr.request.isExpressTwoDayAMService() || dr.request.isExpressFirstOvernightService())
				{
					addSurcharge(packageSurcharges, 15, 10, pr);
				}
			}
		}

		/// <summary>
		/// Priced from row 53 with no package, so no weight is used.
		/// </summary>
		public virtual void applyOversize(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, InternalPackageRate pr)
		{
			addSurcharge(packageSurcharges, 53, 53);
		}

		/// <summary>
		/// Only drop-off, one-rate shipments get this charge. It is recorded under the text code
		/// "011".
		/// </summary>
		public virtual void applyOnCallPickup(DomesticRater dr, SurchargeList shipmentSurcharges)
		{
			if (dr.dropOff && RequestUtil.isOneRate(dr.request))
			{
				long amount = getSurchargeAmount(null, 69, 0);
				shipmentSurcharges.add("011", amount, 0, false);
			}
		}

		public virtual void applyDryIce(DomesticRater dr, SurchargeList packageSurcharges)
		{
			if (!shipmentHasDG(dr.request.userPackages) && !isFreight)
			{
				addSurcharge(packageSurcharges, 50, 50);
			}
		}

		public virtual void applyDryIce(DomesticRater dr, SurchargeList packageSurcharges, InternalPackageRate pr)
		{
			// No dry-ice charge when any package in the request carries special service 14 or 4.
			// Freight reads row 68 and other services row 50, both recorded as 50.
			if (!shipmentHasDG(dr.request.userPackages))
			{
				if (isFreight)
				{
					addSurcharge(packageSurcharges, 68, 50, pr);
				}
				else
				{
					addSurcharge(packageSurcharges, 50, 50, pr);
				}
			}
		}

		public virtual void applyAdditionalHandling(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges)
		{
			addSurcharge(packageSurcharges, 60, 60);
		}

		/// <summary>
		/// Prices only services named in the check below. Each of the codes 61, 62, and 16 or 65,
		/// is priced from its own row; 16 uses row 60. The largest of the three is added, with ties
		/// going to 61, then 62. Freight records the third as 65, others as 60.
		/// </summary>
		public virtual void applyAdditionalHandling(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, String[] specialServices)
		{
			Surcharge s = new Surcharge();
			long pur = 0;
			long pak = 0;
			long ffrt = 0;

			if (dr.request.isExpressPriorityOvernightService() || dr.request.isExpressStandardOvernightService() || dr.request.isExpressTwoDayService() || dr.request.isExpressSaverService() || dr.request.isExpressFreightService() || dr.request.isExpressFirstOvernightService() || dr.request.isExpressTwoDayAMService())
			{
				// When both 16 and 65 are present, the one later in the list sets ffrt.
				for (int i = 0; i < specialServices.Length; i++)
				{
					int ssInt = Text.parseInt(specialServices[i]);
					if (ssInt == 61)
					{
						pur = getSurchargeAmount(null, 61, 0);
					}
					if (ssInt == 62)
					{
						pak = getSurchargeAmount(null, 62, 0);
					}
					if (ssInt == 16)
					{
						ffrt = getSurchargeAmount(null, 60, 0);
					}
					if (ssInt == 65)
					{
						ffrt = getSurchargeAmount(null, 65, 0);
					}
				}
				if (pur >= pak && pur >= ffrt)
				{
					s.amount = pur;
					s.code = "61";
				}
				else if (pak >= ffrt)
				{
					s.amount = pak;
					s.code = "62";
				}
				else
				{
					s.amount = ffrt;
					if (dr.request.isExpressFreightService())
					{
						s.code = "65";
					}
					else
					{
						s.code = "60";
					}
				}
				// Added even when all three amounts are 0, in which case it is code "61" with
				// amount 0.
				packageSurcharges.add(s);
			}
		}

		/// <summary>
		/// Not for PR rates or freight. It applies when the currency is not USD or the USD declared
		/// value is under 50000. Any of services 1, 23, 4 or 14 suppresses it.
		/// </summary>
		public virtual void applyDirectSignature(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, String declaredValueCurrencyCode, UserPackage up)
		{
			if (!this.rate.PR && !isFreight)
			{
				var applyCharge = false;

				if ((declaredValueCurrencyCode.Equals("USD") && up.declaredValue < 50000) || !declaredValueCurrencyCode.Equals("USD"))
				{
					applyCharge = true;
				}
				if (specialServiceIsSet(up.specialServices, 1) || specialServiceIsSet(up.specialServices,
					23) || specialServiceIsSet(up.specialServices, 4) ||
					specialServiceIsSet(up.specialServices, 14))
				{
					applyCharge = false;
				}

				if (applyCharge)
				{
					addSurcharge(packageSurcharges, 91, 91);
				}
			}
		}

		/// <summary>
		/// Needs service 28 and none of services 1, 23, 4 or 14, and then follows the same
		/// declared-value rule as direct signature. Otherwise nothing is added.
		/// </summary>
		public virtual void applyIndirectSignature(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, String declaredValueCurrencyCode, UserPackage up)
		{
			if (!this.rate.PR && !isFreight)
			{
				var applyCharge = false;

				if (specialServiceIsSet(up.specialServices, 1) || specialServiceIsSet(up.specialServices,
					23) || specialServiceIsSet(up.specialServices, 4) ||
					specialServiceIsSet(up.specialServices, 14))
				{
					applyCharge = false;
				}
				else
				{
					applyCharge = true;
				}

				if (specialServiceIsSet(up.specialServices, 28) && applyCharge)
				{
					if ((declaredValueCurrencyCode.Equals("USD") && up.declaredValue < 50000) || !declaredValueCurrencyCode.Equals("USD"))
					{
						applyCharge = true;
					}
					else
					{
						applyCharge = false;
					}
				}
				else
				{
					applyCharge = false;
				}

				if (applyCharge)
				{
					addSurcharge(packageSurcharges, 92, 92);
				}
			}
		}

		/// <summary>
		/// Not for PR rates or freight, and skipped when service 1 is set.
		/// </summary>
		public virtual void applyAdultSignature(DomesticRater dr, SurchargeList packageSurcharges, SurchargeList shipmentSurcharges, String declaredValueCurrencyCode, UserPackage up)
		{
			if (!this.rate.PR && !isFreight && !specialServiceIsSet(up.specialServices, 1))
			{
				addSurcharge(packageSurcharges, 93, 93);
			}
		}

		/// <summary>
		/// Sums selected surcharge amounts across all packages of rs. Where a sum exceeds its cap
		/// from the table, applyCap rewrites the package surcharges. Residential, remote area, COD
		/// and signature are capped only when isHWT is true; the Saturday code 5 is always checked.
		/// Returns the capped codes as strings, without duplicates.
		/// </summary>
		protected internal virtual String[] applyCaps(DomesticRate rs, bool isHWT)
		{
			var cappedSurchargeList = new Hashtable();

			int tier = 0;
			double iRemoteBillingWeight = 0; // 28: Residential
			double iRemoteNetFreight = 0; // 49: Remote Area
			double iCoD = 0; // 23: COD SC
			double declCap = 0; // 93, 91, 92: signature
			double dCommercialSat = 0; // 5: Sat service on Air Svc Charge SC
			int dclrdSigCode = 0;

			if (rs != null)
			{
				for (var rsp = 0; rsp < rs.packageRates.Length; rsp++)
				{
					var rate = (InternalPackageRate)rs.packageRates[rsp];
					if (rate != null && rate.surcharges != null)
					{
						for (var ssp = 0; ssp < rate.surcharges.Length; ssp++)
						{
							long am = 0;
							String cd = null;

							Object surch = rate.surcharges[ssp];
							if (surch != null)
							{
								if (surch is DasSurcharge)
								{
									am = ((DasSurcharge)surch).amount;
									cd = ((DasSurcharge)surch).code;
									// tier keeps the tier of the last DasSurcharge seen across all
									// packages, and that tier picks the remote-area cap.
									tier = ((DasSurcharge)surch).tier;
								}
								else
								{
									am = ((Surcharge)surch).amount;
									cd = ((Surcharge)surch).code;
								}
							}

							if (surch != null && cd != null)
							{
								switch (Text.parseInt(cd))
								{
									case 28: //  SChargeCodes.REMOTE_BILLING_WEIGHT_SUBSTITUTED
										if (!isFreight)
										{
											iRemoteBillingWeight += am;
										}
										break;
									// Remote-area amounts count only when the destination state is
									// null or not AK.
									case 49:
										if (!isFreight)
											if (dr.request.destination.stateOrProvinceCode == null || !dr.request.destination.stateOrProvinceCode.ToUpper().Equals("AK"))
											{
												iRemoteNetFreight += am;
											}
										break;
									case 23: // SChargeCodes.BASE_COD
										if (rs.rater.request.isExpressFirstOvernightService() == false && !isFreight)
										{
											iCoD += am;
										}
										break;
									case 93:
									case 91:
									case 92:
										// dclrdSigCode ends as the last signature code seen, and
										// only that code is capped, against the total of all
										// three.
										if (!isFreight)
										{
											dclrdSigCode = Text.parseInt(cd);
											declCap += am;
										}
										break;
									case 5: // calculate Sat Svc Charge, we apply caps here
										if (!isFreight) dCommercialSat += am;
										break;
								}
							}

						}
					}
				}
			}

			if (isHWT)
			{
				// get residential charge cap
				if (iRemoteBillingWeight > 0)
				{
					double remBillingWeightCap = getSurchargeAmount(null, 31);
					if (remBillingWeightCap != 0 && iRemoteBillingWeight > remBillingWeightCap)
					{
						applyCap(28, (long)remBillingWeightCap, rs);
						cappedSurchargeList.put("28", "");
					}
				}

				// get remote area charge cap
				if (iRemoteNetFreight > 0)
				{
					long remFreightCap = 0;
					bool containsSpecialService = false;

					// The cap row is 40 when the first user package carries service 28, otherwise
					// 41.
					if (dr.request.userPackages != null && dr.request.userPackages[0] != null && dr.request.userPackages[0].specialServices != null)
					{
						for (int i = 0; i < dr.request.userPackages[0].specialServices.Length; i++)
						{
							if (Text.parseInt(dr.request.userPackages[0].specialServices[i]) == 28)
							{
								containsSpecialService = true;
								break;
							}
						}
					}

					remFreightCap = getTieredSurchargeAmount(containsSpecialService ? 40 : 41, tier);

					if (remFreightCap != 0 && iRemoteNetFreight > remFreightCap)
					{
						applyCap(49, remFreightCap, rs);
						cappedSurchargeList.put("49", "");
					}
				}

				//  get COD surcharge cap
				if (iCoD > 0)
				{
					double codCap = getSurchargeAmount(null, 44);
					if (codCap != 0 && iCoD > codCap)
					{
						applyCap(23, (long)codCap, rs);
						cappedSurchargeList.put("23", "");
					}
				}

				//  get Decl Sig  surcharge cap
				if (declCap > 0)
				{
					// Cap rows: 93 uses 48, 91 uses 46, 92 uses 45. A table value of 0 means no
					// cap.
					var ssChargeCode = 0;
					switch (dclrdSigCode)
					{
						case 93:
							ssChargeCode = 48;
							break;
						case 91:
							ssChargeCode = 46;
							break;
						case 92:
							ssChargeCode = 45;
							break;
					}
					double signatureCap = getSurchargeAmount(null, ssChargeCode);
					if (signatureCap != 0 && declCap > signatureCap)
					{
						applyCap(dclrdSigCode, (long)signatureCap, rs);
						cappedSurchargeList.put(String.Empty + dclrdSigCode, "");
					}
				}
			} // isHWT

			if (dCommercialSat > 0)
			{
				var satCap = getSurchargeAmount(null, 42);
				if (satCap != 0 && dCommercialSat > satCap)
				{
					applyCap(5, (long)satCap, rs);
					cappedSurchargeList.put("5", "");
				}
			}

			// The hashtable keys are the codes actually capped.
			var s = cappedSurchargeList.keySet();
			return (String[])s.toArray(new String[0]);
		}

		/// <summary>
		/// The first package holding the code keeps it at the cap amount, and its netCharge moves
		/// by the difference. In later packages the code is removed and its amount is taken off
		/// netCharge. Example: three packages at 500 with cap 1200 end as 1200, 0 and 0.
		/// </summary>
		private bool applyCap(int surchargeCode, long capAmount, DomesticRate rs)
		{
			var capApplied = false;

			if (rs != null && rs.packageRates != null)
			{
				for (var i = 0; i < rs.packageRates.Length; i++)
				{
					var pr = (InternalPackageRate)rs.packageRates[i];
					if (pr != null && pr.surcharges != null)
					{
						var a = new java.util.ArrayList(java.util.Arrays.asList(pr.surcharges));

						java.util.Iterator it = a.iterator();
						while (it.hasNext())
						{
							var s = (Surcharge)it.next();
							// Only the first matching entry in each package is changed, because of
							// the break.
							if (Text.parseInt(s.code) == surchargeCode)
							{
								if (capApplied)
								{ // Cap only one of the multiple surcharges
									pr.netCharge -= s.amount; // subtract amount before removing
									it.remove();
									break;
								}
								else
								{
									pr.netCharge += (capAmount - s.amount); // add the difference of the capped amt less the orig amt
									s.amount = capAmount;
									s.capped = true;
									capApplied = true;
									break;
								}
							}
						}

						// The package array is rebuilt even when nothing changed.
						pr.surcharges = (Surcharge[])a.toArray(new Surcharge[0]);
					}
				}
			}

			return capApplied;
		}

		/// <summary>
		/// Scans surchargeMap as code,type pairs at even indexes. Returns 0 when the code is
		/// absent, which cannot be told apart from a listed type of 0.
		/// </summary>
		public static int getSurchargeType(int surchargeCode)
		{
			for (var i = 0; i < surchargeMap.Length; i += 2)
			{
				if (surchargeCode == surchargeMap[i])
				{
					return surchargeMap[i + 1];
				}
			}

			return 0;
		}

		public static int getSurchargeType(String surchargeCode)
		{
			return getSurchargeType(Text.parseInt(surchargeCode));
		}

		/// <summary>
		/// True as soon as any package lists service 14 or 4. Every package's specialServices must
		/// be non-null, because it is read directly.
		/// </summary>
		private bool shipmentHasDG(UserPackage[] upa)
		{
			for (var i = 0; i < upa.Length; i++)
			{
				for (var j = 0; j < upa[i].specialServices.Length; j++)
				{
					if (Text.parseInt(upa[i].specialServices[j]) == 14 || Text.parseInt(upa[i].specialServices[j]) == 4)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Flat array of code,type pairs read by getSurchargeType.
		/// </summary>
		private static readonly int[] surchargeMap = new int[] {0, 2, 1, 2, 2, 1, 3, 1, 4, 3, 5, 3, 6, 4, 7, 4, 8, 0, 9, 2, 10, 3, 11, 3, 12, 4, 13, 4, 14, 3, 15, 3, 16, 4, 17, 4, 18, 4, 19, 4, 20, 4, 21, 4, 22, 5, 24, 5, 25, 4, 26, 4, 27, 4, 28, 2, 29, 2, 30, 0, 31, 3, 32, 3, 33, 5, 34, 0, 36, 3, 37, 3, 38, 3, 39, 3, 40, 2, 41, 2, 42, 1, 43, 3, 44, 1, 45, 3, 46, 3, 47, 3, 48, 3, 49, 2, 50, 1, 51, 3, 52, 4, 53, 2, 54, 5, 55, 4, 56, 3, 57, 4, 58, 4, 59, 0, 60, 3, 61, 3, 62, 3, 63, 3, 64, 3, 65, 3, 66, 3, 67, 3, 68, 3};

		/// <summary>
		/// Works in one of two modes. Package mode keeps an ordered list that allows duplicates.
		/// Shipment mode keeps a hashtable keyed by code text, so each code appears once. The owner
		/// argument is not stored.
		/// </summary>
		public class SurchargeList
		{
			internal Hashtable shipmentSurcharges = null;
			internal ArrayList packageSurcharges = null;
			internal bool shipmentSurchargeMode = false;

			public SurchargeList(DomesticSurcharger owner, bool shipmentSurchargeMode)
			{
				this.shipmentSurchargeMode = shipmentSurchargeMode;
				if (shipmentSurchargeMode)
				{
					shipmentSurcharges = new Hashtable();
				}
				else
				{
					packageSurcharges = new ArrayList();
				}
			}

			/// <summary>
			/// Wraps the caller's table, not a copy, so entries added here are visible to the
			/// caller and to later packages.
			/// </summary>
			public SurchargeList(DomesticSurcharger owner, Hashtable shipmentSurcharges)
			{
				this.shipmentSurcharges = shipmentSurcharges;
				shipmentSurchargeMode = true;
			}

			public virtual Surcharge add(int code, long amount)
			{
				return add(code, amount, 0, false);
			}

			public virtual Surcharge add(int code, long amount, int tier, bool resi)
			{
				return add(String.Empty + code, amount, tier, resi);
			}

			public virtual Surcharge add(String sCode, long amount, int tier, bool resi)
			{
				Object entry = null;

				// A positive tier creates a DasSurcharge with a tier description; tier 0 or below
				// creates a plain Surcharge.
				if (tier > 0)
				{
					DasSurcharge das = new DasSurcharge();
					das.tier = tier;
					das.code = sCode;
					das.amount = amount;
					das.residential = resi;
					das.description = DasTierTable.buildSurchargeDescription(false, tier, resi);
					entry = das;
				}
				else
				{
					Surcharge plain = new Surcharge();
					plain.code = sCode;
					plain.amount = amount;
					entry = plain;
				}

				// In shipment mode an existing entry for the code is kept and the new one is
				// dropped, yet the new entry is still returned.
				if (shipmentSurchargeMode)
				{
					if (!shipmentSurcharges.containsKey(sCode))
					{
						shipmentSurcharges.put(sCode, entry);
					}
				}
				else
				{
					packageSurcharges.add(entry);
				}

				return (Surcharge)entry;
			}

			/// <summary>
			/// Unlike the code-based add, this overwrites any shipment entry with the same code.
			/// </summary>
			public virtual Surcharge add(Surcharge s)
			{
				if (shipmentSurchargeMode)
				{
					shipmentSurcharges.put(s.code, s);
				}
				else
				{
					packageSurcharges.add(s);
				}
				return s;
			}

			/// <summary>
			/// Shipment mode returns the hashtable values, so the order is not the insertion order.
			/// </summary>
			public virtual Surcharge[] toSurchargeArray()
			{
				if (!shipmentSurchargeMode)
				{
					return (Surcharge[])packageSurcharges.toArray(new Surcharge[0]);
				}

				return (Surcharge[])shipmentSurcharges.values().toArray(new Surcharge[0]);
			}

			/// <summary>
			/// Package mode returns the live list itself, while shipment mode returns a new list of
			/// the values.
			/// </summary>
			public virtual ArrayList toArrayList()
			{
				if (!shipmentSurchargeMode)
				{
					return packageSurcharges;
				}

				return new ArrayList(shipmentSurcharges.values());
			}
		}
	}
}
