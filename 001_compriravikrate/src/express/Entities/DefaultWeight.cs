using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Default package weights, keyed by type letter ("D", "I" or "C"), then package code, then
	/// unit of measure.
	/// </summary>
	public class DefaultWeight
	{
		// keys: String containing services type agreegated with package code and uom
		// ie) "D03G" = domestic valpak weights are in gram
		// value: defeult weight value in int
		java.util.HashMap weights;
		
		// constructor
		public DefaultWeight()
		{
			weights = new java.util.HashMap();
		}
		
		/// ***************** methods to add *******************
		public virtual void addDomesticWeight(String pkgCode, int weight, String uom)
		{
			add("D", pkgCode, weight, uom);
		}
		
		public virtual void addInternationalWeight(String pkgCode, int weight, String uom)
		{
			add("I", pkgCode, weight, uom);
		}
		
		public virtual void addIntraCountryWeight(String pkgCode, int weight, String uom)
		{
			add("C", pkgCode, weight, uom);
		}
		
		/// <summary>
		/// Null arguments are logged and dropped; zero or negative weights are dropped silently. A
		/// repeated key replaces the earlier weight.
		/// </summary>
		private void add(String type, String pkgCode, int weight, String uom)
		{
			if (type == null || pkgCode == null || uom == null)
			{
				com.priravik.rate.logging.Logger.getLogger("DefaultWeight").error("DefaultWeight: invalid param on add.");
				return ;
			}
			if (weight <= 0)
				return ;
			String key = type + pkgCode + uom.ToUpper();
			weights.put(key, new java.lang.Integer(weight));
		}
		
		/// ***************** methods to get *******************
		public virtual int getDomesticWeight(String pkgCode, String uom)
		{
			return get("D", pkgCode, uom);
		}
		
		public virtual int getInternationalWeight(String pkgCode, String uom)
		{
			return get("I", pkgCode, uom);
		}
		
		public virtual int getIntraCountryWeight(String pkgCode, String uom)
		{
			return get("C", pkgCode, uom);
		}
		
		/// <summary>
		/// Missing arguments and unknown keys both throw RatingException 683.
		/// </summary>
		private int get(String type, String pkgCode, String uom)
		{
			if (type == null || pkgCode == null || uom == null)
				throw new RatingException(683, "Default Weight is Missing");
			// The full upper-cased uom is tried first, as add stores it, then its first letter
			// alone. A weight added with "G" is found by "grams", and one added with
			// "GRAMS" is found by "grams" too.
			String key = type + pkgCode + uom.ToUpper();
			if (!weights.containsKey(key))
				key = type + pkgCode + uom.ToUpper()[0];
			if (weights.containsKey(key))
				return ((java.lang.Integer) weights.get(key)).intValue();
			throw new RatingException(683, "Default Weight is Missing");
		}
	}
}
