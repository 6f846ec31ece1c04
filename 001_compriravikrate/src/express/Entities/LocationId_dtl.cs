/*
 * Holds one location's rate scale codes, one per international service and option, plus two
 * discount flags. getRateScaleByService maps a numeric service type to one of these fields. For
 * two service types it picks among four variants using the drop-off and hold-at-location flags.
 * isFrozen reports whether the ipfs scale is filled in. The copy constructor duplicates every
 * field through the getters and setters.
 */
using System;

namespace com.priravik.rate.express.Entities
{
    public class LocationId_dtl : java.io.Serializable
    {
        private const long serialVersionUID = 1;
        private string countryCode = null;
        private string locId = null;
        private string ipRatescale = null;
        private string cpkRatescale = null;
        private string olRatescale = null;
        private string iesRatescale = null;
        private string ipfsRatescale = null;
        private string filRatescale = null;
        private string fipRatescale = null;
        private string fiRatescale = null;
        /// <summary>
        /// Returned as the rate scale for service types 15 and 25 respectively.
        /// </summary>
        private string _10kgBox = null;
        private string _25kgBox = null;
        /// <summary>
        /// Both char flags default to '\0' until set and are not consulted by either lookup method.
        /// </summary>
        private char hvywtDiscFlag;
        private char docDiscFalg;
        private string ieRatescale = null;
        /// <summary>
        /// The four ief scales are chosen for service 86 by the drop-off and hold-at-location
        /// combination.
        /// </summary>
        private string iefAtaRatescale = null;
        private string iefDtaRatescale = null;
        private string iefAtdRatescale = null;
        private string iefDtdRatescale = null;
        /// <summary>
        /// The four ipf scales are chosen for service 7, but only when ipfsRatescale is null or
        /// empty.
        /// </summary>
        private string ipfAtaRatescale = null;
        private string ipfDtaRatescale = null;
        private string ipfAtdRatescale = null;
        private string ipfDtdRatescale = null;

        /// <summary>
        /// serviceType is ignored; the result depends only on ipfsRatescale. It is true exactly
        /// when that value is non-null and not empty, the same test that decides whether service 7
        /// falls back to the ipf variants.
        /// </summary>
        public virtual bool isFrozen(int serviceType) {
            string ratescale;
            ratescale = getIpfsRatescale();
            if (ratescale == null || com.ms.vjsharp.lang.StringImpl.equals(ratescale, ""))
                return false;
            return true;
        }

        /// <summary>
        /// Returns null for any service type not listed in the switch, and also when the selected
        /// field itself was never set.
        /// </summary>
        public virtual string getRateScaleByService(int serviceType, bool dropOff, bool holdAtLocation) {
            string ratescale = null;
            switch (serviceType)
            {
                case 1:
                    ratescale = getIpRatescale();
                    break;
                case 2:
                    ratescale = getCpkRatescale();
                    break;
                case 6:
                    ratescale = getOlRatescale();
                    break;
                case 5:
                    ratescale = getIesRatescale();
                    break;
                case 7:
                    // A non-blank ipfs scale wins regardless of the flags. For example, (7, true,
                    // false) with ipfs set to a value returns that value.
                    ratescale = getIpfsRatescale();
                    if (ratescale == null || com.ms.vjsharp.lang.StringImpl.equals(ratescale, ""))
                    {
                        // The four branches cover every true/false combination, so one of them is
                        // always taken. For example, (7, false, true) with ipfs empty returns
                        // ipfAtaRatescale's sibling for false/true, ipfDtaRatescale.
                        if (dropOff && holdAtLocation == true)
                        {
                            ratescale = getIpfAtaRatescale();
                        }
                        else if (dropOff == false && holdAtLocation == true)
                        {
                            ratescale = getIpfDtaRatescale();
                        }
                        else if (dropOff && holdAtLocation == false)
                        {
                            ratescale = getIpfAtdRatescale();
                        }
                        else if (dropOff == false && holdAtLocation == false)
                        {
                            ratescale = getIpfDtdRatescale();
                        }
                    }
                    break;
                case 66:
                    ratescale = getFilRatescale();
                    break;
                case 62:
                    ratescale = getFipRatescale();
                    break;
                case 61:
                    ratescale = getFiRatescale();
                    break;
                case 15:
                    ratescale = get_10kgBox();
                    break;
                case 25:
                    ratescale = get_25kgBox();
                    break;
                case 41:
                    ratescale = getIeRatescale();
                    break;
                // No single-scale fallback exists here, so the flags alone choose. For example,
                // (86, true, false) returns iefAtdRatescale and (86, false, false) returns
                // iefDtdRatescale.
                case 86:
                    if (dropOff && holdAtLocation == true)
                    {
                        ratescale = getIefAtaRatescale();
                    }
                    else if (dropOff == false && holdAtLocation == true)
                    {
                        ratescale = getIefDtaRatescale();
                    }
                    else if (dropOff && holdAtLocation == false)
                    {
                        ratescale = getIefAtdRatescale();
                    }
                    else if (dropOff == false && holdAtLocation == false)
                    {
                        ratescale = getIefDtdRatescale();
                    }
                    break;
                // Any other code, such as 3, yields null, so callers must treat null as "no rate
                // scale for this service".
                default:
                    ratescale = null;
                    break;
            }
            return ratescale;
        }

