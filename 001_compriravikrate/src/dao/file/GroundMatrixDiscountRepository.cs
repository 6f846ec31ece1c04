/*
 * Serves matrix discounts from files under a data directory. getMatrixDiscount asks
 * getAllMatrixDiscounts for the discounts of one account, service, country and zone, then picks
 * the one whose weight band holds the given weight. The connection given to the constructor
 * supplies the data directory, from which buildFilename forms per-account paths, and
 * getParametersFromPath reads the same parts back out of a path.
 */
using System;
using System.Collections;
using RatingException = com.priravik.rate.RatingException;
using MatrixDiscount = com.priravik.rate.ground.Entities.MatrixDiscount;
using Logger = com.priravik.rate.logging.Logger;
namespace com.priravik.rate.dao.file
{
	public partial class GroundMatrixDiscountRepository : com.priravik.rate.dao.GroundMatrixDiscountRepository
    {
        #region private variables
        private FileDataAccessConnection dataAccessConnection = null;
        /// <summary>
        /// One logger shared by all instances, named after this class.
        /// </summary>
        private static Logger logger = Logger.getLogger(java.lang.Class.FromType(typeof(GroundMatrixDiscountRepository)).getName());
        #endregion

        public GroundMatrixDiscountRepository(FileDataAccessConnection _dataAccessConnection)
        {
            this.dataAccessConnection = _dataAccessConnection;
        }
		
		private const System.String BASE_FILENAME = "matrix_discount";
		
		/// <summary>
		/// Returns null when the lookup gives null or an empty table, or when no band holds the
		/// weight. Both band ends are inclusive, so a band from 1 to 5 matches weights 1 and 5;
		/// values that are not MatrixDiscount are skipped.
		/// </summary>
		public virtual MatrixDiscount getMatrixDiscount(System.String accountNumber, int serviceCode, System.String countryCode, int zoneNumber, int weight)
		{
			MatrixDiscount matrixDiscount = null;
			java.util.Hashtable discounts = getAllMatrixDiscounts(accountNumber, serviceCode, countryCode, zoneNumber);
			
			if (discounts != null && discounts.size() > 0)
			{
				java.util.Iterator eit = discounts.values().iterator ();
				while (eit.hasNext ())
				{
					System.Object discountObject = eit.next();
					if (discountObject != null && discountObject is MatrixDiscount)
					{
						MatrixDiscount discount = (MatrixDiscount) discountObject;
						if (discount.getFromWeight() <= weight && discount.getToWeight() >= weight)
						{
							matrixDiscount = discount;
							break;
						}
					}
				}
			}
			
			return matrixDiscount;
		}
		
		/// <summary>
		/// For account 123, service 4 and country US the path is the data directory, then 123, then
		/// matrix_discount-4-US.txt, joined with the platform separator.
		/// </summary>
		private System.String buildFilename(System.String accountNumber, System.String serviceCode, System.String countryCode)
		{
			return dataAccessConnection.getDataDirectory() + System.IO.Path.DirectorySeparatorChar + accountNumber + System.IO.Path.DirectorySeparatorChar + BASE_FILENAME + "-" + System.String.Concat(serviceCode) + "-" + countryCode + ".txt";
		}
		
		/// <summary>
		/// Returns null unless the split yields at least four parts and the second equals the base
		/// name, ignoring case.
		/// </summary>
		public static FilenameParameters getParametersFromPath(System.String path)
		{
			
			FilenameParameters parameters = null;
			System.String[] values = FileDataHelper.splitPathAndFilename(path);
			if (values.Length > 3)
			{
				if (System.String.Compare(values[1], BASE_FILENAME, true) == 0)
				{
					parameters = new FilenameParameters();
					parameters.setAccountNumber(values[0]);
					parameters.setServiceCode(values[2]);
					parameters.setOriginCountryCode(values[3]);
				}
			}
			return parameters;
		}
		
		public virtual System.Object Clone()
		{
			return MemberwiseClone();
		}
		public override System.String ToString()
		{
			return SupportClass.CastToString(this);
		}
	}
}
