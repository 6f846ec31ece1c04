/*
 * Renders a DomesticRateTable and its nested details, discounts, zone lines and weight breaks as
 * indented multi-line text. Each converter writes a header line made of fieldName and a colon at
 * its level. It then writes its own fields one level deeper and calls the converter of each nested
 * object or collection element at that deeper level, so nesting in the output follows nesting in
 * the data. A null object yields a single fieldName: null line. Collection elements are passed an
 * empty fieldName, so each element starts with a line holding only the indent and a colon.
 */
namespace com.priravik.rate.util {
	
	using com.priravik.rate.ground.Entities;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.util;
	using System;
	
	public class DomRateTablePrinter {
		/// <summary> Create and return a copy of this object. </summary>
		public virtual System.Object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary> Return a string representation of this object.</summary>
		public  override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		//input = DomesticRateTable output=String
		public static System.String convertDomesticRateTableToString(DomesticRateTable o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			// level is a local copy, so raising it here affects only the lines this call writes
			// and the levels it hands down; the caller's value is untouched.
			level++;
			str = str + convertDomesticRateTable_detailsToString(o.getDetails(), "Details", level);
			// Heavy-weight details use the same converter as the main details, so both print the
			// same set of fields under different headers.
			str = str + convertDomesticRateTable_detailsToString(o.getHvywtDetails(), "HvywtDetails", level);
			str = str + convertDomesticRateTable_weightBreakDiscountCollectionToString(o.getDiscounts(), "Discounts", level);
			str = str + convertDomesticRateTable_zoneDiscountInfoCollectionToString(o.getDiscZoneLines(), "DiscZoneLines", level);
			// String fields are checked for null so that a missing value prints the word null; C#
			// concatenation would otherwise print nothing after the colon.
			if (o.getStartDate() == null)
			{
				str = str + indent(level) + "StartDate: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "StartDate: " + o.getStartDate() + "\n";
			}
			if (o.getEndDate() == null)
			{
				str = str + indent(level) + "EndDate: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "EndDate: " + o.getEndDate() + "\n";
			}
			if (o.getAccountNumber() == null)
			{
				str = str + indent(level) + "AccountNumber: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "AccountNumber: " + o.getAccountNumber() + "\n";
			}
			level += - 1;
			return str;
		}
		/// <summary>
		/// Called twice per table, once for Details and once for HvywtDetails, each time one level
		/// below the table header.
		/// </summary>
		public static System.String convertDomesticRateTable_detailsToString(DomesticRateTable_details o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			// Fields cast to object are appended without a null check and print through their
			// ToString. The output order follows these lines, so EndDate comes first and BeginDate
			// comes later.
			str = str + indent(level) + "EndDate: " + (System.Object) o.getEndDate() + "\n";
			if (o.getAccountNumber() == null)
			{
				str = str + indent(level) + "AccountNumber: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "AccountNumber: " + o.getAccountNumber() + "\n";
			}
			// ServiceType and ServiceType2 are cast to int so they print as numbers.
			str = str + indent(level) + "ServiceType: " + (int) o.getServiceType() + "\n";
			str = str + indent(level) + "ServiceType2: " + (int) o.getServiceType2() + "\n";
			if (o.getPrimaryRatescale() == null)
			{
				str = str + indent(level) + "PrimaryRatescale: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "PrimaryRatescale: " + o.getPrimaryRatescale() + "\n";
			}
			if (o.getHvywtRatescale() == null)
			{
				str = str + indent(level) + "HvywtRatescale: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "HvywtRatescale: " + o.getHvywtRatescale() + "\n";
			}
			str = str + indent(level) + "BeginDate: " + (System.Object) o.getBeginDate() + "\n";
			str = str + indent(level) + "BestDiscIndicator: " + (System.Object) o.getBestDiscIndicator() + "\n";
			str = str + indent(level) + "MinimumCharge: " + (System.Object) o.getMinimumCharge() + "\n";
			str = str + indent(level) + "MinimumWeight: " + (System.Object) o.getMinimumWeight() + "\n";
			str = str + indent(level) + "UnusedFlag: " + (System.Object) o.getUnusedFlag() + "\n";
			str = str + indent(level) + "UnusedFlag1: " + (System.Object) o.getUnusedFlag1() + "\n";
			if (o.getRatingEnableFlag() == null)
			{
				str = str + indent(level) + "RatingEnableFlag: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "RatingEnableFlag: " + o.getRatingEnableFlag() + "\n";
			}
			str = str + indent(level) + "OverSizeMinWeight: " + (System.Object) o.getOverSizeMinWeight() + "\n";
			// Weight breaks are listed last, one level below this record's own fields.
			str = str + convertDomesticRateTable_weightBreakCollectionToString(o.getWeightBreak(), "WeightBreak", level);
			level += - 1;
			return str;
		}
		/// <summary>
		/// All four collection converters have the same shape: a header, then each element by index
		/// from 0 to size minus 1 at the next level.
		/// </summary>
		public static System.String convertDomesticRateTable_weightBreakDiscountCollectionToString(DomesticRateTable_weightBreakDiscountCollection o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			// An empty collection prints only its header line.
			for (int i = 0; i < o.size(); i++)
			{
				str = str + convertDomesticRateTable_weightBreakDiscountToString(o.get(i), "", level);
			}
			level += - 1;
			return str;
		}
		public static System.String convertDomesticRateTable_zoneDiscountInfoCollectionToString(DomesticRateTable_zoneDiscountInfoCollection o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			for (int i = 0; i < o.size(); i++)
			{
				str = str + convertDomesticRateTable_zoneDiscountInfoToString(o.get(i), "", level);
			}
			level += - 1;
			return str;
		}
		public static System.String convertDomesticRateTable_weightBreakCollectionToString(DomesticRateTable_weightBreakCollection o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			for (int i = 0; i < o.size(); i++)
			{
				str = str + convertDomesticRateTable_weightBreakToString(o.get(i), "", level);
			}
			level += - 1;
			return str;
		}
		/// <summary>
		/// The min and max weight-break arrays print as two separate runs of indexed lines, not
		/// side by side.
		/// </summary>
		public static System.String convertDomesticRateTable_weightBreakDiscountToString(DomesticRateTable_weightBreakDiscount o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			if (o.getDiscountId() == null)
			{
				str = str + indent(level) + "DiscountId: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "DiscountId: " + o.getDiscountId() + "\n";
			}
			// Arrays print in one of three forms: null, the word empty for length zero, or one
			// line per element tagged with its index; for example, a two-element WeightBreakMin
			// gives WeightBreakMin[0] and WeightBreakMin[1].
			if (o.getWeightBreakMin() == null)
			{
				str = str + indent(level) + "WeightBreakMin: null" + "\n";
			}
			else if (o.getWeightBreakMin().Length < 1)
			{
				str = str + indent(level) + "WeightBreakMin: empty" + "\n";
			}
			else
			{
				for (int i = 0; i < o.getWeightBreakMin().Length; i++)
				{
					str = str + indent(level) + "WeightBreakMin[" + i + "]: " + o.getWeightBreakMin()[i] + "\n";
				}
			}
			if (o.getWeightBreakMax() == null)
			{
				str = str + indent(level) + "WeightBreakMax: null" + "\n";
			}
			else if (o.getWeightBreakMax().Length < 1)
			{
				str = str + indent(level) + "WeightBreakMax: empty" + "\n";
			}
			else
			{
				for (int i = 0; i < o.getWeightBreakMax().Length; i++)
				{
					str = str + indent(level) + "WeightBreakMax[" + i + "]: " + o.getWeightBreakMax()[i] + "\n";
				}
			}
			level += - 1;
			return str;
		}
		public static System.String convertDomesticRateTable_zoneDiscountInfoToString(DomesticRateTable_zoneDiscountInfo o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			if (o.getZoneID() == null)
			{
				str = str + indent(level) + "ZoneID: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "ZoneID: " + o.getZoneID() + "\n";
			}
			str = str + indent(level) + "ZoneNumber: " + (System.Object) o.getZoneNumber() + "\n";
			if (o.getMinCharge() == null)
			{
				str = str + indent(level) + "MinCharge: null" + "\n";
			}
			else if (o.getMinCharge().Length < 1)
			{
				str = str + indent(level) + "MinCharge: empty" + "\n";
			}
			else
			{
				for (int i = 0; i < o.getMinCharge().Length; i++)
				{
					str = str + indent(level) + "MinCharge[" + i + "]: " + o.getMinCharge()[i] + "\n";
				}
			}
			// Each zone line ends with its weight-break discounts, one level below MinCharge.
			str = str + convertDomesticRateTable_zoneDiscountWeightBreakCollectionToString(o.getWeightBreaks(), "WeightBreaks", level);
			level += - 1;
			return str;
		}
		/// <summary>
		/// Prints the seven weight-break values with no null checks, all one level below the
		/// header.
		/// </summary>
		public static System.String convertDomesticRateTable_weightBreakToString(DomesticRateTable_weightBreak o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			str = str + indent(level) + "WgtBreak: " + (System.Object) o.getWgtBreak() + "\n";
			str = str + indent(level) + "AccumAmt: " + (System.Object) o.getAccumAmt() + "\n";
			str = str + indent(level) + "Increment: " + (System.Object) o.getIncrement() + "\n";
			str = str + indent(level) + "RatingType: " + (System.Object) o.getRatingType() + "\n";
			str = str + indent(level) + "PrimaryDiscMethod: " + (System.Object) o.getPrimaryDiscMethod() + "\n";
			str = str + indent(level) + "AlternateDiscMethod: " + (System.Object) o.getAlternateDiscMethod() + "\n";
			str = str + indent(level) + "HubDiscMethod: " + (System.Object) o.getHubDiscMethod() + "\n";
			level += - 1;
			return str;
		}
		public static System.String convertDomesticRateTable_zoneDiscountWeightBreakCollectionToString(DomesticRateTable_zoneDiscountWeightBreakCollection o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			for (int i = 0; i < o.size(); i++)
			{
				// These items are the deepest nesting: the table at 0, DiscZoneLines at 1, a zone
				// line at 2, WeightBreaks at 3, this item at 4, and its fields at 5 with ten
				// spaces.
				str = str + convertDomesticRateTable_zoneDiscountWeightBreakToString(o.get(i), "", level);
			}
			level += - 1;
			return str;
		}
		public static System.String convertDomesticRateTable_zoneDiscountWeightBreakToString(DomesticRateTable_zoneDiscountWeightBreak o, System.String fieldName, int level) {
			if (o == null)
			{
				return indent(level) + fieldName + ": null" + "\n";
			}
			System.String str = indent(level) + fieldName + ":" + "\n";
			level++;
			// DiscountType gets a null check, while DiscountMethod, DefaultDiscount and
			// RebateAmount are appended as objects without one.
			if (o.getDiscountType() == null)
			{
				str = str + indent(level) + "DiscountType: null" + "\n";
			}
			else
			{
				str = str + indent(level) + "DiscountType: " + o.getDiscountType() + "\n";
			}
			str = str + indent(level) + "DiscountMethod: " + (System.Object) o.getDiscountMethod() + "\n";
			str = str + indent(level) + "DefaultDiscount: " + (System.Object) o.getDefaultDiscount() + "\n";
			str = str + indent(level) + "RebateAmount: " + (System.Object) o.getRebateAmount() + "\n";
			// DiscountAmounts follows the same null, empty or indexed-lines rule as the
			// weight-break arrays.
			if (o.getDiscountAmounts() == null)
			{
				str = str + indent(level) + "DiscountAmounts: null" + "\n";
			}
			else if (o.getDiscountAmounts().Length < 1)
			{
				str = str + indent(level) + "DiscountAmounts: empty" + "\n";
			}
			else
			{
				for (int i = 0; i < o.getDiscountAmounts().Length; i++)
				{
					str = str + indent(level) + "DiscountAmounts[" + i + "]: " + o.getDiscountAmounts()[i] + "\n";
				}
			}
			level += - 1;
			return str;
		}
		/// <summary>
		/// Builds two spaces per level, so level 3 gives six spaces; a zero or negative level gives
		/// an empty string because the loop never runs.
		/// </summary>
		private static System.String indent(int level) {
			System.String str = "";
			for (int i = 0; i < level; i++)
			{
				str += "  ";
			}
			return str;
		}
	}
}
