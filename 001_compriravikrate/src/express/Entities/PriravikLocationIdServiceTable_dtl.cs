/*
 * Stores a locid string and 32 rate-scale name strings, each with its own getter and setter, plus
 * a copy constructor that copies all of them. The class does no parsing, lookup or validation:
 * setters store whatever they receive and getters return it unchanged, so the values are only as
 * good as the code that fills them. Both constructors start from the same defaults and differ only
 * in where later values come from. Because every field is a string, copies and clones never share
 * changeable state.
 */
using System;
using com.priravik.rate.express;


namespace com.priravik.rate.express.Entities {
	public class PriravikLocationIdServiceTable_dtl: java.io.Serializable {
		private const long serialVersionUID = 1;

		/// <summary>
		/// Identifier stored as given; the copy constructor sets it first, though the order of copy
		/// steps does not change the result because each step writes a separate field.
		/// </summary>
		private String locid;
		/// <summary>
		/// The standard overnight, express saver and same-day names spell their accessors with
		/// 'Ratescale', while the f-prefixed and other short names use 'RateScale'; callers must
		/// match each accessor's exact spelling.
		/// </summary>
		private String standardOvernightRatescaleName;
		private String standardOvernightLetterRatescaleName;
		private String standardOvernightPakRatescaleName;
		private String expressSaverRatescaleName;
		private String expressSaverPakRatescaleName;
		private String expressSaverLetterRatescaleName;
		/// <summary>
		/// f2AA, f2DD, f2AD and f2DA are four separate strings, copied as a group by the copy
		/// constructor right after the express saver names.
		/// </summary>
		private String f2AARateScaleName;
		private String f2DDRateScaleName;
		private String f2ADRateScaleName;
		private String f2DARateScaleName;
		private String standardOvernightAfternoonCustomerOwnedRatescaleName;
		private String standardOvernightAfternoonPakRatescaleName;
		private String sameDayCityCustomerOwnedRatescaleName;
		private String sameDayCityLetterRatescaleName;
		private String sameDayCityPakRatescaleName;
		private String sameDayCustomerOwnedRatescaleName;
		private String sameDayLetterRatescaleName;
		private String sameDayPakRatescaleName;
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
		/// <summary>
		/// f1AARateScaleName uses the digit 1, while flDD, flAD and flDA below use the letter l, as
		/// do their accessors; all of these are distinct from the f2 fields and from
		/// flRateScaleName.
		/// </summary>
		private String f1AARateScaleName;
		private String flDDRateScaleName;
		private String flADRateScaleName;
		private String flDARateScaleName;

		/// <summary>
		/// Only the two same-day pak names get an empty string; the other 31 fields stay null, so a
		/// fresh instance returns "" from those two getters and null from every other.
		/// </summary>
		public PriravikLocationIdServiceTable_dtl() {
			this.sameDayCityPakRatescaleName = "";
			this.sameDayPakRatescaleName = "";
		}

		/// <summary>
		/// Copies all 33 fields from value through its getters and this object's setters; a null
		/// value throws at value.getLocid().
		/// </summary>
		public PriravikLocationIdServiceTable_dtl(PriravikLocationIdServiceTable_dtl value) {
			// These empty defaults are overwritten by the last two copy steps, so a source holding
			// null for either pak name gives null here rather than an empty string.
			this.sameDayCityPakRatescaleName = "";
			this.sameDayPakRatescaleName = "";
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

			setStandardOvernightRatescaleName(value.getStandardOvernightRatescaleName());
			setStandardOvernightLetterRatescaleName(value.getStandardOvernightLetterRatescaleName());
			setStandardOvernightPakRatescaleName(value.getStandardOvernightPakRatescaleName());
			setExpressSaverRatescaleName(value.getExpressSaverRatescaleName());
			setExpressSaverPakRatescaleName(value.getExpressSaverPakRatescaleName());
			setExpressSaverLetterRatescaleName(value.getExpressSaverLetterRatescaleName());
			setF2AARateScaleName(value.getF2AARateScaleName());
			setF2DDRateScaleName(value.getF2DDRateScaleName());
			setF2ADRateScaleName(value.getF2ADRateScaleName());
			setF2DARateScaleName(value.getF2DARateScaleName());
			setStandardOvernightAfternoonCustomerOwnedRatescaleName(value.getStandardOvernightAfternoonCustomerOwnedRatescaleName());
			setStandardOvernightAfternoonPakRatescaleName(value.getStandardOvernightAfternoonPakRatescaleName());

			setSameDayCityCustomerOwnedRatescaleName(value.getSameDayCityCustomerOwnedRatescaleName());
			setSameDayCityLetterRatescaleName(value.getSameDayCityLetterRatescaleName());
			setSameDayCustomerOwnedRatescaleName(value.getSameDayCustomerOwnedRatescaleName());
			setSameDayLetterRatescaleName(value.getSameDayLetterRatescaleName());
			setSameDayCityPakRatescaleName(value.getSameDayCityPakRatescaleName());
			setSameDayPakRatescaleName(value.getSameDayPakRatescaleName());

		}

