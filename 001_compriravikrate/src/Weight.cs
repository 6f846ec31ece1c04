using System;
using vjslib = com.ms.vjsharp;
using math = System.Math;
using com.priravik.rate;
using com.priravik.rate.logging;
using com.priravik.rate.util;

namespace com.priravik.rate
{
	/// <summary>
	///  A fully contained weight on which we can do equality, conversion and string manipulation.
	/// </summary>
	[Serializable]
	public class Weight : java.io.Serializable
	{
		/// <summary>
		/// These are the only service types for which toLB and toKG convert; any other character
		/// returns an unconverted copy.
		/// </summary>
		public  const char SVC_EXPRESS = 'e';
		public  const char SVC_GROUND = 'g';

		private string unitOfMeasure;
		private double amount;
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Compares the unit text and the exact amount with no conversion, so 1 KGS never equals
		/// its value expressed in LBS.
		/// </summary>
		public  override bool Equals(System.Object o)
		{
			Weight w = o as Weight;
			if (w == null) {return false;}
			if (!vjslib.lang.StringImpl.equals(this.unitOfMeasure, w.unitOfMeasure)) {return false;}
			if (this.amount != w.amount) {return false;}
			return true;
		}
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public Weight()
		{
			unitOfMeasure = "LBS";
			amount = 0.0;
		}
		
		/// <summary>
		/// Copy Constructor
		/// </summary>
		/// <param name="w"></param>
		public Weight(Weight w)
		{
			// A null source yields the default 0.0 LBS instead of throwing.
			if (w == null)
			{
				unitOfMeasure = "LBS";
				amount = 0.0;
			}
			else
			{
				unitOfMeasure = w.unitOfMeasure;
				amount = w.amount;
			}
		}
		
		/// <summary>
		/// Constructor accepting double and string.
		/// </summary>
		/// <param name="newAmount"> Weight amount.</param>
		/// <param name="uom"> Unit of Measure(KG or LBS).</param>
		public Weight(double newAmount, string uom)
		{
			amount = newAmount;
			
			// A null or empty unit falls back to "LBS".
			if (uom == null)
				uom = "LBS";
			else if (vjslib.lang.StringImpl.equals(uom, ""))
				uom = "LBS";
			
			unitOfMeasure = uom;
			
			// The first letter decides the unit: "kilograms" becomes "KGS" and "l" becomes "LBS".
			// Text starting with any other letter is stored verbatim, in which case isLBS and
			// isKGS both return false.
			if (vjslib.lang.StringImpl.charAt(vjslib.lang.StringImpl.toLowerCase(uom), 0) == 'l')
				unitOfMeasure = "LBS";
			else if (vjslib.lang.StringImpl.charAt(vjslib.lang.StringImpl.toLowerCase(uom), 0) == 'k')
				unitOfMeasure = "KGS";
		}
		
		//accessors
		/// <summary>
		/// Returns the amount of the weight.
		/// </summary>
		/// <returns>The wieghts amount.</returns>
		public virtual double getAmount()
		{
			return amount;
		}
		
		/// <summary>
		/// Sets the amount.
		/// </summary>
		/// <param name="amount"> The weight amount.</param>
		public virtual void setAmount(double amount)
		{
			this.amount = amount;
		}
		
		/// <summary>
		/// Sets the weight unit or measure (LBS or KGS).
		/// </summary>
		/// <param name="unitOfMeasure"> "LBS" or "KGS".</param>
		public virtual void setUnitOfMeasure(string unitOfMeasure)
		{
			// Null, empty or unrecognised units are ignored and the old unit is kept. The
			// constructor behaves differently and stores unrecognised text as is.
			if (unitOfMeasure == null)
				return;
			
			if (vjslib.lang.StringImpl.equals(unitOfMeasure, ""))
				return;
			
			if (vjslib.lang.StringImpl.charAt(vjslib.lang.StringImpl.toLowerCase(unitOfMeasure), 0) == 'l')
				this.unitOfMeasure = "LBS";
			else if (vjslib.lang.StringImpl.charAt(vjslib.lang.StringImpl.toLowerCase(unitOfMeasure), 0) == 'k')
				this.unitOfMeasure = "KGS";
		}
		
		/// <summary>
		/// Returns the weight measure (LBS or KGS).
		/// </summary>
		/// <returns>Weight unit of measure ("LBS" or "KGS").</returns>
		public virtual string getUnitOfMeasure()
		{
			return unitOfMeasure;
		}
		
		/// <summary>
		/// Converts the weight to LBs for ground and express service types;
		/// any other service type gets an unconverted copy.
		/// </summary>
		/// <returns>The converted weight.</returns>
		public virtual Weight toLB(char serviceType)
		{
			// A conversion-free service type still returns a new Weight, never this instance.
			switch (serviceType)
			{
				case SVC_GROUND :
					return Conversions.toLbs(this);
				case SVC_EXPRESS :
					return Conversions.toLbs(this);
				default :
					return new Weight(amount, unitOfMeasure);
			}
		}
		
		/// <summary>
		/// Converts the weight to KGs for ground and express service types;
		/// any other service type gets an unconverted copy.
		/// </summary>
		/// <returns>The converted weight.</returns>
		public virtual Weight toKG(char serviceType)
		{
			switch (serviceType)
			{
				case SVC_GROUND :
					return Conversions.toKgs(this);
				case SVC_EXPRESS :
					return Conversions.toKgs(this);
				default :
					return new Weight(amount, unitOfMeasure);
			}
		}
		
		/// <summary>
		/// Returns a string representing this weight.
		/// </summary>
		public override string ToString()			
		{
			return ObjectPrinter.convertWeightToString(this, 0);
		}
		
		/// <summary>
		/// Returns true iff the weight is already in LBSs.
		/// </summary>
		/// <returns>True if the Weight is in LBS.</returns>
		public virtual bool isLBS()
		{
			if (vjslib.lang.StringImpl.equals(unitOfMeasure, "LBS"))
				return true;
			
			return false;
		}
		
		/// <summary>
		/// Returns true iff the weight is already in kgs.
		/// </summary>
		/// <returns>True if the Weight is in KGS.</returns>
		public virtual bool isKGS()
		{
			if (vjslib.lang.StringImpl.equals(unitOfMeasure, "KGS"))
				return true;
			else
				return false;
		}		
	}
}
