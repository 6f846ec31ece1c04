/*
 * Serializable mapping row that ties an origin zip and a destination zip range, given by its low
 * and high ends, to a zone number, with a copying constructor and field-wise equality.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using java.io;

namespace com.priravik.rate.ground.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class ZipToZone:java.io.Serializable
	{
		public virtual int getOriginZip()
		{
			return originZip;
		}
		public virtual void  setOriginZip(int _originZip)
		{
			originZip = _originZip;
		}
		public virtual int getDestZipLow()
		{
			return destZipLow;
		}
		public virtual void  setDestZipLow(int _destZipLow)
		{
			destZipLow = _destZipLow;
		}
		public virtual int getDestZipHigh()
		{
			return destZipHigh;
		}
		public virtual void  setDestZipHigh(int _destZipHigh)
		{
			destZipHigh = _destZipHigh;
		}
		public virtual int getZone()
		{
			return zone;
		}
		public virtual void  setZone(int _zone)
		{
			zone = _zone;
		}
		/// <summary>
		/// Zips are held as ints, so leading zeros are not kept: a zip written as 01234 is stored
		/// and returned as 1234.
		/// </summary>
		private int originZip;
		private int destZipLow;
		private int destZipHigh;
		private int zone;
		private const long serialVersionUID = 1L;
		public ZipToZone()
		{
		}
		/// <summary>
		/// Copies all four fields; a null value throws at the first getter.
		/// </summary>
		public ZipToZone(ZipToZone value)
		{
			setOriginZip(value.getOriginZip());
			setDestZipLow(value.getDestZipLow());
			setDestZipHigh(value.getDestZipHigh());
			setZone(value.getZone());
		}
		
		/// <summary>
		/// All four fields must match, and the first difference returns false; low and high are
		/// compared as stored, with no check that low is not above high.
		/// </summary>
		public virtual bool equals(ZipToZone value)
		{
			if (this.getOriginZip() != value.getOriginZip())
			{
				return false;
			}
			if (this.getDestZipLow() != value.getDestZipLow())
			{
				return false;
			}
			if (this.getDestZipHigh() != value.getDestZipHigh())
			{
				return false;
			}
			if (this.getZone() != value.getZone())
			{
				return false;
			}
			else
			{
				return true;
			}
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