        public virtual string getCountryCode()
        {
            return this.countryCode;
        }

        public virtual void setCountryCode(string _countryCode)
        {
            this.countryCode = _countryCode;
        }

        public virtual string getLocId()
        {
            return this.locId;
        }

        public virtual void setLocId(string _locId)
        {
            this.locId = _locId;
        }

        public virtual string getIpRatescale()
        {
            return this.ipRatescale;
        }

        public virtual void setIpRatescale(string _ipRatescale)
        {
            this.ipRatescale = _ipRatescale;
        }

        public virtual string getCpkRatescale()
        {
            return this.cpkRatescale;
        }

        public virtual void setCpkRatescale(string _cpkRatescale)
        {
            this.cpkRatescale = _cpkRatescale;
        }

        public virtual string getOlRatescale()
        {
            return this.olRatescale;
        }

        public virtual void setOlRatescale(string _olRatescale)
        {
            this.olRatescale = _olRatescale;
        }

        public virtual string getIesRatescale()
        {
            return this.iesRatescale;
        }

        public virtual void setIesRatescale(string _iesRatescale)
        {
            this.iesRatescale = _iesRatescale;
        }

        /// <summary>
        /// Read both by isFrozen and by service 7 in getRateScaleByService, so setting it changes
        /// the result of both.
        /// </summary>
        public virtual string getIpfsRatescale()
        {
            return this.ipfsRatescale;
        }

        public virtual void setIpfsRatescale(string _ipfsRatescale)
        {
            this.ipfsRatescale = _ipfsRatescale;
        }

        public virtual string getFilRatescale()
        {
            return this.filRatescale;
        }

        public virtual void setFilRatescale(string _filRatescale)
        {
            this.filRatescale = _filRatescale;
        }

        public virtual string getFipRatescale()
        {
            return this.fipRatescale;
        }

        public virtual void setFipRatescale(string _fipRatescale)
        {
            this.fipRatescale = _fipRatescale;
        }

        public virtual string getFiRatescale()
        {
            return this.fiRatescale;
        }

        public virtual void setFiRatescale(string _fiRatescale)
        {
            this.fiRatescale = _fiRatescale;
        }

        public virtual string get_10kgBox()
        {
            return this._10kgBox;
        }

        public virtual void set_10kgBox(string __10kgBox)
        {
            this._10kgBox = __10kgBox;
        }

        public virtual string get_25kgBox()
        {
            return this._25kgBox;
        }

        public virtual void set_25kgBox(string __25kgBox)
        {
            this._25kgBox = __25kgBox;
        }

        /// <summary>
        /// Kept and copied but not used by getRateScaleByService.
        /// </summary>
        public virtual char getHvywtDiscFlag()
        {
            return this.hvywtDiscFlag;
        }

        public virtual void setHvywtDiscFlag(char _hvywtDiscFlag)
        {
            this.hvywtDiscFlag = _hvywtDiscFlag;
        }

        public virtual char getDocDiscFalg()
        {
            return this.docDiscFalg;
        }

        public virtual void setDocDiscFalg(char _docDiscFalg)
        {
            this.docDiscFalg = _docDiscFalg;
        }

        public virtual string getIeRatescale()
        {
            return this.ieRatescale;
        }

        public virtual void setIeRatescale(string _ieRatescale)
        {
            this.ieRatescale = _ieRatescale;
        }

