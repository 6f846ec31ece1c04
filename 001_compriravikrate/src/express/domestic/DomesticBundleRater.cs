using System;

namespace com.priravik.rate.express.domestic
{
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.util;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;
	using VersionController = com.priravik.rate.service.VersionController;


	/// <summary> This class handles all domestic bundle rating transactions on behalf of DomesticRater.
	/// 
	/// </summary>
	public class DomesticBundleRater
	{
		/*
		*	All of the Local variable explanations can be found below.*/

		private const long mult = 100000;		// move 5 decimal places right
		private const long half = 50000;		// half of mult
		private static int maxBundleSize = ExpressDefaults.getInt("maxBundleSize");
		/// <summary>
		/// dr is set from the rater passed to the constructor and is cast to DomesticRater. Passing
		/// any other ExpressRater throws an InvalidCastException.
		/// </summary>
		private DomesticRater dr;				// DomesticRater object
		private DomesticRate perPackageRate;	// ExpressRate object
		private DomesticRate bundledPackageRate;//
		private DimWeight dimWeigher;			// DimWeight object
		private java.util.ArrayList bundleList;		// ArrayList of packages
		private bool protectedCustomer;			// protected customer

		/// <summary> Constructor
		/// 
		/// </summary>
		/// <param name="rater">corresponding DomesticRater object
		/// </param>
		/// <param name="cappedSurcharges">capped surcharge codes
		/// </param>
		/// <param name="dimWeigher">dimWeigher object
		/// </param>
		public DomesticBundleRater(ExpressRater rater, ExpressRate originalPerPackageRate, System.String[] cappedSurcharges, DimWeight dimWeigher)
		{
			/*
			Local variable initializations
			*/
			dr = null;
			perPackageRate = null;
			bundledPackageRate = null;
			this.dimWeigher = null;
			bundleList = null;
			protectedCustomer = false;

			dr = (DomesticRater) rater;
			perPackageRate = (DomesticRate) originalPerPackageRate;
			this.dimWeigher = dimWeigher;
		}

		private bool isDG(InternalPackageRate pr)
		{
			// pr.surcharges must not be null. Only the codes are checked, and the amounts are not.
			Surcharge[] sl = pr.surcharges;
			for (int x = 0; x < sl.Length; x++)
			{
				// check for both dry ice, 43, and dangerous goods, 10 for now
				if (sl[x].code.Equals("43", System.StringComparison.OrdinalIgnoreCase) || sl[x].code.Equals("10", System.StringComparison.OrdinalIgnoreCase))
					return true;
			}
			return false;
		}

		private void  createBundles()
		{
			bundleList = new java.util.ArrayList();

			java.util.ArrayList workingList = new java.util.ArrayList();
			int nextBundleNum = 0;
			for (int i = 0; i < perPackageRate.packageRates.Length; i++)
			{
				bool endOfBundle = false;

				//check for change in bundle number
				InternalPackageRate pr = (InternalPackageRate) perPackageRate.packageRates[i];
				// A package whose bundle number differs from nextBundleNum closes the current
				// bundle. nextBundleNum holds the bundle number of the previous package.
				if (pr.bundleNumber != nextBundleNum)
					endOfBundle = true;
				nextBundleNum = pr.bundleNumber;

				//check for bundle size
				if (workingList.size() >= maxBundleSize)
					endOfBundle = true;

				// The size check avoids adding an empty bundle when the very first package starts
				// one.
				if (endOfBundle && workingList.size() > 0)
				{
					bundleList.add(workingList.toArray(new InternalPackageRate[0]));
					workingList = new java.util.ArrayList();
				}

				workingList.add(perPackageRate.packageRates[i]);
			}

			// save last list
			if (workingList.size() > 0)
			{
				bundleList.add(workingList.toArray(new InternalPackageRate[0]));
			}
		}

		private void  printABundle(System.String text, java.util.ArrayList bl)
		{
            System.Console.Out.WriteLine();
            System.Console.Out.WriteLine("printABundle: " + text);
            System.Console.Out.WriteLine("Start Bundle List, size = " + bl.size());
			for (int j = 0; j < bl.size(); j++)
			{
				System.Object testObject = bl.get(j);
				if (testObject.GetType().Equals(typeof(InternalPackageRate)))
				{
					System.Console.Out.WriteLine("  package[" + j + "]: " + testObject);
				}
				else
				{
					System.Console.Out.WriteLine("  bundle # " + j);
					InternalPackageRate[] iPRates = (InternalPackageRate[]) testObject;
					for (int i = 0; i < iPRates.Length; i++)
					{
						System.Console.Out.WriteLine("    iprl[" + i + "]: " + iPRates[i]);
					}
				}
			}
            System.Console.Out.WriteLine("End Bundle List");
            System.Console.Out.WriteLine();
        }
        
		private void  printABundle(System.String text, InternalPackageRate[] iprl)
		{
            System.Console.Out.WriteLine();
            System.Console.Out.WriteLine("printABundle: " + text);
            System.Console.Out.WriteLine("Start Bundle List, size = " + iprl.Length);

			for (int i = 0; i < iprl.Length; i++)
			{
				System.Console.Out.WriteLine("    iprl[" + i + "]: " + iprl[i]);
			}
            System.Console.Out.WriteLine("End Bundle List");
            System.Console.Out.WriteLine();
        }
        
