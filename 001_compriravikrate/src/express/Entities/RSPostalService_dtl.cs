/*
 * Holds one row of postal-code rate scale data: a beginning and an end postal code plus a set of
 * rate scale names, all kept as strings behind plain get/set pairs with no validation, trimming or
 * defaulting. The default constructor leaves every field null except the two same-day pak scale
 * names, which start as empty strings. The copy constructor builds a new instance from another by
 * reading each field through the source's getters and writing it through this instance's setters.
 * The class implements java.io.Serializable and carries the version constant that interface uses.
 */
using System;

namespace com.priravik.rate.express.Entities {
	/// <summary>
	/// Entity class for RSPostalService_dtl.
	/// </summary>

	
	
public class RSPostalService_dtl: System.Object, java.io.Serializable {
		/// <summary>
		/// Serialization version for java.io.Serializable; under Java serialization, a stream
		/// written with a different value is rejected when read back into this class.
		/// </summary>
		private const long serialVersionUID = 1L;
		/// <summary>
		/// Lower bound of the postal-code range this row covers, paired with endPostalCode; both
		/// are plain strings, and nothing here checks their format or that the beginning is not
		/// above the end.
		/// </summary>
		private System.String beginningPostalCode;
		/// <summary>
		/// Rate scale names by service; each holds a scale name, or null until set, and its getter
		/// returns it unchanged.
		/// </summary>
		private System.String standardOvernightRatescaleName;
		private System.String standardOvernightLetterRatescaleName;
		private System.String standardOvernightPakRatescaleName;
		private System.String expressSaverRatescaleName;
		private System.String expressSaverPakRatescaleName;
		private System.String expressSaverLetterRatescaleName;
		/// <summary>
		/// For the f2 names, each setter takes a parameter spelled in lower case, which is what
		/// lets the bare assignment in the setter reach the field.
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
		/// One of only two fields, with sameDayPakRatescaleName, that both constructors set to an
		/// empty string; every other field starts null, so an unset value reads back as "" here but
		/// as null elsewhere.
		/// </summary>
		private System.String sameDayCityPakRatescaleName;
		private System.String sameDayCustomerOwnedRatescaleName;
		private System.String sameDayLetterRatescaleName;
		private System.String sameDayPakRatescaleName;
		/// <summary>
		/// Upper bound of the range opened by beginningPostalCode; it is declared after the
		/// service-named scales, but the copy constructor copies it right after the beginning code.
		/// </summary>
		private System.String endPostalCode;
		/// <summary>
		/// Short-named scale fields, used as they stand; the copy constructor copies this group
		/// first, in declaration order from p1 to flDA.
		/// </summary>
		private System.String p1RateScaleName;
		private System.String cpkRateScaleName;
		private System.String olRateScaleName;
		private System.String foRateScaleName;
		private System.String fpRateScaleName;
		private System.String flRateScaleName;
		private System.String esRateScaleName;
		private System.String epRateScaleName;
		private System.String elRateScaleName;
		private System.String f1AARateScaleName;
		private System.String flDDRateScaleName;
		private System.String flADRateScaleName;
		private System.String flDARateScaleName;

		/// <summary>
		/// Getters return the stored reference as is: null if the setter was never called or was
		/// called with null, with no fallback to another scale.
		/// </summary>
		public virtual System.String getSameDayCityCustomerOwnedRatescaleName()
		{
			return this.sameDayCityCustomerOwnedRatescaleName;
		}

		/// <summary>
		/// Setters store the argument unchanged, accepting null, empty or untrimmed text; because
		/// they are virtual, a subclass override also runs when the copy constructor copies this
		/// field.
		/// </summary>
		public virtual void setSameDayCityCustomerOwnedRatescaleName(System.String sameDayCityCustomerOwnedRatescaleName)
		{
			this.sameDayCityCustomerOwnedRatescaleName = sameDayCityCustomerOwnedRatescaleName;
		}

