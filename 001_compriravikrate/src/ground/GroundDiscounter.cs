/*
 * Works out a ground minimum package charge from minimum-charge and base-rate data, reached
 * through the repository factory given to the constructor. getMinimumPackageCharge takes the first
 * matching minimum-charge row and may swap its rate for a base rate at a fixed zone and weight. It
 * then applies the row's action, and falls back to a zone-2, 1-pound base rate for returns without
 * a call tag. decorateZone shifts each zone by service type before every lookup.
 */
namespace com.priravik.rate.ground {
	using System;
	using com.priravik.rate.dao;
	using com.priravik.rate.ground.dao;
	using com.priravik.rate.ground.Entities;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.util;
	using GroundRateWork = com.priravik.rate.ground.RateEngine.GroundRateWork;
	using java.lang;

	public class GroundDiscounter
	{
		private  DataRepositoryFactory dataRepositoryFactory;

		public GroundDiscounter(DataRepositoryFactory dataRepositoryFactory)
		{
			this.dataRepositoryFactory = dataRepositoryFactory;
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual double getMinimumPackageCharge(global::System.String accountNumber, GroundRateWork grw, global::System.String accountRatingTableCode, global::System.String listRatingTableCode)
		{
			double rate = 0.0;

			MinimumChargeDataComponent mcComp = new MinimumChargeDataComponent(dataRepositoryFactory);

			// The lookup is keyed by account, origin country, ground service code and the shifted
			// zone; only the first row returned is used.
			MinimumChargeCollection rates = mcComp.lookUpMinimumCharge(accountNumber, grw.originCC, grw.sli.getGroundServiceCode(), decorateZone(grw.request.getService(), grw.zone));
			if (rates.size() > 0)
			{
				com.priravik.rate.ground.Entities.MinimumCharge mc = rates.get(0);
				double minRate = mc.getMinRate();
				
				// Both conditions must hold; a weight of 0 or a negative zone keeps the row's own
				// minRate.
				if (mc.getZoneWeightWeight() > 0 && mc.getZoneWeightZone() >= 0)
				{
					global::System.String rateTable = listRatingTableCode;
					
					global::System.String freezeDate = mc.getFreezeDate();
					// A freeze date that is null or shorter than 10 characters is replaced by the
					// ship date in database form.
					if (freezeDate == null || freezeDate.Length < 10)
						freezeDate = grw.getShipDateInDBFormat();
					
					RateDateSpanRepository rateDateSpanRep = dataRepositoryFactory.getRateDateSpanRepository();
					RateDateSpan rds = rateDateSpanRep.getRateDateSpan(freezeDate);
					
					// The list table code stays in use unless a date span with a positive rate
					// year is found; then the year, written as decimal text, names the table.
					if (rds != null && rds.getRateYear() > 0)
						rateTable = global::System.Convert.ToString(rds.getRateYear());
					
					BaseRateDataComponent brdc = new BaseRateDataComponent(dataRepositoryFactory);
					BaseRateCollection rates2 = brdc.lookUpBaseRate(rateTable, grw.originCC, grw.destCC, decorateZone(grw.request.getService(), mc.getZoneWeightZone()), Utilities.doubleToInt(mc.getZoneWeightWeight()));
					
					if (rates2.size() > 0)
					{
						minRate = ((BaseRate) rates2.get(0)).getBaseRate();
					}
				}
				
				// With no matching row this is skipped and rate stays 0.0, which lets the fallback
				// below run.
				rate = mc.getAction().calculate(minRate, mc.getOffsetPercent(), mc.getOffsetAmount());
			}
			
			// if this is a home delivery return with no call tag then we evaluate
			// based on the zone 2, 1 pound base rate
			if (rate == 0 && grw.isReturn && (!grw.callTagSet))
			{
				BaseRateDataComponent brdc = new BaseRateDataComponent(dataRepositoryFactory);
				// This uses the account rating table and no freeze date; for example, service FXH
				// looks up zone 902 at weight 1.
				BaseRateCollection baseRates = brdc.lookUpBaseRate(accountRatingTableCode, grw.originCC, grw.destCC, decorateZone(grw.request.getService(), 2), 1);
				
				if (baseRates.size() > 0)
				{
					rate = ((BaseRate) baseRates.get(0)).getBaseRate();
				}
			}
			
			return rate;
		}

		public static int decorateZone(global::System.String serviceType, int zoneNum)
		{
			// Matching is exact and case-sensitive: FXH with zone 5 gives 905, FXHR gives 405, and
			// null or any other service leaves 5.
			if (serviceType != null && serviceType.Equals("FXH"))
				return zoneNum + 900;
			else if (serviceType != null && serviceType.Equals("FXGR"))
				return zoneNum + 200;
			else if (serviceType != null && serviceType.Equals("FXHR"))
				return zoneNum + 400;
			else
				return zoneNum;
		}

		[JavaFlags(0x408005)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual global::System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);

			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override global::System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
