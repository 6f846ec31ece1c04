/*
 * A serializable value object describing a rate date span, with start and end dates held as
 * strings and a rate year. It offers accessors, a copy constructor and a field-by-field equality
 * check.
 */
using System;
namespace com.priravik.rate.smartpost.Entities{
[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class RateDateSpan: java.io.Serializable{
public virtual string getStartDate(){
return this.startDate;
}
public virtual void setStartDate(string startDate){
this.startDate = startDate;
}
public virtual string getEndDate(){
return this.endDate;
}
public virtual void setEndDate(string endDate){
this.endDate = endDate;
}
public virtual int getRateYear(){
return this.rateYear;
}
public virtual void setRateYear(int rateYear){
this.rateYear = rateYear;
}
public  RateDateSpan(){
}
public  RateDateSpan(com.priravik.rate.smartpost.Entities.RateDateSpan value){
this.setStartDate(value.getStartDate());
this.setEndDate(value.getEndDate());
this.setRateYear(value.getRateYear());
}
/// <summary>
/// Two spans match only when start date, end date and rate year are all equal. Dates are compared
/// as exact strings, so the same date written in different formats counts as different. This is an
/// overload taking RateDateSpan, so it is chosen only when the argument's static type is
/// RateDateSpan.
/// </summary>
public virtual bool equals(com.priravik.rate.smartpost.Entities.RateDateSpan value){
if(!com.ms.vjsharp.lang.StringImpl.equals(this.getStartDate(),value.getStartDate())){
return false;
}
if(!com.ms.vjsharp.lang.StringImpl.equals(this.getEndDate(),value.getEndDate())){
return false;
}
if(this.getRateYear() != value.getRateYear()){
return false;
}
return true;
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
private string startDate;
private string endDate;
private int rateYear;
private const long serialVersionUID=1L;
}// class RateDateSpan
}// namespace com.priravik.rate.smartpost.Entities
