/*
 * Serializable value object for one province's tax: province, tax type and percentage, with a
 * copying constructor and a field-by-field equality check.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using java.io;

namespace com.priravik.rate.ground.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class CanadianTax:java.io.Serializable
	{
		public virtual System.String getProvince()
		{
			return province;
		}

		public virtual void  setProvince(System.String _province)
		{
			province = _province;
		}
		public virtual System.String getTaxType()
		{
			return taxType;
		}
		public virtual void  setTaxType(System.String _taxType)
		{
			taxType = _taxType;
		}
		public virtual double getTaxPercent()
		{
			return taxPercent;
		}
		public virtual void  setTaxPercent(double _taxPercent)
		{
			taxPercent = _taxPercent;
		}
		private System.String province;
		private System.String taxType;
		private double taxPercent;
		private const long serialVersionUID = 1L;
		public CanadianTax()
		{
		}
		
		/// <summary>
		/// Copies through the setters; a null value throws at the first getter call.
		/// </summary>
		public CanadianTax(CanadianTax value)
		{
			setProvince(value.getProvince());
			setTaxType(value.getTaxType());
			setTaxPercent(value.getTaxPercent());
		}
		
		/// <summary>
		/// Overload taking a CanadianTax; province and tax type are compared as strings, and the
		/// first difference returns false before later fields are checked.
		/// </summary>
		public virtual bool equals(CanadianTax value)
		{
			if (!com.ms.vjsharp.lang.StringImpl.equals(this.getProvince(), value.getProvince()))
			{
				return false;
			}
			if (!com.ms.vjsharp.lang.StringImpl.equals(this.getTaxType(), value.getTaxType()))
			{
				return false;
			}
			// Exact double comparison: percentages that differ only by rounding, such as 0.1 + 0.2
			// against 0.3, count as different.
			if (this.getTaxPercent() != value.getTaxPercent())
			{
				return false;
			}
			else
			{
				return true;
			}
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
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
	}
}
