using System;
namespace com.priravik.rate.express.Entities
{
	/// <summary> 
	/// class to hold details for Bonus Discount for a Customer
	/// </summary>
	[System.Serializable]
	public class BonusDiscount_dtl : System.Object
	{
		/// <summary> Field _dllServiceCode
		/// 
		/// </summary>
		private System.String _dllServiceCode;
		
		/// <summary> Field _alphaCode
		/// 
		/// </summary>
		private System.String _alphaCode;
		
		/// <summary> Field _typeCode
		/// 
		/// </summary>
		private System.String _typeCode;
		
		/// <summary> Field _marketedProductCode
		/// 
		/// </summary>
		private System.String _marketedProductCode;
		
		/// <summary> Field _country
		/// 
		/// </summary>
		private System.String _country;
		
		/// <summary> Field _keyRangeBegin
		/// 
		/// </summary>
		private System.String _keyRangeBegin;
		
		/// <summary> Field _keyRangeEnd
		/// 
		/// </summary>
		private System.String _keyRangeEnd;
		
		/// <summary> Field _sequenceNumber
		/// 
		/// </summary>
		private int _sequenceNumber;
		
		/// <summary> Field _expirationDate
		/// 
		/// </summary>
		private System.String _expirationDate;
		
		/// <summary> Field _startDate
		/// 
		/// </summary>
		private System.String _startDate;
		
		/// <summary> Field _endDate
		/// 
		/// </summary>
		private System.String _endDate;
		
		/// <summary> Field _discountPercent
		/// 
		/// </summary>
		private System.Int64 _discountPercent;
		
		/// <summary> Field _discountAmount
		/// 
		/// </summary>
		private System.Int64 _discountAmount;
		
		/// <summary> Method getDllServiceCode
		/// 
		/// </summary>
		public virtual System.String getDllServiceCode()
		{
			return _dllServiceCode;
		}
		
		/// <summary> Method setDllServiceCode
		/// 
		/// </summary>
		public virtual void  setDllServiceCode(System.String _dllServiceCode)
		{
			this._dllServiceCode = _dllServiceCode;
		}
		
		/// <summary> Method getAlphaCode
		/// 
		/// </summary>
		public virtual System.String getAlphaCode()
		{
			return _alphaCode;
		}
		
		/// <summary> Method setAlphaCode
		/// 
		/// </summary>
		public virtual void  setAlphaCode(System.String _alphaCode)
		{
			this._alphaCode = _alphaCode;
		}
		
		/// <summary> Method getTypeCode
		/// 
		/// </summary>
		public virtual System.String getTypeCode()
		{
			return _typeCode;
		}
		
		/// <summary> Method setTypeCode
		/// 
		/// </summary>
		public virtual void  setTypeCode(System.String _typeCode)
		{
			this._typeCode = _typeCode;
		}
		
		/// <summary> Method getMarketedProductCode
		/// 
		/// </summary>
		public virtual System.String getMarketedProductCode()
		{
			return _marketedProductCode;
		}
		
		/// <summary> Method setMarketedProductCode
		/// 
		/// </summary>
		public virtual void  setMarketedProductCode(System.String _marketedProductCode)
		{
			this._marketedProductCode = _marketedProductCode;
		}
		
		/// <summary> Method getCountry
		/// 
		/// </summary>
		public virtual System.String getCountry()
		{
			return _country;
		}
		
		/// <summary> Method setCountry
		/// 
		/// </summary>
		public virtual void  setCountry(System.String _country)
		{
			this._country = _country;
		}
		
		/// <summary> Method getKeyRangeBegin
		/// 
		/// </summary>
		public virtual System.String getKeyRangeBegin()
		{
			return _keyRangeBegin;
		}
		
		/// <summary> Method setKeyRangeBegin
		/// 
		/// </summary>
		public virtual void  setKeyRangeBegin(System.String _keyRangeBegin)
		{
			this._keyRangeBegin = _keyRangeBegin;
		}
		
		/// <summary> Method getKeyRangeEnd
		/// 
		/// </summary>
		public virtual System.String getKeyRangeEnd()
		{
			return _keyRangeEnd;
		}
		
		/// <summary> Method setKeyRangeEnd
		/// 
		/// </summary>
		public virtual void  setKeyRangeEnd(System.String _keyRangeEnd)
		{
			this._keyRangeEnd = _keyRangeEnd;
		}
		
		/// <summary> Method getSequenceNumber
		/// 
		/// </summary>
		public virtual int getSequenceNumber()
		{
			return _sequenceNumber;
		}
		
		/// <summary> Method setSequenceNumber
		/// 
		/// </summary>
		public virtual void  setSequenceNumber(int _sequenceNumber)
		{
			this._sequenceNumber = _sequenceNumber;
		}
		
		/// <summary> Method getExpirationDate
		/// 
		/// </summary>
		public virtual System.String getExpirationDate()
		{
			return _expirationDate;
		}
		
		/// <summary> Method setExpirationDate
		/// 
		/// </summary>
		public virtual void  setExpirationDate(System.String _expirationDate)
		{
			this._expirationDate = _expirationDate;
		}
		
		/// <summary> Method getStartDate
		/// 
		/// </summary>
		public virtual System.String getStartDate()
		{
			return _startDate;
		}
		
		/// <summary> Method setStartDate
		/// 
		/// </summary>
		public virtual void  setStartDate(System.String _startDate)
		{
			this._startDate = _startDate;
		}
		
		/// <summary> Method getEndDate
		/// 
		/// </summary>
		public virtual System.String getEndDate()
		{
			return _endDate;
		}
		
		/// <summary> Method setEndDate
		/// 
		/// </summary>
		public virtual void  setEndDate(System.String _endDate)
		{
			this._endDate = _endDate;
		}
		
		/// <summary> Method getDiscountPercent
		/// 
		/// </summary>
		public virtual System.Int64 getDiscountPercent()
		{
			return _discountPercent;
		}
		
		/// <summary> Method setDiscountPercent
		/// 
		/// </summary>
		public virtual void  setDiscountPercent(System.Int64 _discountPercent)
		{
			this._discountPercent = _discountPercent;
		}
		
		/// <summary> Method getDiscountAmount
		/// 
		/// </summary>
		public virtual System.Int64 getDiscountAmount()
		{
			return _discountAmount;
		}
		
		/// <summary> Method setDiscountAmount
		/// 
		/// </summary>
		public virtual void  setDiscountAmount(System.Int64 _discountAmount)
		{
			this._discountAmount = _discountAmount;
		}
		
		/// <summary> Constructor BonusDiscount_dtl
		/// 
		/// </summary>
		public BonusDiscount_dtl()
		{
		}
		
		/// <summary> Constructor BonusDiscount_dtl
		/// 
		/// </summary>
		public BonusDiscount_dtl(BonusDiscount_dtl value)
		{
			setDllServiceCode(value.getDllServiceCode());
			setAlphaCode(value.getAlphaCode());
			setTypeCode(value.getTypeCode());
			setMarketedProductCode(value.getMarketedProductCode());
			setCountry(value.getCountry());
			setKeyRangeBegin(value.getKeyRangeBegin());
			setKeyRangeEnd(value.getKeyRangeEnd());
			setSequenceNumber(value.getSequenceNumber());
			setExpirationDate(value.getExpirationDate());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setDiscountPercent(value.getDiscountPercent());
			setDiscountAmount(value.getDiscountAmount());
		}
		
		public virtual System.Object Clone()
		{
			// Shallow copy; all fields are value types or immutable strings, so it behaves as a
			// full copy.
			return MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return SupportClass.CastToString(this);
		}
	}
}
