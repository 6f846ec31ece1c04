/*
 * Holds one location-ID service table for an account and date range: a header with account number
 * and start and end dates, plus a collection of detail records keyed by destination location ID.
 * getRateScale finds the detail record for a destination, then picks one rate-scale name column
 * based on an internal service type code. For two of the codes it also uses the drop-off and
 * hold-at-location flags. The other members read and write the header and the detail collection.
 */
using System;
namespace com.priravik.rate.express.Entities{
[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class PriravikLocationIdServiceTable: java.io.Serializable{
public virtual string getRateScale(string destLocId,int InternalServiceType,bool dropOff,bool holdAtLocation){
// A null collection or one with no detail records yields null rather than a lookup failure.
if(this.dtlRecords == null || this.dtlRecords.size() == 0){
return null;
}
bool destinationFound = false;
int i;
// A linear scan with a case-insensitive match, where the first matching record wins. After break,
// the loop index i still points at that record, and the switch below reuses it.
for(i = 0; i < this.dtlRecords.size(); i++){
string destinationLocId = this.dtlRecords.get(i).getLocid();
if(com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(destLocId,destinationLocId)){
destinationFound = true;
break;
}
}
if(!destinationFound){
return null;
}
string rateScale = null;
// Each listed service code maps to one column of the matched record. Any code not listed falls
// through to the P1 column. The returned name is still null if that column holds null.
switch(InternalServiceType){
case 2:
rateScale = this.dtlRecords.get(i).getCpkRateScaleName();
break;
case 6:
rateScale = this.dtlRecords.get(i).getOlRateScaleName();
break;
case 61:
rateScale = this.dtlRecords.get(i).getFoRateScaleName();
break;
case 62:
rateScale = this.dtlRecords.get(i).getFpRateScaleName();
break;
case 66:
rateScale = this.dtlRecords.get(i).getFlRateScaleName();
break;
case 30:
rateScale = this.dtlRecords.get(i).getEsRateScaleName();
break;
case 32:
rateScale = this.dtlRecords.get(i).getEpRateScaleName();
break;
case 36:
rateScale = this.dtlRecords.get(i).getElRateScaleName();
break;
case 70:
// The four branches cover every combination of the two flags: drop-off with hold gives AA, hold
// without drop-off gives DA, drop-off without hold gives AD, and neither gives DD. For example,
// code 70 with dropOff true and holdAtLocation false returns getFlADRateScaleName.
if(dropOff && holdAtLocation){
rateScale = this.dtlRecords.get(i).getF1AARateScaleName();
}
else{
if(!dropOff && holdAtLocation){
rateScale = this.dtlRecords.get(i).getFlDARateScaleName();
}
else{
if(dropOff && !holdAtLocation){
rateScale = this.dtlRecords.get(i).getFlADRateScaleName();
}
else{
if(!dropOff && !holdAtLocation){
rateScale = this.dtlRecords.get(i).getFlDDRateScaleName();
}
}
}
}
break;
case 51:
rateScale = this.dtlRecords.get(i).getStandardOvernightRatescaleName();
break;
case 56:
rateScale = this.dtlRecords.get(i).getStandardOvernightLetterRatescaleName();
break;
case 52:
rateScale = this.dtlRecords.get(i).getStandardOvernightPakRatescaleName();
break;
case 20:
rateScale = this.dtlRecords.get(i).getExpressSaverRatescaleName();
break;
case 22:
rateScale = this.dtlRecords.get(i).getExpressSaverPakRatescaleName();
break;
case 26:
rateScale = this.dtlRecords.get(i).getExpressSaverLetterRatescaleName();
break;
case 80:
// Code 80 makes the same four-way flag choice as code 70, but against the F2 columns.
if(dropOff && holdAtLocation){
rateScale = this.dtlRecords.get(i).getF2AARateScaleName();
}
else{
if(!dropOff && holdAtLocation){
rateScale = this.dtlRecords.get(i).getF2DARateScaleName();
}
else{
if(dropOff && !holdAtLocation){
rateScale = this.dtlRecords.get(i).getF2ADRateScaleName();
}
else{
if(!dropOff && !holdAtLocation){
rateScale = this.dtlRecords.get(i).getF2DDRateScaleName();
}
}
}
}
break;
case 38:
rateScale = this.dtlRecords.get(i).getStandardOvernightAfternoonCustomerOwnedRatescaleName();
break;
case 40:
rateScale = this.dtlRecords.get(i).getStandardOvernightAfternoonPakRatescaleName();
break;
case 87:
rateScale = this.dtlRecords.get(i).getSameDayCityCustomerOwnedRatescaleName();
break;
case 91:
rateScale = this.dtlRecords.get(i).getSameDayCityLetterRatescaleName();
break;
case 92:
rateScale = this.dtlRecords.get(i).getSameDayCustomerOwnedRatescaleName();
break;
case 93:
rateScale = this.dtlRecords.get(i).getSameDayCityPakRatescaleName();
break;
case 94:
rateScale = this.dtlRecords.get(i).getSameDayPakRatescaleName();
break;
case 96:
rateScale = this.dtlRecords.get(i).getSameDayLetterRatescaleName();
break;
default:
rateScale = this.dtlRecords.get(i).getP1RateScaleName();
break;
}
return rateScale;
}
public virtual string getAccountNumber(){
return this.accountNumber;
}
public virtual void setAccountNumber(string _accountNumber){
this.accountNumber = _accountNumber;
}
public virtual string getStartDate(){
return this.startDate;
}
public virtual void setStartDate(string _startDate){
this.startDate = _startDate;
}
public virtual string getEndDate(){
return this.endDate;
}
public virtual void setEndDate(string _endDate){
this.endDate = _endDate;
}
public virtual com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtlCollection getDetailRecords(){
return this.dtlRecords;
}
public virtual void setDetailRecords(com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtlCollection value){
this.dtlRecords = value;
}
public virtual com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl getDetailRecord(int recNum){
return this.dtlRecords.get(recNum);
}
public virtual void setDetailRecord(int index,com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl value){
this.dtlRecords.add(index,value);
}
public virtual void setDetailRecord(com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtl value){
this.dtlRecords.add(value);
}
/// <summary>
/// Starts with an empty collection so the single-argument setDetailRecord can append without a
/// prior setDetailRecords call.
/// </summary>
public  PriravikLocationIdServiceTable(){
this.dtlRecords = new com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtlCollection();
}
/// <summary>
/// The copy shares the source's detail collection object rather than copying it, so records added
/// through either table appear in both.
/// </summary>
public  PriravikLocationIdServiceTable(com.priravik.rate.express.Entities.PriravikLocationIdServiceTable value){
this.setAccountNumber(value.getAccountNumber());
this.setStartDate(value.getStartDate());
this.setEndDate(value.getEndDate());
this.setDetailRecords(value.getDetailRecords());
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
private string accountNumber;
private string startDate;
private string endDate;
private com.priravik.rate.express.Entities.PriravikLocationIdServiceTable_dtlCollection dtlRecords;
private const long serialVersionUID=1L;
}// class PriravikLocationIdServiceTable
}// namespace com.priravik.rate.express.Entities
