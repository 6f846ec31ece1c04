/*
 * Holds the inputs of one rating request as get/set properties: shipper account and country,
 * origin and destination locations, service and packaging codes, packages or a shipment summary,
 * payor, dates, currencies and several international flags. Most accessors just store and return a
 * field. The pallet count is clamped to at least one. getTotalWeight derives a weight from the
 * summary or from the packages. Clone and MemberwiseClone make deep copies by serializing the
 * whole object graph and reading it back, so every referenced object must also be serializable.
 * ToString hands the object to ObjectPrinter for formatting.
 */
using System;
namespace com.priravik.rate{
[com.ms.vjsharp.cor.JavaInterfaces("2;java/io/Serializable;System/ICloneable;")]
public class RateRequest: java.io.Serializable, System.ICloneable{
/// <summary>
/// The nriShipper flag starts as a space rather than the null character, and preEIG and
/// importPricingFlag are set to false explicitly.
/// </summary>
public  RateRequest(){
this.preEIG = false;
this.nriShipper = ' ';
this.importPricingFlag = false;
}
public virtual void setImportPricingFlag(bool value){
this.importPricingFlag = value;
}
public virtual bool getImportPricingFlag(){
return this.importPricingFlag;
}
public virtual string getRateType(){
return this.rateType;
}
public virtual void setRateType(string rateType){
this.rateType = rateType;
}
public virtual string getShipperAccountNumber(){
return this.shipperAccountNumber;
}
public virtual void setShipperAccountNumber(string shipperAccountNumber){
this.shipperAccountNumber = shipperAccountNumber;
}
public virtual string getShipperCountryCode(){
return this.shipperCountryCode;
}
public virtual void setShipperCountryCode(string shipperCountryCode){
this.shipperCountryCode = shipperCountryCode;
}
public virtual void setOrigin(com.priravik.rate.Location origin){
this.origin = origin;
}
public virtual com.priravik.rate.Location getOrigin(){
return this.origin;
}
public virtual void setDestination(com.priravik.rate.Location destination){
this.destination = destination;
}
public virtual com.priravik.rate.Location getDestination(){
return this.destination;
}
public virtual void setService(string service){
this.service = service;
}
public virtual string getService(){
return this.service;
}
public virtual void setShipDate(string shipDate){
this.shipDate = shipDate;
}
public virtual string getShipDate(){
return this.shipDate;
}
public virtual void setPalletCount(int palletCount){
// Values below one are stored as one, so 0 and -3 both become 1; this setter cannot record a zero
// pallet count.
if(palletCount < 1){
this.palletCount = 1;
}
else{
this.palletCount = palletCount;
}
}
public virtual int getPalletCount(){
// The field is zero when the setter was never called, so the getter applies the same floor and a
// request with no pallet count set reports 1.
if(this.palletCount < 1){
return 1;
}
return this.palletCount;
}
public virtual int getPcvBoxCount(){
return this.pcvBoxCount;
}
public virtual void setPcvBoxCount(int pcvBoxCount){
this.pcvBoxCount = pcvBoxCount;
}
/// <summary>
/// The array is stored as given, not copied, so later changes the caller makes to it show through
/// getUserPackages and getTotalWeight.
/// </summary>
public virtual void setUserPackages(com.priravik.rate.UserPackage[] packages){
this.userPackages = packages;
}
public virtual com.priravik.rate.UserPackage[] getUserPackages(){
return this.userPackages;
}
public virtual void setDropOffType(string dropOffType){
this.dropOffType = dropOffType;
}
public virtual string getDropOffType(){
return this.dropOffType;
}
public virtual void setPayor(com.priravik.rate.Payor payor){
this.payor = payor;
}
public virtual com.priravik.rate.Payor getPayor(){
return this.payor;
}
public virtual void setMeterNumber(string meterNumber){
this.meterNumber = meterNumber;
}
public virtual string getMeterNumber(){
return this.meterNumber;
}
public virtual void setCsz(com.priravik.rate.Location csz){
this.csz = csz;
}
public virtual com.priravik.rate.Location getCsz(){
return this.csz;
}
[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
private void writeObject(java.io.ObjectOutputStream oos){
oos.defaultWriteObject();
}
[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/ClassNotFoundException;java/io/IOException;")]
private void readObject(java.io.ObjectInputStream ois){
ois.defaultReadObject();
}
/// <summary>
/// Produces a deep copy by writing the request to an in-memory object stream and reading it back,
/// so the copy has its own Location, UserPackage, Payor and array instances. If any object in the
/// graph is not serializable, or a class cannot be resolved on read-back, the checked exception
/// becomes an InternalError with the message Cloning Error.
/// </summary>
public virtual Object MemberwiseClone(){
Object t = null;
java.io.ByteArrayOutputStream baos = new java.io.ByteArrayOutputStream();
java.io.ObjectOutputStream oos;
sbyte[] buffer;
java.io.ByteArrayInputStream bis;
java.io.ObjectInputStream ois;
try{
oos = new java.io.ObjectOutputStream(baos);
oos.writeObject(this);
oos.flush();
buffer = baos.toByteArray();
bis = new java.io.ByteArrayInputStream(buffer);
ois = new java.io.ObjectInputStream(bis);
t = ois.readObject();
ois.close();
}
catch(java.io.IOException){
throw  new java.lang.InternalError(" Cloning Error ");
}
catch(java.lang.ClassNotFoundException){
throw  new java.lang.InternalError(" Cloning Error ");
}
return t;
}
/// <summary>
/// The explicit ICloneable implementation routes to the serialization-based deep copy above, not to
/// a shallow copy.
/// </summary>
Object System.ICloneable.Clone(){
return this.MemberwiseClone();
}
public virtual string getDeliveryDate(){
return this.deliveryDate;
}
public virtual void setDeliveryDate(string @string){
this.deliveryDate = @string;
}
public virtual string getCurrencyCode(){
return this.currencyCode;
}
public virtual string getDeclaredValueCurrencyCode(){
return this.declaredValueCurrencyCode;
}
public virtual void setShipmentSummary(com.priravik.rate.UserPackage ss){
this.shipmentSummary = ss;
}
public virtual com.priravik.rate.UserPackage getShipmentSummary(){
return this.shipmentSummary;
}
public virtual void setCurrencyCode(string @string){
this.currencyCode = @string;
}
public virtual void setDeclaredValueCurrencyCode(string @string){
this.declaredValueCurrencyCode = @string;
}
public virtual string getSoftwareVersion(){
return this.softwareVersion;
}
public virtual void setSoftwareVersion(string softwareVersion){
this.softwareVersion = softwareVersion;
}
public virtual int getAddressCount(){
return this.addressCount;
}
public virtual void setAddressCount(int addressCount){
this.addressCount = addressCount;
}
public virtual char getIdfMaster(){
return this.idfMaster;
}
public virtual void setIdfMaster(char idfMaster){
this.idfMaster = idfMaster;
}
public override string ToString(){
return com.priravik.rate.util.ObjectPrinter.convertRateRequestToString(this,0);
}
public virtual bool getIntlBillingDocFlag(){
return this.intlBillingDocFlag;
}
public virtual void setIntlBillingDocFlag(bool intlBillingDocFlag){
this.intlBillingDocFlag = intlBillingDocFlag;
}
public virtual bool getIntlShipmentFlag(){
return this.intlShipmentFlag;
}
public virtual void setIntlShipmentFlag(bool intlShipmentFlag){
this.intlShipmentFlag = intlShipmentFlag;
}
public virtual void setIntlCustomsValue(double intlCustomsValue){
this.intlCustomsValue = intlCustomsValue;
}
public virtual double getIntlCustomsValue(){
return this.intlCustomsValue;
}
public virtual bool getPreEIG(){
return this.preEIG;
}
public virtual void setPreEIG(bool preEIG){
this.preEIG = preEIG;
}
public virtual char getNriShipper(){
return this.nriShipper;
}
public virtual void setNriShipper(char nriShipper){
this.nriShipper = nriShipper;
}
public virtual string getTransactionId(){
return this.transactionId;
}
public virtual void setTransactionId(string transactionId){
this.transactionId = transactionId;
}
/// <summary>
/// When a shipment summary is set, it takes precedence: its weight is copied into a new Weight and
/// the packages are ignored.
/// </summary>
public virtual com.priravik.rate.Weight getTotalWeight(){
if(this.shipmentSummary != null){
return new com.priravik.rate.Weight(this.shipmentSummary.getWeight());
}
// Without a summary, package weights are summed in the unit of the first package. The unit starts
// as LBS and is replaced only when package 0 has a weight, so if that weight is null the total is
// in LBS. With no packages, or only null weights, the result is 0 LBS.
string uom = "LBS";
double amt = 0;
if(this.userPackages != null){
for(int i = 0; i < this.userPackages.Length; i++){
com.priravik.rate.Weight pkgWt = this.userPackages[i].getWeight();
if(pkgWt == null){
continue;
}
if(i == 0){
uom = pkgWt.getUnitOfMeasure();
}
// A package in a different unit is converted before it is added: to pounds when the running unit
// is LBS in any case, otherwise to kilograms. For example, packages of 10 LBS and 5 KG give uom
// LBS, and the second is converted with toLB and added to 10.
if(!com.ms.vjsharp.lang.StringImpl.equals(pkgWt.getUnitOfMeasure(),uom)){
if(com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(uom,"LBS")){
pkgWt = pkgWt.toLB('e');
}
else{
pkgWt = pkgWt.toKG('e');
}
}
amt += pkgWt.getAmount();
}
}
return new com.priravik.rate.Weight(amt,uom);
}
public virtual string getBaseServiceCd(){
return this.baseServiceCd;
}
public virtual void setBaseServiceCd(string baseServiceCd){
this.baseServiceCd = baseServiceCd;
}
public virtual string getPackagingType(){
return this.packagingType;
}
public virtual void setPackagingType(string packagingType){
this.packagingType = packagingType;
}
public virtual int getHubId(){
return this.hubId;
}
public virtual void setHubId(int value){
this.hubId = value;
}
public virtual int getExtraHoursLabor(){
return this.extraHoursLabor;
}
public virtual void setExtraHoursLabor(int value){
this.extraHoursLabor = value;
}
public virtual string[] getExcludedDiscounts(){
return this.excludedDiscounts;
}
public virtual void setExcludedDiscounts(string[] value){
this.excludedDiscounts = value;
}
public virtual void setModeOverride(string value){
this.modeOverride = value;
}
public virtual string getModeOverride(){
return this.modeOverride;
}
public virtual com.priravik.rate.Location getAccountOrigin(){
return this.accountOrigin;
}
public virtual void setAccountOrigin(com.priravik.rate.Location accountOrigin){
this.accountOrigin = accountOrigin;
}
private string shipperAccountNumber;
private string shipperCountryCode;
private com.priravik.rate.Location origin;
private com.priravik.rate.Location destination;
private string service;
private string shipDate;
private com.priravik.rate.UserPackage[] userPackages;
private string dropOffType;
private com.priravik.rate.Payor payor;
private string meterNumber;
private com.priravik.rate.Location csz;
private int palletCount;
private int pcvBoxCount;
private string currencyCode;
private string declaredValueCurrencyCode;
private string softwareVersion;
private int addressCount;
private char idfMaster;
private double intlCustomsValue;
private bool intlBillingDocFlag;
private bool intlShipmentFlag;
private string deliveryDate;
private com.priravik.rate.UserPackage shipmentSummary;
private string rateType;
private bool preEIG;
private char nriShipper;
private string transactionId;
private string baseServiceCd;
private string packagingType;
private int hubId;
private int extraHoursLabor;
private string[] excludedDiscounts;
private bool importPricingFlag;
private string modeOverride;
private com.priravik.rate.Location accountOrigin;
/// <summary>
/// A fixed serial version lets streams written by one build of this class be read by another, as
/// long as the fields stay compatible.
/// </summary>
private const long serialVersionUID=1L;
}// class RateRequest
}// namespace com.priravik.rate
