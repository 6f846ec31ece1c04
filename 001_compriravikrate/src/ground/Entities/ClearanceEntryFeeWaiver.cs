/*
 * Holds one clearance entry fee waiver as a serializable bean: an account, a business service
 * code, origin and destination countries, a waiver code and percentage, and effective and
 * expiration dates. The copy constructor and equals both go through the public getters and
 * setters, so all eight data fields take part in copying and comparison. String fields are copied
 * by reference, which string immutability makes equivalent to a copy.
 */
namespace com.priravik.rate.ground.Entities
{

	public class ClearanceEntryFeeWaiver : java.io.Serializable
	{


		virtual public System.String getAccountNumber()
		{
			return accountNumber;
		}

		virtual public void setAccountNumber(System.String _accountNumber){
			accountNumber = _accountNumber;
		}

		virtual public System.String getBusinessServiceCode()
		{
			return businessServiceCode;
		}

		virtual public void setBusinessServiceCode(System.String _businessServiceCode){
			businessServiceCode = _businessServiceCode;
		}

		virtual public long getEffectiveDate()
		{
			return effectiveDate;
		}

		virtual public void setEffectiveDate(long _effectiveDate){
			effectiveDate = _effectiveDate;
		}

		virtual public long getExpirationDate()
		{
			return expirationDate;
		}

		virtual public void setExpirationDate(long _expirationDate){
			expirationDate = _expirationDate;
		}

		virtual public System.String getOriginCountry()
		{
			return originCountry;
		}

		virtual public void setOriginCountry(System.String _originCountry){
			originCountry = _originCountry;
		}

		virtual public System.String getDestCountry()
		{
			return destCountry;
		}

		virtual public void setDestCountry(System.String _destCountry){
			destCountry = _destCountry;
		}

		virtual public System.String getWaiverCode()
		{
			return waiverCode;
		}

		virtual public void setWaiverCode(System.String _waiverCode){
			waiverCode = _waiverCode;
		}

		virtual public double getWaiverPct()
		{
			return waiverPct;
		}

		virtual public void setWaiverPct(double _waiverPct){
			waiverPct = _waiverPct;
		}

		/// <summary>
		/// Sets every field to the value C# would give anyway: null strings, zero dates and a 0
		/// percentage.
		/// </summary>
		public ClearanceEntryFeeWaiver() : base()
		{
			accountNumber = null;
			businessServiceCode = null;
			effectiveDate = 0L;
			expirationDate = 0L;
			originCountry = null;
			destCountry = null;
			waiverCode = null;
			waiverPct = 0D;
		}

		/// <summary>
		/// A null value throws NullReferenceException at the first getter call, after the defaults
		/// have been assigned.
		/// </summary>
		public ClearanceEntryFeeWaiver(ClearanceEntryFeeWaiver value) : base()
		{
			accountNumber = null;
			businessServiceCode = null;
			effectiveDate = 0L;
			expirationDate = 0L;
			originCountry = null;
			destCountry = null;
			waiverCode = null;
			waiverPct = 0D;
			setAccountNumber(value.getAccountNumber());
			setBusinessServiceCode(value.getBusinessServiceCode());
			setEffectiveDate(value.getEffectiveDate());
			setExpirationDate(value.getExpirationDate());
			setOriginCountry(value.getOriginCountry());
			setDestCountry(value.getDestCountry());
			setWaiverCode(value.getWaiverCode());
			setWaiverPct(value.getWaiverPct());
		}

		/// <summary>
		/// This is an overload, not an override of Object.Equals, so Equals calls and hash-based
		/// collections still compare by reference, and GetHashCode is not tied to it.
		/// </summary>
		virtual public bool equals(ClearanceEntryFeeWaiver value)
		{
			// Fields are checked in declaration order, and the first difference returns false; a
			// null value argument throws here.
			if(!com.ms.vjsharp.lang.StringImpl.equals(getAccountNumber(), value.getAccountNumber())) {
				return false;
			}
			if(!com.ms.vjsharp.lang.StringImpl.equals(getBusinessServiceCode(), value.getBusinessServiceCode())) {
				return false;
			}
			// Dates compare as exact long values, so a difference of 1 in either date makes two
			// waivers unequal.
			if(getEffectiveDate() != value.getEffectiveDate()) {
				return false;
			}
			if(getExpirationDate() != value.getExpirationDate()) {
				return false;
			}
			if(!com.ms.vjsharp.lang.StringImpl.equals(getOriginCountry(), value.getOriginCountry())) {
				return false;
			}
			if(!com.ms.vjsharp.lang.StringImpl.equals(getDestCountry(), value.getDestCountry())) {
				return false;
			}
			if(!com.ms.vjsharp.lang.StringImpl.equals(getWaiverCode(), value.getWaiverCode())) {
				return false;
			}
			// This is exact double equality, so 0.5 and 0.5000001 are unequal. A NaN percentage
			// makes even a waiver compared with itself unequal.
			return getWaiverPct() == value.getWaiverPct();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone(){
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private const long serialVersionUID = 1L;
		private System.String accountNumber;
		private System.String businessServiceCode;
		private long effectiveDate;
		private long expirationDate;
		private System.String originCountry;
		private System.String destCountry;
		private System.String waiverCode;
		private double waiverPct;
	}
}