		/// <summary>
		/// Returns null on an instance no one has filled, because neither constructor assigns this
		/// field.
		/// </summary>
		public virtual String getSameDayCityCustomerOwnedRatescaleName() {
			return this.sameDayCityCustomerOwnedRatescaleName;
		}

		/// <summary>
		/// Assigning replaces the previous value with no check or notification, so an object made
		/// earlier by the copy constructor keeps the old value.
		/// </summary>
		public virtual void  setSameDayCityCustomerOwnedRatescaleName(String sameDayCityCustomerOwnedRatescaleName) {
			this.sameDayCityCustomerOwnedRatescaleName = sameDayCityCustomerOwnedRatescaleName;
		}

		public virtual String getSameDayCityLetterRatescaleName() {
			return this.sameDayCityLetterRatescaleName;
		}

		public virtual void  setSameDayCityLetterRatescaleName(String sameDayCityLetterRatescaleName) {
			this.sameDayCityLetterRatescaleName = sameDayCityLetterRatescaleName;
		}

		public virtual String getSameDayCustomerOwnedRatescaleName() {
			return this.sameDayCustomerOwnedRatescaleName;
		}

		public virtual void  setSameDayCustomerOwnedRatescaleName(String sameDayCustomerOwnedRatescaleName) {
			this.sameDayCustomerOwnedRatescaleName = sameDayCustomerOwnedRatescaleName;
		}

		public virtual String getSameDayLetterRatescaleName() {
			return this.sameDayLetterRatescaleName;
		}

		public virtual void  setSameDayLetterRatescaleName(String sameDayLetterRatescaleName) {
			this.sameDayLetterRatescaleName = sameDayLetterRatescaleName;
		}

		public virtual String getStandardOvernightAfternoonCustomerOwnedRatescaleName() {
			return this.standardOvernightAfternoonCustomerOwnedRatescaleName;
		}

		public virtual void  setStandardOvernightAfternoonCustomerOwnedRatescaleName(String standardOvernightAfternoonCustomerOwnedRatescaleName) {
			this.standardOvernightAfternoonCustomerOwnedRatescaleName = standardOvernightAfternoonCustomerOwnedRatescaleName;
		}

		public virtual String getStandardOvernightAfternoonPakRatescaleName() {
			return this.standardOvernightAfternoonPakRatescaleName;
		}

		public virtual void setStandardOvernightAfternoonPakRatescaleName(String standardOvernightAfternoonPakRatescaleName) {
			this.standardOvernightAfternoonPakRatescaleName = standardOvernightAfternoonPakRatescaleName;
		}

		public virtual String getStandardOvernightPakRatescaleName() {
			return this.standardOvernightPakRatescaleName;
		}

		public virtual void setStandardOvernightPakRatescaleName(String standardOvernightPakRatescaleName) {
			this.standardOvernightPakRatescaleName = standardOvernightPakRatescaleName;
		}

		public virtual String getExpressSaverRatescaleName() {
			return this.expressSaverRatescaleName;
		}

		public virtual void setExpressSaverRatescaleName(String expressSaverRatescaleName) {
			this.expressSaverRatescaleName = expressSaverRatescaleName;
		}

		public virtual String getExpressSaverPakRatescaleName() {
			return this.expressSaverPakRatescaleName;
		}

		public virtual void setExpressSaverPakRatescaleName(String expressSaverPakRatescaleName) {
			this.expressSaverPakRatescaleName = expressSaverPakRatescaleName;
		}

		public virtual String getExpressSaverLetterRatescaleName() {
			return this.expressSaverLetterRatescaleName;
		}

		public virtual void setExpressSaverLetterRatescaleName(String expressSaverLetterRatescaleName) {
			this.expressSaverLetterRatescaleName = expressSaverLetterRatescaleName;
		}

