/*
 * Abstract base for foreign express rating: subclasses supply the primary and alternate rate
 * calculations, the discounter, the surcharger and the pak and letter weight limits, and this
 * class decides the order they run in. Both constructors end in init, which loads the zone segment
 * table. If an original customer was given, that customer's account is used for the load.
 * calculateNetFreight first lets bumpService change the packaging, then rates, discounts and nets
 * both the primary and the alternate rate, keeps the cheaper one, and applies minimum charge, hub
 * discount and rebate to it. getBundleRate merges all packages into one combined package and sends
 * it through the same path, then through the surcharges.
 */
namespace com.priravik.rate.express.foreign {
	using System;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.express.Entities;
	using Surcharge = com.priravik.rate.service.@internal.Surcharge;

	/// <summary>
	/// Foreign Rating Engine Interface
	/// <p/>
	/// </summary>
	//## Original UUID: 7DAC8E9B-477A-11D7-BD67-00065B5A6727
	abstract public class ForeignRater : ExpressRater
	{
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public ZoneSegment zoneSegment = null;
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public string originalCustAcctNbr = null;
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public string originalCustLocId = null;
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public abstract bool calculatePrimaryRate(ForeignRate rs, InternalPackageRate pr);
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public abstract InternalPackageRate calculateAlternateRate(ForeignRate rs, InternalPackageRate pr);
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public abstract ForeignDiscounter getDiscounter(ForeignRate rate, InternalPackageRate pr);
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public abstract ForeignSurcharger getSurcharger(ExpressRate rate, InternalPackageRate pr);
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public abstract long getCPKMaxWeight(ExpressRate rate, string weightUnitOfMeasure);
    //## Original UUID: 00000000-0000-0000-0000-000000000000
		public abstract long getLetterMaxWeight(ExpressRate rate, string weightUnitOfMeasure);
  	public ForeignRater(Util util, RateRequest request): base(util, request)
		{ init(); }
  	/// <summary>
  	/// With a null customer both original fields stay null, so init keeps the current account
  	/// number.
  	/// </summary>
  	public ForeignRater(Util util, RateRequest request, Customer originalAcctCustInfo): base(util, request)
		{
			if(originalAcctCustInfo!=null)
			{
				originalCustAcctNbr = originalAcctCustInfo.getAccountNumber();
				originalCustLocId   = originalAcctCustInfo.getCfsOriginLocation();
			}
			init();
		}
		public override void init()  
		{
			base.init();
			// util.accountNumber is switched to the original customer's account only for the
			// openTable call, so that account's zoneseg.tbl is read, and it is put back right
			// after.
			string tmpCust = this.util.accountNumber;
			if (originalCustAcctNbr != null)
				this.util.accountNumber = originalCustAcctNbr;
			zoneSegment =  (ZoneSegment)(this.util.openTable("zoneseg.tbl", java.lang.Class.FromType(typeof(com.priravik.rate.express.dao.ZoneSegmentDataComponent)),true,502));
			this.util.accountNumber = tmpCust;
		}
		/// <summary>
		/// Foreign rating makes no adjustments here, and applySurchargeCaps returns null to report
		/// no capped surcharges.
		/// </summary>
		public override void applyAdjustments(InternalPackageRate pr)
		{
		}
		public override string[] applySurchargeCaps(ExpressRate rate)
		{
			return null;
		}
    //## Function UUID: 1E319ED8-3C92-11D7-BD64-00065B5A6727
		public override void applySurcharges(ExpressRate rate, InternalPackageRate[] ipr, java.util.Hashtable shipmentSurcharges)
		{
			// Each package rate gets its own surcharger from the subclass; a null surcharger only
			// logs a warning, and shipmentSurcharges is not read here.
			for ( int i=0; i<ipr.Length; ++i)
			{
				ForeignSurcharger surcharger = getSurcharger(rate,ipr[i]);
				if ( surcharger != null )
					surcharger.applySurcharges();
				else
					this.util.logger.warn("Surcharger was null.. skipping surcharges");
			}
		}
    //## Function UUID: 1E319EFE-3C92-11D7-BD64-00065B5A6727
		public virtual int bumpService(ExpressRate rate, InternalPackageRate pr)
		{
			// Starts from the requested packaging and the billing weight. For pak or letter
			// packaging it compares the actual package weight instead, against the subclass limit
			// in that package's weight unit.
			string pak = request.packagingType;

			long myBillingWeight = pr.billingWeight.amount;
			long maxWeight = 0;
			if(request.isExpressPakPackaging())
			{
				maxWeight = getCPKMaxWeight(rate, pr.up.weight.unitOfMeasure);
				myBillingWeight = pr.up.weight.amount;
			}
			else if(request.isExpressLetterPackaging())
			{
				maxWeight = getLetterMaxWeight(rate, pr.up.weight.unitOfMeasure);
				myBillingWeight = pr.up.weight.amount;
			}
			// Over the limit, a letter becomes "02" and a pak becomes "01"; a negative limit turns
			// the check off. For other packaging maxWeight stays 0, and neither inner test
			// matches, so pak is unchanged.
			if (myBillingWeight > maxWeight && maxWeight >= 0)
			{
				if (request.isExpressLetterPackaging())
					pak = "02";
				if(request.isExpressPakPackaging())
					pak = "01";
			}

			// After a change, the request's packaging and combined service code are rewritten and
			// the internal service code is recomputed. The code is copied into the
			// internalServiceCode field for the surcharger, and the rate scale is reloaded for the
			// ship date.
			if (!string.Equals(pak, request.packagingType, StringComparison.OrdinalIgnoreCase))
			{
				this.util.logger.info("Package Bumping: "+request.packagingType+" to "+pak);
				rate.bonusWeightIndicator = "";
				request.packagingType = pak;
				request.service = com.priravik.rate.service.TwoByTwoUtil.getComboCd(request.baseServiceCd, request.packagingType);
				//After this call, internal service code may change if the package type is Express Envelope with rate amount too large.
				rate.internalServiceCode = ServiceConversionTable.getInternalServiceType(request);

				// must set this field for Surcharger, QTA bug no#: 11662503
				internalServiceCode = rate.internalServiceCode;
				try
				{
					((ForeignRate)rate).loadRateScale(request.shipDate);
				}
				catch ( RatingException re )
				{
					// Error 200 while the request is still pak packaging leads to another bump;
					// any other error is rethrown.
					if ( re.getErrorCode() == 200 && request.isExpressPakPackaging() )
						this.internalServiceCode = bumpService(rate, pr);
					else
						throw;
				}
				// The billing weight is recomputed under the new scale, and bumpService recurses.
				// The recursion ends once the packaging no longer changes.
				pr.calcBillingWeight(rate, new ForeignDimWeight(), pr.up.packageCount);

				// Check the package type when rate amount is too large
				internalServiceCode = bumpService(rate, pr);
			}
			// When nothing was bumped, this is the internalServiceCode field as it was.
			return internalServiceCode;
		}
    //## Function UUID: 1E319F24-3C92-11D7-BD64-00065B5A6727
		private InternalPackageRate getBestRate(InternalPackageRate priRate, InternalPackageRate altRate)
		{ 
			// If both rates are null, error 230 is logged and thrown. If only the primary is null,
			// the alternate is used. Otherwise the alternate wins only when its base charge and
			// its net are both positive and its net is strictly below the primary's.
			if ( priRate == null && altRate == null )
			{
				RatingException re = new RatingException(230,"Both primary/Alternate Rate are blank for meterNbr:"+request.meterNumber);
				this.util.logger.error(re);
				throw( re );
			}

			InternalPackageRate best = priRate;

			if ( priRate == null )
				best = altRate;
			else if ( altRate.baseCharge > 0  )
			{
				// compare net totals and find the lowest one
				long primaryNetTotal = priRate.baseCharge - (priRate.totalFreightDiscount + priRate.rebate);
				// Net is the base charge minus freight discount and rebate. For example, a primary
				// of 1000-(200+50)=750 beats an alternate of 900-(100+0)=800.
				long alternateNetTotal = altRate.baseCharge - (altRate.totalFreightDiscount + altRate.rebate);
				if ( alternateNetTotal > 0 && alternateNetTotal < primaryNetTotal )
					best = altRate;
			}
    	return best;
		}
    //## Function UUID: 1E319F4A-3C92-11D7-BD64-00065B5A6727
		public override void calculateNetFreight(ExpressRate rate, InternalPackageRate pr)
		{
			rate.internalServiceCode = this.bumpService(rate, pr);
			// calculate billing weight with dims required
			rate.actualBillingWeight = new Weight(pr.billingWeight);
			this.calculatePrimaryRate((ForeignRate)rate,pr);
			ForeignDiscounter d = getDiscounter((ForeignRate)rate, pr);
			d.applyDiscounts();
			pr.calcNetFreightAndNetCharge();
			// The alternate is discounted and netted the same way as the primary, so getBestRate
			// compares like with like. The winner is then copied into pr.
			InternalPackageRate altPr = this.calculateAlternateRate((ForeignRate)rate,pr);
			ForeignDiscounter d2 = getDiscounter((ForeignRate)rate, altPr);
			d2.applyDiscounts();
			altPr.calcNetFreightAndNetCharge();
			pr.updateFromAnotherPackageRate(getBestRate(pr,altPr));

			// set the billing weight on the main rate
			rate.actualBillingWeight = (Weight) pr.billingWeight;

			// only apply discounts to the base charges - not the surcharges
			d = getDiscounter((ForeignRate)rate, pr);
			// A fresh discounter on the chosen rate adds the minimum charge, hub discount and
			// rebate, plus the per-piece minimum when the internal service code is 5, and net
			// totals are recomputed.
			if ( d != null ) {
				d.applyMinimumCharge();
				d.applyHubDiscountAndRebate();
				if(internalServiceCode == 5)
					d.applyPerPieceMin();
				pr.calcNetFreightAndNetCharge();
			}else
				this.util.logger.warn("Discounter was null.. skipping discounts");
		}
    //## Function UUID: 1E319F74-3C92-11D7-BD64-00065B5A6727
		public override DimWeight createDimWeightObject(ExpressRate rate)
		{
			return new ForeignDimWeight();
		}
    //## Function UUID: 1E319F7C-3C92-11D7-BD64-00065B5A6727
		public override ExpressRate getBundleRate(ExpressRate packageRate, string[] cappedSurcharges, DimWeight dimWeigher)
		{
			// With no package rates there is nothing to bundle, so the result is null. Otherwise a
			// fresh rate scale takes its dim divisor and rate type from the per-package rate.
			if( packageRate.packageRates.Length < 1 )
				return null;
			InternalPackageRate pr = new InternalPackageRate();
			ExpressRate bRate = loadRateScale();
			bRate.dimDivisor = packageRate.dimDivisor;
			bRate.rateType = packageRate.rateType;
			java.util.Hashtable extendAreaCharges = new java.util.Hashtable();
			// Loops over request.userPackages while indexing packageRates, so the two must line
			// up. Surcharges coded "353" are collected by code, and a later one replaces an
			// earlier one.
			for(int i=0; i<this.request.userPackages.Length; ++i )
			{
				InternalPackageRate ipr = (InternalPackageRate)packageRate.packageRates[i];
				if (ipr.surcharges != null)
				{
					for(int j=0; j<ipr.surcharges.Length;++j)
					{
						Surcharge s1 = ipr.surcharges[j];
						if(string.Equals(s1.code, "353", StringComparison.OrdinalIgnoreCase))
							extendAreaCharges.put(s1.code, s1);
					}
				}
				// The bundle takes its special services from the first package only.
				if ( i == 0 )
					pr.up.specialServices = ipr.up.specialServices;
				// Each package's weight is rounded in place, which changes the caller's package
				// rate too, before it is added to the sum. The units come from the last package.
				ipr.up.weight.amount =  ExpressRounding.round(ipr.up.weight.amount, 2, 9, 10);
				pr.up.weight.amount +=  ipr.up.weight.amount;
				pr.up.weight.unitOfMeasure = ipr.up.weight.unitOfMeasure;
				pr.up.packageCount +=  ipr.up.packageCount;
				if ( ipr.up.dimension != null ) 
				{
					if ( pr.up.dimension == null )
						pr.up.dimension = new Dimension();
					// A positive volume is used as given; otherwise height*length*width is used,
					// so 10x20x30 adds 6000.
					if ( ipr.up.dimension.volume > 0 )
						pr.up.dimension.volume +=  ipr.up.dimension.volume;
					else
						pr.up.dimension.volume +=   ipr.up.dimension.height * ipr.up.dimension.length * ipr.up.dimension.width;
					pr.up.dimension.unitOfMeasure = ipr.up.dimension.unitOfMeasure;
				}
			}
			// The merged package gets a billing weight from the summed piece count and goes
			// through net freight. Then the package and shipment surcharges are applied using the
			// collected "353" charges. It becomes the bundle's only package rate.
			pr.calcBillingWeight(bRate, new ForeignDimWeight(), pr.up.packageCount);
			calculateNetFreight(bRate,pr);
			InternalPackageRate[] irates = new InternalPackageRate[1];
			irates[0] = pr;
			applySurcharges(packageRate, irates, extendAreaCharges);
			applyShipmentSurcharges(irates[0], extendAreaCharges);
			bRate.packageRates = irates;

			return bRate;
		}

	}

}
