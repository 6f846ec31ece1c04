/*
 * Defines the per-meter components a demand download can fetch. ComponentElementType numbers them,
 * and an element holds each one's name, whether it is offered, whether it is chosen, and its
 * state. MeterSpecific builds the full set of components for one meter. loadOptions reads the
 * meter's customer row and sets the offered flags. Until loadOptions runs, every element has
 * enabled false. The status form later downloads only elements that are both enabled and selected.
 */
using System.Collections.Generic;
using System.Data;

namespace DemandDownloadCLR
{
	/// <summary>The meter-specific components the admin server downloads; the value is the id it knows them by.</summary>
	public enum ComponentElementType
	{
		/// <summary>
		/// Declaration order fixes the ids 0 to 17. These ids are sent to the admin server as (int)
		/// casts and also index the offered array in loadOptions, so reordering changes both.
		/// </summary>
		DomRates,
		IntlRates,
		OdaOpa,
		ExpressEarnedDiscount,
		EUPostalSurcharge,
		ExpressSurchargeRates,
		ListRates,
		IntlListRates,
		GrndRates,
		GrndListRates,
		SmartpostRates,
		SmartpostListRates,
		SmartPostEarnedDiscountRates,
		TrackingNumbers,
		SmartpostDelConNumbers,
		FeatureAccessUpdate,
		BillingLoadProfile,
		ThreePhaseTechMeas
	}

	/// <summary>One component of a meter: offered (enabled), chosen (select) and how far its download is.</summary>
	public class element
	{
		public string name;
		public bool enabled;
		public bool select;
		/// <summary>
		/// Starts as Pending in the constructor.
		/// </summary>
		public WorkStatus status;

		public element(string name)
		{
			this.name = name;
			status = WorkStatus.Pending;
		}
	}

	/// <summary>
	/// A meter with the components it can have downloaded. loadOptions reads from the meter's settings
	/// in the database which rate and tracking-number components the meter is set up for.
	/// </summary>
	public class MeterSpecific
	{
		public MeterInfo meterinfo;
		/// <summary>
		/// The constructor adds all 18 enum values, so a lookup with any declared
		/// ComponentElementType finds an entry.
		/// </summary>
		public Dictionary<ComponentElementType, element> elements;
		public bool isLoaded;
		public bool isFinished;
		public bool DomRates;
		public bool IntlRates;
		public bool OdaOpa;
		public bool ExpressEarnedDiscount;
		public bool EUPostalSurcharge;
		public bool ExpressSurchargeRates;
		public bool ListRates;
		public bool IntlListRates;
		public bool GrndRates;
		public bool GrndListRates;
		public bool SmartpostRates;
		public bool SmartpostListRates;
		public bool SmartPostEarnedDiscountRates;
		public bool TrackingNumbers;
		public bool SmartpostDelConNumbers;

		public MeterSpecific(MeterInfo info)
		{
			meterinfo = info;
			elements = new Dictionary<ComponentElementType, element>();
			elements.Add(ComponentElementType.DomRates, new element("Express Domestic Rates"));
			elements.Add(ComponentElementType.IntlRates, new element("Express International Rates"));
			elements.Add(ComponentElementType.OdaOpa, new element("Express ODA/OPA Rates"));
			elements.Add(ComponentElementType.ExpressEarnedDiscount, new element("Express Bonus/Earned Discounts"));
			elements.Add(ComponentElementType.EUPostalSurcharge, new element("Express EU Postal Rates"));
			elements.Add(ComponentElementType.ExpressSurchargeRates, new element("Express Surcharge Rates"));
			elements.Add(ComponentElementType.ListRates, new element("Express Domestic List Rates"));
			elements.Add(ComponentElementType.IntlListRates, new element("Express International List Rates"));
			elements.Add(ComponentElementType.GrndRates, new element("Ground Rates"));
			elements.Add(ComponentElementType.GrndListRates, new element("Ground List Rates"));
			elements.Add(ComponentElementType.SmartpostRates, new element("SmartPost Rates"));
			elements.Add(ComponentElementType.SmartpostListRates, new element("SmartPost List Rates"));
			elements.Add(ComponentElementType.SmartPostEarnedDiscountRates, new element("SmartPost Earned Discounts"));
			elements.Add(ComponentElementType.TrackingNumbers, new element("Tracking Numbers"));
			elements.Add(ComponentElementType.SmartpostDelConNumbers, new element("SmartPost Tracking Numbers"));
			elements.Add(ComponentElementType.FeatureAccessUpdate, new element("Feature Access Updates"));
			elements.Add(ComponentElementType.BillingLoadProfile, new element("Billing Load Profile"));
			elements.Add(ComponentElementType.ThreePhaseTechMeas, new element("Three Phase Tech Measurement"));
			isLoaded = false;
			isFinished = false;
		}

		public element GetElement(ComponentElementType type)
		{
			// Throws KeyNotFoundException only for an int cast that is not one of the declared
			// values.
			return elements[type];
		}

		/// <summary>
		/// Every meter has the express domestic rates, surcharges and tracking numbers; international,
		/// list, ground and SmartPost components follow the meter's flags. Feature access updates are
		/// always offered.
		/// </summary>
		public void loadOptions()
		{
			// Null when the meter has no customer row. IsSet then reports every flag as unset, so
			// only the always-on components and ExpressEarnedDiscount (the negation of an unset
			// flag) are offered.
			DataRow options = DataAccess.GetMeterOptions(meterinfo.MeterNumber);
			bool intl = IsSet(options, "InternationalShip");
			bool list = IsSet(options, "ListRates");
			bool ground = IsSet(options, "GroundEnabled");
			bool smartpost = IsSet(options, "SmartPostEnabled");
			DomRates = true;
			IntlRates = intl;
			OdaOpa = true;
			// Inverted flag: the earned discount is offered unless ExcludeED is "Y".
			ExpressEarnedDiscount = !IsSet(options, "ExcludeED");
			EUPostalSurcharge = intl;
			ExpressSurchargeRates = true;
			ListRates = list;
			// Combined flags need both columns: ListRates "Y" with InternationalShip blank gives
			// ListRates true but IntlListRates false.
			IntlListRates = list && intl;
			GrndRates = ground;
			GrndListRates = ground && list;
			SmartpostRates = smartpost;
			SmartpostListRates = smartpost && list;
			SmartPostEarnedDiscountRates = smartpost;
			TrackingNumbers = true;
			SmartpostDelConNumbers = smartpost;
			// Indexed by (int)entry.Key, so entries must follow the enum's declaration order. The
			// last three are FeatureAccessUpdate (always offered), BillingLoadProfile and
			// ThreePhaseTechMeas (never offered here).
			bool[] offered = { DomRates, IntlRates, OdaOpa, ExpressEarnedDiscount, EUPostalSurcharge, ExpressSurchargeRates,
				ListRates, IntlListRates, GrndRates, GrndListRates, SmartpostRates, SmartpostListRates,
				SmartPostEarnedDiscountRates, TrackingNumbers, SmartpostDelConNumbers, true, false, false };
			foreach (KeyValuePair<ComponentElementType, element> entry in elements)
			{
				// Only enabled is written; select and status keep whatever values they already
				// have.
				entry.Value.enabled = offered[(int)entry.Key];
			}
			isLoaded = true;
		}

		private static bool IsSet(DataRow options, string column)
		{
			// Only a value that trims to exactly "Y" counts, so "y", "N" and an empty or DBNull
			// value are all false. A column name the row lacks makes the DataRow indexer throw.
			return options != null && options[column].ToString().Trim() == "Y";
		}
	}
}