		/** 
		 *  Getter for f2AARateScaleName property
		*/
		public virtual String getF2AARateScaleName() {
			return f2AARateScaleName;
		}
		/** 
		 *  Setter for f2AARateScaleName property
		*/
		public virtual void setF2AARateScaleName(String f2aaRateScaleName) {
			// The parameter is spelled f2aaRateScaleName; C# is case-sensitive, so this is a
			// different identifier from the field, and the plain assignment writes the field, not
			// the parameter.
			f2AARateScaleName = f2aaRateScaleName;
		}
		/** 
		 *  Getter for f2DDRateScaleName property
		*/
		public virtual String getF2DDRateScaleName() {
			return f2DDRateScaleName;
		}
		/** 
		 *  Setter for f2DDRateScaleName property
		*/
		public virtual void setF2DDRateScaleName(String f2ddRateScaleName) {
			f2DDRateScaleName = f2ddRateScaleName;
		}
		/** 
		 *  Getter for f2ADRateScaleName property
		*/
		public virtual String getF2ADRateScaleName() {
			return f2ADRateScaleName;
		}
		/** 
		 *  Setter for f2ADRateScaleName property
		*/
		public virtual void setF2ADRateScaleName(String f2adRateScaleName) {
			f2ADRateScaleName = f2adRateScaleName;
		}
		/** 
		 *  Getter for f2DARateScaleName property
		*/
		public virtual String getF2DARateScaleName() {
			return f2DARateScaleName;
		}
		/** 
		 *  Setter for f2DARateScaleName property
		*/
		public virtual void setF2DARateScaleName(String f2daRateScaleName) {
			f2DARateScaleName = f2daRateScaleName;
		}

		public virtual void setStandardOvernightRatescaleName(String standardOvernightRatescaleName) {
			this.standardOvernightRatescaleName = standardOvernightRatescaleName;
		}

		public virtual String getStandardOvernightRatescaleName() {
			return this.standardOvernightRatescaleName;
		}

		public virtual void setStandardOvernightLetterRatescaleName(String standardOvernightLetterRatescaleName) {
			this.standardOvernightLetterRatescaleName = standardOvernightLetterRatescaleName;
		}

