using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using com.priravik.rate.logging;
using java.io;
using com.priravik.rate.util;
using com.priravik.rate.smartpost.Entities;


namespace com.priravik.rate.dao.file
{
	[JavaInterfaces("1;com/priravik/rate/dao/SmartpostEarnedDiscountRepository;")]
	public partial class SmartpostEarnedDiscountRepository:com.priravik.rate.dao.SmartpostEarnedDiscountRepository
	{
		/// <summary>
		/// Reads earned discounts from a per-account text file under the data directory.
		/// </summary>
		private FileDataAccessConnection dataAccessConnection = null;
		
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostEarnedDiscountRepository)));
		
		private const System.String BASE_FILENAME = "smartpost_earned_discount";
		
		public SmartpostEarnedDiscountRepository(FileDataAccessConnection _dataAccessConnection)
		{
			this.dataAccessConnection = _dataAccessConnection;
		}
		
		/// <summary>
		/// The discounts of the service are keyed by discount type. Returns null when there is no
		/// table, the table is empty, or the entry is not an EarnedDiscount.
		/// </summary>
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual EarnedDiscount getEarnedDiscount(System.String accountNumber, System.String serviceCode, EarnedDiscountType earnedDiscountType)
		{
			EarnedDiscount ed = null;
			java.util.Hashtable all = getAllEarnedDiscounts(accountNumber, serviceCode);
			if (all != null && !all.isEmpty())
			{
				System.Object adata = all.get(earnedDiscountType.getType());
				if (adata != null && adata is EarnedDiscount)
				{
					ed = (EarnedDiscount) adata;
				}
			}
			return ed;
		}
		/// <summary> Build the filename from the dataAccessConnection datadirectory and the
		/// parameters.
		/// </summary>
		private System.String buildFilename(System.String accountNumber)
		{
			// The layout is dataDirectory/accountNumber/smartpost_earned_discount.txt.
			return (System.String) (dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber + java.io.File.separator + BASE_FILENAME + ".txt");
		}
		/// <summary> Returns FilenameParameters parsed from the path provided. The
		/// path should not include the base data directory.
		/// </summary>
		public static FilenameParameters getParametersFromPath(System.String path)
		{
			FilenameParameters parameters = null;
            System.String[] parts = FileDataHelper.splitPathAndFilename(path);
          
           
			if (parts.Length > 1 && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(parts[1], BASE_FILENAME))
			{
				parameters = new FilenameParameters();
				parameters.setAccountNumber(parts[0]);
			}
			return parameters;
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
