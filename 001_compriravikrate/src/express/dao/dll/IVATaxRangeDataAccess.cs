using java.lang;
using java.io;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using java.util;

namespace com.priravik.rate.express.dao.dll
{
	/**
	* DataAccess class for table {@link IVATaxRange}  
	*/ 
	public class IVATaxRangeDataAccess
	{
		/// <summary>
		/// Only holds the helper.
		/// </summary>
		private DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS;

  
		/**
		* Constructor. Initializes with the data access helper
		*/
		public IVATaxRangeDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}			 


		/// <summary>Record layout: the IVATaxRange fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"FromPostal", "ToPostal", "EffectiveDate", "TaxPct"
		};

		public static IVATaxRange dllImport(string line)
		{
			return (IVATaxRange)RecordFields.fill(new IVATaxRange(), line, FIELDS);
		}
	}

}
