/*
 * Serializable per-province record holding a province code and name, a rate region, an hst
 * eligible flag and percentage, and thirty-one rate scale names. Every field has a plain virtual
 * getter and setter that store and return the value unchanged. The copy constructor reproduces
 * another instance through those accessors. The default constructor leaves every field at its type
 * default, except two pak scale names that start as empty strings.
 */
namespace com.priravik.rate.express.Entities;

using java.io;
using java.lang;

/// <summary>
/// Accessors are virtual, so a subclass can change what is stored or returned. The copy constructor
/// calls them, so such overrides also run while an instance is being copied.
/// </summary>
public class ProvinceServiceTable_dtl : Serializable {
    private const long serialVersionUID = 0x1L;
    /// <summary>
    /// Fields hold names only; nothing in this class resolves a name into scale data.
    /// </summary>
    private string standardOvernightRatescaleName;
    private string standardOvernightLetterRatescaleName;
    private string standardOvernightPakRatescaleName;
    private string expressSaverRatescaleName;
    private string expressSaverPakRatescaleName;
    private string expressSaverLetterRatescaleName;
    private string f2AARateScaleName;
    private string f2DDRateScaleName;
    private string f2ADRateScaleName;
    private string f2DARateScaleName;
    private string standardOvernightAfternoonCustomerOwnedRatescaleName;
    private string standardOvernightAfternoonPakRatescaleName;
    private string sameDayCityCustomerOwnedRatescaleName;
    private string sameDayCityLetterRatescaleName;
    private string sameDayCityPakRatescaleName;
    private string sameDayCustomerOwnedRatescaleName;
    private string sameDayLetterRatescaleName;
    private string sameDayPakRatescaleName;
    /// <summary>
    /// provinceCode and provinceName are stored as given, with no trimming, case change or length
    /// check.
    /// </summary>
    private string provinceCode;
    private string provinceName;
    private string p1RateScaleName;
    private string cpkRateScaleName;
    private string olRateScaleName;
    private string foRateScaleName;
    private string fpRateScaleName;
    private string flRateScaleName;
    /// <summary>
    /// hstEligibleFlag is a single char, and no set of allowed values is enforced here; when unset
    /// it is '\0'.
    /// </summary>
    private char hstEligibleFlag;
    /// <summary>
    /// hstPercentage is a short, so values are limited to -32768 through 32767 and must already be
    /// in that type when passed in; when unset it is 0.
    /// </summary>
    private short hstPercentage;
    private string rateRegion;
    private string esRateScaleName;
    private string epRateScaleName;
    private string elRateScaleName;
    /// <summary>
    /// f1AARateScaleName uses the digit one, while flDDRateScaleName, flADRateScaleName,
    /// flDARateScaleName and flRateScaleName use the letter l. These are separate fields with
    /// separate accessors.
    /// </summary>
    private string f1AARateScaleName;
    private string flDDRateScaleName;
    private string flADRateScaleName;
    private string flDARateScaleName;

    /// <summary>
    /// Accessor names follow each field's own casing: Ratescale in the service-named fields and
    /// RateScale in the short-code ones. C# member lookup is case-sensitive, so callers must match
    /// the casing exactly.
    /// </summary>
    public virtual string getSameDayCityCustomerOwnedRatescaleName() {
        return sameDayCityCustomerOwnedRatescaleName;
    }

    public virtual void setSameDayCityCustomerOwnedRatescaleName(string sameDayCityCustomerOwnedRatescaleName) {
        this.sameDayCityCustomerOwnedRatescaleName = sameDayCityCustomerOwnedRatescaleName;
    }

    public virtual string getSameDayCityLetterRatescaleName() {
        return sameDayCityLetterRatescaleName;
    }

    public virtual void setSameDayCityLetterRatescaleName(string sameDayCityLetterRatescaleName) {
        this.sameDayCityLetterRatescaleName = sameDayCityLetterRatescaleName;
    }

    public virtual string getSameDayCustomerOwnedRatescaleName() {
        return sameDayCustomerOwnedRatescaleName;
    }

    public virtual void setSameDayCustomerOwnedRatescaleName(string sameDayCustomerOwnedRatescaleName) {
        this.sameDayCustomerOwnedRatescaleName = sameDayCustomerOwnedRatescaleName;
    }

    public virtual string getSameDayLetterRatescaleName() {
        return sameDayLetterRatescaleName;
    }

