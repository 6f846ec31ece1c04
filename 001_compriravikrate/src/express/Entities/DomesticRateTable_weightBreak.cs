/*
 * Serializable record for one weight-break row of a domestic rate table. It holds three long
 * amounts and four single-character codes, each with a plain getter and setter, plus a
 * field-by-field copy constructor and a one-line text form.
 */
namespace com.priravik.rate.express.Entities;

using java.io;
using java.lang;

public class DomesticRateTable_weightBreak : Serializable {
    /// <summary>
    /// Unset fields keep their defaults: 0 for the longs and '\0' for the chars. No setter checks
    /// sign, range or code value.
    /// </summary>
    private long wgtBreak;
    private long accumAmt;
    private long increment;
    private char ratingType;
    private char primaryDiscMethod;
    private char alternateDiscMethod;
    private char hubDiscMethod;

    public virtual long getWgtBreak() {
        return wgtBreak;
    }

    public virtual void setWgtBreak(long _wgtBreak) {
        wgtBreak = _wgtBreak;
    }

    public virtual long getAccumAmt() {
        return accumAmt;
    }

    public virtual void setAccumAmt(long _accumAmt) {
        accumAmt = _accumAmt;
    }

    public virtual long getIncrement() {
        return increment;
    }

    public virtual void setIncrement(long _increment) {
        increment = _increment;
    }

    public virtual char getRatingType() {
        return ratingType;
    }

    public virtual void setRatingType(char _ratingType) {
        ratingType = _ratingType;
    }

    public virtual char getPrimaryDiscMethod() {
        return primaryDiscMethod;
    }

    public virtual void setPrimaryDiscMethod(char _primaryDiscMethod) {
        primaryDiscMethod = _primaryDiscMethod;
    }

    public virtual char getAlternateDiscMethod() {
        return alternateDiscMethod;
    }

    public virtual void setAlternateDiscMethod(char _alternateDiscMethod) {
        alternateDiscMethod = _alternateDiscMethod;
    }

    public virtual char getHubDiscMethod() {
        return hubDiscMethod;
    }

    public virtual void setHubDiscMethod(char _hubDiscMethod) {
        hubDiscMethod = _hubDiscMethod;
    }

    public DomesticRateTable_weightBreak() {
    }

    /// <summary>
    /// Copies all seven fields through the virtual getters and setters, so a subclass override on
    /// either side takes part. A null value throws NullReferenceException at the first getter.
    /// </summary>
    public DomesticRateTable_weightBreak(DomesticRateTable_weightBreak value) {
        setWgtBreak(value.getWgtBreak());
        setAccumAmt(value.getAccumAmt());
        setIncrement(value.getIncrement());
        setRatingType(value.getRatingType());
        setPrimaryDiscMethod(value.getPrimaryDiscMethod());
        setAlternateDiscMethod(value.getAlternateDiscMethod());
        setHubDiscMethod(value.getHubDiscMethod());
    }

    /// <summary>
    /// Fields print in this order: wgtBreak, accumAmt, increment, ratingType, alternateDiscMethod,
    /// hubDiscMethod, primaryDiscMethod, which differs from declaration order. An unset code
    /// appends a '\0' character.
    /// </summary>
    public override string ToString() {
        return (new java.lang.StringBuffer()).append("wgtBreak: ").append(this.wgtBreak).append(", accumAmt: ").append(this.accumAmt).append(", increment: ").append(this.increment).append(",ratingType: ").append(this.ratingType).append(",alternateDiscMethod: ").append(this.alternateDiscMethod).append(", hubDiscMethod: ").append(this.hubDiscMethod).append(", primaryDiscMethod: ").append(this.primaryDiscMethod).ToString();
    }
}
