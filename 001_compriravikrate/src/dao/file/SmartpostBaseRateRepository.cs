/*
 * Reads SmartPost base rates for a rating table, an origin and destination country and a zone, and
 * returns the single rate for a given weight. A file-based data connection supplies the data
 * directory. getBaseRate relies on getAllBaseRates for the per-zone table. buildFilename composes
 * a rate file path from the same lane parameters, and getParametersFromPath goes the other way,
 * recovering parameters from a path.
 */
using System;
namespace com.priravik.rate.dao.@file{
[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/dao/SmartpostBaseRateRepository;")]
public partial class SmartpostBaseRateRepository: com.priravik.rate.dao.SmartpostBaseRateRepository{
public  SmartpostBaseRateRepository(com.priravik.rate.dao.@file.FileDataAccessConnection _dataAccessConnection){
this.dataAccessConnection = null;
this.dataAccessConnection = _dataAccessConnection;
}
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
public virtual com.priravik.rate.smartpost.Entities.BaseRate getBaseRate(string originCountryCode,string destinationCountryCode,string ratingTableCode,int zoneNumber,int weight){
com.priravik.rate.smartpost.Entities.BaseRate baseRate = null;
// The per-zone table is keyed by weight as a decimal string, so weight 5 is looked up under "5". A
// null or empty table, a missing key or an entry of another type all give null rather than an
// exception.
java.util.Hashtable rates = this.getAllBaseRates(originCountryCode,destinationCountryCode,ratingTableCode,zoneNumber);
if(rates != null && !rates.isEmpty()){
object o = rates.get(com.ms.vjsharp.lang.StringImpl.valueOf(weight));
if(o != null && o is com.priravik.rate.smartpost.Entities.BaseRate){
baseRate = (com.priravik.rate.smartpost.Entities.BaseRate)o;
}
}
return baseRate;
}
private string buildFilename(string originCountryCode,string destinationCountryCode,string ratingTableCode){
// With data directory data, table A, origin US and destination CA on a slash separator, this
// yields data/shared/smartpost_base_rate-A-US-CA.txt.
return new java.lang.StringBuffer().append(this.dataAccessConnection.getDataDirectory()).append(java.io.File.separator).append("shared").append(java.io.File.separator).append(SmartpostBaseRateRepository.BASE_FILENAME).append("-").append(ratingTableCode).append("-").append(originCountryCode).append("-").append(destinationCountryCode).append(".txt").ToString();
}
public static com.priravik.rate.dao.@file.FilenameParameters getParametersFromPath(string path){
com.priravik.rate.dao.@file.FilenameParameters returnValue = null;
string[] parts = FileDataHelper.splitPathAndFilename(path);
// A path is recognised only if it splits into more than four parts and the second part equals the
// base file name, ignoring case. Part 0 is taken as the account number, followed by table code,
// origin and destination; any other path returns null.
if(parts.Length > 4 && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(parts[1],BASE_FILENAME)){
returnValue = new com.priravik.rate.dao.@file.FilenameParameters();
returnValue.setAccountNumber(parts[0]);
returnValue.setTableCode(parts[2]);
returnValue.setOriginCountryCode(parts[3]);
returnValue.setDestinationCountryCode(parts[4]);
}
return returnValue;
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
private com.priravik.rate.dao.@file.FileDataAccessConnection dataAccessConnection;
private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(SmartpostBaseRateRepository)).getName());
private const String BASE_FILENAME="smartpost_base_rate";
}// class SmartpostBaseRateRepository
}// namespace com.priravik.rate.dao.file