    public virtual void setSameDayLetterRatescaleName(string sameDayLetterRatescaleName) {
        this.sameDayLetterRatescaleName = sameDayLetterRatescaleName;
    }

    public virtual string getStandardOvernightAfternoonCustomerOwnedRatescaleName() {
        return standardOvernightAfternoonCustomerOwnedRatescaleName;
    }

    public virtual void setStandardOvernightAfternoonCustomerOwnedRatescaleName(string standardOvernightAfternoonCustomerOwnedRatescaleName) {
        this.standardOvernightAfternoonCustomerOwnedRatescaleName = standardOvernightAfternoonCustomerOwnedRatescaleName;
    }

    public virtual string getStandardOvernightAfternoonPakRatescaleName() {
        return standardOvernightAfternoonPakRatescaleName;
    }

    public virtual void setStandardOvernightAfternoonPakRatescaleName(string standardOvernightAfternoonPakRatescaleName) {
        this.standardOvernightAfternoonPakRatescaleName = standardOvernightAfternoonPakRatescaleName;
    }

    /// <summary>
    /// standardOvernightPakRatescaleName has no initializer and starts null, unlike the two
    /// same-day pak names.
    /// </summary>
    public virtual string getStandardOvernightPakRatescaleName() {
        return standardOvernightPakRatescaleName;
    }

    public virtual void setStandardOvernightPakRatescaleName(string standardOvernightPakRatescaleName) {
        this.standardOvernightPakRatescaleName = standardOvernightPakRatescaleName;
    }

    /// <summary>
    /// Setters overwrite without comparing to the old value, so setting null or an empty string
    /// simply replaces any earlier name.
    /// </summary>
    public virtual string getExpressSaverRatescaleName() {
        return expressSaverRatescaleName;
    }

    public virtual void setExpressSaverRatescaleName(string expressSaverRatescaleName) {
        this.expressSaverRatescaleName = expressSaverRatescaleName;
    }

    public virtual string getExpressSaverPakRatescaleName() {
        return expressSaverPakRatescaleName;
    }

    public virtual void setExpressSaverPakRatescaleName(string expressSaverPakRatescaleName) {
        this.expressSaverPakRatescaleName = expressSaverPakRatescaleName;
    }

    public virtual string getExpressSaverLetterRatescaleName() {
        return expressSaverLetterRatescaleName;
    }

    public virtual void setExpressSaverLetterRatescaleName(string expressSaverLetterRatescaleName) {
        this.expressSaverLetterRatescaleName = expressSaverLetterRatescaleName;
    }

    /// <summary>
    /// The four f2 setters take lower-case parameter names but assign through this, so the fields,
    /// not the parameters, receive the values.
    /// </summary>
    public virtual string getF2AARateScaleName() {
        return f2AARateScaleName;
    }

    public virtual void setF2AARateScaleName(string f2aaRateScaleName) {
        this.f2AARateScaleName = f2aaRateScaleName;
    }

    public virtual string getF2DDRateScaleName() {
        return f2DDRateScaleName;
    }

    public virtual void setF2DDRateScaleName(string f2ddRateScaleName) {
        this.f2DDRateScaleName = f2ddRateScaleName;
    }

    public virtual string getF2ADRateScaleName() {
        return f2ADRateScaleName;
    }

    public virtual void setF2ADRateScaleName(string f2adRateScaleName) {
        this.f2ADRateScaleName = f2adRateScaleName;
    }

    public virtual string getF2DARateScaleName() {
        return f2DARateScaleName;
    }

    public virtual void setF2DARateScaleName(string f2daRateScaleName) {
        this.f2DARateScaleName = f2daRateScaleName;
    }

    public virtual string getProvinceCode() {
        return provinceCode;
    }

    public virtual void setProvinceCode(string _provinceCode) {
        provinceCode = _provinceCode;
    }

    public virtual string getProvinceName() {
        return provinceName;
    }

    public virtual void setProvinceName(string _provinceName) {
        provinceName = _provinceName;
    }

    /// <summary>
    /// The p1, cpk, ol, fo, fp and fl scale names are plain strings like the rest; their accessors
    /// do not relate them to any other field.
    /// </summary>
    public virtual string getP1RateScaleName() {
        return p1RateScaleName;
    }

    public virtual void setP1RateScaleName(string _p1RateScaleName) {
        p1RateScaleName = _p1RateScaleName;
    }

    public virtual string getCpkRateScaleName() {
        return cpkRateScaleName;
    }

