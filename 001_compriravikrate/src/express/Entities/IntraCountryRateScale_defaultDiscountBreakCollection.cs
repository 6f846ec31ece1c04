using System;
namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Serializable list of the default discount weight breaks of an intra-country rate scale.
	/// </summary>
	public class IntraCountryRateScale_defaultDiscountBreakCollection
		: System.Object, java.io.Serializable
	{
		public java.util.ArrayList theList;

		public IntraCountryRateScale_defaultDiscountBreakCollection(java.util.ArrayList value)
			: base()
		{
			theList = value;
		}
	}
}