		private void  xcreateBundles()
		{
			DomesticBundleRater bundleRater = this;
			java.util.ArrayList dryIceBundle = new java.util.ArrayList();
			java.util.ArrayList nonDryIceBundle = new java.util.ArrayList();
			InternalPackageRate[] prl = (InternalPackageRate[]) perPackageRate.packageRates;
			int i;

			// divide the packages into dry ice and non-dry
			for (i = 0; i < prl.Length; i++)
			{
				if (bundleRater.isDG(prl[i]))
					dryIceBundle.add(prl[i]);
				else
					nonDryIceBundle.add(prl[i]);
			}

			bundleList = new java.util.ArrayList();
			java.util.ArrayList workingList = new java.util.ArrayList();
			int j;
			int ii;
			// fill in the dry ice bundles
			for (j = 0; j < dryIceBundle.size(); j++)
			{
				workingList.add(dryIceBundle.get(j));

				// The bundle is closed only after it grows past maxBundleSize, so each bundle
				// holds maxBundleSize + 1 packages.
				if (workingList.size() > maxBundleSize)
				{
					bundleList.add(workingList.toArray(new InternalPackageRate[0]));
					workingList = new java.util.ArrayList();
				}
			}
			// save the partially completed last list if any
			if (workingList.size() > 0)
			{
				bundleList.add(workingList.toArray(new InternalPackageRate[0]));
			}

			// now fill in the non-dry ice bundles
			workingList = new java.util.ArrayList();
			for (ii = 0; ii < nonDryIceBundle.size(); ii++)
			{
				workingList.add(nonDryIceBundle.get(ii));

				if (workingList.size() > maxBundleSize)
				{
					bundleList.add(workingList.toArray(new InternalPackageRate[0]));
					workingList = new java.util.ArrayList();
				}
			}
			// save the partially completed last list if any
			if (workingList.size() > 0)
			{
				bundleList.add(workingList.toArray(new InternalPackageRate[0]));
			}
		}

		private java.util.ArrayList fixFirstPackage(InternalPackageRate bundledRate, InternalPackageRate firstPackage)
		{
			//reset all of the surcharges
			java.util.ArrayList a = new java.util.ArrayList();
			java.util.ArrayList b = new java.util.ArrayList();

			//This is what needs to be removed from the bundled rate & distributed evenly!!!

			for (int i = 0; i < bundledRate.surcharges.Length; i++)
			{
				System.Object o = bundledRate.surcharges[i];

				System.String code = null;
				bool capped = false;
				if (System.Type.GetType(typeof(DasSurcharge).AssemblyQualifiedName).IsInstanceOfType(o))
				{	
					code = ((DasSurcharge) o).code;
					capped = ((DasSurcharge) o).capped;
				}
				else
				{
					code = ((Surcharge) o).code;
					capped = ((Surcharge) o).capped;
				}
				
				int type = DomesticSurcharger.getSurchargeType(code);
				// Uncapped type 1 and all type 4 surcharges stay whole on the first package.
				// Everything else is returned for proration, and proRateSurcharges handles those
				// types with the matching switch cases.
				if ((type == 1 && !capped) || type == 4)
					a.add(o);
				else
					b.add(o);
			}
			firstPackage.surcharges = (Surcharge[]) a.toArray(new Surcharge[0]);
			return b;
		}

		private int surchargeIndex(System.String code, Surcharge[] sl)
		{
			for (int i = 0; i < sl.Length; i++)
				if ((System.String) (sl[i].code) == code)
					return i;
			return - 1;
		}

		private void  proRateDiscounts(InternalPackageRate pr, long weightRatio, Discount[] bundledDiscounts)
		{
			/*
			Local variable initializations
			*/
			Discount[] tempDiscount = new Discount[(int) bundledDiscounts.Length];

			for (int i = 0; (long) i < bundledDiscounts.Length; i++)
			{
				//set the tempDiscount to be the bundledDisocunts
				tempDiscount[i] = new Discount(bundledDiscounts[i]);

				//set the amount of tempDiscount[i] to be the calculated amount
				tempDiscount[i].amount = (half + (bundledDiscounts[i].amount * weightRatio)) / mult;
			}

			//set the discount of the InternalPackageRate to be tempDiscount
			pr.discounts = tempDiscount;
		}

		public virtual void  proRateSurcharges(InternalPackageRate proratedPackageRate, long ratio, long totalDecValInput, int pkgCount, java.util.ArrayList bundledSurchargeList)
		{
			java.util.ArrayList surABuilder = new java.util.ArrayList();

			for (int i = 0; i < bundledSurchargeList.size(); i++)
			{
				Surcharge s = (Surcharge) bundledSurchargeList.get(i);
				long amt = 0;

				switch (DomesticSurcharger.getSurchargeType(s.code))
				{
					case 1:
						// only capped surcharges of this type are prorated by ratio
						if (s.capped)
							amt = (half + (ratio * s.amount)) / mult;
						break;
					case 0:
					case 5:
						// for all other surcharge use ratio
						amt = (half + (ratio * s.amount)) / mult;
						break;

					case 2:
						// hazmat
						amt = s.amount / pkgCount;
						break;

					case 3:
						// DEC VAL SURCHARGE
						if (proratedPackageRate.up.declaredValue > 0)
						{
							//There is only one package at this point
							long decValWeight = (proratedPackageRate.up.declaredValue * mult) / totalDecValInput;
							amt = (half + (decValWeight * s.amount)) / mult;
						}
						break;

					case 4:
						// not scaled
						break;
				}

				// A zero amount is never added, so a package can lack a code that was in the
				// bundled list. surchargeIndex then returns -1 and the callers skip that entry.
				if (amt != 0)
				{
					System.Object tempObject;
					tempObject = null;
					if (System.Type.GetType(typeof(DasSurcharge).AssemblyQualifiedName).IsInstanceOfType(s))
					{
						
						tempObject = new DasSurcharge();
						((DasSurcharge) tempObject).tier = ((DasSurcharge) s).tier;
						((DasSurcharge) tempObject).residential = ((DasSurcharge) s).residential;
					}
					else
						tempObject = new Surcharge();
					Surcharge prorated = (Surcharge) tempObject;
					/* set the properties  */
					prorated.capped = s.capped;
					prorated.description = s.description;
					prorated.amount = amt;
					prorated.code = s.code;

					/* add to the list  */
					surABuilder.add(prorated);
				}
			}

			//check proratedPackageRate for previously existing surcharges of the same type
			//and removes any conflicts from this.surABuilder.
			for (int i = 0; i < proratedPackageRate.surcharges.Length; i++)
			{
				Surcharge currentPS = proratedPackageRate.surcharges[i];
				// This runs backwards so that remove(j) does not shift entries that are still to
				// be checked. A surcharge the package already carries wins over the prorated one
				// with the same code.
				for (int j = surABuilder.size() - 1; j >= 0; j--)
				{
					Surcharge b = (Surcharge) surABuilder.get(j);
					// This compares string references with ==, because of the cast to String. It
					// matches codes only when they are equal as strings.
					if ((System.String) (b.code) == currentPS.code)
						surABuilder.remove(j);
				}
			}

			//add the list from proratedPackageRate to this.surABuilder
			surABuilder.addAll(java.util.Arrays.asList(proratedPackageRate.surcharges));

			//set the proratedPackageRate surcharges to be the values saved in this.surABuilder
			proratedPackageRate.surcharges = (Surcharge[]) surABuilder.toArray(new Surcharge[0]);
		}

