/*
 * Extends Rsmatrix_dtl with a scale count and a collection of Rsmatrix_Other entries. The count is
 * stored separately and is not kept in step with the collection's size.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.express.Entities
{
	[JavaInterfaces("1;java/io/Serializable;")]
	public class Rsmatrix_Other : Rsmatrix_dtl, java.io.Serializable
	{
		private int scaleCount;
		private Rsmatrix_Other_EntryCollection ratescale_details;
		
		public  virtual int getScaleCount()
		{
			return scaleCount;
		}

		public  virtual void  setScaleCount(int _scaleCount)
		{
			scaleCount = _scaleCount;
		}
		
		public  virtual Rsmatrix_Other_EntryCollection getRatescale_details()
		{
			return ratescale_details;
		}

		public  virtual void  setRatescale_details(Rsmatrix_Other_EntryCollection _ratescale_details)
		{
			ratescale_details = _ratescale_details;
		}
		
		public Rsmatrix_Other()
		{
		}
		
		/// <summary>
		/// Copies the count and shares the same entry collection object with the source.
		/// </summary>
		public Rsmatrix_Other(Rsmatrix_Other value)
		{
			setScaleCount(value.getScaleCount());
			setRatescale_details(value.getRatescale_details());
		}
	}
}