    public virtual void setCpkRateScaleName(string _cpkRateScaleName) {
        cpkRateScaleName = _cpkRateScaleName;
    }

    public virtual string getOlRateScaleName() {
        return olRateScaleName;
    }

    public virtual void setOlRateScaleName(string _olRateScaleName) {
        olRateScaleName = _olRateScaleName;
    }

    public virtual string getFoRateScaleName() {
        return foRateScaleName;
    }

    public virtual void setFoRateScaleName(string _foRateScaleName) {
        foRateScaleName = _foRateScaleName;
    }

    public virtual string getFpRateScaleName() {
        return fpRateScaleName;
    }

    public virtual void setFpRateScaleName(string _fpRateScaleName) {
        fpRateScaleName = _fpRateScaleName;
    }

    public virtual string getFlRateScaleName() {
        return flRateScaleName;
    }

    public virtual void setFlRateScaleName(string _flRateScaleName) {
        flRateScaleName = _flRateScaleName;
    }

    public virtual char getHstEligibleFlag() {
        return hstEligibleFlag;
    }

    public virtual void setHstEligibleFlag(char _hstEligibleFlag) {
        hstEligibleFlag = _hstEligibleFlag;
    }

    public virtual short getHstPercentage() {
        return hstPercentage;
    }

    public virtual void setHstPercentage(short _hstPercentage) {
        hstPercentage = _hstPercentage;
    }

    /// <summary>
    /// rateRegion is held as free text, and nothing here ties it to provinceCode.
    /// </summary>
    public virtual string getRateRegion() {
        return rateRegion;
    }

    public virtual void setRateRegion(string _rateRegion) {
        rateRegion = _rateRegion;
    }

    public virtual string getEsRateScaleName() {
        return esRateScaleName;
    }

    public virtual void setEsRateScaleName(string _esRateScaleName) {
        esRateScaleName = _esRateScaleName;
    }

    public virtual string getEpRateScaleName() {
        return epRateScaleName;
    }

    public virtual void setEpRateScaleName(string _epRateScaleName) {
        epRateScaleName = _epRateScaleName;
    }

    public virtual string getElRateScaleName() {
        return elRateScaleName;
    }

    public virtual void setElRateScaleName(string _elRateScaleName) {
        elRateScaleName = _elRateScaleName;
    }

    public virtual string getF1AARateScaleName() {
        return f1AARateScaleName;
    }

    public virtual void setF1AARateScaleName(string _f1AARateScaleName) {
        f1AARateScaleName = _f1AARateScaleName;
    }

    public virtual string getFlDDRateScaleName() {
        return flDDRateScaleName;
    }

    public virtual void setFlDDRateScaleName(string _flDDRateScaleName) {
        flDDRateScaleName = _flDDRateScaleName;
    }

    public virtual string getFlADRateScaleName() {
        return flADRateScaleName;
    }

    public virtual void setFlADRateScaleName(string _flADRateScaleName) {
        flADRateScaleName = _flADRateScaleName;
    }

    public virtual string getFlDARateScaleName() {
        return flDARateScaleName;
    }

    public virtual void setFlDARateScaleName(string _flDARateScaleName) {
        flDARateScaleName = _flDARateScaleName;
    }

    /// <summary>
    /// Only the two pak scale names are set to empty strings. Every other string stays null,
    /// hstEligibleFlag stays '\0' and hstPercentage stays 0 until set.
    /// </summary>
    public ProvinceServiceTable_dtl() {
        sameDayCityPakRatescaleName = "";
        sameDayPakRatescaleName = "";
    }