		private void  finishShipmentRate(DomesticRate r, InternalPackageRate[] perPackageRates)
		{
			DomesticBundleRater bundleRater = this;

			/*Bug #108765*/
			InternalPackageRate workingPackage = new InternalPackageRate((InternalPackageRate) r.packageRates[0]);
			// fixFirstPackage works on the first package and runs before it is used as a source.
			// The copy keeps the full bundled amounts, which are prorated over all packages. The
			// uncapped type 1 and the type 4 surcharges stay only on the first package, and every
			// other surcharge comes back in extraSurcharges to be spread out.
			java.util.ArrayList extraSurcharges = bundleRater.fixFirstPackage(workingPackage, (InternalPackageRate) r.packageRates[0]);

			// save the original totals
			long ptdv = 0; // per package total declared value
			long ptbw = 0; // per package total billing weight
			long ptdw = 0; // per package total dim weight
			for (int i = 0; i < perPackageRates.Length; i++)
			{
				ptdv += perPackageRates[i].up.declaredValue;
				ptbw += perPackageRates[i].billingWeight.amount;
				ptdw += perPackageRates[i].dimWeight.amount;
			}

			// When the packages' billing weights already add up to the bundle's billing weight,
			// each package keeps its own weight. Otherwise each one gets its share of the bundle
			// weight, which covers a minimum weight raising the bundle total.
			int wgtPercentMethod = (ptbw == workingPackage.billingWeight.amount) ? 0 : 1;
			bool usingWgtPercentMethod = (wgtPercentMethod != 0);

			// fix the internal and storage ids and set the up all package
			// set the pkgRates ratedWeight to be the bundleRates current values
			// set the pkgRates surcharges to be the corresponding percentage
			for (int i = 0; i < r.packageRates.Length; i++)
			{
				InternalPackageRate pkg = (InternalPackageRate) r.packageRates[i];
				pkg.internalId = perPackageRates[i].internalId;

				// these names are misleading.
				// wtPercent - billing weight percent from real weights of all packages
				// dmPercent - billing weight percent of the dim weight of all packages
				long wtPercent = (perPackageRates[i].billingWeight.amount * mult) / ptbw;
				long dmPercent = 0;
				if (ptdw > 0)
					dmPercent = (perPackageRates[i].billingWeight.amount * mult) / ptdw;

				//set the default for the billing wt
				if (usingWgtPercentMethod)
					pkg.billingWeight.amount = (half + (wtPercent * workingPackage.billingWeight.amount)) / mult;
				else
					pkg.billingWeight.amount = perPackageRates[i].billingWeight.amount;

				pkg.dimWeight.amount = (half + (dmPercent * workingPackage.dimWeight.amount)) / mult;
				pkg.baseCharge = (half + (wtPercent * workingPackage.baseCharge)) / mult;

				// distribute it all
				bundleRater.proRateDiscounts(pkg, wtPercent, workingPackage.discounts);

				pkg.rebate = (half + (wtPercent * workingPackage.rebate)) / mult;
				proRateSurcharges(pkg, wtPercent, ptdv, r.packageRates.Length, extraSurcharges);
			}

			InternalPackageRate[] prl = (InternalPackageRate[]) r.packageRates;

			r.totalBillingWeight = new Weight(workingPackage.billingWeight);
			r.totalDimWeight = new Weight(workingPackage.dimWeight);
			r.totalFreightDiscount = 0;
			r.totalNetCharge = 0;
			r.totalNetFreight = 0;
			r.totalSurcharges = 0;


			long bsbw = 0;
			long bsdw = 0;
			long bsbc = 0;
			long bsrb = 0;

			long[] bsdim = new long[workingPackage.discounts.Length];
			long[] bssim = new long[extraSurcharges.size()];

			// for each package
			for (int i = 0; i < prl.Length; i++)
			{
				InternalPackageRate p = prl[i];

				// Calculate total sums for bundle items.
				bsbw += p.billingWeight.amount;
				bsdw += p.dimWeight.amount;
				bsbc += p.baseCharge;
				bsrb += p.rebate;

				// sum discounts
				for (int k = 0; k < workingPackage.discounts.Length; k++)
					bsdim[k] += p.discounts[k].amount;

				// sum surcharges
				for (int k = 0; k < extraSurcharges.size(); k++)
				{
					int ii = bundleRater.surchargeIndex(((Surcharge) extraSurcharges.get(k)).code, p.surcharges);

					// if ii = -1 the item was not in the list.
					if (ii != - 1) bssim[k] += p.surcharges[ii].amount;
				}
			}

			// load the working package
			long bawbw = workingPackage.billingWeight.amount - bsbw;
			long bawdw = workingPackage.dimWeight.amount - bsdw;
			long bawbc = workingPackage.baseCharge - bsbc;
			long bawrb = workingPackage.rebate - bsrb;

			long[] bawdim = new long[workingPackage.discounts.Length];
			for (int k = 0; k < workingPackage.discounts.Length; k++)
				bawdim[k] = workingPackage.discounts[k].amount - bsdim[k];

			long[] bawsim = new long[extraSurcharges.size()];
			for (int k = 0; k < extraSurcharges.size(); k++)
				bawsim[k] = ((Surcharge) extraSurcharges.get(k)).amount - bssim[k];

			//loop through packages
			for (int i = 0; i < prl.Length; i++)
			{
				// aliases
				InternalPackageRate p = prl[i];

				// move any amount left in the working package to the current item
				if (bawbw > 0)
				{
					p.billingWeight.amount = p.billingWeight.amount + 1;
					bawbw += - 1;
				}
				else if (bawbw < 0)
				{
					p.billingWeight.amount = p.billingWeight.amount + - 1;
					bawbw += 1;
				}

				if (bawdw > 0)
				{
					p.dimWeight.amount = p.dimWeight.amount + 1;
					bawdw += - 1;
				}
				else if (bawdw < 0)
				{
					p.dimWeight.amount = p.dimWeight.amount + - 1;
					bawdw += 1;
				}

				if (bawbc > 0)
				{
					p.baseCharge = p.baseCharge + 1;
					bawbc += - 1;
				}
				else if (bawbc < 0)
				{
					p.baseCharge = p.baseCharge + - 1;
					bawbc += 1;
				}

				if (bawrb > 0)
				{
					p.rebate = p.rebate + 1;
					bawrb += - 1;
				}
				else if (bawrb < 0)
				{
					p.rebate = p.rebate + - 1;
					bawrb += 1;
				}

				// for each discount
				for (int k = 0; k < bawdim.Length; k++)
				{
					if (bawdim[k] > 0)
					{
						p.discounts[k].amount = p.discounts[k].amount + 1;
						bawdim[k] += - 1;
					}
					else if (bawdim[k] < 0)
					{
						p.discounts[k].amount = p.discounts[k].amount + - 1;
						bawdim[k] += 1;
					}
				}

				// for each surcharge
				for (int k = 0; k < bawsim.Length; k++)
				{
					int ii = bundleRater.surchargeIndex(((Surcharge) extraSurcharges.get(k)).code, p.surcharges);

					// if ii = -1 the item was not in the list.
					if (ii != - 1)
					{
						if (bawsim[k] > 0)
						{
							p.surcharges[ii].amount = p.surcharges[ii].amount + 1;
							bawsim[k] += - 1;
						}
						else if (bawsim[k] < 0)
						{
							p.surcharges[ii].amount = p.surcharges[ii].amount + - 1;
							bawsim[k] += 1;
						}
					}
				}

				// recalc package totals based on current values
				long tfd = 0;
				int iii;
				for (iii = 0; iii < p.discounts.Length; iii++)
					tfd += p.discounts[iii].amount;

				// get the totalSurcharges
				long dts = 0;
				for (iii = 0; iii < p.surcharges.Length; iii++)
					dts += p.surcharges[iii].amount;


				p.totalFreightDiscount = tfd;
				p.netFreight = p.baseCharge - (p.rebate + tfd);
				p.netCharge = p.netFreight + dts;


				// Sum up package totals to get the shipment totals
				r.totalFreightDiscount += tfd;
				r.totalNetFreight += p.netFreight;
				r.totalNetCharge += p.netCharge;
				r.totalSurcharges += dts;
			} // for each package

			/* Attaching the list type/shipment type to the rates record  */
			if (dr.isList())
				r.rateType = "PAYOR LIST SHIPMENT";
			else if (dr.isCustom())
				r.rateType = "PAYOR CUSTOM SHIPMENT";
			else
				r.rateType = "PAYOR ACCOUNT SHIPMENT";
		}

