using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Marked serializable so a matrix row can be copied or stored with its two fields intact.
	/// </summary>
	[JavaInterfaces("1;java/io/Serializable;")]
	public class Rsmatrix_dtl : java.io.Serializable
	{
		private int serviceCode;
		private char productFlag;
		
		/// <summary> Constructor.</summary>
		public Rsmatrix_dtl()
		{
		}

		/// <summary> Returns the productFlag.</summary>
		/// <returns> char
		/// </returns>
		public virtual char getProductFlag()
		{
			return productFlag;
		}

		/// <summary> Returns the serviceCode.</summary>
		/// <returns> int
		/// </returns>
		public virtual int getServiceCode()
		{
			return serviceCode;
		}

		/// <summary> Sets the productFlag.</summary>
		/// <param name="_productFlag">The productFlag to set
		/// </param>
		public virtual void  setProductFlag(char _productFlag)
		{
			productFlag = _productFlag;
		}

		/// <summary> Sets the serviceCode.</summary>
		/// <param name="_serviceCode">The serviceCode to set
		/// </param>
		public virtual void  setServiceCode(int _serviceCode)
		{
			serviceCode = _serviceCode;
		}
		/// <summary>
		/// Copy constructor; value must not be null, and both fields are copied through the
		/// setters, so an override of a setter also runs here.
		/// </summary>
		public Rsmatrix_dtl(Rsmatrix_dtl value)
		{
			setServiceCode(value.getServiceCode());
			setProductFlag(value.getProductFlag());
		}
		/// <summary> Returns a string representation of this object; useful for testing and
		/// debugging.
		/// </summary>
		/// <returns> a string representation of this object.
		/// </returns>
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString((System.Object) this);
		}

		/// <summary> Clones this object.</summary>
		/// <returns> a clone of this object.
		/// </returns>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// Goes through the Java clone check first, so a CloneNotSupportedException can surface
			// before the shallow copy is made.
			ObjectImpl.clone((System.Object) this);
			return base.MemberwiseClone();
		}
	}
}
