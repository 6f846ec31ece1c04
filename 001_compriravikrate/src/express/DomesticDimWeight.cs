/*
 * Computes a domestic express package's dimensional weight. calcDimWeight fills in a missing
 * volume and asks getDimDivisor for two divisors: one for packages of at most a cubic foot and one
 * for larger packages. It then converts metric volume to cubic inches, divides by the chosen
 * divisor and rounds. Divisors come from the zone segment table when one was supplied, otherwise
 * from the customer table. Results sit in public fields read by getDimWeight, getDimDivisor and
 * getDimDivisorType, so those getters only have meaning after calcDimWeight has run.
 */
namespace com.priravik.rate.express
{
	using System;
	using com.priravik.rate.service.@internal;
	using com.priravik.rate.express;
	using com.priravik.rate.express.dao;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.dao;
	using com.priravik.rate;
	/// <summary> DomesticDimWeight is for domestic shipment. It calculates the Dimension weight.
	/// It calculates the flat divisor using the zone segment from replicated data. If the 
	/// zone segment is missing from replicated data, it will fall back till customer profile.
	/// </summary>
	public class DomesticDimWeight:DimWeight
	{
		private const int DOMESTIC = 0;
		private const int INTERNATIONAL = 1;
		private const int INTRACANADA = 2;
		
		/// <summary>
		/// One cubic foot in cubic inches (12 × 12 × 12); the boundary between the lesser and
		/// greater divisor.
		/// </summary>
		private const int CUBIC_FOOT = 1728;
		/// <summary>
		/// Combined with a division by 100 and lbRound's division by 10, this gives 0.061 cubic
		/// inches per cubic centimetre.
		/// </summary>
		private const int CUBIC_CMTOIN_FACTOR = 61;
		
		public Customer customerTable = null;
		
		public ZoneSegment zoneSegmentTable = null;
		
		public bool usOutBound = false;
		
		public com.priravik.rate.service.@internal.Location origin = null;
		
		public com.priravik.rate.service.@internal.Location destination = null;

		public long lesserDivisor = 0L;
		
		public long greaterDivisor = 0L;
		
		public System.String dimWeightUom = "LBS";
		
		public long dimWeight = 0L;
		
		public long dimDivisor = 0L;
		
		public bool dimWeightUsed = false;
		
		public System.String dimDivisorType = "";
		
		public System.String dimDivisorTypeLTCF = "";
		
		public System.String dimDivisorTypeSTD = "";
		
		public bool mps = false;
		
		/// <summary> Constructor used for replicated data...</summary>
		public DomesticDimWeight(com.priravik.rate.service.@internal.Location origin, com.priravik.rate.service.@internal.Location destination, Customer customerTable, ZoneSegment zoneSegmentTable)
		{
			// A non-null zone segment table sets usOutBound and makes getDimDivisor read its
			// divisors from that table.
			this.customerTable = customerTable;
			this.zoneSegmentTable = zoneSegmentTable;
			this.origin = origin;
			this.destination = destination;
			if (zoneSegmentTable != null)
				usOutBound = true;
		}
		
		/// <summary> Constructor used for Offline rating...</summary>
		public DomesticDimWeight(com.priravik.rate.service.@internal.Location origin, com.priravik.rate.service.@internal.Location destination, Customer customerTable)
		{
			// Leaves zoneSegmentTable null, so divisors always come from the customer table.
			this.customerTable = customerTable;
			this.origin = origin;
			this.destination = destination;
		}