		/// <summary> Prices a bundle of packages and returns information about the best bundled rate.
		/// Returns a BundleInfo object with rating information.
		/// Returns null if the bundle could not be rated.
		/// </summary>
		/// <param name="weight">- Total billable weight of all packages in the bundle
		/// </param>
		/// <param name="perPackageRates">- Per package rates for the packages in the bundle
		/// </param>
		/// <param name="averagePackageWeightMinimumWasUsed">- true if the average package weight minimum was applied
		/// </param>
		/// <returns> BundleInfo object which holds the bundled rate
		/// </returns>
		/// <throws>  RatingException Pricing error  </throws>
		private BundleInfo getOneBundledPackageRate(long weight, InternalPackageRate[] perPackageRates, bool averagePackageWeightMinimumWasUsed)
		{
			DomesticBundleRater bundleRater = this;

			/*
			Local variable initializations
			*/
			/* BUNDLE RATE  */
			DomesticRate br = (DomesticRate) dr.loadRateScale();

			br.dimDivisor = (int) dimWeigher.getDimDivisor();

			//HACK for Purple Promise
			int wtFactor = 1;
			long checkWeight = weight; // preserve weight for graceful out
			// wtFactor is 1, so smallCheckWeight equals checkWeight.
			long smallCheckWeight = checkWeight / wtFactor;

			long minWt;
			//HACK for Purple Promise minimum weight:
			if (protectedCustomer || br.productFlag == 'P' || br.productFlag == 'Y')
				if (br.productFlag == 'P')
				{
					minWt = br.rsmatrix.getPurpleMinimum();
					if (smallCheckWeight < minWt)
						checkWeight = minWt * wtFactor;
				}
			/*end Hack*/

			bool perPkgInGoodShape = false;

			/*End local variable initializations*/

			if (br.productFlag == 'P' && checkWeight < 15100) return null;
			//HACK for Purple Promise:
			InternalPackageRate pkg = new InternalPackageRate();
			pkg.billingWeight.amount = checkWeight;
			pkg.billingWeight.unitOfMeasure = "LBS";
			dr.calculateNetFreight(br, pkg, 'H', wtFactor); //HACK ***
			
			/* BUILD PACKAGE RATES  */
			InternalPackageRate[] pkgRates = new InternalPackageRate[perPackageRates.Length];
			/* all them package rates  */
			pkgRates[0] = pkg;
			// Only the first package carries the bundle's charge. The other packages are empty
			// rates that exist only so surcharges can be gathered into hashSurcharges.
			pkgRates[0].up = perPackageRates[0].up;
			java.util.Hashtable hashSurcharges = new java.util.Hashtable();
			long totalDeclaredValue = 0;

			for (int i = 0; i < pkgRates.Length; i++)
			{
				/*IPR stands for InternalPackageRate*/
				if (i != 0)
					pkgRates[i] = new InternalPackageRate(perPackageRates[i].up);
					/*When the standard constructor is used, the internalid, up, and surABuilder / surcharges from the per
					* package rate was still dragging around w/ us. I removed all of that logic, thinking that it was
					* unecessary work & therefore for bundled rate's these fields will not be set.*/

				if (averagePackageWeightMinimumWasUsed)
					pkgRates[i].weightMethod = "APWM";

				pkgRates[i].originalPkgWeight = new Weight(perPackageRates[i].billingWeight);

				// Bundle surcharges are collected in hashSurcharges across all packages and then
				// merged into the first package below. This keeps one entry per hashtable key
				// instead of one per package.
				dr.surcharger.applySurcharges(pkgRates [i], hashSurcharges, true, true, pkg.billingWeight.amount);

				/*keeping this logic in*/
				totalDeclaredValue += pkgRates[i].up.declaredValue;
			} //for all perpackage rates

			/*The surcharges save on the pkgsRates object livs in a hashtable*/
			/*The purpose of this sp?? code is to take the surcharges out of the
			* hashtable and put it into an array
			*/
			Surcharge[] sl = new Surcharge[pkgRates [0].surcharges.Length + hashSurcharges.size()];
			System.Array.Copy((System.Array)(pkgRates[0].surcharges), 0, (System.Array) sl, 0, pkgRates[0].surcharges.Length);

			java.util.Collection s = hashSurcharges.values();

			System.Array.Copy((System.Array) (s.toArray(new Surcharge[0])), 0, (System.Array) sl, pkgRates[0].surcharges.Length, hashSurcharges.size());

			pkgRates[0].surcharges = sl;
			/*End sp?? work*/

			br.packageRates = pkgRates;
			dr.surcharger.applyCaps(br, true);

			/*****156106 Now we will set ZONE, rate scale, and do all of the finish work after all the pkg rate calcs.*****/
			/*first , let's gather all of the data to calculate fuel surcharge & decValue  */
			java.util.ArrayList surcharges = new java.util.ArrayList();

			for (int i = 0; i < pkgRates.Length; i++)
			{
				surcharges.addAll(java.util.Arrays.asList(pkgRates[i].surcharges));
			}

			/*Then, we need to go back and calculate the fuel Surcharge & DecValue & put it into the bundled rate!*/
			Surcharge v1 = dr.surcharger.getFuelSurcharge(surcharges, pkgRates[0]);
			Surcharge v2 = dr.surcharger.getDeclaredValueCharge(totalDeclaredValue);

			// The fuel charge and the declared value charge take the first two slots. They are
			// figured from all the gathered surcharges and the total declared value, so they go in
			// after the caps.
			Surcharge[] sl2 = new Surcharge[br.packageRates[0].surcharges.Length + 2];
			sl2[0] = v1;
			sl2[1] = v2;
			System.Array.Copy((System.Array) (br.packageRates[0].surcharges), 0, (System.Array) sl2, 2, br.packageRates[0].surcharges.Length);

			br.packageRates[0].surcharges = sl2;

			/*156106 Assign the correct rate scale etc;*/

			System.String internalRateScale = null;
			if (br.rateScaleType == "PRIMARY")
				internalRateScale = br.rateTable.getDetails().getPrimaryRatescale();
			else
				internalRateScale = br.rateTable.getHvywtDetails().getPrimaryRatescale();

			br.rateScale = internalRateScale;

			// move the info to the DomesticRate object
			bundleRater.finishShipmentRate(br, perPackageRates);

			// A zero net charge means the bundle produced no rate, so the caller uses the
			// per-package rate instead.
			if (br.totalNetCharge == 0) return null;

			/*If the bundled rate is more than the sum of it's per package
			* rates, the per package rates are better
			*/
			long sumOfPerPackageRates = 0;
			for (int i = 0; i < perPackageRates.Length; i++)
			{
				sumOfPerPackageRates += perPackageRates[i].netCharge;
			}
			// When set, the caller uses this bundle's per-package rates instead.
			perPkgInGoodShape = (sumOfPerPackageRates < br.totalNetCharge);

			return new BundleInfo(this, br, br.rateScale, br.productFlag, br.displayZone, perPkgInGoodShape);
		}

