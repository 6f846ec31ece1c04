/*
 * Holds one mileage, zone and ratescale entry, with plain accessors and a copy constructor.
 */
using System;
namespace com.priravik.rate.express.Entities
{
	public class Rsmatrix_Other_Entry:System.Object, java.io.Serializable
	{
		private int mileage;
		private char zone;
		private System.String ratescale;

		public virtual int getMileage()
		{
			return mileage;
		}

		public virtual void  setMileage(int _mileage)
		{
			this.mileage = _mileage;
		}

		public virtual char getZone()
		{
			return zone;
		}

		public virtual void  setZone(char _zone)
		{
			this.zone = _zone;
		}

		public virtual System.String getRatescale()
		{
			return ratescale;
		}

		public virtual void  setRatescale(System.String _ratescale)
		{
			this.ratescale = _ratescale;
		}

		public Rsmatrix_Other_Entry()
		{
		}

		/// <summary>
		/// Copies the three fields through the setters; a null argument throws before any field is
		/// set.
		/// </summary>
		public Rsmatrix_Other_Entry(Rsmatrix_Other_Entry value)
		{
			setMileage(value.getMileage());
			setZone(value.getZone());
			setRatescale(value.getRatescale());
		}
	}
}