		/// <summary>
		/// Divides by ten and rounds any remainder up: 215 gives 22, while 210 gives 21.
		/// </summary>
		private long lbRound(long amount)
		{
			// round the dim weight
			long wt1 = amount / 10;
			long wt2 = amount % 10;
			
			if (wt2 > 0)
			{
				wt1++;
			}
			return wt1;
		}
		/// <summary>
		/// Takes a value in hundredths and rounds it up to the next half unit, returned in tenths.
		/// For example, 1234 gives 125, 1267 gives 130 and 1200 gives 120.
		/// </summary>
		private long kgRound(long amount)
		{
			// round the dim weight 
			long wt1 = amount / 100;
			long wt2 = amount % 100;
			
			if (wt2 > 0)
			{
				if (wt2 <= 50)
					wt1 = wt1 * 10 + 5;
				else
					wt1 = wt1 * 10 + 10;
			}
			else
				wt1 *= 10;
			
			return wt1;
		}
		private void  getDimDivisorFromZoneSegment(int serviceType, char ratingType)
		{
			if (zoneSegmentTable != null)
			{
                ZoneSegment_dtlCollection dtlCollection = zoneSegmentTable.getDetailRecords();
				bool found = false;
				
				java.util.Iterator it = dtlCollection.iterator();
				
				// The first detail record matching both service and rating type wins. A Puerto
				// Rico origin with a destination off the island uses the PR-north divisors and
				// types; every other route uses the standard ones.
				while (it.hasNext() && !found)
				{
					ZoneSegment_dtl tempRecord = (ZoneSegment_dtl) it.next();
					if (tempRecord.getService() == serviceType && tempRecord.getRatingType() == ratingType)
					{
						if (origin.stateOrProvinceCode.Equals("PR") && !destination.stateOrProvinceCode.Equals("PR"))
						{
							greaterDivisor = System.Convert.ToInt64(tempRecord.getprNorthDimDivisor());
							lesserDivisor = System.Convert.ToInt64(tempRecord.getPrNorthLtcfDimDivisor());
							dimDivisorTypeLTCF = tempRecord.getPrNorthLtcfDimDivisorType();
							dimDivisorTypeSTD = tempRecord.getprNorthDimDivisorType();
						}
						else
						{
							greaterDivisor = System.Convert.ToInt64(tempRecord.getDimDivisorFactor());
							lesserDivisor = System.Convert.ToInt64(tempRecord.getLessthanCCFootdimDivisorFactor());
							dimDivisorTypeLTCF = tempRecord.getLessThanCCFootDimDivisorType();
							dimDivisorTypeSTD= tempRecord.getDimDivisorType();
						}
						found = true;
					}
				}
				// When no record matches, table-level divisors are chosen by rating type. Only
				// services 1, 5, 7, 14 and 16 get a lesser divisor for 'D' and 'P'. The divisor
				// type strings keep whatever value they already held.
				if (!found)
				{
					// these need to go to the system values....
					switch (ratingType)
					{
						
						case 'D': 
							greaterDivisor = System.Convert.ToInt64(zoneSegmentTable.getDomesticDimDivisor());
							switch (serviceType)
							{
								
								case 1: 
								case 5: 
								case 7: 
								case 14: 
								case 16: 
									lesserDivisor = System.Convert.ToInt64(zoneSegmentTable.getLessthanCCFootdomesticDimDivisor());
									break;
								
								default: 
									lesserDivisor = 0L;
									break;
								
							}
							break;
						
						case 'P': 
							greaterDivisor = System.Convert.ToInt64(zoneSegmentTable.getPuertoRicoDimDivisor());
							switch (serviceType)
							{
								
								case 1: 
								case 5: 
								case 7: 
								case 14: 
								case 16: 
									lesserDivisor = System.Convert.ToInt64(zoneSegmentTable.getLessthanCCFootpuertoRicoDimDivisor());
									break;
								
								default: 
									lesserDivisor = 0L;
									break;
								
							}
							break;
						
						case 'I': 
							greaterDivisor = System.Convert.ToInt64(zoneSegmentTable.getIntlDimDivisor());
							lesserDivisor = 0L;
							break;
						
						default: 
							greaterDivisor = 0L;
							lesserDivisor = 0L;
							break;
						
					}
				}
			}
			else
			{
				lesserDivisor = 0L;
				greaterDivisor = 0L;
			}
			// A divisor of 999 is mapped to 0, which calcDimWeight treats as no dim weight.
			if (lesserDivisor == 999L)
				lesserDivisor = 0L;
			if (greaterDivisor == 999L)
				greaterDivisor = 0L;
			return ;
		}
		private void  getDimDivisor(System.String weightType, int serviceType)
		{
			// A Puerto Rico origin or destination selects rating type 'P'; anything else selects
			// 'D'. The customer-table branch applies neither the 999 mapping nor the divisor
			// types. A null state code on either location throws here.
			if (origin.stateOrProvinceCode.Equals("PR") || destination.stateOrProvinceCode.Equals("PR"))
			{
				if (zoneSegmentTable != null)
					getDimDivisorFromZoneSegment(serviceType, 'P');
				else
				{
					greaterDivisor = System.Convert.ToInt64(customerTable.getDomesticDimDivisor());
					switch (serviceType)
					{
						
						case 1: 
						case 5: 
						case 7: 
						case 14: 
						case 16: 
							lesserDivisor = System.Convert.ToInt64(customerTable.getLessthanCCFootpuertoRicoDimDivisor());
							break;
						
						default: 
							lesserDivisor = 0L;
							break;
						
					}
				}
			}
			else
			{
				if (zoneSegmentTable != null)
					getDimDivisorFromZoneSegment(serviceType, 'D');
				else
				{
					greaterDivisor = System.Convert.ToInt64(customerTable.getDomesticDimDivisor());
					switch (serviceType)
					{
						
						case 1: 
						case 5: 
						case 7: 
						case 14: 
						case 16: 
							lesserDivisor = System.Convert.ToInt64(customerTable.getLessthanCCFootdomesticDimDivisor());
							break;
						
						default: 
							lesserDivisor = 0L;
							break;
						
					}
				}
			}
		}
		
