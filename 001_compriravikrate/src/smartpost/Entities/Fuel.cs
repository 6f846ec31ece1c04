/*
 * Serializable record of one account's fuel percentage with its start, end and last-update
 * strings, plus a copying constructor and a field-by-field equality check.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using java.io;
namespace com.priravik.rate.smartpost.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class Fuel:java.io.Serializable
	{
		private System.String accountNumber;
		/// <summary>
		/// A whole-number percentage; a value such as 4.5 cannot be held.
		/// </summary>
		private int fuelPercentage;
		private System.String startDate;
		private System.String endDate;
		private System.String lastUpdate;
		private const long serialVersionUID = 1L;

		/// <summary>
		/// Strings start empty and the percentage at zero, so a fresh instance returns no nulls
		/// until a setter stores one.
		/// </summary>
		public Fuel()
		{
            accountNumber = "";
            fuelPercentage = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
		}
		
		/// <summary>
		/// Resets every field to its default, then copies all five from o; a null o throws at the
		/// first copy.
		/// </summary>
		public Fuel(Fuel o)
		{
            accountNumber = "";
            fuelPercentage = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
			accountNumber = o.accountNumber;
			fuelPercentage = o.fuelPercentage;
			startDate = o.startDate;
			endDate = o.endDate;
			lastUpdate = o.lastUpdate;
		}

		/// <summary>
		/// Every field must match, with strings compared case-sensitively; the first difference
		/// returns false.
		/// </summary>
		public virtual bool equals(Fuel o)
		{
			if (!com.ms.vjsharp.lang.StringImpl.equals(accountNumber, o.accountNumber))
				return false;
			if (fuelPercentage != o.fuelPercentage)
				return false;
			if (!com.ms.vjsharp.lang.StringImpl.equals(startDate, o.startDate))
				return false;
			if (!com.ms.vjsharp.lang.StringImpl.equals(endDate, o.endDate))
				return false;
			if (!com.ms.vjsharp.lang.StringImpl.equals(lastUpdate, o.lastUpdate))
				return false;
			return true;
		}
		public virtual System.String getAccountNumber()
		{
			return accountNumber;
		}
		public virtual void  setAccountNumber(System.String _accountNumber)
		{
			accountNumber = _accountNumber;
		}
		public virtual int getFuelPercentage()
		{
			return fuelPercentage;
		}
		public virtual void  setFuelPercentage(int _fuelPercentage)
		{
			fuelPercentage = _fuelPercentage;
		}
		public virtual System.String getStartDate()
		{
			return startDate;
		}
		public virtual void  setStartDate(System.String _startDate)
		{
			startDate = _startDate;
		}
		public virtual System.String getEndDate()
		{
			return endDate;
		}
		public virtual void  setEndDate(System.String _endDate)
		{
			endDate = _endDate;
		}
		public virtual System.String getLastUpdate()
		{
			return lastUpdate;
		}
		public virtual void  setLastUpdate(System.String _lastUpdate)
		{
			lastUpdate = _lastUpdate;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			// The text comes from the J# runtime's default object formatting, so it does not list
			// the field values.
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
