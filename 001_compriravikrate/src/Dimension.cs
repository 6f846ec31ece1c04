/*
 * Carries a package's unit of measure and its height, length, width and volume as mutable fields
 * with paired getters and setters. Its text form comes from ObjectPrinter.
 */
using System;
using com.priravik.rate.util;

namespace com.priravik.rate
{
	public class Dimension : java.io.Serializable
	{
		private string unitOfMeasure;
		private int height;
		private int length;
		private int volume;
		private int width;
		private const long serialVersionUID = 1L;
		public Dimension()
		{
		}

		/// <summary>
		/// Copies all five fields from d, which must be non-null. The unit string reference is
		/// shared, which is harmless because strings are immutable.
		/// </summary>
		public Dimension(Dimension d)
		{
			unitOfMeasure = d.unitOfMeasure;
			height = d.height;
			length = d.length;
			width = d.width;
			volume = d.volume;
		}

		/// <summary>
		/// Volume is not derived from the three sides here; it stays 0 until setVolume is called.
		/// </summary>
		public Dimension(System.String unitOfMeasure, int height, int length, int width)
		{
			this.unitOfMeasure = unitOfMeasure;
			this.height = height;
			this.length = length;
			this.width = width;
			this.volume = 0;
		}

		public virtual int getHeight()
		{
			return height;
		}
		public virtual void setHeight(int height)
		{
			this.height = height;
		}
		public virtual void setLength(int length)
		{
			this.length = length;
		}
		public virtual int getLength()
		{
			return length;
		}
		public virtual void setUnitOfMeasure(System.String unitOfMeasure)
		{
			this.unitOfMeasure = unitOfMeasure;
		}
		public virtual System.String getUnitOfMeasure()
		{
			return unitOfMeasure;
		}
		public virtual void setWidth(int width)
		{
			this.width = width;
		}
		public virtual int getWidth()
		{
			return width;
		}
		public virtual void setVolume(int volume)
		{
			this.volume = volume;
		}
		public virtual int getVolume()
		{
			return volume;
		}
		/// <summary> toString method: creates a String representation of the object</summary>
		/// <returns> the String representation
		/// </returns>
		public override System.String ToString()
		{
			return ObjectPrinter.convertDimensionToString(this, 0);
		}
	}
}
