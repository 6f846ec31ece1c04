using System;
using Exception = System.Exception;

namespace com.priravik.rate.express.foreign
{
	/// <summary>	Class can't be instantiated directly. This class contains the version of rate
	/// method for all foreign rates.	*</summary>
	[Serializable]
	public abstract class ForeignRate:ExpressRate {
		/// <summary>	Manufactured SerialVersionUID	*/
		private const long serialVersionUID = 1;
        
		public char ratingLevel; // Assigned in building stages
		public long cpkWeightLimit;
		public System.String cpkWeightType;
		public bool frozen; // Set to true if weight is greater than threshold; else false.
		public bool docDiscount; // Nothing sets this to true...

		/// <summary>	Load the rate scale for the given ship date.	</summary>
		public abstract void loadRateScale(System.String shipDate);

		/// <summary>	ForeignRate subclasses calls the ForeignRater subclass and does a load.	
		/// The sub-class can't be instantiated directly.	
		/// 
		/// </summary>
		/// <throws>  RatingException </throws>
		/// <return> void
		/// </return>
		public ForeignRate(ForeignRater rater) : base(rater) 
		{
			cpkWeightLimit = 0L;
			cpkWeightType = null;
			frozen = false;
			docDiscount = false;
		}
		
		/// <summary>	Append the 4-char an 2-char flavor codes at the end of the rateScaleBase string.	
		/// 
		/// </summary>
		/// <return> void
		/// </return>
		private void  appendFlavors()
		{
            // The first letter shows whether drop-off is set (A) or not (D), and the second does
            // the same for hold at location.
            if (rater.dropOff && rater.holdAtLocation)
            {
                rateScale = rateScale + "AA";
            }
            else if (!rater.dropOff && rater.holdAtLocation)
            {
                rateScale = rateScale + "DA";
            }
            else if (rater.dropOff && !rater.holdAtLocation)
            {
                rateScale = rateScale + "AD";
            }
            else if (!rater.dropOff && !rater.holdAtLocation)
            {
                rateScale = rateScale + "DD";
            }
		}
		
		/// <summary>	Contruct the rateScale(rating flavor) based on the service code.	
		/// 
		/// </summary>
		/// <return> void
		/// </return>
		public virtual void  setRateScale(System.String rateScaleBase)
		{
			// The suffix added to the base depends on the internal service code. For example, code
			// 2 on base "XY" gives "XY0202".
			switch (internalServiceCode)
			{
				
				case 1:  case 2:  // PriraVikPriorityOvernight
					//PriraVik Two Day / Exchange
				case 6:  // PriraVikPriorityOvernight Freight
					rateScale = rateScaleBase + "0" + internalServiceCode.ToString() + "0" + internalServiceCode.ToString();
					break;
				
				case 7:  // PriraVikFreight
				// With frozen set, the service digits are repeated in place of flavor codes. Base
				// "B" gives "B7070" when frozen, or "B70DA" with no drop-off and hold at location.
				case 70:  // Freight method signifier
					rateScale = rateScaleBase + "70";
					if (frozen)
						rateScale = rateScale + "70"; // No flavors with fedexfreight && fozen
					else
						appendFlavors();
					break;
				
				case 80:  // PriraVikPriorityFreight
					rateScale = rateScaleBase + "80";
					if (frozen)
						rateScale = rateScale + "80"; // No flavors with fedexfreight && fozen
					else
						appendFlavors();
					break;
				
				case 5:  // PriraVikRegisteredPack
					// This service always uses the fixed digits "3737", whatever the code is.
					rateScale = rateScaleBase + "3737";
					break;
				
				case 86:  // PriraVikFrieghtSaver
					rateScale = rateScaleBase + "86";
					appendFlavors();
					break;
				
				default: 
					// Every other code is written twice with no padding, so code 3 gives "33" and
					// code 12 gives "1212".
					rateScale = rateScaleBase + internalServiceCode + internalServiceCode;
					break;
				
			}
		}
	}
}
