/*
 * Holds one Smartpost extra service fee row: a table number, origin and destination country codes,
 * a service type, an integer amount, start and end dates, and a last update, with every date kept
 * as a string. Both constructors set strings to empty and numbers to zero, and the copy
 * constructor then copies all eight fields and shares the source's string references. equals
 * compares the fields in order and returns false at the first difference. Setters store any value
 * unchanged and do no date parsing or range checks.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using java.io;
using java.lang;
using java.util;

namespace com.priravik.rate.smartpost.Entities
{
	/// <summary> This entity encapsulates extra Service fees for Smartpost rating.
	/// 
	/// </summary>
	/// <version>  1.0
	/// 
	/// </version>
	/// <since>    May 20, 2008
	/// </since>
	[Serializable()]
	public class  ExtraService:java.io.Serializable
	{
		/// <summary>
		/// Numbers the fee table this row belongs to; any int is accepted, including zero and
		/// negative values.
		/// </summary>
		private int extraServiceTable;

		private System.String originCountryCode;

		private System.String destinationCountryCode;

		private System.String extraServiceType;

		/// <summary>
		/// A plain int with no unit stated here; nothing checks its sign or its size.
		/// </summary>
		private int amount;

		/// <summary>
		/// Start and end dates are plain strings, so nothing here parses them or checks that the
		/// start comes before the end.
		/// </summary>
		private System.String startDate;

		private System.String endDate;

		private System.String lastUpdate;
		
		private const long serialVersionUID = 1L;
		
		/// <summary> Default constructor.</summary>
		public ExtraService()
		{
			// Non-null defaults let equals call Equals on every string of a default-built
			// instance; a null set later through a setter makes equals throw
			// NullReferenceException.
			this.extraServiceTable = 0;
			this.originCountryCode = "";
			this.destinationCountryCode = "";
			this.extraServiceType = "";
			this.amount = 0;
			this.startDate = "";
			this.endDate = "";
			this.lastUpdate = "";
		}
		
		/// <summary> Copy constructor.</summary>
		/// <param name="o">   An existing instance of this type.
		/// 
		/// </param>
		public ExtraService(ExtraService o)
		{
			// The defaults are overwritten just below, so after construction each field equals the
			// one in o; a null o throws on the first read of o.extraServiceTable.
			this.extraServiceTable = 0;
			this.originCountryCode = "";
			this.destinationCountryCode = "";
			this.extraServiceType = "";
			this.amount = 0;
			this.startDate = "";
			this.endDate = "";
			this.lastUpdate = "";
			this.extraServiceTable = o.extraServiceTable;
			this.originCountryCode = o.originCountryCode;
			this.destinationCountryCode = o.destinationCountryCode;
			this.extraServiceType = o.extraServiceType;
			this.amount = o.amount;
			this.startDate = o.startDate;
			this.endDate = o.endDate;
			this.lastUpdate = o.lastUpdate;
		}
		
		/// <summary>Value compare of an instance of this type and an existing instance,
		/// defines an interface for comparing objects of this type.
		/// </summary>
		/// <param name="o">   the object being compared.
		/// </param>
		/// <returns> true, if the two objects being compared have the same value,
		/// false otherwise.
		/// 
		/// </returns>
		public virtual bool equals(ExtraService o)
		{
			// String fields compare with String.Equals, which is ordinal and case-sensitive, so
			// country codes "us" and "US" count as different. This overload is not Object.Equals,
			// so hashed collections do not use it.
			if (extraServiceTable != o.extraServiceTable)
				return false;
			if (!originCountryCode.Equals(o.originCountryCode))
				return false;
			if (!destinationCountryCode.Equals(o.destinationCountryCode))
				return false;
			if (!extraServiceType.Equals(o.extraServiceType))
				return false;
			if (amount != o.amount)
				return false;
			if (!startDate.Equals(o.startDate))
				return false;
			if (!endDate.Equals(o.endDate))
				return false;
			if (!lastUpdate.Equals(o.lastUpdate))
				return false;
			return true;
		}
		
		public virtual int getExtraServiceTable()
		{
			return extraServiceTable;
		}
		
		public virtual void  setExtraServiceTable(int _extraServiceTable)
		{
			
			extraServiceTable = _extraServiceTable;
		}

        public virtual System.String getOriginCountryCode()
        {
            return originCountryCode;
        }

        public virtual void setOriginCountryCode(System.String _originCountryCode)
        {

            originCountryCode = _originCountryCode;
        }

        public virtual System.String getDestinationCountryCode()
        {
            return destinationCountryCode;
        }

        public virtual void setDestinationCountryCode(System.String _destinationCountryCode)
        {

            destinationCountryCode = _destinationCountryCode;
        }

        public virtual System.String getExtraServiceType()
        {
            return extraServiceType;
        }

        public virtual void setExtraServiceType(System.String _extraServiceType)
        {

            extraServiceType = _extraServiceType;
        }

        public virtual int getAmount()
        {
            return amount;
        }

        public virtual void  setAmount(int _amount)
			
		{
			
            // Stored as given, so a negative amount is kept and later equals calls compare it
            // exactly.
            amount = _amount; 
		}

        public virtual System.String getStartDate()
        {
            return startDate;
        }

        public virtual void setStartDate(System.String _startDate)
			
		{
			
            // Any text is kept, including empty or null values; format and order are left to the
            // code that reads it.
            startDate = _startDate; 
		}

        public virtual System.String getEndDate()
        {
            return endDate;
        }

        public virtual void setEndDate(System.String _endDate)
			
		{
			
            // Like the start date, stored without parsing, so nothing here checks that it falls
            // after startDate.
            endDate = _endDate; 
		}

        public virtual System.String getLastUpdate()
        {
            return lastUpdate;
        }

        public virtual void setLastUpdate(System.String _lastUpdate)
			
		{
			
            lastUpdate = _lastUpdate; 
		}

        /// <returns> string representation of this Object split on new lines.
		/// </returns>
		override public System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
