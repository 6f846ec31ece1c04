/*
 * Holds, for one province code, a set of rate-scale names grouped by service and package variant,
 * plus an HST eligibility flag, an HST percentage and a rate region, as a serializable value
 * object. Every field is private and reached only through a virtual get/set pair. No getter or
 * setter validates, trims or converts what it handles. A fresh instance has the two same-day Pak
 * names set to empty strings, every other string null, the flag '\0' and the percentage 0. The
 * copy constructor builds a new instance by reading each getter of the source and passing the
 * result to the matching setter.
 */
namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// Declares java.io.Serializable to the Java-compatible runtime, alongside the base list on the
	/// next line, so instances can be written and read back through Java serialization.
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
	public class RSProvinceService_dtl:java.io.Serializable
	{
		/// <summary>
		/// Java serialization compares this stamp between the writing and the reading side, so
		/// changing it makes previously serialized instances fail to load.
		/// </summary>
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Key of the record; nothing here checks it for null, empty or format, and the copy
		/// constructor carries it over like any other field.
		/// </summary>
		private System.String provinceCode;
		
		/// <summary>
		/// The name fields that follow are plain strings stored exactly as given, so null, empty
		/// and any text are all accepted.
		/// </summary>
		private System.String standardOvernightRatescaleName;
		
		private System.String standardOvernightLetterRatescaleName;
		
		private System.String standardOvernightPakRatescaleName;
		
		private System.String expressSaverRatescaleName;
		
		private System.String expressSaverPakRatescaleName;
		
		private System.String expressSaverLetterRatescaleName;
		
		/// <summary>
		/// The four f2 names differ only in their two-letter suffix, and each has its own
		/// getter/setter pair and its own line in the copy constructor.
		/// </summary>
		private System.String f2AARateScaleName;
		
		private System.String f2DDRateScaleName;
		
		private System.String f2ADRateScaleName;
		
		private System.String f2DARateScaleName;
		
		private System.String standardOvernightAfternoonCustomerOwnedRatescaleName;
		
		private System.String standardOvernightAfternoonPakRatescaleName;
		
		private System.String sameDayCityCustomerOwnedRatescaleName;
		
		private System.String sameDayCityLetterRatescaleName;
		
		/// <summary>
		/// Starts as an empty string in both constructors rather than null, unlike most other names
		/// here.
		/// </summary>
		private System.String sameDayCityPakRatescaleName;
		
		private System.String sameDayCustomerOwnedRatescaleName;
		
		private System.String sameDayLetterRatescaleName;
		
		/// <summary>
		/// Also starts as an empty string, the only other field given one.
		/// </summary>
		private System.String sameDayPakRatescaleName;
		
		private System.String p1RateScaleName;
		
		private System.String cpkRateScaleName;
		
		private System.String olRateScaleName;
		
		private System.String foRateScaleName;
		
		private System.String fpRateScaleName;
		
		private System.String flRateScaleName;
		
		/// <summary>
		/// A char, so it holds '\0' until set; nothing here limits it to particular letters, and a
		/// caller testing it against a letter gets no match on a fresh instance.
		/// </summary>
		private char hstEligibleFlag;
		
		/// <summary>
		/// A short, so it holds -32768 to 32767; nothing keeps it within 0 to 100, and it stays 0
		/// until set.
		/// </summary>
		private short hstPercentage;
		
		private System.String rateRegion;
		
		/// <summary>
		/// A second group of names with short prefixes follows; each is independent of the
		/// longer-named fields above, and the copy constructor copies them separately.
		/// </summary>
		private System.String esRateScaleName;
		
		private System.String epRateScaleName;
		
		private System.String elRateScaleName;
		
		private System.String f1AARateScaleName;
		
		private System.String flDDRateScaleName;
		
		private System.String flADRateScaleName;
		
		private System.String flDARateScaleName;
		/// <summary>
		/// Returns the stored reference unchanged, null included; every getter in this class works
		/// the same way.
		/// </summary>
		public virtual System.String getSameDayCityCustomerOwnedRatescaleName()
		{
			return sameDayCityCustomerOwnedRatescaleName;
		}
		/// <summary>
		/// The parameter has the same name as the field and hides it, so the this. prefix is what
		/// makes the assignment reach the field; without it the value would be written back into
		/// the parameter and the field would keep its old value.
		/// </summary>
		public virtual void  setSameDayCityCustomerOwnedRatescaleName(System.String sameDayCityCustomerOwnedRatescaleName)
		{
			this.sameDayCityCustomerOwnedRatescaleName = sameDayCityCustomerOwnedRatescaleName;
		}
		public virtual System.String getSameDayCityLetterRatescaleName()
		{
			return sameDayCityLetterRatescaleName;
		}
		public virtual void  setSameDayCityLetterRatescaleName(System.String sameDayCityLetterRatescaleName)
		{
			this.sameDayCityLetterRatescaleName = sameDayCityLetterRatescaleName;
		}
		public virtual System.String getSameDayCustomerOwnedRatescaleName()
		{
			return sameDayCustomerOwnedRatescaleName;
		}
		public virtual void  setSameDayCustomerOwnedRatescaleName(System.String sameDayCustomerOwnedRatescaleName)
		{
			this.sameDayCustomerOwnedRatescaleName = sameDayCustomerOwnedRatescaleName;
		}
		public virtual System.String getSameDayLetterRatescaleName()
		{
			return sameDayLetterRatescaleName;
		}
		public virtual void  setSameDayLetterRatescaleName(System.String sameDayLetterRatescaleName)
		{
			this.sameDayLetterRatescaleName = sameDayLetterRatescaleName;
		}
		public virtual System.String getStandardOvernightAfternoonCustomerOwnedRatescaleName()
		{
			return standardOvernightAfternoonCustomerOwnedRatescaleName;
		}
		public virtual void  setStandardOvernightAfternoonCustomerOwnedRatescaleName(System.String standardOvernightAfternoonCustomerOwnedRatescaleName)
		{
			this.standardOvernightAfternoonCustomerOwnedRatescaleName = standardOvernightAfternoonCustomerOwnedRatescaleName;
		}
		public virtual System.String getStandardOvernightAfternoonPakRatescaleName()
		{
			return standardOvernightAfternoonPakRatescaleName;
		}
		public virtual void  setStandardOvernightAfternoonPakRatescaleName(System.String standardOvernightAfternoonPakRatescaleName)
		{
			this.standardOvernightAfternoonPakRatescaleName = standardOvernightAfternoonPakRatescaleName;
		}
		public virtual System.String getStandardOvernightPakRatescaleName()
		{
			return standardOvernightPakRatescaleName;
		}
		public virtual void  setStandardOvernightPakRatescaleName(System.String standardOvernightPakRatescaleName)
		{
			this.standardOvernightPakRatescaleName = standardOvernightPakRatescaleName;
		}
		public virtual System.String getExpressSaverRatescaleName()
		{
			return expressSaverRatescaleName;
		}
		public virtual void  setExpressSaverRatescaleName(System.String expressSaverRatescaleName)
		{
			this.expressSaverRatescaleName = expressSaverRatescaleName;
		}
		public virtual System.String getExpressSaverPakRatescaleName()
		{
			return expressSaverPakRatescaleName;
		}
		public virtual void  setExpressSaverPakRatescaleName(System.String expressSaverPakRatescaleName)
		{
			this.expressSaverPakRatescaleName = expressSaverPakRatescaleName;
		}
		public virtual System.String getExpressSaverLetterRatescaleName()
		{
			return expressSaverLetterRatescaleName;
		}
		public virtual void  setExpressSaverLetterRatescaleName(System.String expressSaverLetterRatescaleName)
		{
			this.expressSaverLetterRatescaleName = expressSaverLetterRatescaleName;
		}
		
		public virtual System.String getF2AARateScaleName()
		{
			return f2AARateScaleName;
		}
		/// <summary>
		/// The parameter differs from the field only in letter case, which C# treats as a different
		/// name, so the plain assignment reaches the field without this.
		/// </summary>
		public virtual void  setF2AARateScaleName(System.String f2aaRateScaleName)
		{
			f2AARateScaleName = f2aaRateScaleName;
		}
		public virtual System.String getF2DDRateScaleName()
		{
			return f2DDRateScaleName;
		}
		public virtual void  setF2DDRateScaleName(System.String f2ddRateScaleName)
		{
			f2DDRateScaleName = f2ddRateScaleName;
		}
		public virtual System.String getF2ADRateScaleName()
		{
			return f2ADRateScaleName;
		}
		public virtual void  setF2ADRateScaleName(System.String f2adRateScaleName)
		{
			f2ADRateScaleName = f2adRateScaleName;
		}
		public virtual System.String getF2DARateScaleName()
		{
			return f2DARateScaleName;
		}
		public virtual void  setF2DARateScaleName(System.String f2daRateScaleName)
		{
			f2DARateScaleName = f2daRateScaleName;
		}
		
		public virtual void  setStandardOvernightRatescaleName(System.String standardOvernightRatescaleName)
		{
			this.standardOvernightRatescaleName = standardOvernightRatescaleName;
		}
		public virtual System.String getStandardOvernightRatescaleName()
		{
			return standardOvernightRatescaleName;
		}
		public virtual void  setStandardOvernightLetterRatescaleName(System.String standardOvernightLetterRatescaleName)
		{
			this.standardOvernightLetterRatescaleName = standardOvernightLetterRatescaleName;
		}
		public virtual System.String getStandardOvernightLetterRatescaleName()
		{
			return standardOvernightLetterRatescaleName;
		}
		public virtual System.String getProvinceCode()
		{
			return provinceCode;
		}
		/// <summary>
		/// The underscore prefix keeps the parameter from hiding the field, so no this. is needed;
		/// the setters below follow the same pattern.
		/// </summary>
		public virtual void  setProvinceCode(System.String _provinceCode)
		{
			provinceCode = _provinceCode;
		}
		public virtual System.String getP1RateScaleName()
		{
			return p1RateScaleName;
		}
		public virtual void  setP1RateScaleName(System.String _p1RateScaleName)
		{
			p1RateScaleName = _p1RateScaleName;
		}
		public virtual System.String getCpkRateScaleName()
		{
			return cpkRateScaleName;
		}
		public virtual void  setCpkRateScaleName(System.String _cpkRateScaleName)
		{
			cpkRateScaleName = _cpkRateScaleName;
		}
		public virtual System.String getOlRateScaleName()
		{
			return olRateScaleName;
		}
		public virtual void  setOlRateScaleName(System.String _olRateScaleName)
		{
			olRateScaleName = _olRateScaleName;
		}
		public virtual System.String getFoRateScaleName()
		{
			return foRateScaleName;
		}
		public virtual void  setFoRateScaleName(System.String _foRateScaleName)
		{
			foRateScaleName = _foRateScaleName;
		}
		public virtual System.String getFpRateScaleName()
		{
			return fpRateScaleName;
		}
		public virtual void  setFpRateScaleName(System.String _fpRateScaleName)
		{
			fpRateScaleName = _fpRateScaleName;
		}
		public virtual System.String getFlRateScaleName()
		{
			return flRateScaleName;
		}
		public virtual void  setFlRateScaleName(System.String _flRateScaleName)
		{
			flRateScaleName = _flRateScaleName;
		}
		/// <summary>
		/// Returns '\0' if no setter call has stored a value.
		/// </summary>
		public virtual char getHstEligibleFlag()
		{
			return hstEligibleFlag;
		}
		public virtual void  setHstEligibleFlag(char _hstEligibleFlag)
		{
			hstEligibleFlag = _hstEligibleFlag;
		}
		public virtual short getHstPercentage()
		{
			return hstPercentage;
		}
		/// <summary>
		/// Takes a short, so a caller holding an int variable must cast it, and values outside the
		/// short range wrap or fail at that cast rather than here.
		/// </summary>
		public virtual void  setHstPercentage(short _hstPercentage)
		{
			hstPercentage = _hstPercentage;
		}
		public virtual System.String getRateRegion()
		{
			return rateRegion;
		}
		public virtual void  setRateRegion(System.String _rateRegion)
		{
			rateRegion = _rateRegion;
		}
		
		public virtual System.String getEsRateScaleName()
		{
			return esRateScaleName;
		}
		public virtual void  setEsRateScaleName(System.String _esRateScaleName)
		{
			esRateScaleName = _esRateScaleName;
		}
		public virtual System.String getEpRateScaleName()
		{
			return epRateScaleName;
		}
		public virtual void  setEpRateScaleName(System.String _epRateScaleName)
		{
			epRateScaleName = _epRateScaleName;
		}
		public virtual System.String getElRateScaleName()
		{
			return elRateScaleName;
		}
		public virtual void  setElRateScaleName(System.String _elRateScaleName)
		{
			elRateScaleName = _elRateScaleName;
		}
		public virtual System.String getF1AARateScaleName()
		{
			return f1AARateScaleName;
		}
		public virtual void  setF1AARateScaleName(System.String _f1AARateScaleName)
		{
			f1AARateScaleName = _f1AARateScaleName;
		}
		public virtual System.String getFlDDRateScaleName()
		{
			return flDDRateScaleName;
		}
		public virtual void  setFlDDRateScaleName(System.String _flDDRateScaleName)
		{
			flDDRateScaleName = _flDDRateScaleName;
		}
		public virtual System.String getFlADRateScaleName()
		{
			return flADRateScaleName;
		}
		public virtual void  setFlADRateScaleName(System.String _flADRateScaleName)
		{
			flADRateScaleName = _flADRateScaleName;
		}
		public virtual System.String getFlDARateScaleName()
		{
			return flDARateScaleName;
		}
		public virtual void  setFlDARateScaleName(System.String _flDARateScaleName)
		{
			flDARateScaleName = _flDARateScaleName;
		}
		
		/// <summary>
		/// Leaves every field at its default except the two same-day Pak names.
		/// </summary>
		public RSProvinceService_dtl()
		{
			// default constructor
			sameDayCityPakRatescaleName = "";
			// Only this field and the same-day city Pak name get an empty string, so their getters
			// return "" on a fresh object while every other string getter returns null.
			sameDayPakRatescaleName = "";
		}
		
		/// <summary>
		/// Passing null throws NullReferenceException at the first getter call. The setters are
		/// virtual, so if a subclass overrides one, the override runs during this constructor,
		/// before the subclass constructor body.
		/// </summary>
		public RSProvinceService_dtl(com.priravik.rate.express.Entities.RSProvinceService_dtl value)
		{
			// Mirrors the default constructor's empty-string start; both values are replaced at
			// the end of the constructor by the source's values.
			sameDayCityPakRatescaleName = "";
			sameDayPakRatescaleName = "";
			// Each setter writes only its own field, so the order of these copies does not affect
			// the result.
			setProvinceCode(value.getProvinceCode());
			setP1RateScaleName(value.getP1RateScaleName());
			setCpkRateScaleName(value.getCpkRateScaleName());
			setOlRateScaleName(value.getOlRateScaleName());
			setFoRateScaleName(value.getFoRateScaleName());
			setFpRateScaleName(value.getFpRateScaleName());
			setFlRateScaleName(value.getFlRateScaleName());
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
			// The standard overnight, afternoon, same-day, express saver, Pak overnight and f2
			// names are copied here.
			setStandardOvernightRatescaleName(value.getStandardOvernightRatescaleName());
			setStandardOvernightPakRatescaleName(value.getStandardOvernightPakRatescaleName());
			setExpressSaverRatescaleName(value.getExpressSaverRatescaleName());
			setExpressSaverPakRatescaleName(value.getExpressSaverPakRatescaleName());
			setExpressSaverLetterRatescaleName(value.getExpressSaverLetterRatescaleName());
			setF2AARateScaleName(value.getF2AARateScaleName());
			setF2DDRateScaleName(value.getF2DDRateScaleName());
			setF2ADRateScaleName(value.getF2ADRateScaleName());
			setF2DARateScaleName(value.getF2DARateScaleName());
			setStandardOvernightLetterRatescaleName(value.getStandardOvernightLetterRatescaleName());
			setStandardOvernightAfternoonCustomerOwnedRatescaleName(value.getStandardOvernightAfternoonCustomerOwnedRatescaleName());
			setStandardOvernightAfternoonPakRatescaleName(value.getStandardOvernightAfternoonPakRatescaleName());
			setSameDayCityCustomerOwnedRatescaleName(value.getSameDayCityCustomerOwnedRatescaleName());
			setSameDayCityLetterRatescaleName(value.getSameDayCityLetterRatescaleName());
			setSameDayCustomerOwnedRatescaleName(value.getSameDayCustomerOwnedRatescaleName());
			setSameDayLetterRatescaleName(value.getSameDayLetterRatescaleName());
			// Overwrites the empty-string defaults, so a source holding null here gives a copy
			// holding null, unlike a default-constructed instance.
			setSameDayCityPakRatescaleName(value.getSameDayCityPakRatescaleName());
			setSameDayPakRatescaleName(value.getSameDayPakRatescaleName());
		}
		/// <summary>
		/// Returns "" for an instance whose value was never set, from either constructor.
		/// </summary>
		public virtual System.String getSameDayCityPakRatescaleName()
		{
			return sameDayCityPakRatescaleName;
		}
		public virtual void  setSameDayCityPakRatescaleName(System.String sameDayCityPakRatescaleName)
		{
			this.sameDayCityPakRatescaleName = sameDayCityPakRatescaleName;
		}
		/// <summary>
		/// Same empty-string default as the city Pak name.
		/// </summary>
		public virtual System.String getSameDayPakRatescaleName()
		{
			return sameDayPakRatescaleName;
		}
		public virtual void  setSameDayPakRatescaleName(System.String sameDayPakRatescaleName)
		{
			this.sameDayPakRatescaleName = sameDayPakRatescaleName;
		}
    }
}
