/*
 * Holds one detail row of a threshold table: identifying keys and dates as strings, and dimension
 * and weight limits each stored in both metric and imperial units. It is a serializable bean with
 * paired getters and setters and a copy constructor. No method checks or converts values, so the
 * Cm/In and Kg/Lb pairs stay consistent only if callers set both of each pair.
 */
namespace com.priravik.rate.express.Entities
{
	public class ThresholdTable_dtl : java.io.Serializable
	{
		private string companyCode;
		private string countryCode;
		private string surchargeType;
		private string service;
		private string originCountry;
		private string tdPrUsIndicator;
		/// <summary>
		/// Dates are kept as raw strings; nothing here parses them or checks that effective
		/// precedes expiration, so any comparison is left to callers.
		/// </summary>
		private string effectiveDate;
		private string expirationDate;
		/// <summary>
		/// Limits are whole numbers stored as long; a limit that is never set stays 0.
		/// </summary>
		private long dimLengthMaxCm;
		private long dimLengthMaxIn;
		private long dimLengthMinCm;
		private long dimLengthMinIn;
		private long dimWidthMinCm;
		private long dimWidthMinIn;
		/// <summary>
		/// The kilogram and pound thresholds are independent fields, and neither is derived from
		/// the other.
		/// </summary>
		private long weightThresholdKg;
		private long weightThresholdLb;

		public virtual string getCompanyCode()
		{
			return companyCode;
		}

		public virtual void setCompanyCode(string _companyCode)
		{
			companyCode = _companyCode;
		}

		public virtual string getCountryCode()
		{
			return countryCode;
		}

		public virtual void setCountryCode(string _countryCode)
		{
			countryCode = _countryCode;
		}

		public virtual string getSurchargeType()
		{
			return surchargeType;
		}

		public virtual void setSurchargeType(string _surchargeType)
		{
			surchargeType = _surchargeType;
		}

		public virtual string getService()
		{
			return this.service;
		}

		public virtual void setService(string _service)
		{
			this.service = _service;
		}

		public virtual string getOriginCountry()
		{
			return originCountry;
		}

		public virtual void setOriginCountry(string _originCountry)
		{
			originCountry = _originCountry;
		}

		public virtual string getTdPrUsIndicator()
		{
			return tdPrUsIndicator;
		}

		public virtual void setTdPrUsIndicator(string _tdPrUsIndicator)
		{
			tdPrUsIndicator = _tdPrUsIndicator;
		}

		public virtual string getEffectiveDate()
		{
			return effectiveDate;
		}

		public virtual void setEffectiveDate(string _effectiveDate)
		{
			effectiveDate = _effectiveDate;
		}

		public virtual string getExpirationDate()
		{
			return expirationDate;
		}

		public virtual void setExpirationDate(string _expirationDate)
		{
			expirationDate = _expirationDate;
		}

		public virtual long getDimLengthMaxCm()
		{
			return dimLengthMaxCm;
		}

		public virtual void setDimLengthMaxCm(long _dimLengthMaxCm)
		{
			dimLengthMaxCm = _dimLengthMaxCm;
		}

		public virtual long getDimLengthMaxIn()
		{
			return dimLengthMaxIn;
		}

		public virtual void setDimLengthMaxIn(long _dimLengthMaxIn)
		{
			dimLengthMaxIn = _dimLengthMaxIn;
		}

		public virtual long getDimLengthMinCm()
		{
			return dimLengthMinCm;
		}

		public virtual void setDimLengthMinCm(long _dimLengthMinCm)
		{
			dimLengthMinCm = _dimLengthMinCm;
		}

		public virtual long getDimLengthMinIn()
		{
			return dimLengthMinIn;
		}

		public virtual void setDimLengthMinIn(long _dimLengthMinIn)
		{
			dimLengthMinIn = _dimLengthMinIn;
		}

		public virtual long getDimWidthMinCm()
		{
			return dimWidthMinCm;
		}

		public virtual void setDimWidthMinCm(long _dimWidthMinCm)
		{
			dimWidthMinCm = _dimWidthMinCm;
		}

		public virtual long getDimWidthMinIn()
		{
			return dimWidthMinIn;
		}

		public virtual void setDimWidthMinIn(long _dimWidthMinIn)
		{
			dimWidthMinIn = _dimWidthMinIn;
		}

		public virtual long getWeightThresholdKg()
		{
			return weightThresholdKg;
		}

		public virtual void setWeightThresholdKg(long _weightThresholdKg)
		{
			weightThresholdKg = _weightThresholdKg;
		}

		public virtual long getWeightThresholdLb()
		{
			return weightThresholdLb;
		}

		public virtual void setWeightThresholdLb(long _weightThresholdLb)
		{
			weightThresholdLb = _weightThresholdLb;
		}

		/// <summary>
		/// Leaves every string field null and every numeric limit at 0.
		/// </summary>
		public ThresholdTable_dtl()
		{
		}

		/// <summary>
		/// Copies field by field through the virtual setters, so a subclass that overrides a setter
		/// sees each copied value. A null argument throws on the first getter call, before any
		/// field is set. Strings are shared rather than duplicated, which is enough because strings
		/// are immutable.
		/// </summary>
		public ThresholdTable_dtl(ThresholdTable_dtl value)
		{
			setCompanyCode(value.getCompanyCode());
			setCountryCode(value.getCountryCode());
			setSurchargeType(value.getSurchargeType());
			setService(value.getService());
			setOriginCountry(value.getOriginCountry());
			setTdPrUsIndicator(value.getTdPrUsIndicator());
			setEffectiveDate(value.getEffectiveDate());
			setExpirationDate(value.getExpirationDate());
			// Both unit variants are copied exactly as stored; none is recomputed from its
			// counterpart.
			setDimLengthMaxCm(value.getDimLengthMaxCm());
			setDimLengthMaxIn(value.getDimLengthMaxIn());
			setDimLengthMinCm(value.getDimLengthMinCm());
			setDimLengthMinIn(value.getDimLengthMinIn());
			setDimWidthMinCm(value.getDimWidthMinCm());
			setDimWidthMinIn(value.getDimWidthMinIn());
			setWeightThresholdKg(value.getWeightThresholdKg());
			setWeightThresholdLb(value.getWeightThresholdLb());
		}
	}

}
