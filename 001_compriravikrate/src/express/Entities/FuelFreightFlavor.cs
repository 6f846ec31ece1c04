/*
 * Represents freight flavor codes as a fixed set of static instances and maps incoming code
 * strings onto them. Unknown codes are rejected with a RatingException.
 */
using System;

namespace com.priravik.rate.express.Entities
{

	public class FuelFreightFlavor
	{
		private readonly System.String name;
		/// <summary>
		/// These fields are declared without initializers here; fromString relies on them being set
		/// before it runs.
		/// </summary>
		// The names are the flavor letters of the fuel lookup keys (DynamicFuelRepository.getFreightFlavor).
		public static readonly FuelFreightFlavor FREIGHT_WITH_HAL_AND_DROPOFF = new FuelFreightFlavor("E");
		public static readonly FuelFreightFlavor FREIGHT = new FuelFreightFlavor("A");
		public static readonly FuelFreightFlavor NON_FREIGHT = new FuelFreightFlavor("");

		/// <summary>
		/// Private, so callers get flavors through the static fields or fromString and can compare
		/// them by reference.
		/// </summary>
		private FuelFreightFlavor(System.String name)
		{
			this.name = name;
		}

		public override System.String ToString(){
			return name;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public static FuelFreightFlavor fromString(System.String freightFlavorCode)
		{
			// Null or whitespace-only codes map to NON_FREIGHT; testing for null first keeps the
			// later trim calls from receiving null.
			if(freightFlavorCode == null || com.ms.vjsharp.lang.StringImpl.equals(com.ms.vjsharp.lang.StringImpl.trim(freightFlavorCode), "")) {
				return NON_FREIGHT;
			}
			// Matching trims and ignores case, so " e " becomes "e", equals "E" here, and returns
			// FREIGHT_WITH_HAL_AND_DROPOFF.
			if(com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(freightFlavorCode), FREIGHT_WITH_HAL_AND_DROPOFF.ToString())) {
				return FREIGHT_WITH_HAL_AND_DROPOFF;
			}
			if(com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(com.ms.vjsharp.lang.StringImpl.trim(freightFlavorCode), FREIGHT.ToString())) {
				return FREIGHT;
			}
			// Any other code, such as "B", ends here, and the message shows the input untrimmed.
			throw new RatingException(999, new java.lang.StringBuffer().append("Invalid Freight Flavor Code:").append(freightFlavorCode).ToString());
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone(){
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
