/*
 * Loads one named object for a meter from a file under the data directory. load opens the file as
 * text, hands the reader to the same-named class in com.priravik.rate.express.dao.dll, and returns
 * the object it produces.
 */
using System;
using DataAccessInterface = com.priravik.rate.express.dao.DataAccessInterface;
using DataAccessHelper = com.priravik.rate.ground.dao.DataAccessHelper;
using BufferedReader = java.io.BufferedReader;
using FileNotFoundException = java.io.FileNotFoundException;
using FileReader = java.io.FileReader;
using StringBuffer = java.lang.StringBuffer;

namespace com.priravik.rate.express.dao.dll.file
{

	public class ZoneSegmentDataAccess : DataAccessInterface
	{

		public ZoneSegmentDataAccess(DataAccessHelper dah)
		{
			this.dah = null;
			this.dah = dah;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public virtual System.Object load(System.String meterNumber, System.String accountNumber, System.String objectName)
		{
			// The path joins dataDirectory, meterNumber and objectName with "/", so "data", "7"
			// and "seg" give "data/7/seg". accountNumber is used only in the error message.
			System.String fileName = new StringBuffer().append(dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
			BufferedReader reader = null;
			try {
				reader = new BufferedReader((java.io.Reader) new FileReader(fileName));
			} catch(FileNotFoundException e) {
				// When the file cannot be opened, this throws RatingException 502 naming the
				// object, meter and account, and passes the FileNotFoundException along.
				throw new RatingException(502, new StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(), (java.lang.Exception) e);
			}
			// The full namespace is needed because the simple name would refer to this file-based
			// class itself.
			com.priravik.rate.express.dao.dll.ZoneSegmentDataAccess zoneSegmentDataAccess = new com.priravik.rate.express.dao.dll.ZoneSegmentDataAccess(dah);
			System.Object matrix = zoneSegmentDataAccess.load(reader);
			return matrix;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		virtual public System.Object MemberwiseClone(){
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString(){
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		private DataAccessHelper dah;
	}
}
