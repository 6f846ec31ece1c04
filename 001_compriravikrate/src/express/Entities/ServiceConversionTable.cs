/*
 * Maps a request's base service code and packaging type to an internal service type. It looks the
 * pair up in a table loaded once from an embedded resource, then chooses one column by the
 * request's lane. A request without a usable entry causes RatingException 200.
 */
using System;
namespace com.priravik.rate.express.Entities{
public class ServiceConversionTable{
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
public static int getInternalServiceType(com.priravik.rate.service.@internal.RateRequest request){
if(request == null || request.baseServiceCd == null || request.packagingType == null){
throw  new com.priravik.rate.RatingException(200,new java.lang.StringBuffer().append("Invalid service.").append("Invalid service code").ToString());
}
// The key is the two codes trimmed and joined with no separator, so " 01" and "P " look up "01P".
int[] tsTypes = (int[])ServiceConversionTable.twoByTwoTable.get(new java.lang.StringBuffer().append(com.ms.vjsharp.lang.StringImpl.trim(request.baseServiceCd)).append(com.ms.vjsharp.lang.StringImpl.trim(request.packagingType)).ToString());
if(tsTypes != null){
int tsType = ServiceConversionTable.DOMESTIC;
// Lanes are tested in a fixed order: Puerto Rico first, then US domestic when
// RequestUtil.isOneRate holds, then plain US domestic, intra-country and international. A request
// matching none of them keeps the initial value.
if(request.isExpressPuertoRico()){
tsType = tsTypes[ServiceConversionTable.PUERTORICO];
}
else{
if(request.isExpressUSDomestic() && com.priravik.rate.util.RequestUtil.isOneRate(request)){
tsType = tsTypes[ServiceConversionTable.ONE_RATE];
}
else{
if(request.isExpressUSDomestic()){
tsType = tsTypes[ServiceConversionTable.DOMESTIC];
}
else{
if(request.isExpressIntraCountry()){
tsType = tsTypes[ServiceConversionTable.INTRACOUNTRY];
}
else{
if(request.isExpressInternational()){
tsType = tsTypes[ServiceConversionTable.INTERNATIONAL];
}
}
}
}
}
// DOMESTIC is both column index 0 and the value 0 that marks a service as not offered. This test
// therefore rejects both an unmatched lane and a zero table entry, which fall through to the
// exception.
if(tsType != ServiceConversionTable.DOMESTIC){
return tsType;
}
}
throw  new com.priravik.rate.RatingException(200,new java.lang.StringBuffer().append("Invalid service.").append("Invalid service code").ToString());
}
public  ServiceConversionTable(){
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
private static java.util.HashMap twoByTwoTable = loadTwoByTwoTable();
// ServiceConversionTable.txt (shipped in the assembly): one line per service code + packaging
// type, key~domestic~international~intracountry~puertorico~onerate internal service types
// (0 = not offered on that lane).
private static java.util.HashMap loadTwoByTwoTable(){
java.util.HashMap table = new java.util.HashMap();
System.IO.Stream s = typeof(ServiceConversionTable).Assembly.GetManifestResourceStream("com.priravik.rate.express.Entities.ServiceConversionTable.txt");
using(System.IO.StreamReader r = new System.IO.StreamReader(s)){
String line;
while((line = r.ReadLine()) != null){
String[] f = line.Trim().Split('~');
// Short lines and lines starting with # are skipped, and a later line with the same key replaces
// an earlier one. A non-numeric field makes int.Parse throw; because this runs from the static
// initializer, the first use of the class then fails with a TypeInitializationException.
if(f.Length < 6 || f[0].StartsWith("#")) continue;
table.put(f[0], new int[]{ int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]), int.Parse(f[5]) });
}
}
return table;
}
private const int DOMESTIC=0x0;
private const int INTERNATIONAL=0x1;
private const int INTRACOUNTRY=0x2;
private const int PUERTORICO=0x3;
private const int ONE_RATE=0x4;
}// class ServiceConversionTable
}// namespace com.priravik.rate.express.Entities
