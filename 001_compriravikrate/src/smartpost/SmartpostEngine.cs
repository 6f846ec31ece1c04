/*
 * Rates SmartPost and Express shipments by running one or more rating passes through
 * SmartpostRater and merging their results into one external RateResponse. getRate decides which
 * passes are needed: one with discount exclusions, a plain one, and one under a fixed shipper
 * account. Each pass goes through internalGetRate, which bundles packages, prices each one,
 * applies surcharges and totals them with totalThingsUp. For multi-package non-SmartPost requests
 * it also compares the result against a bundle rate. The internal request is mutated between
 * passes, so their order matters. Repository access comes from a DataRepositoryFactory built per
 * call, and its messages end up on the response or on a thrown RatingException.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.priravik.rate.dao;
using com.priravik.rate.express;
using com.priravik.rate.express.Entities;
using com.priravik.rate.logging;
using com.priravik.rate.service;
using com.priravik.rate.util;
using VersionController = com.priravik.rate.service.VersionController;
using ArrayList = java.util.ArrayList;
using Hashtable = java.util.Hashtable;
using com.priravik.rate.service.@internal;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace com.priravik.rate.smartpost
{
	public class SmartpostEngine:Rater
	{
		[JavaFlags(12)]
		public static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostEngine)).getName());
		/// <summary>
		/// Handed to DataRepositoryFactoryBuilder together with each request, so every getRate call
		/// gets its own repository factory.
		/// </summary>
		private DataAccessConnection smartpostConnection;
		[JavaFlags(0)]
		public ExpressRounding er = null;
		public int internalServiceType = 0;
		
		public SmartpostEngine(DataAccessConnection smartpostConnection)
		{
			this.smartpostConnection = smartpostConnection;
		}

		/// <summary>
		/// Keeps outside code from creating an engine without a connection.
		/// </summary>
		private SmartpostEngine()
		{
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override RateResponse getRate(RateRequest rateRequest)
		{
			com.priravik.rate.service.@internal.RateResponse irateResponse = null;

			com.priravik.rate.service.@internal.RateResponse responseRecList = null;
			com.priravik.rate.service.@internal.RateResponse responseExcludedRecList = null;
			com.priravik.rate.service.@internal.RateResponse responseListRates = null;
			
			bool isExtraListRate = false;
			bool isExcludedDiscounts = false;
			com.priravik.rate.service.@internal.RateRequest internalRateRequest = new com.priravik.rate.service.@internal.RateRequest(rateRequest);
			// The factory lives for this one call. Its messages are copied onto the external
			// response, or onto the exception if rating fails.
			DataRepositoryFactory repoFactory = DataRepositoryFactoryBuilder.getDataRepositoryFactory(smartpostConnection, rateRequest);
			
			try
			{
				
				// The extra pass happens only when the rate type contains "01" and the shipper
				// account is not already the fixed value checked in includeExtraListRate.
				if (includeExtraListRate(internalRateRequest))
				{
					if (internalRateRequest.hasValidDiscountExclusion())
					{
						// The exclusion pass must run first, while excludedDiscounts is still set.
						// Clearing the array afterwards makes every later pass rate without
						// exclusions.
						responseExcludedRecList = internalGetRate(internalRateRequest, repoFactory).rateResponse;
						internalRateRequest.excludedDiscounts = new System.String[]{};
						isExcludedDiscounts = true;
					}
					RateResponsePlusCustomer respRecList = (RateResponsePlusCustomer) internalGetRate(internalRateRequest, repoFactory);
					responseRecList = respRecList.rateResponse;
					// The account number is overwritten on the shared request, so this pass must
					// come last. Its response feeds the "PAYOR LIST" picks below.
					if (internalRateRequest.isSmartPost())
						internalRateRequest.shipperAccountNumber = "000000000";
					else
						internalRateRequest.shipperAccountNumber = "999999999";
					responseListRates = internalGetRate(internalRateRequest, repoFactory).rateResponse;
					isExtraListRate = true;
				}
				else
				{
					if (internalRateRequest.hasValidDiscountExclusion())
					{
						// Same exclusion-first order as above, followed by a single plain pass
						// with no list-rate pass.
						responseExcludedRecList = internalGetRate(internalRateRequest, repoFactory).rateResponse;
						internalRateRequest.excludedDiscounts = new System.String[]{};
						isExcludedDiscounts = true;
					}
					responseRecList = internalGetRate(internalRateRequest, repoFactory).rateResponse;
				}

				// Multi-package means more than one user package, or a first package with a count
				// above one. This reads userPackages[0], so the request must hold at least one
				// package.
				if (RequestUtil.isExpressDomestic(internalRateRequest) && (internalRateRequest.userPackages.Length > 1 || internalRateRequest.userPackages[0].packageCount > 1))
				{
					ArrayList rateBestList = new ArrayList();
					// The leading entry follows the plain pass's indicator. With "PAYOR ACCOUNT
					// PACKAGE" the list starts with account package, then account shipment, custom
					// package and custom shipment, and ends with list package. Otherwise the
					// shipment variants lead.
					if (StringImpl.equals(responseRecList.actualRateIndicator, "PAYOR ACCOUNT PACKAGE"))
					{
						copyRate(rateBestList, "PAYOR ACCOUNT PACKAGE", responseRecList);
						copyRate(rateBestList, "PAYOR ACCOUNT SHIPMENT", responseRecList);
						if (isExcludedDiscounts && responseExcludedRecList != null)
						{
							copyRate(rateBestList, "PAYOR CUSTOM PACKAGE", responseExcludedRecList);
							copyRate(rateBestList, "PAYOR CUSTOM SHIPMENT", responseExcludedRecList);
						}
						// responseListRates is null when no list pass ran; copyRate then adds
						// nothing.
						copyRate(rateBestList, "PAYOR LIST PACKAGE", responseListRates);
					}
					else
					{
						copyRate(rateBestList, "PAYOR ACCOUNT SHIPMENT", responseRecList);
						copyRate(rateBestList, "PAYOR ACCOUNT PACKAGE", responseRecList);
						if (isExcludedDiscounts && responseExcludedRecList != null)
						{
							copyRate(rateBestList, "PAYOR CUSTOM SHIPMENT", responseExcludedRecList);
							copyRate(rateBestList, "PAYOR CUSTOM PACKAGE", responseExcludedRecList);
						}
						copyRate(rateBestList, "PAYOR LIST SHIPMENT", responseListRates);
					}
					// replace the rates
					responseRecList.rateList = (com.priravik.rate.service.@internal.Rate[]) rateBestList.toArray(new com.priravik.rate.service.@internal.Rate[0]);
					// and we're done
					irateResponse = responseRecList;
				}
				else
				{
					com.priravik.rate.service.@internal.Rate[] joinedRates = null;
					
					// The plain pass's rates come first, and excluded and list rates are appended.
					// Example: two plain rates and one excluded rate give [plain0, plain1,
					// excluded0], and list rates would follow after those.
					if (isExcludedDiscounts && responseExcludedRecList != null)
					{
						joinedRates = new com.priravik.rate.service.@internal.Rate[responseExcludedRecList.rateList.Length + responseRecList.rateList.Length];
						// concat the rates together as appropriate
						System.Array.Copy(responseRecList.rateList, 0, joinedRates, 0, responseRecList.rateList.Length);
						System.Array.Copy(responseExcludedRecList.rateList, 0, joinedRates, responseRecList.rateList.Length, responseExcludedRecList.rateList.Length);
						responseRecList.rateList = joinedRates;
					}

					if (responseListRates != null)
					{
						joinedRates = new com.priravik.rate.service.@internal.Rate[responseListRates.rateList.Length + responseRecList.rateList.Length];
						System.Array.Copy(responseRecList.rateList, 0, joinedRates, 0, responseRecList.rateList.Length);
						System.Array.Copy(responseListRates.rateList, 0, joinedRates, responseRecList.rateList.Length, responseListRates.rateList.Length);
						responseRecList.rateList = joinedRates;
					}

					irateResponse = responseRecList;
				}
			}
			catch (RatingException re)
			{
				// Each factory message is added to the exception with code -1. A bare throw then
				// rethrows it with its original stack.
				if (repoFactory != null && repoFactory.getMessages() != null)
					for (int i = 0; i < repoFactory.getMessages().Length; i++)
						re.addError(- 1, CrsMessageHelper.getMessageText(repoFactory.getMessages()[i]));
				throw;
			}

			RateResponse extRateResponse = irateResponse.toExternal();

      if (repoFactory != null)
        extRateResponse.setMessages(repoFactory.getMessages());

			return extRateResponse;
		}

		/// <summary>
		/// Appends, in order, every rate whose rateType exactly equals the given label. A null
		/// response adds nothing.
		/// </summary>
		private void copyRate(ArrayList l, System.String rateType, com.priravik.rate.service.@internal.RateResponse resp)
		{
			if (resp == null)
				return;
			com.priravik.rate.service.@internal.Rate[] rateList = resp.rateList;
			for (int i = 0; i < rateList.Length; i ++)
				if (StringImpl.equals(rateList[i].rateType, rateType))
					l.add(rateList[i]);
		}

		/// <summary>
		/// Example: a rate type of "0102" contains "01", so for a non-SmartPost request with
		/// account "123456789" this returns true. With account "999999999" it returns false. A null
		/// rate type always returns false.
		/// </summary>
		private bool includeExtraListRate(com.priravik.rate.service.@internal.RateRequest request)
		{
			bool includeExtraListRate = false;

			if (request.rateType != null &&
				StringImpl.indexOf(request.rateType, "01") >= 0)
			{
				// and for extra list rates: client specified list rates, request cost allocation
				if (request.isSmartPost())
					includeExtraListRate = !StringImpl.equals("000000000", request.shipperAccountNumber);
				else
					includeExtraListRate = !StringImpl.equals("999999999", request.shipperAccountNumber);
			}
			return includeExtraListRate;
		}

		/// <summary>
		/// Wraps each package, remembering its input position in internalId, then sorts using
		/// InternalPackageRate's own ordering.
		/// </summary>
		private InternalPackageRate[] sortIntoBundles(com.priravik.rate.service.@internal.UserPackage[] upl)
		{
			InternalPackageRate[] sortedPackageRates = new InternalPackageRate[upl.Length];

			// create internal package rates with internal ids
			for (int i = 0; i < upl.Length; i++)
			{
				sortedPackageRates[i] = new InternalPackageRate(upl[i]);
				sortedPackageRates[i].internalId = i;
			}
			// sort 'em
			java.util.Arrays.sort(sortedPackageRates);
			// assign bundle numbers to internal package rates and rearrange
			int currBundle = 0;
			for (int i = 0; i < sortedPackageRates.Length; i++)
			{
				// A bundle number rises whenever a package differs from its sorted neighbour.
				// Example: sorted keys A, A, B, C get bundles 0, 0, 1, 2.
				if (i > 0 && sortedPackageRates[i].compareTo(sortedPackageRates[i - 1]) != 0)
					currBundle++;
				sortedPackageRates[i].bundleNumber = currBundle;
			}
			return sortedPackageRates;
		}

		/// <summary>
		/// Puts package rates back in input order by internalId, undoing the sort done by
		/// sortIntoBundles. The elements must be InternalPackageRate.
		/// </summary>
		private void sortPackageRates(com.priravik.rate.service.@internal.PackageRate[] prl)
		{
			// sort 'em
			java.util.Arrays.sort(prl, new InternalIdComparator(this));
		}
		[InnerAttribute]
		[JavaInterfaces("1;java/util/Comparator;")]
		[JavaFlags(32)]
		public class InternalIdComparator:java.util.Comparator
		{
			/// <summary>
			/// The ids are array positions, so they are small and non-negative and the subtraction
			/// cannot overflow.
			/// </summary>
			public virtual int compare(System.Object arg0, System.Object arg1)
			{
				InternalPackageRate r1 = (InternalPackageRate) arg0;
				InternalPackageRate r2 = (InternalPackageRate) arg1;
				return r1.internalId - r2.internalId;
			}
			[JavaFlags(32770)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private SmartpostEngine enclosingInstance;
			public InternalIdComparator(SmartpostEngine enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
				if (enclosingInstance == null)
				{
					ObjectImpl.getClass((System.Object) enclosingInstance);
				}
			}
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString((System.Object) this);
			}

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone((System.Object) this);
				return base.MemberwiseClone();
			}
		}

		/// <summary>
		/// Locks the engine instance, so passes from concurrent getRate calls on one engine run one
		/// at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private RateResponsePlusCustomer internalGetRate(com.priravik.rate.service.@internal.RateRequest request, DataRepositoryFactory repoFactory)
		{
			RateResponsePlusCustomer resp = new RateResponsePlusCustomer(this);
			
			ExpressRater r = new SmartpostRater(repoFactory, request);

			// The customer is taken from the rater before validateRequest, so it is stored even if
			// validation then throws.
			resp.customer = r.customer;
			r.validateRequest();
			ExpressRate rate = r.loadRateScale();
			DimWeight dw = r.createDimWeightObject(rate);
			InternalPackageRate[] bundledRates = sortIntoBundles(request.userPackages);
			Hashtable distinctSurcharges = new Hashtable(); // hashtable for distinct shipment-level surcharges
			for (int i = 0; i < request.userPackages.Length; i++)
			{
				InternalPackageRate ipr = bundledRates[i];
				
				ipr.calcBillingWeight(rate, dw, ipr.up.packageCount);
				// take the dim divisor from the first package
				if ((i == 0) && (dw != null))
				{
					rate.dimDivisor = (int) dw.getDimDivisor();
					rate.dimDivisorType = dw.getDimDivisorType();
				}
				r.calculateNetFreight(rate, ipr);
			}
			// One hashtable is passed to both surcharge steps so they share a record of
			// shipment-level surcharges. Shipment surcharges are attached to the first sorted
			// package.
			r.applySurcharges(rate, bundledRates, distinctSurcharges);
			r.applyShipmentSurcharges(bundledRates[0], distinctSurcharges);
			rate.packageRates = bundledRates;
			// The returned codes are kept for getBundleRate further down.
			System.String[] overWeightSicAndAdditionalCharge = r.applySurchargeCaps(rate);
			
			//if ext.offline.ratescaleWeightUOM is enabled then do not convert UOM
			if (!(VersionController.isEnabled("express.offline.ratescaleWeightUOM")))
			{
				// have to put it back the way we received it
				rate.convertWeightsToInputUOM();
			}
			// Totals are computed before the input order is restored. Only package order changes
			// afterwards, not the totals.
			totalThingsUp(r, rate, bundledRates);
			sortPackageRates(bundledRates);

			// see if we need to make a bundle too
			if ((request.userPackages.Length > 1 || request.userPackages[0].packageCount > 1) && (!request.isSmartPost()))
			{
				if (r.isList())
					rate.rateType = "PAYOR LIST PACKAGE";
				else if (r.isCustom())
					rate.rateType = "PAYOR CUSTOM PACKAGE";
				else
					rate.rateType = "PAYOR ACCOUNT PACKAGE";
				// get the bundle rate
				ExpressRate bundleRate = r.getBundleRate(rate, overWeightSicAndAdditionalCharge, dw);
				if (bundleRate != null)
				{
					// we have a bundle rate; total it up as well
					//if ext.offline.ratescaleWeightUOM is enabled then do not convert UOM
					if (!(VersionController.isEnabled("express.offline.ratescaleWeightUOM")))
					{
						// have to put it back the way we received it
						bundleRate.convertWeightsToInputUOM();
					}

					// getBundleRate must return InternalPackageRate entries here, or the cast
					// fails.
					totalThingsUp(r, bundleRate, (InternalPackageRate[]) bundleRate.packageRates);
					// compare the package rate with the bundle rate
					if (RequestUtil.isExpressDomestic(request))
						if (bundleRate.totalNetCharge < rate.totalNetCharge)
							resp.rateResponse = totalThingsUp(new com.priravik.rate.service.@internal.Rate[]{bundleRate, rate});
						else
							resp.rateResponse = totalThingsUp(new com.priravik.rate.service.@internal.Rate[]{rate, bundleRate});
					else
						resp.rateResponse = fakeRatedRate(r, bundleRate, true);
				}
				else
				{
					resp.rateResponse = totalThingsUp(new com.priravik.rate.service.@internal.Rate[]{rate});
				}
			}
				// just fake up a retun rate
			else
			{
				// International and intra-country requests take the bundle labels in
				// fakeRatedRate; all other requests take the package labels.
				resp.rateResponse = fakeRatedRate(r, rate, request.isExpressInternational()||request.isExpressIntraCountry());
			}

			return resp;
		}

		/// <summary>
		/// Collapses a multi-package rate into one package rate. A single-package rate is copied
		/// unchanged apart from its rateType.
		/// </summary>
		private com.priravik.rate.service.@internal.Rate summarizePerPackageRate(com.priravik.rate.service.@internal.Rate bestRate)
		{
			com.priravik.rate.service.@internal.Rate summarizedRate = new com.priravik.rate.service.@internal.Rate(bestRate);
			
            // No need what's happening below if we only have one shipment detail
            if (bestRate.packageRates.Length == 1)
            {
                // do nothing, just return summarized rate
            }
            else
            {
                com.priravik.rate.service.@internal.PackageRate newPR = new com.priravik.rate.service.@internal.PackageRate();
                long tempBaseCharge = 0;
                long tempRebate = 0;

                Hashtable distinctDiscounts = new Hashtable(); // hashtable for distinct discounts
                Hashtable distinctSurcharges = new Hashtable(); // hashtable for distinct surcharges

                for (int i = 0; i < bestRate.packageRates.Length; i++)
                {
                    com.priravik.rate.service.@internal.PackageRate pr = bestRate.packageRates[i];
                    // totalize these guys up
                    for (int d2 = 0; d2 < pr.discounts.Length; d2++)
                    {
                        // Discounts of the same type are merged. The first occurrence seeds a new
                        // Discount, and later amounts are added to it. Example: type X with 100
                        // and 150 across two packages yields one X of 250.
                        com.priravik.rate.service.@internal.Discount d = pr.discounts[d2];
                        com.priravik.rate.service.@internal.Discount ltd = (com.priravik.rate.service.@internal.Discount)distinctDiscounts.get(d.type);
                        if (ltd == null)
                            ltd = new com.priravik.rate.service.@internal.Discount(d);
                        else
                            ltd.amount += d.amount;
                        distinctDiscounts.put(d.type, ltd);
                    }
                    for (int s = 0; s < pr.surcharges.Length; s++)
                    {
                        // Surcharges are merged by code in the same way. DasSurcharge entries are
                        // rebuilt as DasSurcharge, and any other entry as Surcharge.
                        object o = pr.surcharges[s];
                        if (java.lang.Class.FromType(typeof(com.priravik.rate.service.@internal.DasSurcharge)).isInstance(o))
                        {
                            com.priravik.rate.service.@internal.DasSurcharge ds = (com.priravik.rate.service.@internal.DasSurcharge)o;
                            com.priravik.rate.service.@internal.DasSurcharge lds = (com.priravik.rate.service.@internal.DasSurcharge)distinctSurcharges.get(ds.code);
                            if (lds == null)
                                lds = new com.priravik.rate.service.@internal.DasSurcharge(ds);
                            else
                                lds.amount += ds.amount;
                            distinctSurcharges.put(ds.code, lds);
                        }
                        else
                        {
                            com.priravik.rate.service.@internal.Surcharge ds = (com.priravik.rate.service.@internal.Surcharge)o; // this is an Express surcharge
                            com.priravik.rate.service.@internal.Surcharge lds = (com.priravik.rate.service.@internal.Surcharge)distinctSurcharges.get(ds.code);
                            if (lds == null)
                                lds = new com.priravik.rate.service.@internal.Surcharge(ds);
                            else
                                lds.amount += ds.amount;
                            distinctSurcharges.put(ds.code, lds);
                        }
                    }
                    // add up and call it good
                    tempBaseCharge += pr.baseCharge;
                    tempRebate += pr.rebate;
                }
                //construct new package rate and summarize here
                newPR.baseCharge = tempBaseCharge;
                newPR.billingWeight = bestRate.totalBillingWeight;
                newPR.dimWeight = bestRate.totalDimWeight;
                // The entries come from Hashtable iteration, so their order need not match the
                // input order.
                newPR.discounts = new com.priravik.rate.service.@internal.Discount[distinctDiscounts.size()];
                int j = 0;
                for (java.util.Iterator iter = distinctDiscounts.values().iterator(); iter.hasNext(); j++)
                {
                    newPR.discounts[j] = (com.priravik.rate.service.@internal.Discount)iter.next();
                }
                // Id, rate method and weight method come from the first package. Weights and net
                // amounts come from the rate's shipment totals.
                newPR.id = bestRate.packageRates[0].id;
                newPR.minChargeCode = "";
                newPR.minimumCharge = 0;
                newPR.netCharge = bestRate.totalNetCharge;
                newPR.netFreight = bestRate.totalNetFreight;
                newPR.overSizeWeight = new com.priravik.rate.service.@internal.Weight();
                newPR.rateMethod = bestRate.packageRates[0].rateMethod;
                newPR.rebate = tempRebate;
                newPR.rebates = new com.priravik.rate.service.@internal.Discount[0];
                newPR.surcharges = new com.priravik.rate.service.@internal.Surcharge[distinctSurcharges.size()];
                j = 0;
                for (java.util.Iterator iter = distinctSurcharges.values().iterator(); iter.hasNext(); j++)
                {
                    newPR.surcharges[j] = (com.priravik.rate.service.@internal.Surcharge)iter.next();
                }
                newPR.totalFreightDiscount = bestRate.totalFreightDiscount;
                newPR.weightMethod = bestRate.packageRates[0].weightMethod;
                //summarize package rate
                summarizedRate.packageRates = new com.priravik.rate.service.@internal.PackageRate[] { newPR };
            }
			// Set in both branches, so every summarized rate is labelled "SHIPMENT".
			summarizedRate.rateType = "SHIPMENT";
			return summarizedRate;
		}

		/// <summary>
		/// Labels the rate by rater mode and wraps it alone in a response. List rates get "PAYOR
		/// LIST" whatever isBundle is. Custom rates get shipment or package labels according to
		/// isBundle. All others get "PAYOR ACCOUNT".
		/// </summary>
		private com.priravik.rate.service.@internal.RateResponse fakeRatedRate(ExpressRater rater, ExpressRate rate, bool isBundle)
		{
			if (rater.isList())
				rate.rateType = "PAYOR LIST";
			else if (rater.isCustom())
			{
				if (isBundle)
					rate.rateType = "PAYOR CUSTOM SHIPMENT";
				else
					rate.rateType = "PAYOR CUSTOM PACKAGE";
			}
			else
				rate.rateType = "PAYOR ACCOUNT";
			return totalThingsUp(new com.priravik.rate.service.@internal.Rate[]{rate});
		}

		private void doCCUConversion(ExpressRate rate)
		{
			rate.ccu.setTableCurrency(rate.currencyCode);
			// set the currency and exchange rate
			// if the currency is in the USD-EUR tables, make it EUR and look it up there,
			// otherwise, leave it alone and send back the values from the rating
			if (rate.ccu.isNCU())
			{
				rate.ccu.setRatedCurrency("EUR");
				rate.currencyCode = rate.ccu.getRatedCurrency();
				rate.currencyExchangeRate = rate.ccu.getCurrencyExchange();
				// After switching to EUR, every discount on every package is relabelled with the
				// same currency.
				foreach (com.priravik.rate.service.@internal.PackageRate pr in rate.packageRates)
					foreach (com.priravik.rate.service.@internal.Discount d in pr.discounts)
						d.currencyCode = rate.ccu.getRatedCurrency();
			}
		}

		// consolidate the package-level net charges into a shipment-level net charge
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private void totalThingsUp(ExpressRater rater, ExpressRate rate, InternalPackageRate[] packageRates)
		{
            // The exchange rate is reset first so it stays 0 unless the conversion branch sets it.
            // The conversion reads rate.packageRates as it stands before the reassignment below.
            rate.currencyExchangeRate = 0;
            // HACK - CCU Code
            doCCUConversion(rate);
            rate.currencyCode = rate.currencyCode;
            rate.errorCode = 0;
			rate.packageRates = packageRates;
			rate.pricingCode = "";
			rate.shipmentSurcharges = new com.priravik.rate.service.@internal.Surcharge[0];
			rate.totalBillingWeight = new com.priravik.rate.service.@internal.Weight();
			rate.totalDimWeight = new com.priravik.rate.service.@internal.Weight();
			rate.totalFreightDiscount = 0;
			rate.totalNetFreight = 0;
			// Units come from the first package, so packageRates must not be empty.
			rate.totalBillingWeight.unitOfMeasure = packageRates[0].billingWeight.unitOfMeasure;
			rate.totalDimWeight.unitOfMeasure = packageRates[0].dimWeight.unitOfMeasure;
			rate.totalNetFreight = 0;
			rate.totalSurcharges = 0;
			for (int i = 0; i < packageRates.Length; i++)
			{
				rate.totalBillingWeight.amount = rate.totalBillingWeight.amount + (packageRates[i].billingWeight.amount);
				rate.totalDimWeight.amount = rate.totalDimWeight.amount + (packageRates[i].dimWeight.amount);
				rate.totalFreightDiscount = rate.totalFreightDiscount + packageRates[i].totalFreightDiscount;
				rate.totalNetFreight = rate.totalNetFreight + packageRates[i].netFreight;
				// A package's net charge starts at its net freight and grows by each surcharge.
				// Example: freights 1000 and 2000 with one 50 surcharge on the first give net
				// charges of 1050 and 2000, totalNetFreight 3000, totalSurcharges 50 and
				// totalNetCharge 3050.
				packageRates[i].netCharge = packageRates[i].netFreight;
				object[] surcharges = packageRates[i].surcharges;
				if (surcharges != null)
				{
					for (int j = 0; j < surcharges.Length; j++)
					{
						object o = surcharges[j];
						long surchargeAmount = 0;
						if (java.lang.Class.FromType(typeof(com.priravik.rate.service.@internal.DasSurcharge)).isInstance(o))
							surchargeAmount = ((com.priravik.rate.service.@internal.DasSurcharge) o).amount;
						else
							surchargeAmount = ((com.priravik.rate.service.@internal.Surcharge) o).amount;
						rate.totalSurcharges = rate.totalSurcharges + surchargeAmount;
						packageRates[i].netCharge = packageRates[i].netCharge + surchargeAmount;
					}
				}
			}
			// totalFreightDiscount is accumulated separately and does not enter this sum.
			rate.totalNetCharge = rate.totalNetFreight + rate.totalSurcharges;
		}

		/// <summary>
		/// The first rate in the list becomes actualRate and sets the indicator, so the caller's
		/// ordering decides which rate is reported as actual. Service and packaging type are copied
		/// only when that rate is an ExpressRate.
		/// </summary>
		private com.priravik.rate.service.@internal.RateResponse totalThingsUp(com.priravik.rate.service.@internal.Rate[] rateList)
		{
			com.priravik.rate.service.@internal.RateResponse resp = new com.priravik.rate.service.@internal.RateResponse();
			resp.actualRate = rateList[0];
			resp.actualRateIndicator = rateList[0].rateType;
			resp.declaredValueRateType = "";
			resp.rateList = rateList;
			if (rateList[0] is ExpressRate)
			{
				ExpressRate er = (ExpressRate) rateList[0];
				resp.service = er.rater.request.service;
				resp.packagingType = er.rater.request.packagingType;
			}
			return resp;
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public override System.String getZone(RateRequest request)
		{
			// Every call throws RatingException 999.
			throw new RatingException(999, "getZone() unimplemented.");
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual Customer getCustomer(System.String meterNumber, System.String accountNumber)
		{
			return null;
		}
		
		/// <summary>
		/// Divides the volume by the divisor, then rounds the result in pounds or kilograms
		/// according to the entered weight type.
		/// </summary>
		public virtual Weight calcDimWeight(long volume, System.String userEnteredWeightType, int divisor)
		{
			Weight dw = new Weight(0.0, userEnteredWeightType);
			// A divisor of 0 or 999 returns a zero weight carrying the entered weight type.
			if ((divisor == 0) || (divisor == 999))
				return dw;

			// CoE 629 - Fix to round kilograms correctly
			//  Use actual onversion factor for volume 1KG = .061 CGIN
			if (StringImpl.equalsIgnoreCase(userEnteredWeightType, "KGS"))
				volume = volume = Utilities.doubleToLong(volume * 0.061);

			// Both operands are integers, so the quotient is truncated. Example: for "LBS", volume
			// 1300 and divisor 100 give 13 before lbRounding.
			dw.setAmount(volume / divisor);

			if (StringImpl.equalsIgnoreCase(userEnteredWeightType, "KGS"))
			{
				dw = dw.toKG('e');
				dw = ExpressRounding.kgRounding(dw.getAmount());
			}
			else
				dw = ExpressRounding.lbRounding(dw.getAmount());

			return dw;
		}

		/// <summary>
		/// Pairs a pass's internal response with the customer its rater resolved. getRate reads
		/// only the response, but both travel together out of internalGetRate.
		/// </summary>
		[JavaFlags(34)]
		[InnerAttribute]
		private class RateResponsePlusCustomer
		{
			[JavaFlags(0)]
			public com.priravik.rate.service.@internal.RateResponse rateResponse;
			[JavaFlags(0)]
			public Customer customer;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32770)]
			private SmartpostEngine enclosingInstance;
			[JavaFlags(2)]
			public RateResponsePlusCustomer(SmartpostEngine enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
				if (enclosingInstance == null)
				{
					ObjectImpl.getClass((System.Object) enclosingInstance);
				}
			}
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone((System.Object) this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return ObjectImpl.jloToString((System.Object) this);
			}
		}
	}
}
