/*
 * Holds the rate scales for one postal-code range within a country and picks one of them for a
 * service code, a drop-off flag and a hold-at-location flag. It has the same service lookup,
 * freeze test and copy constructor as CountryIndex_dtl. It adds three fields, pstdig, begpst and
 * endpst, which this class stores and copies but does not read in any of its logic. Instances are
 * filled through setters, and getRateScaleByService then switches on the code, with codes 7 and 86
 * choosing among four directional variants. isFrozen and the code 7 branch both test the IPFS
 * field for null or empty, so they agree on when the fallback applies.
 */
using System;

namespace com.priravik.rate.express.Entities
{
	/// <summary>
	/// <p>This class is used to hold details for Postal code level rate scales.</p>
	/// </summary>
	[Serializable]
	public class PostalCode_dtl
	{
		private const long serialVersionUID = 1L;
		private string countryCode = null;
		/// <summary>
		/// pstdig starts at 0, and begpst and endpst start at null, until their setters run; this
		/// class only stores them.
		/// </summary>
		private short pstdig = 0;
		private string begpst = null;
		private string endpst = null;
		private string ipRatescale = null;
		private string cpkRatescale = null;
		private string olRatescale = null;
		private string iesRatescale = null;
		private string ipfsRatescale = null;
		private string filRatescale = null;
		private string fipRatescale = null;
		private string fiRatescale = null;
		private string _10kgBox = null;
		private string _25kgBox = null;
		/// <summary>
		/// Both char flags start as '\0' because they have no initializer.
		/// </summary>
		private char hvywtDiscFlag;
		private char docDiscFalg;

		/// <summary>
		/// ieRatescale answers code 41, and the next four IEF fields answer code 86, one per
		/// dropOff/holdAtLocation pairing.
		/// </summary>
		private string ieRatescale = null;
		private string iefAtaRatescale = null;
		private string iefDtaRatescale = null;
		private string iefAtdRatescale = null;
		private string iefDtdRatescale = null;

		/// <summary>
		/// Read only by code 7, and only after ipfsRatescale turns out null or empty.
		/// </summary>
		private string ipfAtaRatescale = null;
		private string ipfDtaRatescale = null;
		private string ipfAtdRatescale = null;
		private string ipfDtdRatescale = null;

		/// <summary>
		///  Method isFrozen.
		///  Description: We decide it's a frozen country if the IPF ratescale exists
		///  (It may not be valid, but someone must have set it if it's not null).
		///  We're not checking for a valid value, because then we wouldn't know
		///  whether we need to throw an exception or not.
		/// </summary>
		public virtual bool isFrozen(int serviceType)
		{
			// The result depends on ipfsRatescale alone: null or "" gives false, while "X" or even
			// " " gives true.
			string ratescale = getIpfsRatescale();
			if ((ratescale == null) || ratescale.Equals(""))
				return false;
			return true;
		}

		/// <summary>
		/// Method getRateScaleByService.
		/// </summary>
		public virtual string getRateScaleByService(int serviceType, bool dropOff, bool holdAtLocation)
		{
			// Each case below replaces this null with a field value, and an unset field comes back
			// as null just like an unknown code.
			string retVal = null;
			switch (serviceType)
			{
				// The single-field codes are 1, 2, 6, 5, 66, 62, 61, 15, 25 and 41, and none of
				// them looks at dropOff or holdAtLocation.
				case 1:
					retVal = getIpRatescale();
					break;

				case 2:
					retVal = getCpkRatescale();
					break;

				case 6:
					retVal = getOlRatescale();
					break;

				case 5:
					retVal = getIesRatescale();
					break;

				case 7:
					retVal = getIpfsRatescale();
					// If ipfsRatescale has text, it is returned regardless of the flags;
					// otherwise, for example, dropOff=true and holdAtLocation=true returns
					// ipfAtaRatescale.
					if ((retVal == null) || (retVal.Equals("")))
					{
						// The four tests together cover every combination of the two flags, so
						// exactly one directional field is read.
						if (dropOff && holdAtLocation)
							retVal = getIpfAtaRatescale();
						else if (!dropOff && holdAtLocation)
							retVal = getIpfDtaRatescale();
						else if (dropOff && !holdAtLocation)
							retVal = getIpfAtdRatescale();
						else if (!dropOff && !holdAtLocation)
							retVal = getIpfDtdRatescale();
					}
					break;

				case 66:
					retVal = getFilRatescale();
					break;

				case 62:
					retVal = getFipRatescale();
					break;

				case 61:
					retVal = getFiRatescale();
					break;

				case 15:
					retVal = get_10kgBox();
					break;

				case 25:
					retVal = get_25kgBox();
					break;

				case 41:
					retVal = getIeRatescale();
					break;

				case 86:
					// Code 86 never consults an undirected scale; for example, dropOff=false and
					// holdAtLocation=false returns iefDtdRatescale.
					if (dropOff && holdAtLocation)
						retVal = getIefAtaRatescale();
					else if (!dropOff && holdAtLocation)
						retVal = getIefDtaRatescale();
					else if (dropOff && !holdAtLocation)
						retVal = getIefAtdRatescale();
					else if (!dropOff && !holdAtLocation)
						retVal = getIefDtdRatescale();
					break;

				// Also reached for negative codes and for unlisted ones such as 3 or 8.
				default:
					// 0 and invalid
					retVal = null;
					break;
			}
			// Callers get null both for unknown codes and for unset fields, so a null does not by
			// itself mean the code was invalid.
			return retVal;
		}

