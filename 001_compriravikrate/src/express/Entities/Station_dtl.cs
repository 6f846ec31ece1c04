/*
 * A serializable detail record carrying an integer metro ZIP code and a mileage value kept as a
 * string, with only accessors and a copy constructor.
 */
using System;
namespace com.priravik.rate.express.Entities{
[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class Station_dtl: java.io.Serializable{
public virtual int getMetroZipcode(){
return this.metroZipcode;
}
public virtual void setMetroZipcode(int _metroZipcode){
this.metroZipcode = _metroZipcode;
}
public virtual string getMileage(){
return this.mileage;
}
public virtual void setMileage(string _mileage){
this.mileage = _mileage;
}
public  Station_dtl(){
}
/// <summary>
/// Copies both fields from value; a null argument throws NullReferenceException.
/// </summary>
public  Station_dtl(com.priravik.rate.express.Entities.Station_dtl value){
setMetroZipcode(value.getMetroZipcode());
setMileage(value.getMileage());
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
/// <summary>
/// Stored as an int, so any leading zeros in a ZIP code are not kept.
/// </summary>
private int metroZipcode;
private string mileage;
}// class Station_dtl
}// namespace com.priravik.rate.express.Entities