		public virtual System.String getSameDayCityLetterRatescaleName()
		{
			return this.sameDayCityLetterRatescaleName;
		}

		public virtual void setSameDayCityLetterRatescaleName(System.String sameDayCityLetterRatescaleName)
		{
			this.sameDayCityLetterRatescaleName = sameDayCityLetterRatescaleName;
		}

		public virtual System.String getSameDayCustomerOwnedRatescaleName()
		{
			return this.sameDayCustomerOwnedRatescaleName;
		}

		public virtual void setSameDayCustomerOwnedRatescaleName(System.String sameDayCustomerOwnedRatescaleName)
		{
			this.sameDayCustomerOwnedRatescaleName = sameDayCustomerOwnedRatescaleName;
		}

		public virtual System.String getSameDayLetterRatescaleName()
		{
			return this.sameDayLetterRatescaleName;
		}

		public virtual void setSameDayLetterRatescaleName(System.String sameDayLetterRatescaleName)
		{
			this.sameDayLetterRatescaleName = sameDayLetterRatescaleName;
		}

		public virtual System.String getStandardOvernightAfternoonCustomerOwnedRatescaleName()
		{
			return this.standardOvernightAfternoonCustomerOwnedRatescaleName;
		}

		public virtual void setStandardOvernightAfternoonCustomerOwnedRatescaleName(System.String standardOvernightAfternoonCustomerOwnedRatescaleName)
		{
			this.standardOvernightAfternoonCustomerOwnedRatescaleName = standardOvernightAfternoonCustomerOwnedRatescaleName;
		}

		public virtual System.String getStandardOvernightAfternoonPakRatescaleName()
		{
			return this.standardOvernightAfternoonPakRatescaleName;
		}

		public virtual void setStandardOvernightAfternoonPakRatescaleName(System.String standardOvernightAfternoonPakRatescaleName)
		{
			this.standardOvernightAfternoonPakRatescaleName = standardOvernightAfternoonPakRatescaleName;
		}

		public virtual System.String getStandardOvernightPakRatescaleName()
		{
			return this.standardOvernightPakRatescaleName;
		}

		public virtual void setStandardOvernightPakRatescaleName(System.String standardOvernightPakRatescaleName)
		{
			this.standardOvernightPakRatescaleName = standardOvernightPakRatescaleName;
		}

		public virtual System.String getExpressSaverRatescaleName()
		{
			return this.expressSaverRatescaleName;
		}

		public virtual void setExpressSaverRatescaleName(System.String expressSaverRatescaleName)
		{
			this.expressSaverRatescaleName = expressSaverRatescaleName;
		}

		public virtual System.String getExpressSaverPakRatescaleName()
		{
			return this.expressSaverPakRatescaleName;
		}

		public virtual void setExpressSaverPakRatescaleName(System.String expressSaverPakRatescaleName)
		{
			this.expressSaverPakRatescaleName = expressSaverPakRatescaleName;
		}

		public virtual System.String getExpressSaverLetterRatescaleName()
		{
			return this.expressSaverLetterRatescaleName;
		}

		public virtual void setExpressSaverLetterRatescaleName(System.String expressSaverLetterRatescaleName)
		{
			this.expressSaverLetterRatescaleName = expressSaverLetterRatescaleName;
		}

		public virtual System.String getF2AARateScaleName()
		{
			return this.f2AARateScaleName;
		}

		/// <summary>
		/// The lower-case parameter differs from the field name, so this assignment writes the
		/// field; if the parameter were renamed to match the field, the assignment would write only
		/// the parameter.
		/// </summary>
		public virtual void setF2AARateScaleName(System.String f2aaRateScaleName)
		{
			f2AARateScaleName = f2aaRateScaleName;
		}

		public virtual System.String getF2DDRateScaleName()
		{
			return this.f2DDRateScaleName;
		}

		public virtual void setF2DDRateScaleName(System.String f2ddRateScaleName)
		{
			f2DDRateScaleName = f2ddRateScaleName;
		}

