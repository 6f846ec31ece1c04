using System;
using java.io;
using com.priravik.rate.service.@internal;
namespace com.priravik.rate.service.@internal
{
	///	<summary> This class represents internal implementation of
	///	com.priravik.rate.Dimension in low level API
	///	</summary>
	public class Dimension : Wrapper
	{
		
		/// <summary> Default constructor.</summary>
		public Dimension()
			: base()
		{
			unitOfMeasure = "";
		}
		
		/// <summary> Copy constructor.</summary>
		public Dimension(com.priravik.rate.Dimension o)
			: base()
		{
			unitOfMeasure = "";
			height = o.getHeight();
			width = o.getWidth();
			volume = o.getVolume();
			length = o.getLength();
			
			// A null unit of measure keeps the default "".
			if ((System.Object) o.getUnitOfMeasure() != null)
				unitOfMeasure = System.String.Copy(o.getUnitOfMeasure());
		}

		// 11/16/05 added to reduce dependance on MemberwiseClone
		public Dimension(Dimension o) : base()
		{
			unitOfMeasure = "";
			height = o.height;
			width = o.width;
			volume = o.volume;
			length = o.length;
			unitOfMeasure = System.String.Copy(o.unitOfMeasure);
		}

		/// <summary> Generates an external version of this class.  External
		/// versions of classes are intended for consumption by consumer
		/// code.  Please familiarize yourself with the LLAPI architecture
		/// for more information.
		/// 
		/// </summary>
		/// <returns> an external version of this class</returns>
		public virtual com.priravik.rate.Dimension toExternal()
		{
			com.priravik.rate.Dimension externalVersion = new com.priravik.rate.Dimension();
			
			externalVersion.setHeight(height);
			externalVersion.setWidth(width);
			externalVersion.setVolume(volume);
			externalVersion.setLength(length);
			
			// Passes a non-null copy, so the external object never gets a null unit.
			externalVersion.setUnitOfMeasure(Wrapper.safeStringCopy(unitOfMeasure));
			
			return externalVersion;
		}
		
		/// <summary> internally stored in .1 inches (tenths of an inch)</summary>
		public int height;
		/// <summary> .1 inches</summary>
		public int width;
		/// <summary> pure number representing volume.  optional, currently </summary>
		public int volume;
		/// <summary> .1 inches</summary>
		public int length;
		/// <summary> constant "IN" {"in" is converted to constant, INCH_UNIT_OF_MEASURE}
		/// or "CM" {"cent" is converted to constant, CM}, or ""
		/// </summary>
		public String unitOfMeasure;
	}
}