		public virtual String getStandardOvernightLetterRatescaleName() {
			return this.standardOvernightLetterRatescaleName;
		}
		/** 
		 *  Getter for locid property
		*/
		public virtual String getLocid() {
			return locid;
		}
		/** 
		 *  Setter for locid property
		*/
		public virtual void setLocid(String _locid) {
			// Setting locid leaves every rate-scale name as it was; the class keeps no link
			// between the identifier and the names beyond holding them in one object.
			this.locid = _locid;
		}
		/** 
		 *  Getter for p1RateScaleName property
		*/
		public virtual String getP1RateScaleName() {
			return p1RateScaleName;
		}
		/** 
		 *  Setter for p1RateScaleName property
		*/
		public virtual void setP1RateScaleName(String _p1RateScaleName) {
			this.p1RateScaleName = _p1RateScaleName;
		}
		/** 
		 *  Getter for cpkRateScaleName property
		*/
		public virtual String getCpkRateScaleName() {
			return cpkRateScaleName;
		}
		/** 
		 *  Setter for cpkRateScaleName property
		*/
		public virtual void setCpkRateScaleName(String _cpkRateScaleName) {
			this.cpkRateScaleName = _cpkRateScaleName;
		}
		/** 
		 *  Getter for olRateScaleName property
		*/
		public virtual String getOlRateScaleName() {
			return olRateScaleName;
		}
		/** 
		 *  Setter for olRateScaleName property
		*/
		public virtual void setOlRateScaleName(String _olRateScaleName) {
			this.olRateScaleName = _olRateScaleName;
		}
		/** 
		 *  Getter for foRateScaleName property
		*/
		public virtual String getFoRateScaleName() {
			return foRateScaleName;
		}
		/** 
		 *  Setter for foRateScaleName property
		*/
		public virtual void setFoRateScaleName(String _foRateScaleName) {
			this.foRateScaleName = _foRateScaleName;
		}
		/** 
		 *  Getter for fpRateScaleName property
		*/
		public virtual String getFpRateScaleName() {
			return fpRateScaleName;
		}
		/** 
		 *  Setter for fpRateScaleName property
		*/
		public virtual void setFpRateScaleName(String _fpRateScaleName) {
			this.fpRateScaleName = _fpRateScaleName;
		}
		/** 
		 *  Getter for flRateScaleName property
		*/
		public virtual String getFlRateScaleName() {
			return flRateScaleName;
		}
		/** 
		 *  Setter for flRateScaleName property
		*/
		public virtual void setFlRateScaleName(String _flRateScaleName) {
			this.flRateScaleName = _flRateScaleName;
		}
		/** 
		 *  Getter for unknownRateScaleName property
		*/
		public virtual String getUnknownRateScaleName() {
			return unknownRateScaleName;
		}
		/** 
		 *  Setter for unknownRateScaleName property
		*/
		public virtual void setUnknownRateScaleName(String _unknownRateScaleName) {
			this.unknownRateScaleName = _unknownRateScaleName;
		}
		/** 
		 *  Getter for esRateScaleName property
		*/
		public virtual String getEsRateScaleName() {
			return esRateScaleName;
		}
		/** 
		 *  Setter for esRateScaleName property
		*/
		public virtual void setEsRateScaleName(String _esRateScaleName) {
			this.esRateScaleName = _esRateScaleName;
		}
		/** 
		 *  Getter for epRateScaleName property
		*/
		public virtual String getEpRateScaleName() {
			return epRateScaleName;
		}
		/** 
		 *  Setter for epRateScaleName property
		*/
		public virtual void setEpRateScaleName(String _epRateScaleName) {
			this.epRateScaleName = _epRateScaleName;
		}
		/** 
		 *  Getter for elRateScaleName property
		*/
		public virtual String getElRateScaleName() {
			return elRateScaleName;
		}
		/** 
		 *  Setter for elRateScaleName property
		*/
		public virtual void setElRateScaleName(String _elRateScaleName) {
			this.elRateScaleName = _elRateScaleName;
		}
		/** 
		 *  Getter for f1AARateScaleName property
		*/
		public virtual String getF1AARateScaleName() {
			// This getter reads the digit-1 field; getFlDDRateScaleName and its two neighbours
			// read the letter-l fields, so mixing up the spellings reaches a different value or
			// fails to compile.
			return f1AARateScaleName;
		}
		/** 
		 *  Setter for f1AARateScaleName property
		*/
		public virtual void setF1AARateScaleName(String _f1AARateScaleName) {
			this.f1AARateScaleName = _f1AARateScaleName;
		}
		/** 
		 *  Getter for flDDRateScaleName property
		*/
		public virtual String getFlDDRateScaleName() {
			return flDDRateScaleName;
		}
		/** 
		 *  Setter for flDDRateScaleName property
		*/
		public virtual void setFlDDRateScaleName(String _flDDRateScaleName) {
			this.flDDRateScaleName = _flDDRateScaleName;
		}
		/** 
		 *  Getter for flADRateScaleName property
		*/
		public virtual String getFlADRateScaleName() {
			return flADRateScaleName;
		}
		/** 
		 *  Setter for flADRateScaleName property
		*/
		public virtual void setFlADRateScaleName(String _flADRateScaleName) {
			this.flADRateScaleName = _flADRateScaleName;
		}
		/** 
		 *  Getter for flDARateScaleName property
		*/
		public virtual String getFlDARateScaleName() {
			return flDARateScaleName;
		}
		/** 
		 *  Setter for flDARateScaleName property
		*/
		public virtual void setFlDARateScaleName(String _flDARateScaleName) {
			this.flDARateScaleName = _flDARateScaleName;
		}

		/// <summary>
		/// The new modifier hides the protected object.MemberwiseClone behind a public virtual
		/// method; the returned object is the shallow copy from base.MemberwiseClone, whose shared
		/// strings cannot be changed in place, so setting a name on either object leaves the other
		/// unchanged.
		/// </summary>
		public new virtual object MemberwiseClone() {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //end:clone

		/// <summary>
		/// The text comes entirely from ObjectImpl.jloToString; no field is formatted by code in
		/// this class.
		/// </summary>
		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <summary>
		/// Unlike the other getters, this one returns an empty string, not null, on an instance
		/// built by the no-argument constructor and never set.
		/// </summary>
		public virtual String getSameDayCityPakRatescaleName() {
			return this.sameDayCityPakRatescaleName;
		}
		/// <summary>
		/// Passing null here replaces the empty default, after which the getter returns null like
		/// the others.
		/// </summary>
		public virtual void setSameDayCityPakRatescaleName(String sameDayCityPakRatescaleName) {
			this.sameDayCityPakRatescaleName = sameDayCityPakRatescaleName;
		}
		/// <summary>
		/// Shares the empty-string default of the city pak name above; the copy constructor assigns
		/// this field last of all.
		/// </summary>
		public virtual String getSameDayPakRatescaleName() {
			return this.sameDayPakRatescaleName;
		}
		public virtual void setSameDayPakRatescaleName(String sameDayPakRatescaleName) {
			this.sameDayPakRatescaleName = sameDayPakRatescaleName;
		}
	}
}
