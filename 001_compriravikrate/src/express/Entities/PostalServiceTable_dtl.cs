using java.io;
using com.priravik.rate.express.Entities;
namespace com.priravik.rate.express.Entities
{
	
	/*
	* <pre>
	* Class: PostalServiceTable_dtl
	*
	*	 Field Name:
	*
	*	 beginningPostalCode 
	*	 endPostalCode
	*	 p1RateScaleName
	*	 cpkRateScaleName
	*	 olRateScaleName
	*	 foRateScaleName
	*	 fpRateScaleName
	*	 flRateScaleName
	*	 esRateScaleName
	*	 epRateScaleName
	*	 elRateScaleName
	*	 f1AARateScaleName
	*	 flDDRateScaleName
	*	 flADRateScaleName
	*	 flDARateScaleName
	*	 standardOvernightRatescaleName
	*	 standardOvernightLetterRatescaleName
	* </pre>
	*/
	public class PostalServiceTable_dtl:java.io.Serializable
	{
		/// <serial>
		/// Private instance variables
		/// </serial>
		private System.String beginningPostalCode;
		/// <serial>
		/// </serial>
		private System.String standardOvernightRatescaleName;
		/// <serial>
		/// </serial>
		private System.String standardOvernightLetterRatescaleName;
		/// <serial>
		/// </serial>
		private System.String standardOvernightPakRatescaleName;
		/// <serial>
		/// </serial>
		private System.String expressSaverRatescaleName;
		/// <serial>
		/// </serial>
		private System.String expressSaverPakRatescaleName;
		/// <serial>
		/// </serial>
		private System.String expressSaverLetterRatescaleName;
		/// <serial>
		/// </serial>
		private System.String f2AARateScaleName;
		/// <serial>
		/// </serial>
		private System.String f2DDRateScaleName;
		/// <serial>
		/// </serial>
		private System.String f2ADRateScaleName;
		/// <serial>
		/// </serial>
		private System.String f2DARateScaleName;
		/// <serial>
		/// </serial>
		private System.String standardOvernightAfternoonCustomerOwnedRatescaleName;
		/// <serial>
		/// </serial>
		private System.String standardOvernightAfternoonPakRatescaleName;
		/// <serial>
		/// </serial>
		private System.String sameDayCityCustomerOwnedRatescaleName;
		/// <serial>
		/// </serial>
		private System.String sameDayCityLetterRatescaleName;
		/// <serial>
		/// </serial>
		private System.String sameDayCityPakRatescaleName = "";
		/// <serial>
		/// </serial>
		private System.String sameDayCustomerOwnedRatescaleName;
		/// <serial>
		/// </serial>
		private System.String sameDayLetterRatescaleName;
		/// <serial>
		/// </serial>
		private System.String sameDayPakRatescaleName = "";
		/// <serial>
		/// </serial>
		private System.String endPostalCode;
		/// <serial>
		/// </serial>
		private System.String p1RateScaleName;
		/// <serial>
		/// </serial>
		private System.String cpkRateScaleName;
		/// <serial>
		/// </serial>
		private System.String olRateScaleName;
		/// <serial>
		/// </serial>
		private System.String foRateScaleName;
		/// <serial>
		/// </serial>
		private System.String fpRateScaleName;
		/// <serial>
		/// </serial>
		private System.String flRateScaleName;
		/// <serial>
		/// </serial>
		private System.String esRateScaleName;
		/// <serial>
		/// </serial>
		private System.String epRateScaleName;
		/// <serial>
		/// </serial>
		private System.String elRateScaleName;
		/// <serial>
		/// </serial>
		private System.String f1AARateScaleName;
		/// <serial>
		/// </serial>
		private System.String flDDRateScaleName;
		/// <serial>
		/// </serial>
		private System.String flADRateScaleName;
		/// <serial>
		/// </serial>
		private System.String flDARateScaleName;
		
		
		/// <summary>Get the sameDayCityCustomerOwnedRatescaleName property.</summary>
		public virtual System.String getSameDayCityCustomerOwnedRatescaleName()
		{
			return this.sameDayCityCustomerOwnedRatescaleName;
		}
		/// <summary>Set the sameDayCityCustomerOwnedRatescaleName property.</summary>
		public virtual void  setSameDayCityCustomerOwnedRatescaleName(System.String sameDayCityCustomerOwnedRatescaleName)
		{
			this.sameDayCityCustomerOwnedRatescaleName = sameDayCityCustomerOwnedRatescaleName;
		}
		/// <summary>Get the sameDayCityLetterRatescaleName property.</summary>
		public virtual System.String getSameDayCityLetterRatescaleName()
		{
			return this.sameDayCityLetterRatescaleName;
		}
		/// <summary>Set the sameDayCityLetterRatescaleName property.</summary>
		public virtual void  setSameDayCityLetterRatescaleName(System.String sameDayCityLetterRatescaleName)
		{
			this.sameDayCityLetterRatescaleName = sameDayCityLetterRatescaleName;
		}
		/// <summary>Get the sameDayCustomerOwnedRatescaleName property.</summary>
		public virtual System.String getSameDayCustomerOwnedRatescaleName()
		{
			return this.sameDayCustomerOwnedRatescaleName;
		}
		/// <summary>Set the sameDayCustomerOwnedRatescaleName property.</summary>
		public virtual void  setSameDayCustomerOwnedRatescaleName(System.String sameDayCustomerOwnedRatescaleName)
		{
			this.sameDayCustomerOwnedRatescaleName = sameDayCustomerOwnedRatescaleName;
		}
		/// <summary>Get the sameDayLetterRatescaleName property.</summary>
		public virtual System.String getSameDayLetterRatescaleName()
		{
			return this.sameDayLetterRatescaleName;
		}
		/// <summary>Set the sameDayLetterRatescaleName property.</summary>
		public virtual void  setSameDayLetterRatescaleName(System.String sameDayLetterRatescaleName)
		{
			this.sameDayLetterRatescaleName = sameDayLetterRatescaleName;
		}
		/// <summary>Get the standardOvernightAfternoonCustomerOwnedRatescaleName property.</summary>
		public virtual System.String getStandardOvernightAfternoonCustomerOwnedRatescaleName()
		{
			return this.standardOvernightAfternoonCustomerOwnedRatescaleName;
		}
		/// <summary>Set the standardOvernightAfternoonCustomerOwnedRatescaleName property.</summary>
		public virtual void  setStandardOvernightAfternoonCustomerOwnedRatescaleName(System.String standardOvernightAfternoonCustomerOwnedRatescaleName)
		{
			this.standardOvernightAfternoonCustomerOwnedRatescaleName = standardOvernightAfternoonCustomerOwnedRatescaleName;
		}
		/// <summary>Get the standardOvernightAfternoonPakRatescaleName property.</summary>
		public virtual System.String getStandardOvernightAfternoonPakRatescaleName()
		{
			return this.standardOvernightAfternoonPakRatescaleName;
		}
		/// <summary>Set the standardOvernightAfternoonPakRatescaleName property.</summary>
		public virtual void  setStandardOvernightAfternoonPakRatescaleName(System.String standardOvernightAfternoonPakRatescaleName)
		{
			this.standardOvernightAfternoonPakRatescaleName = standardOvernightAfternoonPakRatescaleName;
		}
		/// <summary>Get the standardOvernightPakRatescaleName property.</summary>
		public virtual System.String getStandardOvernightPakRatescaleName()
		{
			return this.standardOvernightPakRatescaleName;
		}
		/// <summary>Set the standardOvernightPakRatescaleName property.</summary>
		public virtual void  setStandardOvernightPakRatescaleName(System.String standardOvernightPakRatescaleName)
		{
			this.standardOvernightPakRatescaleName = standardOvernightPakRatescaleName;
		}
		/// <summary>Get the expressSaverRatescaleName property.</summary>
		public virtual System.String getExpressSaverRatescaleName()
		{
			return this.expressSaverRatescaleName;
		}
		/// <summary>Set the expressSaverRatescaleName property.</summary>
		public virtual void  setExpressSaverRatescaleName(System.String expressSaverRatescaleName)
		{
			this.expressSaverRatescaleName = expressSaverRatescaleName;
		}
		/// <summary>Get the expressSaverPakRatescaleName property.</summary>
		public virtual System.String getExpressSaverPakRatescaleName()
		{
			return this.expressSaverPakRatescaleName;
		}
		/// <summary>Set the expressSaverPakRatescaleName property.</summary>
		public virtual void  setExpressSaverPakRatescaleName(System.String expressSaverPakRatescaleName)
		{
			this.expressSaverPakRatescaleName = expressSaverPakRatescaleName;
		}
		/// <summary>Get the expressSaverLetterRatescaleName property.</summary>
		public virtual System.String getExpressSaverLetterRatescaleName()
		{
			return this.expressSaverLetterRatescaleName;
		}
		/// <summary>Set the expressSaverLetterRatescaleName property.</summary>
		public virtual void  setExpressSaverLetterRatescaleName(System.String expressSaverLetterRatescaleName)
		{
			this.expressSaverLetterRatescaleName = expressSaverLetterRatescaleName;
		}
		/// <summary>Get the f2AARateScaleName property.</summary>
		public virtual System.String getF2AARateScaleName()
		{
			return this.f2AARateScaleName;
		}
		/// <summary>Set the f2AARateScaleName property.</summary>
		public virtual void  setF2AARateScaleName(System.String f2aaRateScaleName)
		{
			f2AARateScaleName = f2aaRateScaleName;
		}
		/// <summary>Get the f2DDRateScaleName property.</summary>
		public virtual System.String getF2DDRateScaleName()
		{
			return this.f2DDRateScaleName;
		}
		/// <summary>Set the f2DDRateScaleName property.</summary>
		public virtual void  setF2DDRateScaleName(System.String f2ddRateScaleName)
		{
			f2DDRateScaleName = f2ddRateScaleName;
		}
		/// <summary>Get the f2ADRateScaleName property.</summary>
		public virtual System.String getF2ADRateScaleName()
		{
			return this.f2ADRateScaleName;
		}
		/// <summary>Set the f2ADRateScaleName property.</summary>
		public virtual void  setF2ADRateScaleName(System.String f2adRateScaleName)
		{
			f2ADRateScaleName = f2adRateScaleName;
		}
		/// <summary>Get the f2DARateScaleName property.</summary>
		public virtual System.String getF2DARateScaleName()
		{
			return this.f2DARateScaleName;
		}
		/// <summary>Set the f2DARateScaleName property.</summary>
		public virtual void  setF2DARateScaleName(System.String f2daRateScaleName)
		{
			f2DARateScaleName = f2daRateScaleName;
		}
		/// <summary>Set the standardOvernightRatescaleName property.</summary>
		public virtual void  setStandardOvernightRatescaleName(System.String standardOvernightRatescaleName)
		{
			this.standardOvernightRatescaleName = standardOvernightRatescaleName;
		}
		/// <summary>Get the standardOvernightRatescaleName property.</summary>
		public virtual System.String getStandardOvernightRatescaleName()
		{
			return this.standardOvernightRatescaleName;
		}
		/// <summary>Set the standardOvernightLetterRatescaleName property.</summary>
		public virtual void  setStandardOvernightLetterRatescaleName(System.String standardOvernightLetterRatescaleName)
		{
			this.standardOvernightLetterRatescaleName = standardOvernightLetterRatescaleName;
		}
		/// <summary>Get the standardOvernightLetterRatescaleName property.</summary>
		public virtual System.String getStandardOvernightLetterRatescaleName()
		{
			return this.standardOvernightLetterRatescaleName;
		}
		/// <summary>Get the beginningPostalCode property.</summary>
		public virtual System.String getBeginningPostalCode()
		{
			return beginningPostalCode;
		}
		/// <summary>Set the beginningPostalCode property.</summary>
		public virtual void  setBeginningPostalCode(System.String _beginningPostalCode)
		{
			this.beginningPostalCode = _beginningPostalCode;
		}
		/// <summary>Get the endPostalCode property.</summary>
		public virtual System.String getEndPostalCode()
		{
			return endPostalCode;
		}
		/// <summary>Set the endPostalCode property.</summary>
		public virtual void  setEndPostalCode(System.String _endPostalCode)
		{
			this.endPostalCode = _endPostalCode;
		}
		/// <summary>Get the p1RateScaleName property.</summary>
		public virtual System.String getP1RateScaleName()
		{
			return p1RateScaleName;
		}
		/// <summary>Set the p1RateScaleName property.</summary>
		public virtual void  setP1RateScaleName(System.String _p1RateScaleName)
		{
			this.p1RateScaleName = _p1RateScaleName;
		}
		/// <summary>Get the cpkRateScaleName property.</summary>
		public virtual System.String getCpkRateScaleName()
		{
			return cpkRateScaleName;
		}
		/// <summary>Set the cpkRateScaleName property.</summary>
		public virtual void  setCpkRateScaleName(System.String _cpkRateScaleName)
		{
			this.cpkRateScaleName = _cpkRateScaleName;
		}
		/// <summary>Get the olRateScaleName property.</summary>
		public virtual System.String getOlRateScaleName()
		{
			return olRateScaleName;
		}
		/// <summary>Set the olRateScaleName property.</summary>
		public virtual void  setOlRateScaleName(System.String _olRateScaleName)
		{
			this.olRateScaleName = _olRateScaleName;
		}
		/// <summary>Get the foRateScaleName property.</summary>
		public virtual System.String getFoRateScaleName()
		{
			return foRateScaleName;
		}
		/// <summary>Set the foRateScaleName property.</summary>
		public virtual void  setFoRateScaleName(System.String _foRateScaleName)
		{
			this.foRateScaleName = _foRateScaleName;
		}
		/// <summary>Get the fpRateScaleName property.</summary>
		public virtual System.String getFpRateScaleName()
		{
			return fpRateScaleName;
		}
		/// <summary>Set the fpRateScaleName property.</summary>
		public virtual void  setFpRateScaleName(System.String _fpRateScaleName)
		{
			this.fpRateScaleName = _fpRateScaleName;
		}
		/// <summary>Get the flRateScaleName property.</summary>
		public virtual System.String getFlRateScaleName()
		{
			return flRateScaleName;
		}
		/// <summary>Set the flRateScaleName property.</summary>
		public virtual void  setFlRateScaleName(System.String _flRateScaleName)
		{
			this.flRateScaleName = _flRateScaleName;
		}
		/// <summary>Get the esRateScaleName property.</summary>
		public virtual System.String getEsRateScaleName()
		{
			return esRateScaleName;
		}
		/// <summary>Set the esRateScaleName property.</summary>
		public virtual void  setEsRateScaleName(System.String _esRateScaleName)
		{
			this.esRateScaleName = _esRateScaleName;
		}
		/// <summary>Get the epRateScaleName property.</summary>
		public virtual System.String getEpRateScaleName()
		{
			return epRateScaleName;
		}
		/// <summary>Set the epRateScaleName property.</summary>
		public virtual void  setEpRateScaleName(System.String _epRateScaleName)
		{
			this.epRateScaleName = _epRateScaleName;
		}
		/// <summary>Get the elRateScaleName property.</summary>
		public virtual System.String getElRateScaleName()
		{
			return elRateScaleName;
		}
		/// <summary>Set the elRateScaleName property.</summary>
		public virtual void  setElRateScaleName(System.String _elRateScaleName)
		{
			this.elRateScaleName = _elRateScaleName;
		}
		/// <summary>Get the f1AARateScaleName property.</summary>
		public virtual System.String getF1AARateScaleName()
		{
			return f1AARateScaleName;
		}
		/// <summary>Set the f1AARateScaleName property.</summary>
		public virtual void  setF1AARateScaleName(System.String _f1AARateScaleName)
		{
			this.f1AARateScaleName = _f1AARateScaleName;
		}
		/// <summary>Get the flDDRateScaleName property.</summary>
		public virtual System.String getFlDDRateScaleName()
		{
			return flDDRateScaleName;
		}
		/// <summary>Set the flDDRateScaleName property.</summary>
		public virtual void  setFlDDRateScaleName(System.String _flDDRateScaleName)
		{
			this.flDDRateScaleName = _flDDRateScaleName;
		}
		/// <summary>Get the flADRateScaleName property.</summary>
		public virtual System.String getFlADRateScaleName()
		{
			return flADRateScaleName;
		}
		/// <summary>Set the flADRateScaleName property.</summary>
		public virtual void  setFlADRateScaleName(System.String _flADRateScaleName)
		{
			this.flADRateScaleName = _flADRateScaleName;
		}
		/// <summary>Get the flDARateScaleName property.</summary>
		public virtual System.String getFlDARateScaleName()
		{
			return flDARateScaleName;
		}
		/// <summary>Set the flDARateScaleName property.</summary>
		public virtual void  setFlDARateScaleName(System.String _flDARateScaleName)
		{
			this.flDARateScaleName = _flDARateScaleName;
		}
		
		
		/// <summary>Constructor</summary>
		public PostalServiceTable_dtl() : base()
		{
		}
		
