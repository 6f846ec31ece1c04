/*
 * Builds and parses the names of multi-weight data files kept per account under the connection's
 * data directory. buildFilename composes a path, and getParametersFromPath reads the same pieces
 * back into a FilenameParameters. The fixed base name marks a path as belonging to this
 * repository.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.priravik.rate.dao.file
{
	[JavaInterfaces("1;com/priravik/rate/dao/GroundMultiWeightRepository;")]
	public partial class GroundMultiWeightRepository : System.Object, com.priravik.rate.dao.GroundMultiWeightRepository
	{
		private FileDataAccessConnection dataAccessConnection;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundMultiWeightRepository)).getName());
		private const System.String BASE_FILENAME = "multi_weight";
		
		public GroundMultiWeightRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = null;
			dataAccessConnection = _dataAccessConnection;
		}
		
		private System.String buildFilename(System.String accountNumber, int serviceCode, System.String countryCode)
		{
			// With data directory /data, account 123, service code 3 and country US on a '/'
			// separator, this gives /data/123/multi_weight-3-US.txt.
			return new java.lang.StringBuffer().append(dataAccessConnection.getDataDirectory()).append(java.io.File.separator).append(accountNumber).append(java.io.File.separator).append(BASE_FILENAME).append("-").append(com.ms.vjsharp.lang.StringImpl.valueOf(serviceCode)).append("-").append(countryCode).append(".txt").ToString();
		}
		
		public static FilenameParameters getParametersFromPath(System.String path)
		{
			FilenameParameters parameters = null;
			System.String[] parts = FileDataHelper.splitPathAndFilename(path);
			// Parts are expected in the order account, base name, service code, country, matching
			// the layout buildFilename writes. Fewer than four parts, or a base name other than
			// multi_weight (compared ignoring case), gives null.
			if (parts.Length > 3 && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(parts[1], BASE_FILENAME))
			{
				parameters = new FilenameParameters();
				parameters.setAccountNumber(parts[0]);
				parameters.setServiceCode(parts[2]);
				parameters.setOriginCountryCode(parts[3]);
			}
			return parameters;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
