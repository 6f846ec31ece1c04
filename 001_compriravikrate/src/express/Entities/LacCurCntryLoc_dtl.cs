using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// One currency and country code pair; the copy constructor copies both strings.
	/// </summary>
	[Serializable]
	public class LacCurCntryLoc_dtl : java.io.Serializable
	{
		private String currencyType;
		private String countryCode;

		//Start member functions

		/**
		 * Get and Set functions for Currency Type
		 */
		public virtual String getCurrencyType()
		{
			return currencyType;
		}
		public virtual void setCurrencyType(String _currencyType)
		{
			currencyType = _currencyType;
		}

		/**
		 * Get and Set functions for Country Code
		 */
		public virtual String getCountryCode()
		{
			return countryCode;
		}
		public virtual void setCountryCode(String _countryCode)
		{
			countryCode = _countryCode;
		}

		//End member functions
		public LacCurCntryLoc_dtl()
		{
		}
		public LacCurCntryLoc_dtl(LacCurCntryLoc_dtl value)
		{
			//Start data copy initialization
			setCurrencyType(value.getCurrencyType());
			setCountryCode(value.getCountryCode());
			//End data copy initialization
		}
	}
}
