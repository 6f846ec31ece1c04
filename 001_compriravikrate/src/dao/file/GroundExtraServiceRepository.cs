/*
 * Finds ground extra-service entries stored in per-route text files, and maps file paths to and
 * from their naming parameters. getGroundExtraService asks getAllGroundExtraServices for the whole
 * table of one table code, operating company and country pair, then picks one entry by its code.
 * buildFilename and getParametersFromPath work the same name scheme in opposite directions:
 * hyphen-joined parts after the base name, in the order origin, destination, operating company,
 * table code. The data directory comes from the connection given to the constructor.
 */
namespace com.priravik.rate.dao.file {
	using System;
	using com.priravik.rate.dao;
	using com.priravik.rate.ground.Entities;
	using com.priravik.rate.logging;
	using com.priravik.rate.service;
	using com.priravik.rate.timer;
	using com.ms.vjsharp.cor;
	using java.util;
	using java.io;
	using java.lang;

	[JavaInterfaces("1;com/priravik/rate/dao/GroundExtraServiceRepository;")]
	public partial class GroundExtraServiceRepository : com.priravik.rate.dao.GroundExtraServiceRepository
	{
		/// <summary>
		/// Supplies the data directory for buildFilename; it is set once, by the constructor.
		/// </summary>
		private  FileDataAccessConnection dataAccessConnection = null;

		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundExtraServiceRepository)).getName());

		private const  global::System.String BASE_FILENAME = "ground_extra_service";

		public GroundExtraServiceRepository(FileDataAccessConnection _dataAccessConnection)
		{
			dataAccessConnection = _dataAccessConnection;
		}

		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual GroundExtraService getGroundExtraService(global::System.String extraServiceCode, global::System.String extraServiceTableCode, GroundOperatingCompany operatingCompany, global::System.String originCountryCode, global::System.String destinationCountryCode)
		{
			// Stays null, and is returned as null, when the table is null or empty, has no entry
			// under extraServiceCode, or holds some other type under that key.
			com.priravik.rate.ground.Entities.GroundExtraService p = null;
			java.util.Hashtable t = getAllGroundExtraServices(extraServiceTableCode, operatingCompany, originCountryCode, destinationCountryCode);
			if ((t != null) && (!t.isEmpty()))
			{
				global::System.Object o = (global::System.Object) t.get(extraServiceCode);
				if ((o != null) && (o is com.priravik.rate.ground.Entities.GroundExtraService))
					p = (com.priravik.rate.ground.Entities.GroundExtraService) o;
			}
			
			return p;
		}

		global::System.String buildFilename(global::System.String originCountryCode, global::System.String destinationCountryCode, global::System.String operatingCompany, global::System.String extraServiceTableCode)
		{
			// Example: origin US, destination CA, company X and table 01 give <data
			// dir>/shared/ground_extra_service-US-CA-X-01.txt, with the platform path separator
			// between the parts.
			return dataAccessConnection.getDataDirectory() + java.io.File.separator + "shared" + java.io.File.separator + BASE_FILENAME + "-" + originCountryCode + "-" + destinationCountryCode + "-" + operatingCompany + "-" + extraServiceTableCode + ".txt";
		}

		public static FilenameParameters getParametersFromPath(global::System.String path)
		{
			FilenameParameters parameters = null;
			global::System.String[] pathAndFile = FileDataHelper.splitPathAndFilename(path);
			// Needs at least six parts, and a second part equal to the base name, ignoring case;
			// any other path gives null. Parts 2 to 5 are read in the order buildFilename writes
			// them.
			if ((pathAndFile.Length > 5) && (pathAndFile[1].Equals(BASE_FILENAME, global::System.StringComparison.OrdinalIgnoreCase)))
			{
				parameters = new FilenameParameters();
				parameters.setAccountNumber(pathAndFile[0]);
				parameters.setOriginCountryCode(pathAndFile[2]);
				parameters.setDestinationCountryCode(pathAndFile[3]);
				parameters.setOpcoCode(pathAndFile[4]);
				parameters.setTableCode(pathAndFile[5]);
			}
			
			return parameters;
		}

		[JavaFlags(0x408005)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual global::System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);

			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override global::System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