		/// <summary>
		/// Defaults isMps to false and, through the next overload, roundResult to true.
		/// </summary>
		public virtual void  calcDimWeight(ExpressRate rate, com.priravik.rate.service.@internal.UserPackage up)
		{
			calcDimWeight(rate, up, false);
		}
		/// <summary> standalone can pass in a value for isMps...
		/// </summary>
		public override void  calcDimWeight(ExpressRate rate, com.priravik.rate.service.@internal.UserPackage up, bool isMps)
		{
			calcDimWeight(rate, up, isMps, true);
		}
		
		public virtual void  calcDimWeight(ExpressRate rate, com.priravik.rate.service.@internal.UserPackage up, bool isMps, bool roundResult)
		{
			mps = isMps;
			long volume;
			com.priravik.rate.service.@internal.Dimension tempD = up.dimension;
			// A zero volume is filled in from the sides on the package's own dimension object, so
			// the caller sees the stored volume afterwards.
			if (tempD.volume == 0)
				tempD.volume = tempD.length * tempD.width * tempD.height;

			getDimDivisor(up.weight.unitOfMeasure, rate.internalServiceCode);

			// Converts metric volume to cubic inches: 6000 cm³ gives 6000 × 61 / 100 = 3660, and
			// lbRound then gives 366.
			if (tempD.unitOfMeasure.Equals("CM"))
				volume = lbRound(tempD.volume * CUBIC_CMTOIN_FACTOR / 100);
			else
				volume = tempD.volume;

			// Packages of at most 1728 cubic inches use the lesser divisor. For services without
			// one, that divisor is 0, so small packages get no dim weight.
			if (volume <= CUBIC_FOOT)
			{
				dimDivisor = lesserDivisor;
				dimDivisorType = dimDivisorTypeLTCF;
			}
			else
			{
				dimDivisor = greaterDivisor;
				dimDivisorType = dimDivisorTypeSTD;
			}
			if (dimDivisor == 0L)
			{
				dimWeight = 0L;
				dimWeightUsed = false;
			}
			else
			{
				var uomIsCm = tempD.unitOfMeasure.Equals("CM");
				// Multiplying the volume by 100 before dividing keeps two decimal places in
				// integer form ahead of ExpressRounding.round.
				long tempDimWeight = volume * 100 / dimDivisor;
				tempDimWeight = ExpressRounding.round(tempDimWeight, 2, 9, 10);
				// Centimetre packages round through kgRound. Inch packages drop a digit, round up
				// to a whole unit and scale back, so 2158 becomes 215, then 22, then 220.
				if (roundResult)
					dimWeight = uomIsCm ? kgRound(tempDimWeight) : lbRound(tempDimWeight / 10) * 10;
				else
					dimWeight = tempDimWeight * 10;
			}
			// Applies to every branch; in the zero-divisor case the result stays 0.
			dimWeight *= 10L;
		}
		
		public override com.priravik.rate.service.@internal.Weight getDimWeight()
		{
			com.priravik.rate.service.@internal.Weight w = new com.priravik.rate.service.@internal.Weight();
			w.amount = dimWeight;
			w.unitOfMeasure = dimWeightUom;
			return w;
		}
		
		public override long getDimDivisor()
		{
			return dimDivisor;
		}
		
		public override System.String getDimDivisorType()
		{
			return dimDivisorType;
		}
	}
}
