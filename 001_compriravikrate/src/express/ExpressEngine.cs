/*
 * Rates express shipments: the public getRate converts an external request, and the private
 * getRate runs internalGetRate up to three times (discount-excluded rates, the actual rates, and
 * list rates under a fixed shipper account) before merging their rate lists into one response.
 * internalGetRate picks a regional ExpressRater through getRater, groups packages into bundles,
 * computes billing weight, net freight and surcharges per package, totals them, and may add a
 * bundled shipment rate. The private getRate changes the request's excludedDiscounts and
 * shipperAccountNumber between passes, so the passes must run in the order written. Both
 * internalGetRate overloads are synchronized on the engine instance, so only one thread at a time
 * runs a rating pass on a given engine.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace com.priravik.rate.express
{
	using RateResponse = com.priravik.rate.service.@internal.RateResponse;
	using RateRequest = com.priravik.rate.service.@internal.RateRequest;
	using Rate = com.priravik.rate.service.@internal.Rate;
	using PackageRate = com.priravik.rate.service.@internal.PackageRate;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	using UserPackage = com.priravik.rate.service.@internal.UserPackage;
	using DasSurcharge = com.priravik.rate.service.@internal.DasSurcharge;
	using Discount = com.priravik.rate.service.@internal.Discount;
	using Customer=com.priravik.rate.express.Entities.Customer;

	public class ExpressEngine : com.priravik.rate.service.Rater  {

		/// <summary>
		/// Carries the response of one rating pass together with the customer its rater resolved,
		/// so the list-rate pass can be run against that same customer.
		/// </summary>
		class RateResponsePlusCustomer{
			public com.priravik.rate.service.@internal.RateResponse rateResponse;
			public Customer customer ;
		}

		public static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(ExpressEngine)).getName());
		public ExpressRounding er = null;
		public int internalServiceType = 0;

		private com.priravik.rate.ground.dao.DataAccessHelper dah = null;


		/// <summary>
		/// Creates an engine that uses the given data access helper.
		/// </summary>
		/// 
		/// <param name="dah">Used to get db information on ground rates*</param>
		/// 
		public ExpressEngine(com.priravik.rate.ground.dao.DataAccessHelper dah) {			
			this.dah = dah;
		}

		private ExpressEngine() {
		}

		/// <summary>
		/// Computes the rate for a rate request.
		/// </summary>
		/// 
		/// <param name="dah">Data access helper.</param>
		/// 
		/// <param name="request">A populated RateRequest instance.</param>
		/// 
		/// <returns> A RateResponse instance.</returns>
		/// 
		private RateResponse getRate(com.priravik.rate.ground.dao.DataAccessHelper dah, RateRequest request) {			
			RateResponse actuals;
			RateResponse discountexcludedResp = null;
			RateResponse extraList = null;
			RateResponse retVal = null;
			bool sendDiscountCustom = false;
			bool sendExtraList= false;

			// When an extra list rate is wanted, up to three passes run: a discount-excluded pass
			// while the request still carries its exclusions, then the actual pass after the
			// exclusions are cleared, then a pass under the fixed shipper account that reuses the
			// customer from the actual pass.
			if (includeExtraListRate(request))
			{
				if (request.hasValidDiscountExclusion())
				{
					discountexcludedResp = internalGetRate(dah, request).rateResponse;
					// Clearing the exclusions after the first pass makes the next pass price with
					// every discount; without this the actual rates would also omit the excluded
					// discounts.
					request.excludedDiscounts = new string[0];
					sendDiscountCustom = true;
				}
				RateResponsePlusCustomer retObj = internalGetRate(dah, request);
				actuals = retObj.rateResponse;
				
					
				// The shipper account is overwritten on the request object itself, so anything
				// reading this request afterwards sees the fixed account rather than the caller's.
				if (request.isSmartPost())
					request.shipperAccountNumber = "000000000";
				else
					request.shipperAccountNumber = "999999999";
				extraList = internalGetRate(dah, request, retObj.customer ).rateResponse;
				sendExtraList=true;
					  

			}
			else
			{
				// Without the extra list pass, the same discount-excluded pass may still run
				// first, followed by the actual pass.
				if (request.hasValidDiscountExclusion())
				{
					discountexcludedResp = internalGetRate(dah, request).rateResponse;
					request.excludedDiscounts = new string[0];					
					sendDiscountCustom = true;
				}
				actuals = internalGetRate(dah, request).rateResponse;
			}

			// A domestic shipment with more than one package, meaning either several entries or
			// one entry with a packageCount above one, has its list rebuilt by rate type instead
			// of concatenated; at least one user package must be present.
			if (com.priravik.rate.util.RequestUtil.isExpressDomestic(request)
                && (request.userPackages.Length > 1
                || request.userPackages[0].packageCount > 1)) {

				System.Collections.ArrayList rates = new System.Collections.ArrayList();
				// When the actual rate is a per-package type, package entries come before shipment
				// entries in each group; otherwise shipment entries come first. For example an
				// indicator of PAYOR ACCOUNT SHIPMENT yields account shipment, account package,
				// list shipment, list package, then any custom entries, then the extra list
				// shipment entries.
				if (actuals.actualRateIndicator.Equals("PAYOR ACCOUNT PACKAGE") || actuals.actualRateIndicator.Equals("PAYOR LIST PACKAGE")) {
					copyRate(rates, "PAYOR ACCOUNT PACKAGE", actuals);
					copyRate(rates, "PAYOR ACCOUNT SHIPMENT", actuals);
					copyRate(rates, "PAYOR LIST PACKAGE", actuals);
					copyRate(rates, "PAYOR LIST SHIPMENT", actuals);
					if (sendDiscountCustom && discountexcludedResp != null) {
						copyRate(rates, "PAYOR CUSTOM PACKAGE", discountexcludedResp);
						copyRate(rates, "PAYOR CUSTOM SHIPMENT", discountexcludedResp);
					}
					// copyRate ignores a null response, so this adds nothing when no extra list
					// pass ran.
					copyRate(rates, "PAYOR LIST PACKAGE", extraList);
				} else {
					copyRate(rates, "PAYOR ACCOUNT SHIPMENT", actuals);
					copyRate(rates, "PAYOR ACCOUNT PACKAGE", actuals);
					copyRate(rates, "PAYOR LIST SHIPMENT", actuals);
					copyRate(rates, "PAYOR LIST PACKAGE", actuals);
					if (sendDiscountCustom && discountexcludedResp != null) {
						copyRate(rates, "PAYOR CUSTOM SHIPMENT", discountexcludedResp);
						copyRate(rates, "PAYOR CUSTOM PACKAGE", discountexcludedResp);
					}
					copyRate(rates, "PAYOR LIST SHIPMENT", extraList);
				}

				
                // Any rate whose type is not among those copied above is left out of the returned
                // list.
                actuals.rateList = (Rate[])rates.ToArray(typeof(Rate));
                return actuals;
			}

			Rate[] summaries = null;
            // Otherwise the lists are concatenated: actual rates first, then discount-excluded
            // rates, then extra list rates; for example 2 actual, 1 excluded and 2 list rates give
            // a list of 5 in that order.
            if (sendDiscountCustom && discountexcludedResp != null) {
                int size = discountexcludedResp.rateList.Length + actuals.rateList.Length;
                summaries = new Rate[size];
                System.Array.Copy(actuals.rateList, 0, summaries, 0, actuals.rateList.Length);
                System.Array.Copy(discountexcludedResp.rateList, 0, summaries, actuals.rateList.Length,
                    discountexcludedResp.rateList.Length);
                actuals.rateList = summaries;
            }

            if (extraList != null) {
                int size = extraList.rateList.Length + actuals.rateList.Length;
                summaries = new Rate[size];
                System.Array.Copy(actuals.rateList, 0, summaries, 0, actuals.rateList.Length);
                System.Array.Copy(extraList.rateList, 0, summaries, actuals.rateList.Length, extraList.rateList.Length);
                actuals.rateList = summaries;
            }
			retVal = actuals;	
			return retVal;
		}

		/// <summary>
		/// Appends, in their existing order, the rates of resp whose rateType equals rateType
		/// exactly; a null response adds nothing.
		/// </summary>
		private void copyRate(System.Collections.ArrayList l, string rateType, RateResponse resp) {
			if (resp == null) return;
			Rate[] rateList = resp.rateList;
			for (int it = 0; it < rateList.Length; it++)
				if (rateList[it].rateType.Equals(rateType))
					l.Add(rateList[it]);
		}

		/// <summary>
		/// An extra list pass is wanted only when rateType is non-null and contains "01" and the
		/// shipper account is not already the fixed account for the request's kind, SmartPost or
		/// not.
		/// </summary>
		private bool includeExtraListRate(RateRequest request){
			bool retVal = false;
			if(request.rateType!=null && request.rateType.IndexOf("01") >=0){
				if(request.isSmartPost())
					retVal = "000000000".Equals(request.shipperAccountNumber)?false:true;
				else
					retVal = "999999999".Equals(request.shipperAccountNumber)?false:true;
			}
			return retVal;
		}

		/// <summary>
		/// Computes the rate for a rate request.
		/// </summary>
		/// 
		/// <param name="util">Defines utility methods specific to Express Rating Engine</param>
		/// 
		/// <param name="request">A populated RateRequest instance.</param>
		/// 
		/// <param name="cust">This object contains all information relevant to original customer.</param>
		/// 
		public virtual ExpressRater getRater(Util util, RateRequest request, Customer cust) {
			// SmartPost requests are rejected here with a RatingException, so every rater built by
			// this engine handles a non-SmartPost request.
			if(request.isSmartPost())
				throw new RatingException("Configuration Error, ExpressEngine has a smartpost request.");			

			// The order of tests matters: US domestic and Puerto Rico are matched first, then
			// same-country CA, IN and GB lanes with country codes compared ignoring case, then
			// intra-LAC and intra-EMEA, and every other lane falls through to InternationalRater.
			if (request.isExpressUSDomestic() || request.isExpressPuertoRico())
				return new com.priravik.rate.express.domestic.DomesticRater(util, request, cust);
			else if (String.Equals(request.origin.countryCode, "CA", StringComparison.OrdinalIgnoreCase) &&
				String.Equals(request.destination.countryCode, "CA", StringComparison.OrdinalIgnoreCase))
				return new com.priravik.rate.express.foreign.IntraCanadaRater(util, request, cust);
			else if (String.Equals(request.origin.countryCode, "IN", StringComparison.OrdinalIgnoreCase) &&
				String.Equals(request.destination.countryCode, "IN", StringComparison.OrdinalIgnoreCase))
				return new com.priravik.rate.express.foreign.IntraIndiaRater(util, request, cust);
			else if (String.Equals(request.origin.countryCode, "GB", StringComparison.OrdinalIgnoreCase) &&
				String.Equals(request.destination.countryCode, "GB", StringComparison.OrdinalIgnoreCase))
				return new com.priravik.rate.express.foreign.IntraGBRater(util, request, cust);
			else if (request.isExpressIntraLAC())
				return new com.priravik.rate.express.foreign.IntraLACRater(util, request, cust);
			else if (request.isExpressIntraEMEA())
				return new com.priravik.rate.express.foreign.IntraEMEARater(util, request, cust);
			else
				return new com.priravik.rate.express.foreign.InternationalRater(util, request, cust);
		}

		/// <summary>
		/// Sets the bundle numbers for each UserPackage. Bundle numbers are like custIds in
		/// ground. Multiple packages with the same bundle number can be summed together
		/// to get shipment rate.
		/// </summary>
		/// 
		/// <param name="upl">An array of UserPackages entered by the customer.</param>
		/// 
		/// <returns>An array of package rates with the bundle numbers already set.</returns>
		private InternalPackageRate [] sortIntoBundles(UserPackage []upl) {
			// Each package keeps its input position in internalId so sortPackageRates can restore
			// input order after bundling.
			int ii;
			InternalPackageRate[] packageRates = new InternalPackageRate[upl.Length];

			for (ii = 0; ii < upl.Length; ii++) {
				packageRates[ii] = new InternalPackageRate(upl[ii]);
				packageRates[ii].internalId = ii;
			}

			// Sorting uses InternalPackageRate's own ordering, which brings packages that compare
			// equal next to each other.
			Array.Sort(packageRates);

			// Bundle numbers start at 0 and rise by one only when a package compares unequal to
			// the one before it; for example a sorted run comparing as A, A, B, C, C gets 0, 0, 1,
			// 2, 2. An empty input gives an empty array.
			int bundleNum = 0;
			for (int jj = 0; jj < packageRates.Length; jj++) {
				if (jj > 0)
					if (packageRates[jj].CompareTo(packageRates[jj - 1]) != 0)
						bundleNum++;
				packageRates[jj].bundleNumber = bundleNum;
			}

			return packageRates;
		}

		/// <summary>
		/// Sorts in place, putting package rates back into input order by the internalId set in
		/// sortIntoBundles.
		/// </summary>
		private void sortPackageRates(PackageRate[] prl) {
            Array.Sort(prl, new PackageRateComparer());
		}

        private class PackageRateComparer : IComparer<PackageRate> {
            /// <summary>
            /// Each element must be an InternalPackageRate or the cast throws; subtracting the
            /// small non-negative indices gives the sign the sort needs.
            /// </summary>
            public int Compare(PackageRate arg0, PackageRate arg1) {
                InternalPackageRate p0 = (InternalPackageRate)arg0;
                InternalPackageRate p1 = (InternalPackageRate)arg1;
                return p0.internalId - p1.internalId;
            }
        }

		/// <summary>
		/// Runs a pass with no original customer, so the rater works out the customer from the
		/// request.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		private RateResponsePlusCustomer internalGetRate(com.priravik.rate.ground.dao.DataAccessHelper dah, 
			RateRequest request) {
			return internalGetRate(dah,request,null);
		}
		
		/// <summary>
		/// One rating pass: builds a Util for the request's shipper account and meter, picks a
		/// rater, validates, loads the rate scale, prices every package, and then decides which
		/// rates the response carries.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		private RateResponsePlusCustomer internalGetRate(com.priravik.rate.ground.dao.DataAccessHelper dah, 
			RateRequest request,Customer originalAcctCustInfo) {
			RateResponsePlusCustomer retval = new RateResponsePlusCustomer();

			Util util = new Util(dah, request.shipperAccountNumber, request.meterNumber, logger);
			ExpressRater rater = getRater(util, request, originalAcctCustInfo);
			// The rater's customer is handed back so a later pass can supply it as
			// originalAcctCustInfo.
			retval.customer = rater.customer ;

			 

			rater.validateRequest();
			
			// The rate scale is loaded before the dim weight object, which is built from it.
			ExpressRate rate = rater.loadRateScale();
			DimWeight dimWeightObject = rater.createDimWeightObject(rate);
				
			// packageRates is in bundle-sorted order, not input order, so index ii below walks the
			// sorted packages; its length equals userPackages.Length.
			InternalPackageRate[] packageRates = sortIntoBundles(request.userPackages);
			java.util.Hashtable tab = new java.util.Hashtable();
			for (int ii = 0; ii < request.userPackages.Length; ii++) {
				InternalPackageRate pkgRate = packageRates[ii];
				pkgRate.calcBillingWeight(rate, dimWeightObject, pkgRate.up.packageCount);
				// The dim divisor and its type are stored on the rate once, right after the first
				// sorted package's billing weight is computed.
				if (ii == 0 && dimWeightObject != null){
					rate.dimDivisor = (int) dimWeightObject.getDimDivisor();
					rate.dimDivisorType = dimWeightObject.getDimDivisorType();
				}
				rater.calculateNetFreight(rate, pkgRate);
			}	

			// Surcharges are applied only after every package has net freight; shipment-level
			// surcharges go on the first sorted package, and the same table is passed to both
			// calls.
			rater.applySurcharges(rate, packageRates, tab);
			rater.applyShipmentSurcharges(packageRates[0], tab);

			rate.packageRates = packageRates;
			// Caps are applied after packageRates is stored on the rate, and the returned cap
			// codes are handed on to getBundleRate.
			string []capCodeList = rater.applySurchargeCaps(rate);

			// Weights are converted back to the input unit unless this feature flag is enabled;
			// the same check guards the bundle rate below.
			if(!com.priravik.rate.service.VersionController.isEnabled("express.offline.ratescaleWeightUOM"))
				rate.convertWeightsToInputUOM();

			// Totals are summed while packages are still in sorted order; sortPackageRates then
			// reorders the same array, which the rate also holds, into input order.
			totalThingsUp(rater, rate, packageRates);
			sortPackageRates(packageRates);
			
			// Multi-package shipments label the per-package rate by rater kind and try for a
			// bundle rate; a single package goes straight to fakeRatedRate.
			if (request.userPackages.Length > 1 || request.userPackages[0].packageCount > 1) {
				if(!request.isSmartPost()){
					if (rater.isList())
						rate.rateType = "PAYOR LIST PACKAGE";
					else if (rater.isCustom())
						rate.rateType = "PAYOR CUSTOM PACKAGE";
					else
						rate.rateType = "PAYOR ACCOUNT PACKAGE";

					ExpressRate bundleRate = rater.getBundleRate(rate, capCodeList,dimWeightObject);
					if (bundleRate != null) {
						
						if(!com.priravik.rate.service.VersionController.isEnabled("express.offline.ratescaleWeightUOM"))
							bundleRate.convertWeightsToInputUOM();

						totalThingsUp(rater, bundleRate, (InternalPackageRate[]) bundleRate.packageRates);
						if (com.priravik.rate.util.RequestUtil.isExpressDomestic(request)) {
							// For domestic shipments both rates are returned and the one with the
							// lower total net charge goes first, becoming the actual rate; on a
							// tie the per-package rate stays first. For example a bundle total of
							// 5000 against 5200 per package puts the bundle first.
							if (bundleRate.totalNetCharge < rate.totalNetCharge) {
								retval.rateResponse = this.totalThingsUp(new Rate [] { bundleRate, rate });
							} else {
								retval.rateResponse = this.totalThingsUp(new Rate [] { rate, bundleRate });
							}
						} else {
							// Outside domestic lanes only the bundle rate is returned, labelled
							// through fakeRatedRate as a bundle.
							retval.rateResponse = fakeRatedRate(rater, bundleRate, true);
						}
					} else {
						// With no bundle rate, the response holds only the per-package rate.
						retval.rateResponse = totalThingsUp(new Rate [] { rate });
					}
				}
				else
				{  
					retval.rateResponse = fakeRatedRate(rater, rate,
						request.isExpressInternational() || request.isExpressIntraCountry());
				}
			} else {
                // For a single package, isBundle is true for international and intra-country
                // requests, which changes only the custom rate label.
                retval.rateResponse = fakeRatedRate(rater, rate,
                    request.isExpressInternational() || request.isExpressIntraCountry());
			}
			return retval;
		}

		/// <summary>
		/// Summarize rates for the entire shipment.
		/// </summary>
		/// 
		/// <param name="bestRate">ExpressRate instance with per package rates.</param>
		/// 
		private Rate summarizePerPackageRate(Rate bestRate) {
			Rate summarized = new Rate(bestRate);
			if (bestRate.packageRates.Length == 1) {
			} else {
				PackageRate  newPkgRate = new PackageRate();
				long totalBaseCharge = 0, totalRebate = 0;
                Dictionary<string, Discount> discountsMap = new Dictionary<string, Discount>();
                Dictionary<string, Surcharge> surchargesMap = new Dictionary<string, Surcharge>();
				for (int ii = 0; ii < bestRate.packageRates.Length; ii++) {
					PackageRate pkgRate = bestRate.packageRates[ii];
					totalBaseCharge += pkgRate.baseCharge;
	                totalRebate += pkgRate.rebate;

					for (int jj = 0; jj < pkgRate.discounts.Length; jj++) {
						Discount d = pkgRate.discounts[jj];
						Discount dExisting;
						discountsMap.TryGetValue(d.type, out dExisting);
						if (dExisting == null)
							dExisting = new Discount(d);
						else {
							dExisting.amount += d.amount;
                        }
						discountsMap[d.type] = dExisting;
					}

					for (int jj = 0; jj < pkgRate.surcharges.Length; jj++) {
						Object sc = pkgRate.surcharges[jj];
						if (typeof(DasSurcharge).IsInstanceOfType(sc))
						{
							DasSurcharge das = (DasSurcharge)sc;
							Surcharge existing;
							surchargesMap.TryGetValue(das.code, out existing);
							DasSurcharge dasExisting = (DasSurcharge)existing;
							if (dasExisting == null)
								dasExisting = new DasSurcharge(das);
							else {
								dasExisting.amount += das.amount;
                            }
							surchargesMap[das.code] = dasExisting;

						}
						else
						{
							Surcharge s = (Surcharge)sc;
							Surcharge sExisting;
							surchargesMap.TryGetValue(s.code, out sExisting);
							if (sExisting == null)
								sExisting = new Surcharge(s);
							else {
								sExisting.amount += s.amount;
                            }
							surchargesMap[s.code] = sExisting;
						}
					}
				}
				newPkgRate.baseCharge = totalBaseCharge;
				newPkgRate.billingWeight = bestRate.totalBillingWeight;
				newPkgRate.dimWeight = bestRate.totalDimWeight;
				newPkgRate.discounts = new Discount[discountsMap.Count];
				int count = 0;
                foreach (Discount d in discountsMap.Values) {
                    newPkgRate.discounts[count++] = d;
                }
				newPkgRate.id = bestRate.packageRates[0].id;
				newPkgRate.minChargeCode = "";
				newPkgRate.minimumCharge = 0;
				newPkgRate.netCharge = bestRate.totalNetCharge;
				newPkgRate.netFreight = bestRate.totalNetFreight;
				newPkgRate.overSizeWeight = new com.priravik.rate.service.@internal.Weight();
				newPkgRate.rateMethod = bestRate.packageRates[0].rateMethod;
				newPkgRate.rebate = totalRebate;
				newPkgRate.rebates = new Discount[0];
				newPkgRate.surcharges = new Surcharge[surchargesMap.Count];
				count = 0;
                foreach (Surcharge s in surchargesMap.Values) {
                    newPkgRate.surcharges[count++] = s;
                }
				newPkgRate.totalFreightDiscount = bestRate.totalFreightDiscount;
				newPkgRate.weightMethod = bestRate.packageRates[0].weightMethod;
				summarized.packageRates = new PackageRate[] {newPkgRate};
			}
			summarized.rateType = "SHIPMENT";
			return summarized;
		}

		/// <summary>
		/// Sets a rate type from the rater kind and wraps the single rate in a response; list and
		/// account rates get one label whatever isBundle is, while custom rates get a SHIPMENT or
		/// PACKAGE label from isBundle.
		/// </summary>
		private RateResponse fakeRatedRate(ExpressRater rater, ExpressRate rate, bool isBundle) {
			if (rater.isList())
				rate.rateType = "PAYOR LIST";
			else if (rater.isCustom())
				if (isBundle)
					rate.rateType = "PAYOR CUSTOM SHIPMENT";
				else
					rate.rateType = "PAYOR CUSTOM PACKAGE";
			else
				rate.rateType = "PAYOR ACCOUNT";
			return totalThingsUp(new Rate[] {rate});
		}

		/// <summary>
		/// Tells the currency helper the rate-scale currency; only when it reports NCU is the rate
		/// switched to EUR, with its exchange rate and every discount's currency code updated to
		/// match, and otherwise the rate is left unchanged.
		/// </summary>
		private void doCCUConversion(ExpressRate rate) {
			rate.ccu.setTableCurrency(rate.currencyCode);
			if (rate.ccu.isNCU()) {
					rate.ccu.setRatedCurrency("EUR");
					rate.currencyCode = rate.ccu.getRatedCurrency();
					rate.currencyExchangeRate = rate.ccu.getCurrencyExchange();
					foreach (object o1 in rate.packageRates) {
						PackageRate pr = (PackageRate) o1;
						foreach (object o2 in pr.discounts) {
							Discount discount = (Discount) o2;
							discount.currencyCode = rate.ccu.getRatedCurrency();
						}
					}
			}
		}

		/// <summary>
		/// Resets the rate's totals and sums them over packageRates, which must hold at least one
		/// entry because the total weight units are taken from the first package.
		/// </summary>
		private void totalThingsUp(ExpressRater rater, ExpressRate rate, InternalPackageRate[] packageRates) {
			// The exchange rate stays 0 unless doCCUConversion sets one.
			rate.currencyExchangeRate = 0L;
			// ccu stuff goes here now
			doCCUConversion(rate);
			rate.currencyCode = rate.currencyCode;
			rate.errorCode = 0L;
			rate.packageRates = packageRates;
			rate.pricingCode = "";
			rate.shipmentSurcharges = new Surcharge[0];
			rate.totalBillingWeight = new com.priravik.rate.service.@internal.Weight();
			rate.totalDimWeight = new com.priravik.rate.service.@internal.Weight();
			rate.totalFreightDiscount = 0L;
			rate.totalNetFreight = 0L;
			rate.totalBillingWeight.unitOfMeasure = packageRates[0].billingWeight.unitOfMeasure;
			rate.totalDimWeight.unitOfMeasure = packageRates[0].dimWeight.unitOfMeasure;
			rate.totalNetFreight = 0;
			rate.totalSurcharges = 0;
			for (int ii = 0; ii < packageRates.Length; ii++) {
				rate.totalBillingWeight.amount += packageRates[ii].billingWeight.amount;
				rate.totalDimWeight.amount += packageRates[ii].dimWeight.amount;
				rate.totalFreightDiscount += packageRates[ii].totalFreightDiscount;
				rate.totalNetFreight += packageRates[ii].netFreight;
				// Each package's net charge starts at its net freight and then gains its
				// surcharges; for example net freights 1000 and 1500 with surcharges 200 and none
				// give package net charges 1200 and 1500, total net freight 2500, total surcharges
				// 200 and total net charge 2700.
				packageRates[ii].netCharge = (long) packageRates[ii].netFreight;
				Surcharge []tempSurchargeArray = packageRates[ii].surcharges;
				// A package with a null surcharge array adds nothing to the surcharge totals.
				if (tempSurchargeArray != null)
					for (int jj = 0; jj < tempSurchargeArray.Length; jj++) {
						Object surchargeObject = tempSurchargeArray[jj];
						long surchargeAmount = 0;
						// DasSurcharge amounts are read through their own type; every other entry
						// is read as a Surcharge.
						if (typeof(DasSurcharge).IsInstanceOfType(surchargeObject))
						{
							surchargeAmount = ((DasSurcharge)surchargeObject).amount;
						}
						else
							surchargeAmount = ((Surcharge) surchargeObject).amount;
						
						rate.totalSurcharges += surchargeAmount;
						packageRates[ii].netCharge += surchargeAmount;
					}
					
			}
			rate.totalNetCharge = rate.totalNetFreight + rate.totalSurcharges;
		}

		/// <summary>
		/// The first rate becomes the actual rate and its rateType the indicator, which is why
		/// callers put the preferred rate first; service and packaging type are copied only when
		/// that first rate is an ExpressRate.
		/// </summary>
		private RateResponse totalThingsUp(Rate[] rateList) {
            RateResponse response = new RateResponse();
            response.actualRate = rateList[0];
            response.actualRateIndicator = rateList[0].rateType;
            response.declaredValueRateType = "";
            response.rateList = rateList;
            if (rateList[0] is ExpressRate) {
                ExpressRate er = (ExpressRate) rateList[0];
                response.service = er.rater.request.service;
                response.packagingType = er.rater.request.packagingType;
            }
            return response;
		}
        
		/// <summary>
		/// Converts the external request to the internal form, rates it with the given data access
		/// helper, and converts the response back to the external form.
		/// </summary>
		public virtual com.priravik.rate.RateResponse getRate(com.priravik.rate.ground.dao.DataAccessHelper dahToUse, com.priravik.rate.RateRequest request) {
            return getRate(dahToUse, new RateRequest(request)).toExternal();
		}

		/// <exception cref="com.priravik.rate.RatingException">
		/// </exception>
		public override String getZone(com.priravik.rate.RateRequest request) {
			// This engine offers no zone lookup; every call throws with code 999.
			throw new RatingException(999, "getZone() unimplemented.");
		}

		public virtual Weight calcDimWeight(long volume, String userEnteredWeightType, int divisor) {
			Weight weight = new Weight(0.00, userEnteredWeightType);
			// A divisor of 0 or 999 returns a zero weight in the entered unit.
			if (divisor == 0 || divisor == 999)
				return weight;
			// Unit names are compared ignoring case; for kilogram input the volume is scaled by
			// .061 and turned into a whole number before the division.
			if (userEnteredWeightType.ToUpper().Equals("KGS")) {
				volume = volume = com.ms.vjsharp.util.Utilities.doubleToLong(volume * .061);
			}
			// This is integer division, so the remainder is dropped before any rounding. For
			// example, a volume of 1000 with a divisor of 166 gives 6. The result is in pounds
			// whatever unit was entered, so toKG below converts it.
			weight = new Weight(volume / divisor, "LBS");
			//DConvert is broken, because of it kgAmount divide was done prior it. 
			// Changed kgAmount calculations order So now its -
			//  1. LB calculations
			//  2. Convert weight into KG.
			//  3. KgRounding.
			if (userEnteredWeightType.ToUpper().Equals("KGS")) {
				// Kilogram input converts the pound result to kilograms and then applies kilogram
				// rounding; any other unit gets pound rounding.
				weight = weight.toKG('e');
				weight = ExpressRounding.kgRounding(weight.getAmount());
			} else {
				weight = ExpressRounding.lbRounding(weight.getAmount());
			}
			return weight;
		}

		/// <exception cref="com.priravik.rate.RatingException">
		/// </exception>
		public override com.priravik.rate.RateResponse getRate(com.priravik.rate.RateRequest request) {
			return null;
		}
	}
}
