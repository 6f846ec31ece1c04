/*
 * Holds one earned discount record for an account and product and sorts such records by start
 * date. The record covers the codes, percentage, amount, and the start, end and last-update
 * strings. Every string field starts as an empty string and every number as zero, so a fresh
 * instance holds no nulls. The copying constructor, equals and the Comparable support all work
 * directly on the fields rather than through the getters.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using java.io;

namespace com.priravik.rate.smartpost.Entities
{
	/// <summary> 
	/// A SP Earned Discount Model in the Smart Post Presentation
	/// Layer.  This is a simple JavaBean implementation whose
	/// elements directly correspond to the business object's
	/// elements.
	/// </summary>
	
	[JavaInterfaces("2;java/io/Serializable;java/lang/Comparable;")]
	public class EarnedDiscount:java.io.Serializable, java.lang.Comparable
	{
		private System.String accountNumber;
		private System.String productCode;
		private System.String discountCode;
		/// <summary>
		/// Percentage and amount are whole ints; no scaling is applied to them in this class.
		/// </summary>
		private int discountPct;
		private int discountAmt;
		private System.String startDate;
		private System.String endDate;
		private System.String lastUpdate;
		private const long serialVersionUID = 1L;

		public EarnedDiscount()
		{
            accountNumber = "";
            productCode = "";
            discountCode = "";
            discountPct = 0;
            discountAmt = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
		}
		
		/// <summary>
		/// Fields are first reset to their defaults and then overwritten from o, so every field
		/// ends up equal to o's. Strings are shared references, which strings' immutability makes
		/// harmless. A null o throws at the first copy.
		/// </summary>
		public EarnedDiscount(EarnedDiscount o)
		{
            accountNumber = "";
            productCode = "";
            discountCode = "";
            discountPct = 0;
            discountAmt = 0;
            startDate = "";
            endDate = "";
            lastUpdate = "";
			accountNumber = o.accountNumber;
			productCode = o.productCode;
			discountCode = o.discountCode;
			discountPct = o.discountPct;
			discountAmt = o.discountAmt;
			startDate = o.startDate;
			endDate = o.endDate;
			lastUpdate = o.lastUpdate;
		}

		/// <summary>
		/// All eight fields must match exactly, with strings compared case-sensitively; the first
		/// difference returns false.
		/// </summary>
		public virtual bool equals(EarnedDiscount o)
		{
			if (!com.ms.vjsharp.lang.StringImpl.equals(accountNumber, o.accountNumber))
				return false;
			if (!com.ms.vjsharp.lang.StringImpl.equals(productCode, o.productCode))
				return false;
			if (!com.ms.vjsharp.lang.StringImpl.equals(discountCode, o.discountCode))
				return false;
			if (discountPct != o.discountPct)
				return false;
			if (discountAmt != o.discountAmt)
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
		public virtual System.String getProductCode()
		{
			return productCode;
		}
		public virtual void  setProductCode(System.String _productCode)
		{
			productCode = _productCode;
		}
		public virtual System.String getDiscountCode()
		{
			return discountCode;
		}
		public virtual void  setDiscountCode(System.String _discountCode)
		{
			discountCode = _discountCode;
		}
		public virtual int getDiscountPct()
		{
			return discountPct;
		}
		public virtual void  setDiscountPct(int _discountPct)
		{
			discountPct = _discountPct;
		}
		public virtual int getDiscountAmt()
		{
			return discountAmt;
		}
		public virtual void  setDiscountAmt(int _discountAmt)
		{
			discountAmt = _discountAmt;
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
		
		/// <summary> 
		/// Following section provides support for the Java Comparable interface,
		/// used to sort lists of Earned Discounts by startDate.
		/// </summary>
		public virtual int compareTo(System.Object o)
		{
			// Comparing against anything that is not an EarnedDiscount throws an invalid cast.
			EarnedDiscount ts = (EarnedDiscount) o;
			return sortorder(ts);
		}
		/// <summary>
		/// Only startDate decides the order; records with equal start dates compare as 0, whatever
		/// their other fields hold.
		/// </summary>
		private int sortorder(EarnedDiscount ts)
		{
			int val2 = stringcompare(this.getStartDate(), ts.getStartDate());
			if (val2 != 0)
				return val2;
			return stringcompare(this.getStartDate(), ts.getStartDate());
		}
		/// <summary>
		/// Compares character by character and returns the difference at the first mismatch,
		/// otherwise the length difference. For example, ab against ac gives b minus c = -1, ab
		/// against abc gives 2 - 3 = -1, and equal strings give 0. For digit strings of equal width
		/// this matches numeric order.
		/// </summary>
		private int stringcompare(System.String s1, System.String s2)
		{
			int n1 = com.ms.vjsharp.lang.StringImpl.length(s1);
			int n2 = com.ms.vjsharp.lang.StringImpl.length(s2);
			int n = java.lang.Math.min(n1, n2);
			for (int i = 0; i < n; i++)
			{
				char c1 = com.ms.vjsharp.lang.StringImpl.charAt(s1, i);
				char c2 = com.ms.vjsharp.lang.StringImpl.charAt(s2, i);
				if (c1 != c2)
				{
					// Character subtraction gives the code-unit distance rather than just -1 or 1,
					// so only the sign of the result is meaningful.
					return c1 - c2;
				}
			}
			return n1 - n2;
		}

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone()
        {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
	}
}