		public virtual System.String getF2ADRateScaleName()
		{
			return this.f2ADRateScaleName;
		}

		public virtual void setF2ADRateScaleName(System.String f2adRateScaleName)
		{
			f2ADRateScaleName = f2adRateScaleName;
		}

		public virtual System.String getF2DARateScaleName()
		{
			return this.f2DARateScaleName;
		}

		public virtual void setF2DARateScaleName(System.String f2daRateScaleName)
		{
			f2DARateScaleName = f2daRateScaleName;
		}

		/// <summary>
		/// In the standard overnight pairs the setter comes before the getter; member order has no
		/// effect on behaviour.
		/// </summary>
		public virtual void setStandardOvernightRatescaleName(System.String standardOvernightRatescaleName)
		{
			this.standardOvernightRatescaleName = standardOvernightRatescaleName;
		}

		public virtual System.String getStandardOvernightRatescaleName()
		{
			return standardOvernightRatescaleName;
		}

		public virtual void setStandardOvernightLetterRatescaleName(System.String standardOvernightLetterRatescaleName)
		{
			this.standardOvernightLetterRatescaleName = standardOvernightLetterRatescaleName;
		}

		public virtual System.String getStandardOvernightLetterRatescaleName()
		{
			return standardOvernightLetterRatescaleName;
		}

		/// <summary>
		/// Returns the range start exactly as stored, with no padding or trimming.
		/// </summary>
		public virtual System.String getBeginningPostalCode() {
			return beginningPostalCode;
		}

		/// <summary>
		/// The leading underscore keeps the parameter distinct from the field, although this.
		/// already qualifies the target.
		/// </summary>
		public virtual void setBeginningPostalCode(System.String _beginningPostalCode) {
			this.beginningPostalCode = _beginningPostalCode;
		}

		public virtual System.String getEndPostalCode() {
			return endPostalCode;
		}

		public virtual void setEndPostalCode(System.String _endPostalCode) {
			this.endPostalCode = _endPostalCode;
		}

		public virtual System.String getP1RateScaleName() {
			return p1RateScaleName;
		}

		public virtual void setP1RateScaleName(System.String _p1RateScaleName) {
			this.p1RateScaleName = _p1RateScaleName;
		}

		public virtual System.String getCpkRateScaleName() {
			return cpkRateScaleName;
		}

		public virtual void setCpkRateScaleName(System.String _cpkRateScaleName) {
			this.cpkRateScaleName = _cpkRateScaleName;
		}

		public virtual System.String getOlRateScaleName() {
			return olRateScaleName;
		}

		public virtual void setOlRateScaleName(System.String _olRateScaleName) {
			this.olRateScaleName = _olRateScaleName;
		}

		public virtual System.String getFoRateScaleName() {
			return foRateScaleName;
		}

		public virtual void setFoRateScaleName(System.String _foRateScaleName) {
			this.foRateScaleName = _foRateScaleName;
		}

		public virtual System.String getFpRateScaleName() {
			return fpRateScaleName;
		}

		public virtual void setFpRateScaleName(System.String _fpRateScaleName) {
			this.fpRateScaleName = _fpRateScaleName;
		}

		public virtual System.String getFlRateScaleName() {
			return flRateScaleName;
		}

		public virtual void setFlRateScaleName(System.String _flRateScaleName) {
			this.flRateScaleName = _flRateScaleName;
		}

		public virtual System.String getEsRateScaleName() {
			return esRateScaleName;
		}

		public virtual void setEsRateScaleName(System.String _esRateScaleName) {
			this.esRateScaleName = _esRateScaleName;
		}

		public virtual System.String getEpRateScaleName() {
			return epRateScaleName;
		}

		public virtual void setEpRateScaleName(System.String _epRateScaleName) {
			this.epRateScaleName = _epRateScaleName;
		}

		public virtual System.String getElRateScaleName() {
			return elRateScaleName;
		}