        public virtual string getIefAtaRatescale()
        {
            return this.iefAtaRatescale;
        }

        public virtual void setIefAtaRatescale(string _iefAtaRatescale)
        {
            this.iefAtaRatescale = _iefAtaRatescale;
        }

        public virtual string getIefDtaRatescale()
        {
            return this.iefDtaRatescale;
        }

        public virtual void setIefDtaRatescale(string _iefDtaRatescale)
        {
            this.iefDtaRatescale = _iefDtaRatescale;
        }

        public virtual string getIefAtdRatescale()
        {
            return this.iefAtdRatescale;
        }

        public virtual void setIefAtdRatescale(string _iefAtdRatescale)
        {
            this.iefAtdRatescale = _iefAtdRatescale;
        }

        public virtual string getIefDtdRatescale()
        {
            return this.iefDtdRatescale;
        }

        public virtual void setIefDtdRatescale(string _iefDtdRatescale)
        {
            this.iefDtdRatescale = _iefDtdRatescale;
        }

        /// <summary>
        /// Returned by getRateScaleByService(7, true, true) only when ipfsRatescale is blank.
        /// </summary>
        public virtual string getIpfAtaRatescale()
        {
            return this.ipfAtaRatescale;
        }

        public virtual void setIpfAtaRatescale(string _ipfAtaRatescale)
        {
            this.ipfAtaRatescale = _ipfAtaRatescale;
        }

        public virtual string getIpfDtaRatescale()
        {
            return this.ipfDtaRatescale;
        }

        public virtual void setIpfDtaRatescale(string _ipfDtaRatescale)
        {
            this.ipfDtaRatescale = _ipfDtaRatescale;
        }

        public virtual string getIpfAtdRatescale()
        {
            return this.ipfAtdRatescale;
        }

        public virtual void setIpfAtdRatescale(string _ipfAtdRatescale)
        {
            this.ipfAtdRatescale = _ipfAtdRatescale;
        }

        /// <summary>
        /// Returned by getRateScaleByService(7, false, false) only when ipfsRatescale is blank.
        /// </summary>
        public virtual string getIpfDtdRatescale()
        {
            return this.ipfDtdRatescale;
        }

        public virtual void setIpfDtdRatescale(string _ipfDtdRatescale)
        {
            this.ipfDtdRatescale = _ipfDtdRatescale;
        }

        public LocationId_dtl()
        {
        }

        /// <summary>
        /// Copies field by field in declaration order. A null value throws on the first getter
        /// call, before any field is set.
        /// </summary>
        public LocationId_dtl(LocationId_dtl value)
        {
            this.setCountryCode(value.getCountryCode());
            this.setLocId(value.getLocId());
            this.setIpRatescale(value.getIpRatescale());
            this.setCpkRatescale(value.getCpkRatescale());
            this.setOlRatescale(value.getOlRatescale());
            this.setIesRatescale(value.getIesRatescale());
            this.setIpfsRatescale(value.getIpfsRatescale());
            this.setFilRatescale(value.getFilRatescale());
            this.setFipRatescale(value.getFipRatescale());
            this.setFiRatescale(value.getFiRatescale());
            this.set_10kgBox(value.get_10kgBox());
            this.set_25kgBox(value.get_25kgBox());
            this.setHvywtDiscFlag(value.getHvywtDiscFlag());
            this.setDocDiscFalg(value.getDocDiscFalg());
            this.setIeRatescale(value.getIeRatescale());
            this.setIefAtaRatescale(value.getIefAtaRatescale());
            this.setIefDtaRatescale(value.getIefDtaRatescale());
            this.setIefAtdRatescale(value.getIefAtdRatescale());
            this.setIefDtdRatescale(value.getIefDtdRatescale());
            this.setIpfAtaRatescale(value.getIpfAtaRatescale());
            this.setIpfDtaRatescale(value.getIpfDtaRatescale());
            this.setIpfAtdRatescale(value.getIpfAtdRatescale());
            this.setIpfDtdRatescale(value.getIpfDtdRatescale());
        }

        /// <summary>
        /// The ObjectImpl.clone result is discarded; the copy comes from base.MemberwiseClone.
        /// </summary>
        public virtual object MemberwiseClone() {
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// String form comes from the ObjectImpl helper, not from the rate scale fields.
        /// </summary>
        public override string ToString() {
            return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
