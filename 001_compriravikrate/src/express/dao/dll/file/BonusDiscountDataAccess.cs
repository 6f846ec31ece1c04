/*
 * Opens a bonus discount data file for a meter and hands the reader to the dll-level
 * BonusDiscountDataAccess, which parses it.
 */
using System;
namespace com.priravik.rate.express.dao.dll.@file{
[com.ms.vjsharp.cor.JavaInterfaces("1;com/priravik/rate/express/dao/DataAccessInterface;")]
public class BonusDiscountDataAccess: com.priravik.rate.express.dao.DataAccessInterface{
private com.priravik.rate.ground.dao.DataAccessHelper dah;
public BonusDiscountDataAccess(com.priravik.rate.ground.dao.DataAccessHelper dah){
this.dah = null;
this.dah = dah;
}
[com.ms.vjsharp.cor.JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
public virtual Object load(string meterNumber,string accountNumber,string objectName){
// The file is looked up as dataDirectory/meterNumber/objectName. accountNumber plays no part in
// the path and appears only in the error message.
string filename = new java.lang.StringBuffer().append(this.dah.getDataDirectory()).append("/").append(meterNumber).append("/").append(objectName).ToString();
java.io.BufferedReader reader = null;
try{
java.io.File file = new java.io.File(filename);
// A missing file is not an error here: the caller gets null and must handle it.
if(!file.exists()){
return null;
}
reader = new java.io.BufferedReader(new java.io.FileReader(filename));
}
catch(java.io.FileNotFoundException fnfe){
throw  new com.priravik.rate.RatingException(502,new java.lang.StringBuffer().append(" Unable to load ").append(objectName).append(" for meterNbr: ").append(meterNumber).append(" acct: ").append(accountNumber).ToString(),fnfe);
}
return new com.priravik.rate.express.dao.dll.BonusDiscountDataAccess(this.dah).load(reader);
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
}// class BonusDiscountDataAccess
}// namespace com.priravik.rate.express.dao.dll.file
