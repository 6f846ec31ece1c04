/*
 * Opens a threshold table file from the data directory and passes the reader to the dll-level
 * ThresholdTableDataAccess for parsing.
 */
using System;
namespace com.priravik.rate.express.dao.dll.@file{
[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
public class ThresholdTableDataAccess: com.priravik.rate.express.dao.DataAccessInterface{
private com.priravik.rate.ground.dao.DataAccessHelper dah;
public  ThresholdTableDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah){
this.dah = null;
this.dah = dah;
}
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
public virtual Object load(string meterNumber,string accountNumber,string objectName){
// Unlike the bonus discount loader, the path is just dataDirectory/objectName with no meter
// folder, so meterNumber and accountNumber only feed the error message.
string filename = new java.lang.StringBuffer().append(this.dah.getDataDirectory()).append("/").append(objectName).ToString();
java.io.BufferedReader reader = null;
try{
java.io.File file = new java.io.File(filename);
// Returns null when the file does not exist, so callers must treat a missing threshold table as
// absent data rather than as an exception.
if(!file.exists()){
return null;
}
reader = new java.io.BufferedReader(new java.io.FileReader(filename));
}
catch(java.io.FileNotFoundException fnfe){
throw  new com.priravik.rate.RatingException(502,new java.lang.StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(),fnfe);
}
return new com.priravik.rate.express.dao.dll.ThresholdTableDataAccess(this.dah).load(reader);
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
}// class ThresholdTableDataAccess
}// namespace com.priravik.rate.express.dao.dll.file