		public virtual void setElRateScaleName(System.String _elRateScaleName) {
			this.elRateScaleName = _elRateScaleName;
		}

		public virtual System.String getF1AARateScaleName() {
			return f1AARateScaleName;
		}

		public virtual void setF1AARateScaleName(System.String _f1AARateScaleName) {
			this.f1AARateScaleName = _f1AARateScaleName;
		}

		public virtual System.String getFlDDRateScaleName() {
			return flDDRateScaleName;
		}

		public virtual void setFlDDRateScaleName(System.String _flDDRateScaleName) {
			this.flDDRateScaleName = _flDDRateScaleName;
		}

		public virtual System.String getFlADRateScaleName() {
			return flADRateScaleName;
		}

		public virtual void setFlADRateScaleName(System.String _flADRateScaleName) {
			this.flADRateScaleName = _flADRateScaleName;
		}

		public virtual System.String getFlDARateScaleName() {
			return flDARateScaleName;
		}

		public virtual void setFlDARateScaleName(System.String _flDARateScaleName) {
			this.flDARateScaleName = _flDARateScaleName;
		}
		 
		/// <summary>
		/// Leaves all fields null except the two same-day pak scale names, which become empty
		/// strings.
		/// </summary>
		public RSPostalService_dtl() {
		sameDayCityPakRatescaleName = "";
		sameDayPakRatescaleName = "";
		}

		/// <summary>
		/// Copies every field of value, so value must not be null; otherwise the first getter call
		/// on it throws NullReferenceException. String references are shared, which is harmless
		/// since strings are immutable. Because the setters are virtual, a subclass override runs
		/// here before the subclass constructor body does.
		/// </summary>
		public RSPostalService_dtl(RSPostalService_dtl value) {
		// These are set to empty first, as in the default constructor; the last two setter calls
		// below replace them with the source's values, null included, so the copy matches its
		// source rather than keeping the empty defaults.
		sameDayCityPakRatescaleName = "";
		sameDayPakRatescaleName = "";
			setBeginningPostalCode(value.getBeginningPostalCode());
			setEndPostalCode(value.getEndPostalCode());
			setP1RateScaleName(value.getP1RateScaleName());
			setCpkRateScaleName(value.getCpkRateScaleName());
			setOlRateScaleName(value.getOlRateScaleName());
			setFoRateScaleName(value.getFoRateScaleName());
			setFpRateScaleName(value.getFpRateScaleName());
			setFlRateScaleName(value.getFlRateScaleName());
			setEsRateScaleName(value.getEsRateScaleName());
			setEpRateScaleName(value.getEpRateScaleName());
			setElRateScaleName(value.getElRateScaleName());
			setF1AARateScaleName(value.getF1AARateScaleName());
			setFlDDRateScaleName(value.getFlDDRateScaleName());
			setFlADRateScaleName(value.getFlADRateScaleName());
			setFlDARateScaleName(value.getFlDARateScaleName());
		// Second group: the service-named scales, copied in a different order from their
		// declaration; the order does not matter because each setter touches only its own field.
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
		/// Returns "" rather than null on an instance whose setter was never called, because both
		/// constructors set this field.
		/// </summary>
		public virtual System.String getSameDayCityPakRatescaleName()
		{
			return this.sameDayCityPakRatescaleName;
		}

		public virtual void setSameDayCityPakRatescaleName(System.String sameDayCityPakRatescaleName)
		{
			this.sameDayCityPakRatescaleName = sameDayCityPakRatescaleName;
		}

		/// <summary>
		/// Same empty-string start as sameDayCityPakRatescaleName, and likewise overwritten by the
		/// copy constructor with whatever the source holds.
		/// </summary>
		public virtual System.String getSameDayPakRatescaleName()
		{
			return this.sameDayPakRatescaleName;
		}

		public virtual void setSameDayPakRatescaleName(System.String sameDayPakRatescaleName)
		{
			this.sameDayPakRatescaleName = sameDayPakRatescaleName;
		}
	}
}
