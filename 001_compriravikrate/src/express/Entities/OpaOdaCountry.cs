using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.priravik.rate.service;
namespace com.priravik.rate.express.Entities
{
	// * @fileoverview Contains one instance of a "Regular Rates Country Surcharge" entity.  This
	// combines data from both the opa_oda_countries.dat and the
	// opa_oda_zip_exceptions.dat files.
	public class OpaOdaCountry : System.Object
	{
		
		// Groupings akin to Opa_oda_countries.dat
		private System.String effectiveDate;
		private System.String expirationDate;
		private int postalLengthMatch;
		private bool aq;
		private bool ar;
		private bool at;
		private bool au;
		private bool av;
		
		// From the customer profile entity
		private System.String payorCountry;
		private System.String serviceClass;
		private System.String tdPrIndicator;
		private System.String dllString;
		
		// Added to facilitate postal specific checks
		private System.String companyCode;
		private System.String countryCode;
		
		// Added to facilitate special surchare type checks.
		private System.String surchargeType;

		// * Determines if two OpaOdaCountry 
		// * objects are the same based on primary key.
		public override bool Equals(System.Object obj)
		{
			// A null argument or one of another type returns false.
			OpaOdaCountry goodToCompareToBetter = obj as OpaOdaCountry;
			
			if (goodToCompareToBetter == null)
				return false;
			
			// Date and text fields compare case-insensitively.
			if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.effectiveDate, goodToCompareToBetter.effectiveDate))
				return false;
			
			if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.expirationDate, goodToCompareToBetter.expirationDate))
				return false;
			
			if (this.postalLengthMatch != goodToCompareToBetter.postalLengthMatch)
				return false;
			
			// "Categories"
			if (this.aq != goodToCompareToBetter.aq)
				return false;
			
			if (this.ar != goodToCompareToBetter.ar)
				return false;
			
			if (this.av != goodToCompareToBetter.av)
				return false;
			
			if (this.at != goodToCompareToBetter.at)
				return false;
			
			if (this.au != goodToCompareToBetter.au)
				return false;
			
			
			// From the customer profile entity
			if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.payorCountry, goodToCompareToBetter.payorCountry))
				return false;
			
			if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.serviceClass, goodToCompareToBetter.serviceClass))
				return false;
			
			if (!com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(this.tdPrIndicator, goodToCompareToBetter.tdPrIndicator))
				return false;
			
			return true;
		}

		public virtual System.String getCompanyCode()
		{
			return companyCode;
		}

		public virtual System.String getCountryCode()
		{
			return countryCode;
		}

		public virtual System.String getSurchargeType()
		{
			return surchargeType;
		}

		// * Returns the effectiveDate.
		public virtual System.String getEffectiveDate()
		{
			return effectiveDate;
		}

		// * Returns the expirationDate.
		public virtual System.String getExpirationDate()
		{
			return expirationDate;
		}

		// * Returns the postal length match.
		public virtual int getPostalLengthMatch()
		{
			return postalLengthMatch;
		}

		/// <summary>
		/// Each flag field backs one accessor: aq international, ar intra-country, at postal, au
		/// state, av all-country.
		/// </summary>
		public virtual bool isInternational()
		{
			return aq;
		}

		public virtual bool isIntraCountry()
		{
			return ar;
		}

		public virtual bool isPostalActive()
		{
			return at;
		}

		public virtual bool isStateActive()
		{
			return au;
		}

		public virtual bool isAllCountry()
		{
			return av;
		}

		public virtual System.String getPayorCountry()
		{
			return payorCountry;
		}

		public virtual System.String getServiceClass()
		{
			return serviceClass;
		}

		public virtual System.String getTdPrIndicator()
		{
			return tdPrIndicator;
		}

		public override System.String ToString()
		{
			// Multi-line debug text; company, country and surcharge type are left out.
			return new java.lang.StringBuffer().append("StartDate: ").append(effectiveDate).append("\n").append("EndDate: ").append(expirationDate).append("\n").append("isIntl: ").append(aq).append("\n").append("isIntraCountry: ").append(ar).append("\n").append("isPostalActive: ").append(at).append("\n").append("isStateActive: ").append(au).append("\n").append("isAllCountry: ").append(av).append("\n").append("payorCountry: ").append(payorCountry).append("\n").append("postalLenMatch: ").append(postalLengthMatch).append("\n").append("serviceClass: ").append(serviceClass).append("\n").append("tdPrIndicator: ").append(tdPrIndicator).append("\n").ToString();
		}
		
		public virtual System.String getDllString()
		{
			return dllString;
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Parses one record of country_tbl.tbl: company~country~surchargeType~effectiveDate~
		/// expirationDate~postalLengthMatch~international~intraCountry~postalActive~stateActive~
		/// allCountry (Y/N flags)~payorCountry~serviceClass~tdPrIndicator. The first three fields
		/// are the key it is looked up by.
		/// </summary>
		public OpaOdaCountry(string line)
		{
			if (line == null)
				throw new com.priravik.rate.RatingException(-48, "OpaOdaCountry: line was null");
			string[] fields = com.priravik.rate.util.Text.split(line, '~');
			if (fields.Length < 14)
				throw new com.priravik.rate.RatingException(-48, "OpaOdaCountry: line did not contain all correct fields: " + line);
			dllString = line;
			companyCode = fields[0].ToUpper();
			countryCode = fields[1].ToUpper();
			surchargeType = fields[2].ToUpper();
			effectiveDate = fields[3];
			if (effectiveDate.Length != 8)
				throw new com.priravik.rate.RatingException(-48, "OpaOdaCountry: effectiveDate not valid: " + effectiveDate);
			expirationDate = fields[4];
			postalLengthMatch = com.priravik.rate.util.Text.parseInt(fields[5].Trim(), 0);
			aq = parseFlag(fields[6], "isInternational");
			ar = parseFlag(fields[7], "isIntraCountry");
			at = parseFlag(fields[8], "isPostalActive");
			au = parseFlag(fields[9], "isStateActive");
			av = parseFlag(fields[10], "isAllCountry");
			payorCountry = fields[11].ToUpper();
			serviceClass = fields[12].ToUpper();
			tdPrIndicator = fields[13].ToUpper();
		}

		/// <summary> A Y or N flag of an OPA/ODA record, in either case; anything else is invalid. </summary>
		public static bool parseFlag(string value, string name)
		{
			if (string.Equals(value, "Y", System.StringComparison.OrdinalIgnoreCase))
				return true;
			if (string.Equals(value, "N", System.StringComparison.OrdinalIgnoreCase))
				return false;
			throw new com.priravik.rate.RatingException(-48, "OpaOda " + name + " field invalid: " + value);
		}
	}
}
