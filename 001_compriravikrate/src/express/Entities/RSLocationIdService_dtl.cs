/*
 * Holds, for one location id, the name of the rate scale to use for each express service and
 * packaging combination, with one string field and one get/set pair per combination. The default
 * constructor sets only the two same-day pak names to empty strings, so every other name starts as
 * null until a setter runs. The copy constructor reads each getter of the source and passes the
 * result to the matching setter. Because strings are immutable and only references are copied, a
 * later setter call on either object does not change the other. The type carries both the .NET
 * Serializable attribute and the java.io.Serializable interface.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// The attribute marks the type for .NET runtime serialization; all instance fields are
	/// strings, and serialVersionUID is a const rather than an instance field, so only the string
	/// fields are written.
	/// </summary>
	[Serializable]
	public class RSLocationIdService_dtl : java.io.Serializable
	{
		/// <summary>
		/// Leaves locid and all other rate scale names null and makes only the two same-day pak
		/// names empty strings, so code that tests a name for null must allow for that difference.
		/// </summary>
		public RSLocationIdService_dtl()
		{
            sameDayCityPakRatescaleName = "";
            sameDayPakRatescaleName = "";
		}
		
		/// <summary>
		/// value must not be null, because the first getter call dereferences it and would throw
		/// NullReferenceException. The getters and setters are virtual, so for a subclass the
		/// overrides run here, inside this constructor, before the subclass constructor body.
		/// </summary>
		public RSLocationIdService_dtl(RSLocationIdService_dtl value)
		{
            // These two defaults are replaced by the last two setter calls below, so the copy ends
            // with whatever the source holds for them, null included.
            sameDayCityPakRatescaleName = "";
            sameDayPakRatescaleName = "";

			// Each line copies one field from the source getter into this object's setter; a field
			// added to the class needs its own line here, or the copy keeps that field's default
			// value.
			setLocid(value.getLocid());
			setP1RateScaleName(value.getP1RateScaleName());
			setCpkRateScaleName(value.getCpkRateScaleName());
			setOlRateScaleName(value.getOlRateScaleName());
			setFoRateScaleName(value.getFoRateScaleName());
			setFpRateScaleName(value.getFpRateScaleName());
			setFlRateScaleName(value.getFlRateScaleName());
			setUnknownRateScaleName(value.getUnknownRateScaleName());
			setEsRateScaleName(value.getEsRateScaleName());
			setEpRateScaleName(value.getEpRateScaleName());
			setElRateScaleName(value.getElRateScaleName());
			setF1AARateScaleName(value.getF1AARateScaleName());
			setFlDDRateScaleName(value.getFlDDRateScaleName());
			setFlADRateScaleName(value.getFlADRateScaleName());
			setFlDARateScaleName(value.getFlDARateScaleName());
			// The standard overnight pak, express saver and F2 names are copied here as well.
			setStandardOvernightPakRatescaleName(value.getStandardOvernightPakRatescaleName());
			setExpressSaverRatescaleName(value.getExpressSaverRatescaleName());
			setExpressSaverPakRatescaleName(value.getExpressSaverPakRatescaleName());
			setExpressSaverLetterRatescaleName(value.getExpressSaverLetterRatescaleName());
			setF2AARateScaleName(value.getF2AARateScaleName());
			setF2DDRateScaleName(value.getF2DDRateScaleName());
			setF2ADRateScaleName(value.getF2ADRateScaleName());
			setF2DARateScaleName(value.getF2DARateScaleName());
			setStandardOvernightRatescaleName(value.getStandardOvernightRatescaleName());
			setStandardOvernightLetterRatescaleName(value.getStandardOvernightLetterRatescaleName());
			setStandardOvernightAfternoonCustomerOwnedRatescaleName(value.getStandardOvernightAfternoonCustomerOwnedRatescaleName());
			setStandardOvernightAfternoonPakRatescaleName(value.getStandardOvernightAfternoonPakRatescaleName());
			setSameDayCityCustomerOwnedRatescaleName(value.getSameDayCityCustomerOwnedRatescaleName());
			setSameDayCityLetterRatescaleName(value.getSameDayCityLetterRatescaleName());
			setSameDayCustomerOwnedRatescaleName(value.getSameDayCustomerOwnedRatescaleName());
			setSameDayLetterRatescaleName(value.getSameDayLetterRatescaleName());
            // The two fields pre-set above are copied last; without these calls the copy would
            // hold empty strings instead of the source values.
            setSameDayCityPakRatescaleName(value.getSameDayCityPakRatescaleName());
            setSameDayPakRatescaleName(value.getSameDayPakRatescaleName());
		}
		
		/// <summary>
		/// Each getter and setter below reads or replaces exactly one field; no setter trims,
		/// checks or rejects input, so null and empty strings are stored as given.
		/// </summary>
		public virtual String getSameDayCityCustomerOwnedRatescaleName()
		{
			return sameDayCityCustomerOwnedRatescaleName;
		}
		public virtual void  setSameDayCityCustomerOwnedRatescaleName(String sameDayCityCustomerOwnedRatescaleName)
		{
			this.sameDayCityCustomerOwnedRatescaleName = sameDayCityCustomerOwnedRatescaleName;
		}
		public virtual String getSameDayCityLetterRatescaleName()
		{
			return sameDayCityLetterRatescaleName;
		}
		public virtual void  setSameDayCityLetterRatescaleName(String sameDayCityLetterRatescaleName)
		{
			this.sameDayCityLetterRatescaleName = sameDayCityLetterRatescaleName;
		}
		public virtual String getSameDayCustomerOwnedRatescaleName()
		{
			return sameDayCustomerOwnedRatescaleName;
		}
		public virtual void  setSameDayCustomerOwnedRatescaleName(String sameDayCustomerOwnedRatescaleName)
		{
			this.sameDayCustomerOwnedRatescaleName = sameDayCustomerOwnedRatescaleName;
		}
		public virtual String getSameDayLetterRatescaleName()
		{
			return sameDayLetterRatescaleName;
		}
		public virtual void  setSameDayLetterRatescaleName(String sameDayLetterRatescaleName)
		{
			this.sameDayLetterRatescaleName = sameDayLetterRatescaleName;
		}
		public virtual String getStandardOvernightAfternoonCustomerOwnedRatescaleName()
		{
			return standardOvernightAfternoonCustomerOwnedRatescaleName;
		}
		public virtual void  setStandardOvernightAfternoonCustomerOwnedRatescaleName(String standardOvernightAfternoonCustomerOwnedRatescaleName)
		{
			this.standardOvernightAfternoonCustomerOwnedRatescaleName = standardOvernightAfternoonCustomerOwnedRatescaleName;
		}
		public virtual String getStandardOvernightAfternoonPakRatescaleName()
		{
			return standardOvernightAfternoonPakRatescaleName;
		}
		public virtual void  setStandardOvernightAfternoonPakRatescaleName(String standardOvernightAfternoonPakRatescaleName)
		{
			this.standardOvernightAfternoonPakRatescaleName = standardOvernightAfternoonPakRatescaleName;
		}
		public virtual String getStandardOvernightPakRatescaleName()
		{
			return standardOvernightPakRatescaleName;
		}
		public virtual void  setStandardOvernightPakRatescaleName(String standardOvernightPakRatescaleName)
		{
			this.standardOvernightPakRatescaleName = standardOvernightPakRatescaleName;
		}
		public virtual String getExpressSaverRatescaleName()
		{
			return expressSaverRatescaleName;
		}
		public virtual void  setExpressSaverRatescaleName(String expressSaverRatescaleName)
		{
			this.expressSaverRatescaleName = expressSaverRatescaleName;
		}
		public virtual String getExpressSaverPakRatescaleName()
		{
			return expressSaverPakRatescaleName;
		}
		public virtual void  setExpressSaverPakRatescaleName(String expressSaverPakRatescaleName)
		{
			this.expressSaverPakRatescaleName = expressSaverPakRatescaleName;
		}
		public virtual String getExpressSaverLetterRatescaleName()
		{
			return expressSaverLetterRatescaleName;
		}
		public virtual void  setExpressSaverLetterRatescaleName(String expressSaverLetterRatescaleName)
		{
			this.expressSaverLetterRatescaleName = expressSaverLetterRatescaleName;
		}
		public virtual String getF2AARateScaleName()
		{
			return f2AARateScaleName;
		}
		/// <summary>
		/// The parameter differs from the field only in letter case, so the field is assigned
		/// without this; renaming the parameter to the exact field name would turn this into a
		/// self-assignment of the parameter.
		/// </summary>
		public virtual void  setF2AARateScaleName(String f2aaRateScaleName)
		{
			f2AARateScaleName = f2aaRateScaleName;
		}
		public virtual String getF2DDRateScaleName()
		{
			return f2DDRateScaleName;
		}
		public virtual void  setF2DDRateScaleName(String f2ddRateScaleName)
		{
			f2DDRateScaleName = f2ddRateScaleName;
		}
		public virtual String getF2ADRateScaleName()
		{
			return f2ADRateScaleName;
		}
		public virtual void  setF2ADRateScaleName(String f2adRateScaleName)
		{
			f2ADRateScaleName = f2adRateScaleName;
		}
		public virtual String getF2DARateScaleName()
		{
			return f2DARateScaleName;
		}
		public virtual void  setF2DARateScaleName(String f2daRateScaleName)
		{
			f2DARateScaleName = f2daRateScaleName;
		}
		
		public virtual void  setStandardOvernightRatescaleName(String standardOvernightRatescaleName)
		{
			this.standardOvernightRatescaleName = standardOvernightRatescaleName;
		}
		public virtual String getStandardOvernightRatescaleName()
		{
			return standardOvernightRatescaleName;
		}
		public virtual void  setStandardOvernightLetterRatescaleName(String standardOvernightLetterRatescaleName)
		{
			this.standardOvernightLetterRatescaleName = standardOvernightLetterRatescaleName;
		}
		public virtual String getStandardOvernightLetterRatescaleName()
		{
			return standardOvernightLetterRatescaleName;
		}
		/// <summary>
		/// locid is stored and returned as given, with no format or null check, and the copy
		/// constructor copies it before any rate scale name.
		/// </summary>
		public virtual String getLocid()
		{
			return locid;
		}
		public virtual void  setLocid(String _locid)
		{
			this.locid = _locid;
		}
		public virtual String getP1RateScaleName()
		{
			return p1RateScaleName;
		}
		public virtual void  setP1RateScaleName(String _p1RateScaleName)
		{
			this.p1RateScaleName = _p1RateScaleName;
		}
		public virtual String getCpkRateScaleName()
		{
			return cpkRateScaleName;
		}
		public virtual void  setCpkRateScaleName(String _cpkRateScaleName)
		{
			this.cpkRateScaleName = _cpkRateScaleName;
		}
		public virtual String getOlRateScaleName()
		{
			return olRateScaleName;
		}
		public virtual void  setOlRateScaleName(String _olRateScaleName)
		{
			this.olRateScaleName = _olRateScaleName;
		}
		public virtual String getFoRateScaleName()
		{
			return foRateScaleName;
		}
		public virtual void  setFoRateScaleName(String _foRateScaleName)
		{
			this.foRateScaleName = _foRateScaleName;
		}
		public virtual String getFpRateScaleName()
		{
			return fpRateScaleName;
		}
		public virtual void  setFpRateScaleName(String _fpRateScaleName)
		{
			this.fpRateScaleName = _fpRateScaleName;
		}
		public virtual String getFlRateScaleName()
		{
			return flRateScaleName;
		}
		public virtual void  setFlRateScaleName(String _flRateScaleName)
		{
			this.flRateScaleName = _flRateScaleName;
		}
		public virtual String getUnknownRateScaleName()
		{
			return unknownRateScaleName;
		}
		public virtual void  setUnknownRateScaleName(String _unknownRateScaleName)
		{
			this.unknownRateScaleName = _unknownRateScaleName;
		}
		public virtual String getEsRateScaleName()
		{
			return esRateScaleName;
		}
		public virtual void  setEsRateScaleName(String _esRateScaleName)
		{
			this.esRateScaleName = _esRateScaleName;
		}
		public virtual String getEpRateScaleName()
		{
			return epRateScaleName;
		}
		public virtual void  setEpRateScaleName(String _epRateScaleName)
		{
			this.epRateScaleName = _epRateScaleName;
		}
		public virtual String getElRateScaleName()
		{
			return elRateScaleName;
		}
		public virtual void  setElRateScaleName(String _elRateScaleName)
		{
			this.elRateScaleName = _elRateScaleName;
		}
		public virtual String getF1AARateScaleName()
		{
			return f1AARateScaleName;
		}
		public virtual void  setF1AARateScaleName(String _f1AARateScaleName)
		{
			this.f1AARateScaleName = _f1AARateScaleName;
		}
		public virtual String getFlDDRateScaleName()
		{
			return flDDRateScaleName;
		}
		public virtual void  setFlDDRateScaleName(String _flDDRateScaleName)
		{
			this.flDDRateScaleName = _flDDRateScaleName;
		}
		public virtual String getFlADRateScaleName()
		{
			return flADRateScaleName;
		}
		public virtual void  setFlADRateScaleName(String _flADRateScaleName)
		{
			this.flADRateScaleName = _flADRateScaleName;
		}
		public virtual String getFlDARateScaleName()
		{
			return flDARateScaleName;
		}
		public virtual void  setFlDARateScaleName(String _flDARateScaleName)
		{
			this.flDARateScaleName = _flDARateScaleName;
		}
	
		/// <summary>
		/// As a const it belongs to the type, not to each object, so it is not among the values
		/// .NET serialization writes.
		/// </summary>
		private const long serialVersionUID = 1L;
		/// <summary>
		/// locid is the only string field that is not a rate scale name; each of the other string
		/// fields holds one name.
		/// </summary>
		private String locid;
		private String standardOvernightRatescaleName;
		private String standardOvernightLetterRatescaleName;
		private String standardOvernightPakRatescaleName;
		private String expressSaverRatescaleName;
		private String expressSaverPakRatescaleName;
		private String expressSaverLetterRatescaleName;
		private String f2AARateScaleName;
		private String f2DDRateScaleName;
		private String f2ADRateScaleName;
		private String f2DARateScaleName;
		// Begin Phase 2 rate scale names
		private String standardOvernightAfternoonCustomerOwnedRatescaleName;
		private String standardOvernightAfternoonPakRatescaleName;
		private String sameDayCityCustomerOwnedRatescaleName;
		private String sameDayCityLetterRatescaleName;
        private String sameDayCityPakRatescaleName;
		private String sameDayCustomerOwnedRatescaleName;
		private String sameDayLetterRatescaleName;
        private String sameDayPakRatescaleName;
		// End Phase 2 rate scale names

        private String p1RateScaleName;
		private String cpkRateScaleName;
		private String olRateScaleName;
		private String foRateScaleName;
		private String fpRateScaleName;
		private String flRateScaleName;
		private String unknownRateScaleName;
        private String esRateScaleName;
        private String epRateScaleName;
        private String elRateScaleName;
        private String f1AARateScaleName;
        private String flDDRateScaleName;
        private String flADRateScaleName;
        private String flDARateScaleName;
		
		/// <summary> gets SameDayCityPakRatescaleName.</summary>
		public virtual String getSameDayCityPakRatescaleName()
		{
			return sameDayCityPakRatescaleName;
		}
		
		/// <summary> sets SameDayCityPakRatescaleName.</summary>
		public virtual void  setSameDayCityPakRatescaleName(String sameDayCityPakRatescaleName)
		{
			// this is needed here because the parameter has the same name as the field; without it
			// the parameter would be assigned to itself.
			this.sameDayCityPakRatescaleName = sameDayCityPakRatescaleName;
		}
		
		/// <summary> gets SameDayPakRatescaleName.</summary>
		public virtual String getSameDayPakRatescaleName()
		{
			return sameDayPakRatescaleName;
		}
		
		/// <summary> sets SameDayPakRatescaleName.</summary>
		public virtual void  setSameDayPakRatescaleName(String sameDayPakRatescaleName)
		{
			this.sameDayPakRatescaleName = sameDayPakRatescaleName;
		}
	}
}