    /// <summary>
    /// Copies all thirty-six instance fields from value by pairing each getter with its setter, so
    /// later setter calls on the source do not reach the copy. String references are shared, and
    /// they cannot change under the copy because C# strings are immutable.
    /// </summary>
    public ProvinceServiceTable_dtl(ProvinceServiceTable_dtl value) {
        // These empty-string initializers are overwritten further down by the source's
        // sameDayCityPak and sameDayPak values, so a copy holds null there if the source does.
        sameDayCityPakRatescaleName = "";
        sameDayPakRatescaleName = "";
        // A null value throws NullReferenceException at this first getter call, after only the two
        // initializers above have run.
        setProvinceCode(value.getProvinceCode());
        setProvinceName(value.getProvinceName());
        setP1RateScaleName(value.getP1RateScaleName());
        setCpkRateScaleName(value.getCpkRateScaleName());
        setOlRateScaleName(value.getOlRateScaleName());
        setFoRateScaleName(value.getFoRateScaleName());
        setFpRateScaleName(value.getFpRateScaleName());
        setFlRateScaleName(value.getFlRateScaleName());
        // The char flag and the short percentage are value types, so they are copied outright.
        setHstEligibleFlag(value.getHstEligibleFlag());
        setHstPercentage(value.getHstPercentage());
        setRateRegion(value.getRateRegion());
        setEsRateScaleName(value.getEsRateScaleName());
        setEpRateScaleName(value.getEpRateScaleName());
        setElRateScaleName(value.getElRateScaleName());
        setF1AARateScaleName(value.getF1AARateScaleName());
        setFlDDRateScaleName(value.getFlDDRateScaleName());
        setFlADRateScaleName(value.getFlADRateScaleName());
        setFlDARateScaleName(value.getFlDARateScaleName());
        // The service-named scale names are copied after the short-code ones. The order has no
        // effect, because each setter shown assigns only its own field.
        setStandardOvernightRatescaleName(value.getStandardOvernightRatescaleName());
        setStandardOvernightLetterRatescaleName(value.getStandardOvernightLetterRatescaleName());
        setStandardOvernightAfternoonCustomerOwnedRatescaleName(value.getStandardOvernightAfternoonCustomerOwnedRatescaleName());
        setStandardOvernightAfternoonPakRatescaleName(value.getStandardOvernightAfternoonPakRatescaleName());
        setSameDayCityCustomerOwnedRatescaleName(value.getSameDayCityCustomerOwnedRatescaleName());
        setSameDayCityLetterRatescaleName(value.getSameDayCityLetterRatescaleName());
        setSameDayCustomerOwnedRatescaleName(value.getSameDayCustomerOwnedRatescaleName());
        setSameDayLetterRatescaleName(value.getSameDayLetterRatescaleName());
        setSameDayCityPakRatescaleName(value.getSameDayCityPakRatescaleName());
        setSameDayPakRatescaleName(value.getSameDayPakRatescaleName());
        setStandardOvernightPakRatescaleName(value.getStandardOvernightPakRatescaleName());
        setExpressSaverRatescaleName(value.getExpressSaverRatescaleName());
        setExpressSaverPakRatescaleName(value.getExpressSaverPakRatescaleName());
        setExpressSaverLetterRatescaleName(value.getExpressSaverLetterRatescaleName());
        setF2AARateScaleName(value.getF2AARateScaleName());
        setF2DDRateScaleName(value.getF2DDRateScaleName());
        setF2ADRateScaleName(value.getF2ADRateScaleName());
        setF2DARateScaleName(value.getF2DARateScaleName());
    }

    /// <summary>
    /// These standard overnight accessors sit after the constructors but behave like the others:
    /// they store the value as given and return it as stored.
    /// </summary>
    public virtual void setStandardOvernightRatescaleName(string standardOvernightRatescaleName) {
        this.standardOvernightRatescaleName = standardOvernightRatescaleName;
    }

    public virtual string getStandardOvernightRatescaleName() {
        return standardOvernightRatescaleName;
    }

    public virtual void setStandardOvernightLetterRatescaleName(string standardOvernightLetterRatescaleName) {
        this.standardOvernightLetterRatescaleName = standardOvernightLetterRatescaleName;
    }

    public virtual string getStandardOvernightLetterRatescaleName() {
        return standardOvernightLetterRatescaleName;
    }

    /// <summary>
    /// Returns an empty string on a fresh instance, not null, until a setter replaces it. Code
    /// testing for an unset name has to handle both empty and null.
    /// </summary>
    public virtual string getSameDayCityPakRatescaleName() {
        return sameDayCityPakRatescaleName;
    }

    public virtual void setSameDayCityPakRatescaleName(string sameDayCityPakRatescaleName) {
        this.sameDayCityPakRatescaleName = sameDayCityPakRatescaleName;
    }

    /// <summary>
    /// Follows the same rule: an empty string by default, and any value, including null, once set.
    /// </summary>
    public virtual string getSameDayPakRatescaleName() {
        return sameDayPakRatescaleName;
    }

    public virtual void setSameDayPakRatescaleName(string sameDayPakRatescaleName) {
        this.sameDayPakRatescaleName = sameDayPakRatescaleName;
    }
}