		/// <summary>Constructor</summary>
		public PostalServiceTable_dtl(PostalServiceTable_dtl value) : base()
		{
			// Every field is copied, including the same-day and overnight names declared later, so
			// a new field needs a line here to survive copying.
			this.setBeginningPostalCode(value.getBeginningPostalCode());
			this.setEndPostalCode(value.getEndPostalCode());
			this.setP1RateScaleName(value.getP1RateScaleName());
			this.setCpkRateScaleName(value.getCpkRateScaleName());
			this.setOlRateScaleName(value.getOlRateScaleName());
			this.setFoRateScaleName(value.getFoRateScaleName());
			this.setFpRateScaleName(value.getFpRateScaleName());
			this.setFlRateScaleName(value.getFlRateScaleName());
			this.setEsRateScaleName(value.getEsRateScaleName());
			this.setEpRateScaleName(value.getEpRateScaleName());
			this.setElRateScaleName(value.getElRateScaleName());
			this.setF1AARateScaleName(value.getF1AARateScaleName());
			this.setFlDDRateScaleName(value.getFlDDRateScaleName());
			this.setFlADRateScaleName(value.getFlADRateScaleName());
			this.setFlDARateScaleName(value.getFlDARateScaleName());
			this.setStandardOvernightRatescaleName(value.getStandardOvernightRatescaleName());
			this.setStandardOvernightLetterRatescaleName(value.getStandardOvernightLetterRatescaleName());
			this.setStandardOvernightPakRatescaleName(value.getStandardOvernightPakRatescaleName());
			this.setExpressSaverRatescaleName(value.getExpressSaverRatescaleName());
			this.setExpressSaverPakRatescaleName(value.getExpressSaverPakRatescaleName());
			this.setExpressSaverLetterRatescaleName(value.getExpressSaverLetterRatescaleName());
			this.setF2AARateScaleName(value.getF2AARateScaleName());
			this.setF2DDRateScaleName(value.getF2DDRateScaleName());
			this.setF2ADRateScaleName(value.getF2ADRateScaleName());
			this.setF2DARateScaleName(value.getF2DARateScaleName());
			this.setStandardOvernightAfternoonCustomerOwnedRatescaleName(value.getStandardOvernightAfternoonCustomerOwnedRatescaleName());
			this.setStandardOvernightAfternoonPakRatescaleName(value.getStandardOvernightAfternoonPakRatescaleName());
			this.setSameDayCityCustomerOwnedRatescaleName(value.getSameDayCityCustomerOwnedRatescaleName());
			this.setSameDayCityLetterRatescaleName(value.getSameDayCityLetterRatescaleName());
			this.setSameDayCustomerOwnedRatescaleName(value.getSameDayCustomerOwnedRatescaleName());
			this.setSameDayLetterRatescaleName(value.getSameDayLetterRatescaleName());
			// The two Pak names default to empty while the others default to null; copying carries
			// over whatever the source holds, null included.
			this.setSameDayCityPakRatescaleName(value.getSameDayCityPakRatescaleName());
			this.setSameDayPakRatescaleName(value.getSameDayPakRatescaleName());
		}
		/// <summary>Get the sameDayCityPakRatescaleName property.</summary>
		public virtual System.String getSameDayCityPakRatescaleName()
		{
			return this.sameDayCityPakRatescaleName;
		}
		/// <summary>Set the sameDayCityPakRatescaleName property.</summary>
		public virtual void  setSameDayCityPakRatescaleName(System.String sameDayCityPakRatescaleName)
		{
			this.sameDayCityPakRatescaleName = sameDayCityPakRatescaleName;
		}
		/// <summary>Get the sameDayPakRatescaleName property.</summary>
		public virtual System.String getSameDayPakRatescaleName()
		{
			return this.sameDayPakRatescaleName;
		}
		/// <summary>Set the sameDayPakRatescaleName property.</summary>
		public virtual void  setSameDayPakRatescaleName(System.String sameDayPakRatescaleName)
		{
			this.sameDayPakRatescaleName = sameDayPakRatescaleName;
		}
		
		/// <serial>
		/// </serial>
		private const long serialVersionUID = 1L;
	}
}