		/// <summary> Controller for bundled rating.
		/// 
		/// </summary>
		/// <param name="pkgRate">per package rate
		/// </param>
		/// <returns>DomesticRate object which represents the bundled rate
		/// </returns>
		/// <throws>  RatingException invalid input</throws>
		public virtual DomesticRate getAllBundledPackageRates(ExpressRate pkgRate)
		{
			/*
			Local variable initializations
			*/
			DomesticBundleRater bundleRater = this;
			bool somethingWasRated = false;
			bundleRater.createBundles();
			long totalBillingWeight = 0; //cwl 12/20/00 build this from bundle results
			System.String totalBWUOM = null; //cwl 12/20/00 build this from bundle results 
			long totalDimWeight = 0; //cwl 12/20/00 build this from bundle results 
			System.String totalDWUOM = null; //cwl 12/20/00 build this from bundle results 
			long tfd = 0;
			long totalNetCharge = 0;
			long totalNetFreight = 0;
			long tsc = 0;
			java.util.ArrayList workingPkgsList = new java.util.ArrayList();
			/*End Local variable initializations*/

			// rate each bundle
			for (int i = 0; i < bundleRater.bundleList.size(); i++)
			{
				InternalPackageRate[] perPackageRates = (InternalPackageRate[]) bundleRater.bundleList.get(i);

				// get sample data to determine the bundle weight.
				long weight = 0;
				System.String wuom = null;

				long dWeight = 0;
				System.String dWuom = null;

				long tNC = 0;
				long ratedWeight = 0;

				for (int j = 0; j < perPackageRates.Length; j++)
				{
					InternalPackageRate ipr = perPackageRates[j];

					weight += ipr.billingWeight.amount;
					if (wuom == null)
						wuom = ipr.billingWeight.unitOfMeasure;

					dWeight += ipr.dimWeight.amount;
					if (dWuom == null)
						dWuom = ipr.dimWeight.unitOfMeasure;

					tNC += ipr.netCharge;
					ratedWeight += ipr.ratedWeight.amount;
				}
				// end sample data retrieval

				BundleInfo bl = null;

				//HACK for Purple Promise
				if (pkgRate.productFlag == 'P' || pkgRate.productFlag == 'Y')
					protectedCustomer = true;

				/*Get Minimum Data*/
				long averagePackageWeight = 0;
				long shipmentWeightMinimum = 0;
				DomesticRateTable rateTable = ((DomesticRate) pkgRate).rateTable;
				averagePackageWeight = rateTable.getDetails().getAveragePackageWeightMinimum();
				shipmentWeightMinimum = rateTable.getDetails().getShipmentWeightMinimum();
				// Customer minimums are used only when the rate table sets neither an average
				// package weight minimum nor a shipment weight minimum.
				if (averagePackageWeight == 0 && shipmentWeightMinimum == 0)
				{
					averagePackageWeight = dr.customer.getAveragePackageWeight();
					shipmentWeightMinimum = dr.customer.getMinimumShipmentWeight();
				}
				/*if Purple*/
				if (protectedCustomer)
				{
					averagePackageWeight = 0;
					shipmentWeightMinimum = 10000;
				}

				/*End Get Minimum Data*/


				bool tryNext = false;
				// A protected customer is always bundle rated, with the minimum of 10000 applied
				// below. Any other bundle under the shipment minimum goes to the per-package rate.
				if (protectedCustomer || weight >= shipmentWeightMinimum)
				{
					bool usingBWMinimums = false;
					long suggestedWeight = ratedWeight;
					bool apwmWasUsed = false;

					if (!protectedCustomer && weight < shipmentWeightMinimum)
					{
						suggestedWeight = perPackageRates.Length * averagePackageWeight;
						apwmWasUsed = true;
					}
					else if (protectedCustomer && weight < shipmentWeightMinimum)
					{
						suggestedWeight = shipmentWeightMinimum;
						usingBWMinimums = true;
					}
					// This repeats the protected-minimum case above. The second branch raises the
					// weight when the average weight per package is below the table average. For
					// example, 3 packages totalling 6000 against an average of 2500 are rated at
					// 7500.
					if (protectedCustomer && weight < shipmentWeightMinimum)
						suggestedWeight = shipmentWeightMinimum;
					else if (!protectedCustomer && weight / perPackageRates.Length < averagePackageWeight)
					{
						suggestedWeight = perPackageRates.Length * averagePackageWeight;
						apwmWasUsed = true;
					}

					bl = bundleRater.getOneBundledPackageRate(suggestedWeight, perPackageRates, apwmWasUsed);

					if (bl == null)
						tryNext = true;
					else
					{
						// When the protected minimum lifted the weight and the bundle weight came
						// back as exactly that minimum, the actual weights are shown again. Only
						// the billing weights change, and the charges stay as rated.
						if (usingBWMinimums && bl.bundleRate.totalBillingWeight.amount == suggestedWeight)
						{
							bl.bundleRate.totalBillingWeight.amount = weight;
							InternalPackageRate[] pkgs = (InternalPackageRate[]) bl.bundleRate.packageRates;
							for (int j = 0; j < pkgs.Length; j++)
								pkgs[j].billingWeight.amount = perPackageRates[j].billingWeight.amount;
						}

						if (!VersionController.isEnabled("express.offline.decimalizedPackageBillingWeight"))
						{
							// This keeps the bundle in line with the per-package rating logic.
							InternalPackageRate[] pkgs = (InternalPackageRate[]) bl.bundleRate.packageRates;
							long sum = 0;
							for (int j = 0; j < pkgs.Length; j++)
							{
								// Each package weight is cut down to a multiple of 100, and the
								// lost amount goes onto the first package so the bundle total
								// stays the same. For example, 1250 + 1275 becomes 1200 + 1200,
								// and the first package gets 125 back, giving 1325.
								long billWt = pkgs[j].billingWeight.amount;
								billWt /= 100;
								billWt *= 100;
								pkgs[j].billingWeight.amount = billWt;
								sum += billWt;
							}
							long diffWeight = bl.bundleRate.totalBillingWeight.amount - sum;
							pkgs[0].billingWeight.amount = pkgs[0].billingWeight.amount + diffWeight;
						}

						// hack for vanity pricing. 4503 is 6980 when going to non-vanity areas.
						// we are simply going to treat this like we are doing separate packages
						if (bl.bundleRate.productFlag == 'N')
						{
							if (((bundleRater.dr.request.destination.isAlaska() && !bundleRater.dr.request.origin.isAlaska()) || (bundleRater.dr.request.destination.isHawaii() && !bundleRater.dr.request.origin.isHawaii())))
							{
								// is he asking for alaska/hawaii, only fix when vanity zones
								// compute the sum of the net freight individually
								// if the bundled net freight is greater, then we want to unbundle, otherwise
								// there is some other factor involved, like min bw
								long totalIndNetFreight = 0;
								for (int j = 0; j < perPackageRates.Length; j++)
									totalIndNetFreight += perPackageRates[j].netFreight;

								// Packages are treated as separate only when their own net freight
								// is cheaper in total than the bundle. Other causes, such as a
								// minimum billing weight, keep the bundle.
								if (totalIndNetFreight < bl.bundleRate.totalNetFreight)
								{
									// OK - then we need to 'make it look like' the package got rated individually
									// if it were, such surcharges as 109,209 and possibly other would not apply.
									InternalPackageRate[] separateRates = new InternalPackageRate[perPackageRates.Length];
									for (int j = 0; j < perPackageRates.Length; j++)
									{
										// copy packages.
										InternalPackageRate ipr = new InternalPackageRate(perPackageRates[j]);
										long prorated = 0;
										long dsi = 0;

										java.util.ArrayList suboc = new java.util.ArrayList(java.util.Arrays.asList((System.Object[]) ipr.surcharges));
										// The loop stops at k > 0, so the first surcharge is never
										// looked at or removed. dsi minus prorated is the total of
										// the dropped 7/31/36 surcharges, and that amount is taken
										// off the net charge.
										for (int k = suboc.size() - 1; k > 0; k--)
										{
											Surcharge s = (Surcharge) suboc.get(k);

											dsi += s.amount;

											/* we know that things like destination delivery area may be rather inconsistent due
											* lack of data.
											*/
											switch (com.priravik.rate.util.Text.parseInt(s.code))
											{
												case 7:
												case 31:
												case 36:
													suboc.remove(k);
													continue;
											}

											// any others are ok to stay...
											prorated = prorated + s.amount;
										}

										if (dsi != prorated)
										{
											long np = ipr.netCharge;
											np -= (dsi - prorated);
											ipr.netCharge = np;
										}

										separateRates[j] = ipr;
									}

									bl.bundleRate.packageRates = separateRates;
									bl.bundleRate.rateScaleType = "PRIMARY";

									// fix nomenclature - reset list type and shipment type to be 'FAKE' to indicate the method. Do not want
									// the accounting folks thinking other wise.
									if (this.dr.isList())
										bl.bundleRate.rateType = "PAYOR LIST FAKE";
									else if (this.dr.isCustom())
										bl.bundleRate.rateType = "PAYOR CUSTOM SHIPMENT";
									else
										bl.bundleRate.rateType = "PAYOR ACCOUNT FAKE";
									// These packages now carry their own rates, so they are kept below.
									bl.perPackageIsBetter = false;
								}
							}
						}

						// A bundle dearer than its per-package rates falls back to them.
						if (bl.perPackageIsBetter)
							tryNext = true;
						else
							somethingWasRated = true;
					}
				}
				else
					tryNext = true;

				if (tryNext)
				{
					// The fallback copies the per-package shipment rate with copies of this bundle's
					// packages only.
					DomesticRate per = new DomesticRate(perPackageRate);
					per.packageRates = new InternalPackageRate[perPackageRates.Length];
					for (int j = 0; j < perPackageRates.Length; j++)
						per.packageRates[j] = new InternalPackageRate(perPackageRates[j]);
					bl = new BundleInfo(this, per, perPackageRate.rateScale, perPackageRate.productFlag, (char) perPackageRate.rateZone[0], true);
				}

				if (bundledPackageRate == null)
					bundledPackageRate = bl.bundleRate;

				// When bundles have different rate types, the rate type falls back to the plain
				// SHIPMENT label. Further down, a rate scale or zone that differs between bundles
				// is set to empty.
				if (!((System.String) bundledPackageRate.rateType == bl.bundleRate.rateType))
				{
					if (this.dr.isList())
						bundledPackageRate.rateType = "PAYOR LIST SHIPMENT";
					else if (this.dr.isCustom())
						bundledPackageRate.rateType = "PAYOR CUSTOM SHIPMENT";
					else
						bundledPackageRate.rateType = "PAYOR ACCOUNT SHIPMENT";
				}

				if ((bundledPackageRate.rateScale == null) || (!((System.String) bundledPackageRate.rateScale == bl.bundleRateScale)))
					bundledPackageRate.rateScale = "";

				if (bundledPackageRate.rateZone != null)
					bundledPackageRate.rateZone = bundledPackageRate.rateZone.ToUpper();

				// A lowercase ASCII zone letter is made uppercase by subtracting 32, so it can be
				// compared with the uppercased rateZone.
				if (bl.bundleDisplayZone >= '\u0061' && bl.bundleDisplayZone <= '\u007A'){
					int temp = ((int) bl.bundleDisplayZone) - 32;
					bl.bundleDisplayZone = (char) temp;
				}
				if ((bundledPackageRate.rateZone == null) || (!((System.String) bundledPackageRate.rateZone == new System.String(((System.Char) bl.bundleDisplayZone).ToString().ToCharArray()))))
					bundledPackageRate.rateZone = "";

				InternalPackageRate[] pkgRates = (InternalPackageRate[]) bl.bundleRate.packageRates;

				workingPkgsList.addAll(java.util.Arrays.asList(pkgRates));

				for (int j = 0; j < pkgRates.Length; j++)
				{
					InternalPackageRate ipr = pkgRates[j];

					totalBillingWeight += ipr.billingWeight.amount;
					if (totalBWUOM == null)
						totalBWUOM = ipr.billingWeight.unitOfMeasure;

					totalDimWeight += ipr.dimWeight.amount;
					if (totalDWUOM == null)
						totalDWUOM = ipr.dimWeight.unitOfMeasure;

					Discount[] t = ipr.discounts;
					if (t != null)
						for (int k = 0; k < t.Length; k++)
							tfd += t[k].amount;

					totalNetCharge += ipr.netCharge;
					totalNetFreight += ipr.netFreight;

					Surcharge[] s = ipr.surcharges;
					if (s != null)
						for (int k = 0; k < s.Length; k++)
							tsc += s[k].amount;
				}
			}

			if (!somethingWasRated)
				return null;

			bundledPackageRate.totalBillingWeight = new Weight();
			bundledPackageRate.totalBillingWeight.amount = totalBillingWeight;
			bundledPackageRate.totalBillingWeight.unitOfMeasure = totalBWUOM;

			bundledPackageRate.totalDimWeight = new Weight();
			bundledPackageRate.totalDimWeight.amount = totalDimWeight;
			bundledPackageRate.totalDimWeight.unitOfMeasure = totalDWUOM;

			bundledPackageRate.totalFreightDiscount = tfd;
			bundledPackageRate.totalNetCharge = totalNetCharge;
			bundledPackageRate.totalNetFreight = totalNetFreight;
			bundledPackageRate.totalSurcharges = tsc;

			bundledPackageRate.packageRates = (InternalPackageRate[]) workingPkgsList.toArray(new InternalPackageRate[0]);

			for (int i = 0; i < bundledPackageRate.packageRates.Length; i++)
			{
				InternalPackageRate ipr = (InternalPackageRate) bundledPackageRate.packageRates[i];
				ipr.id = ipr.up.id;
			}

			// When the result has no freight discount and no net freight at all, null is returned
			// instead of a rate.
			if (tfd == 0 && totalNetFreight == 0)
				bundledPackageRate = null;

			return bundledPackageRate;
		}

