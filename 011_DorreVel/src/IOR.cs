/*
 * Holds one IOR record for a meter: facility and importer identifiers, a contact, company, address
 * and phone number, a country with a separate display form, a commodity-purpose value and a
 * last-modified time. Every property is a plain get/set over its field with no validation.
 */
using System;


namespace DorreVel
{
	public class IOR
	{

		private int _MeterNbr;
		private string _IORFacilityID = "";
		private string _ContactName = "";
		private string _ImporterID = "";
		private string _Country = "";
		private string _Company = "";

		private string _Address1 = "";
		private string _Address2 = "";
		private string _City = "";
		private string _State = "";
		private string _PostalCode = "";
		private string _PhoneNumber = "";
		/// <summary>
		/// Taken from the local clock when the object is created and not refreshed by any setter.
		/// </summary>
		private DateTime _LastModified = System.DateTime.Now;

		/// <summary>
		/// Country and CountryDisplay are separate fields; setting one does not update the other,
		/// so a caller changing the country must set both.
		/// </summary>
		private string _CountryDisplay = "";
		/// <summary>
		/// A short that starts at 0; the setter accepts any value in the short range.
		/// </summary>
		private short _CommodityPurpose = 0;



		public int MeterNbr
		{
			get
			{
				return _MeterNbr;
			}
			set
			{
				_MeterNbr = value;
			}
		}

		public string IORFacilityID
		{
			get
			{
				return _IORFacilityID;
			}
			set
			{
				_IORFacilityID = value;
			}
		}

		public string ContactName
		{
			get
			{
				return _ContactName;
			}
			set
			{
				_ContactName = value;
			}
		}

		public string ImporterID
		{
			get
			{
				return _ImporterID;
			}
			set
			{
				_ImporterID = value;
			}
		}

		public string Country
		{
			get
			{
				return _Country;
			}
			set
			{
				_Country = value;
			}
		}

		public string Company
		{
			get
			{
				return _Company;
			}
			set
			{
				_Company = value;
			}
		}

		public string Address1
		{
			get
			{
				return _Address1;
			}
			set
			{
				_Address1 = value;
			}
		}

		public string Address2
		{
			get
			{
				return _Address2;
			}
			set
			{
				_Address2 = value;
			}
		}

		public string City
		{
			get
			{
				return _City;
			}
			set
			{
				_City = value;
			}
		}

		public string State
		{
			get
			{
				return _State;
			}
			set
			{
				_State = value;
			}
		}

		public string PostalCode
		{
			get
			{
				return _PostalCode;
			}
			set
			{
				_PostalCode = value;
			}
		}

		public string PhoneNumber
		{
			get
			{
				return _PhoneNumber;
			}
			set
			{
				_PhoneNumber = value;
			}
		}

		public DateTime LastModified
		{
			get
			{
				return _LastModified;
			}
			set
			{
				_LastModified = value;
			}
		}

		public string CountryDisplay
		{
			get
			{
				return _CountryDisplay;
			}
			set
			{
				_CountryDisplay = value;
			}
		}
        
		public short CommodityPurpose
		{
			get
			{
				return _CommodityPurpose;
			}
			set
			{
				_CommodityPurpose = value;
			}
		}

	}

}