		public virtual string getCountryCode()
		{
			return countryCode;
		}
		public virtual void setCountryCode(string _countryCode)
		{
			this.countryCode = _countryCode;
		}
		public virtual short getPstdig()
		{
			return pstdig;
		}
		public virtual void setPstdig(short _pstdig)
		{
			this.pstdig = _pstdig;
		}
		public virtual string getBegpst()
		{
			return begpst;
		}
		public virtual void setBegpst(string _begpst)
		{
			this.begpst = _begpst;
		}
		public virtual string getEndpst()
		{
			return endpst;
		}
		public virtual void setEndpst(string _endpst)
		{
			this.endpst = _endpst;
		}
		public virtual string getIpRatescale()
		{
			return ipRatescale;
		}
		public virtual void setIpRatescale(string _ipRatescale)
		{
			this.ipRatescale = _ipRatescale;
		}
		public virtual string getCpkRatescale()
		{
			return cpkRatescale;
		}
		public virtual void setCpkRatescale(string _cpkRatescale)
		{
			this.cpkRatescale = _cpkRatescale;
		}
		public virtual string getOlRatescale()
		{
			return olRatescale;
		}
		public virtual void setOlRatescale(string _olRatescale)
		{
			this.olRatescale = _olRatescale;
		}
		public virtual string getIesRatescale()
		{
			return iesRatescale;
		}
		public virtual void setIesRatescale(string _iesRatescale)
		{
			this.iesRatescale = _iesRatescale;
		}
		public virtual string getIpfsRatescale()
		{
			return ipfsRatescale;
		}
		public virtual void setIpfsRatescale(string _ipfsRatescale)
		{
			this.ipfsRatescale = _ipfsRatescale;
		}
		public virtual string getFilRatescale()
		{
			return filRatescale;
		}
		public virtual void setFilRatescale(string _filRatescale)
		{
			this.filRatescale = _filRatescale;
		}
		public virtual string getFipRatescale()
		{
			return fipRatescale;
		}
		public virtual void setFipRatescale(string _fipRatescale)
		{
			this.fipRatescale = _fipRatescale;
		}
		public virtual string getFiRatescale()
		{
			return fiRatescale;
		}
		public virtual void setFiRatescale(string _fiRatescale)
		{
			this.fiRatescale = _fiRatescale;
		}
		public virtual string get_10kgBox()
		{
			return _10kgBox;
		}
		public virtual void set_10kgBox(string __10kgBox)
		{
			this._10kgBox = __10kgBox;
		}
		public virtual string get_25kgBox()
		{
			return _25kgBox;
		}
		public virtual void set_25kgBox(string __25kgBox)
		{
			this._25kgBox = __25kgBox;
		}
		public virtual char getHvywtDiscFlag()
		{
			return hvywtDiscFlag;
		}
		public virtual void setHvywtDiscFlag(char _hvywtDiscFlag)
		{
			this.hvywtDiscFlag = _hvywtDiscFlag;
		}
		public virtual char getDocDiscFalg()
		{
			return docDiscFalg;
		}
		public virtual void setDocDiscFalg(char _docDiscFalg)
		{
			this.docDiscFalg = _docDiscFalg;
		}
		public virtual string getIeRatescale()
		{
			return ieRatescale;
		}
		public virtual void setIeRatescale(string _ieRatescale)
		{
			this.ieRatescale = _ieRatescale;
		}
		public virtual string getIefAtaRatescale()
		{
			return iefAtaRatescale;
		}
		public virtual void setIefAtaRatescale(string _iefAtaRatescale)
		{
			this.iefAtaRatescale = _iefAtaRatescale;
		}
		public virtual string getIefDtaRatescale()
		{
			return iefDtaRatescale;
		}
		public virtual void setIefDtaRatescale(string _iefDtaRatescale)
		{
			this.iefDtaRatescale = _iefDtaRatescale;
		}
		public virtual string getIefAtdRatescale()
		{
			return iefAtdRatescale;
		}
		public virtual void setIefAtdRatescale(string _iefAtdRatescale)
		{
			this.iefAtdRatescale = _iefAtdRatescale;
		}
		public virtual string getIefDtdRatescale()
		{
			return iefDtdRatescale;
		}
		public virtual void setIefDtdRatescale(string _iefDtdRatescale)
		{
			this.iefDtdRatescale = _iefDtdRatescale;
		}
		public virtual string getIpfAtaRatescale()
		{
			return ipfAtaRatescale;
		}
		public virtual void setIpfAtaRatescale(string _ipfAtaRatescale)
		{
			this.ipfAtaRatescale = _ipfAtaRatescale;
		}
		public virtual string getIpfDtaRatescale()
		{
			return ipfDtaRatescale;
		}
		public virtual void setIpfDtaRatescale(string _ipfDtaRatescale)
		{
			this.ipfDtaRatescale = _ipfDtaRatescale;
		}
		public virtual string getIpfAtdRatescale()
		{
			return ipfAtdRatescale;
		}
		public virtual void setIpfAtdRatescale(string _ipfAtdRatescale)
		{
			this.ipfAtdRatescale = _ipfAtdRatescale;
		}
		public virtual string getIpfDtdRatescale()
		{
			return ipfDtdRatescale;
		}
		public virtual void setIpfDtdRatescale(string _ipfDtdRatescale)
		{
			this.ipfDtdRatescale = _ipfDtdRatescale;
		}

