/*
 * Turns one text record into a Mileage_dtl entity: dllImport creates an empty entity and lets
 * RecordFields.fill populate it from the line using the field names in FIELDS. The constructor
 * stores a data-access helper for the instance.
 */
using System;
namespace com.priravik.rate.express.dao.dll{
public class Mileage_dtlDataAccess{
public  Mileage_dtlDataAccess(com.priravik.rate.service.DataAccessHelper helper){
this.helper = null;
this.helper = helper;
}
[com.ms.vjsharp.cor.JavaFlags(4227077)]
[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
public virtual Object MemberwiseClone(){
com.ms.vjsharp.lang.ObjectImpl.clone(this);
return base.MemberwiseClone();
}
[com.ms.vjsharp.cor.JavaFlags(4227073)]
public override String ToString(){
return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
private com.priravik.rate.service.DataAccessHelper helper;
private static int MAX_NUMBER_OF_FIELDS;

	/// <summary>Record layout: the Mileage_dtl fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"Mileage", "Zone"
		};

		public static com.priravik.rate.express.Entities.Mileage_dtl dllImport(string line)
		{
			// The result of fill is cast back to Mileage_dtl, so fill must return the object it
			// was given or another Mileage_dtl, or the cast throws.
			return (com.priravik.rate.express.Entities.Mileage_dtl)RecordFields.fill(new com.priravik.rate.express.Entities.Mileage_dtl(), line, FIELDS);
		}
}// class Mileage_dtlDataAccess
}// namespace com.priravik.rate.express.dao.dll