		/// <summary> OBJECT method overrides<br></br>
		/// </summary>
		public new virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <summary> Helper class for storing a DomesticRate and the associated bundleRateScale.
		/// 
		/// </summary>
		private class BundleInfo
		{
			public System.String bundleRateScale;
			public char bundleDisplayZone;
			public char productFlag;
			public DomesticRate bundleRate;
			public bool perPackageIsBetter;
			private DomesticBundleRater af;


			public BundleInfo(DomesticBundleRater a, DomesticRate bundleRate, System.String bundleRateScale, char productFlag, char bundleDisplayZone, bool perPackageIsBetter)
			{
				af = a;
				if (a == null)
					af.GetType();

				this.bundleRateScale = null;
				this.bundleDisplayZone = '\u0000';
				this.productFlag = '\u0000';
				this.bundleRate = null;
				this.perPackageIsBetter = false;
				this.bundleRate = bundleRate;
				this.bundleRateScale = bundleRateScale;
				this.productFlag = productFlag;
				this.bundleDisplayZone = bundleDisplayZone;
				this.perPackageIsBetter = perPackageIsBetter;
			}


			public BundleInfo(DomesticBundleRater a, DomesticRate bundleRate, System.String bundleRateScale, char productFlag, int bundleDisplayZone, bool perPackageIsBetter)
			{
				af = a;
				if (a == null)
					af.GetType();

				this.bundleRateScale = null;
				this.bundleDisplayZone = '\u0000';
				this.productFlag = '\u0000';
				this.bundleRate = null;
				this.perPackageIsBetter = false;
				this.bundleRate = bundleRate;
				this.bundleRateScale = bundleRateScale;
				this.productFlag = productFlag;
				// A numeric zone becomes a character: 0-9 become '0'-'9', and 10 and above become
				// letters from 'J' on, since 10 + 64 is 'J'.
				if (bundleDisplayZone >= 10)
					this.bundleDisplayZone = (char) (bundleDisplayZone + 64);
				else
					this.bundleDisplayZone = (char) (bundleDisplayZone + ((int) '0' - 0));
				this.perPackageIsBetter = perPackageIsBetter;
			}

			/// <summary> OBJECT method overrides</summary>
			public new virtual System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override string ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