		/// <summary>
		/// Leaves all strings null, pstdig at 0 and both flags at '\0', so getRateScaleByService
		/// returns null for every code until setters are called.
		/// </summary>
		public PostalCode_dtl()
		{
		}

		/// <summary>
		/// Copies field by field through the getters, so strings are shared, which is harmless
		/// since .NET strings are immutable. Passing null throws NullReferenceException on the
		/// first getter call.
		/// </summary>
		public PostalCode_dtl(PostalCode_dtl value)
		{
			setCountryCode(value.getCountryCode());
			// The three range fields are copied before the rate scales; the order has no effect
			// because each setter assigns only its own field.
			setPstdig(value.getPstdig());
			setBegpst(value.getBegpst());
			setEndpst(value.getEndpst());
			setIpRatescale(value.getIpRatescale());
			setCpkRatescale(value.getCpkRatescale());
			setOlRatescale(value.getOlRatescale());
			setIesRatescale(value.getIesRatescale());
			setIpfsRatescale(value.getIpfsRatescale());
			setFilRatescale(value.getFilRatescale());
			setFipRatescale(value.getFipRatescale());
			setFiRatescale(value.getFiRatescale());
			set_10kgBox(value.get_10kgBox());
			set_25kgBox(value.get_25kgBox());
			setHvywtDiscFlag(value.getHvywtDiscFlag());
			setDocDiscFalg(value.getDocDiscFalg());
			setIeRatescale(value.getIeRatescale());
			setIefAtaRatescale(value.getIefAtaRatescale());
			setIefDtaRatescale(value.getIefDtaRatescale());
			setIefAtdRatescale(value.getIefAtdRatescale());
			setIefDtdRatescale(value.getIefDtdRatescale());
			setIpfAtaRatescale(value.getIpfAtaRatescale());
			setIpfDtaRatescale(value.getIpfDtaRatescale());
			setIpfAtdRatescale(value.getIpfAtdRatescale());
			setIpfDtdRatescale(value.getIpfDtdRatescale());
		}
	}
}
