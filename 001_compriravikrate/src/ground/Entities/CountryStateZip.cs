using System;
using Exception = System.Exception;

namespace com.priravik.rate.ground.Entities
{
	/// <summary>
	/// Maps a zip range to a country and state, with the effective country kept apart from the
	/// stated one.
	/// </summary>
	[Serializable]
	public class CountryStateZip : System.Object
	{
		private const long serialVersionUID = 1L;
		/// <summary>
		/// getCountryCode - Returns the CountryCode
		/// </summary>
		public virtual System.String getCountryCode()
		{
			return countryCode;
		}
		/// <summary>
		/// setCountryCode - Sets the CountryCode
		/// </summary>
		public virtual void setCountryCode(System.String _countryCode)
		{
			this.countryCode = _countryCode;
		}
		/// <summary>
		/// getEffectiveCountryCode - Returns the EffectiveCountryCode
		/// </summary>
		public virtual System.String getEffectiveCountryCode()
		{
			return effectiveCountryCode;
		}
		/// <summary>
		/// setEffectiveCountryCode - Sets the EffectiveCountryCode
		/// </summary>
		public virtual void setEffectiveCountryCode(System.String _effectiveCountryCode)
		{
			this.effectiveCountryCode = _effectiveCountryCode;
		}
		/// <summary>
		/// getFromZip - Returns the FromZip
		/// </summary>
		public virtual System.String getFromZip()
		{
			return fromZip;
		}
		/// <summary>
		/// setFromZip - Sets the FromZip
		/// </summary>
		public virtual void setFromZip(System.String _fromZip)
		{
			this.fromZip = _fromZip;
		}
		/// <summary>
		/// getToZip - Returns the ToZip
		/// </summary>
		public virtual System.String getToZip()
		{
			return toZip;
		}
		/// <summary>
		/// setToZip - Sets the ToZip
		/// </summary>
		public virtual void setToZip(System.String _toZip)
		{
			this.toZip = _toZip;
		}
		/// <summary>
		/// getStateCode - Returns the StateCode
		/// </summary>
		public virtual System.String getStateCode()
		{
			return stateCode;
		}
		/// <summary>
		/// setStateCode - Sets the StateCode
		/// </summary>
		public virtual void setStateCode(System.String _stateCode)
		{
			this.stateCode = _stateCode;
		}
		/// <summary>
		/// getStateDesc - Returns the StateDesc
		/// </summary>
		public virtual System.String getStateDesc()
		{
			return stateDesc;
		}
		/// <summary>
		/// setStateDesc - Sets the StateDesc
		/// </summary>
		public virtual void setStateDesc(System.String _stateDesc)
		{
			this.stateDesc = _stateDesc;
		}
		public CountryStateZip()
		{
		}
		/// <summary>
		/// Copies field by field; the strings are shared, which is harmless because strings are
		/// immutable.
		/// </summary>
		public CountryStateZip(CountryStateZip value)
		{
			setCountryCode(value.getCountryCode());
			setEffectiveCountryCode(value.getEffectiveCountryCode());
			setFromZip(value.getFromZip());
			setToZip(value.getToZip());
			setStateCode(value.getStateCode());
			setStateDesc(value.getStateDesc());
		} // End Copy Constructor
		/// <summary>
		/// Compares all six fields in order and stops at the first that differs. Any null field on
		/// this side throws, since Equals is called on it. This overloads rather than overrides
		/// object.Equals, so hashed collections do not use it.
		/// </summary>
		public virtual bool equals(CountryStateZip value)
		{
			if (getCountryCode().Equals(value.getCountryCode()) == false)
				return false;
			if (getEffectiveCountryCode().Equals(value.getEffectiveCountryCode()) == false)
				return false;
			if (getFromZip().Equals(value.getFromZip()) == false)
				return false;
			if (getToZip().Equals(value.getToZip()) == false)
				return false;
			if (getStateCode().Equals(value.getStateCode()) == false)
				return false;
			if (getStateDesc().Equals(value.getStateDesc()) == false)
				return false;
			return true;
		} // End equals
		private System.String countryCode;
		private System.String effectiveCountryCode;
		private System.String fromZip;
		private System.String toZip;
		private System.String stateCode;
		private System.String stateDesc;
	}
}
