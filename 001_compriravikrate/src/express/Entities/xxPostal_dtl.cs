using System;
namespace com.priravik.rate.express.Entities
{
	/// <summary> 
	/// Class to hold a set of codes and dates for a customer postal 
	/// table xxpostal 
	/// </summary>
	[System.Serializable]
	public class xxPostal_dtl : System.Object
	{
		/// <summary> Field _beginPostalCode
		/// 
		/// </summary>
		private System.String _beginPostalCode;
		
		/// <summary> Field _endPostalCode
		/// 
		/// </summary>
		private System.String _endPostalCode;
		
		/// <summary> Field _startDate
		/// 
		/// </summary>
		private System.String _startDate;
		
		/// <summary> Field _endDate
		/// 
		/// </summary>
		private System.String _endDate;
		
		/// <summary> Field _bandNumber
		/// 
		/// </summary>
		private int _bandNumber;
		
		/// <summary> Method getBeginPostalCode
		/// 
		/// </summary>
		public virtual System.String getBeginPostalCode()
		{
			return _beginPostalCode;
		}
		
		/// <summary> Method setBeginPostalCode
		/// 
		/// </summary>
		public virtual void  setBeginPostalCode(System.String _beginPostalCode)
		{
			this._beginPostalCode = _beginPostalCode;
		}
		
		/// <summary> Method getEndPostalCode
		/// 
		/// </summary>
		public virtual System.String getEndPostalCode()
		{
			return _endPostalCode;
		}
		
		/// <summary> Method setEndPostalCode
		/// 
		/// </summary>
		public virtual void  setEndPostalCode(System.String _endPostalCode)
		{
			this._endPostalCode = _endPostalCode;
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
		
		/// <summary> Method getBandNumber
		/// 
		/// </summary>
		public virtual int getBandNumber()
		{
			return _bandNumber;
		}
		
		/// <summary> Method setBandNumber
		/// 
		/// </summary>
		public virtual void  setBandNumber(int _bandNumber)
		{
			this._bandNumber = _bandNumber;
		}
		
		/// <summary> Constructor xxPostal_dtl
		/// 
		/// </summary>
		public xxPostal_dtl()
		{
		}
		
		/// <summary> Constructor xxPostal_dtl
		/// 
		/// </summary>
		public xxPostal_dtl(xxPostal_dtl value)
		{
			setBeginPostalCode(value.getBeginPostalCode());
			setEndPostalCode(value.getEndPostalCode());
			setStartDate(value.getStartDate());
			setEndDate(value.getEndDate());
			setBandNumber(value.getBandNumber());
		}
		
		public virtual System.Object Clone()
		{
			// With only strings and an int, this shallow copy is independent of the source.
			return MemberwiseClone();
		}
		
		public override System.String ToString()
		{
			return SupportClass.CastToString(this);
		}
	}
}
