using System;
using java.io;

namespace com.priravik.rate.express.Entities
{
    /// <summary>
    /// Marks the class as implementing java.io.Serializable for the J# runtime. Renaming or
    /// retyping fields can change its serialized form.
    /// </summary>
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
    public class Customer : Serializable
    {
        #region Private Member Variables
        private bool sundayDeliveryFlag;
        private bool holidayDeliveryFlag;
        private bool specialDeliveryFlag;

        private string accountNumber;
        private string startDate;
        private string endDate;
        private string localRevenueBand;
        private string nationalRevenueBand;
        private char cashOnlyFlag;
        private char ediCustomerFlag;
        private char meterRatingFlag;
        private string billToAccountNumber;
        private int minimumBundleWeight;
        private int maximumBundleWeight;
        private char bestHundredWghtFlag;
        private int oversizeMinimumWeight;
        private char hundredWeightFlag;
        private int hundredPoundWeight;
        private string specialFlags;
        private int minimumIpfWeight;
        private string flags;
        private char maximumIntlDiscFlag;
        private string cfsLocation;
        private string cfsZip;
        private string cfsOriginLocation;
        private int domMaximumDcv;
        private int intlMaximumDcv;
        private string flags1;
        private char lineHaulChargeFlag;
        private char zoneFlag;
        private int domesticDimDivisor;
        private int intlDimDivisor;
        private char _5150LbsMaxWghtFlg;
        private int sosMaxWeight;
        private string ratingCurrency;
        private int intlDimDivisor1;
        private char gsaFlag;
        private string servicesFlags;
        private int domHvywghtDimDivisor;
        private int intraCanadaCpeScale;
        private char bundleByReferenceOn;
        private int bundleByRefSortLng;
        private char iesIndicator;
        private char desIndicator;
        private int puertoRicoDimDivisor;
        private char yUnknown;
        private string specialFlags1;
        private int shipment5lbMinimum;
        private int purpleCwtMinimum;
        private int lessthanCCFootdomesticDimDivisor;
        private int lessthanCCFootpuertoRicoDimDivisor;
        private string natbAddrLine1;
        private string natbAddrLine2;
        private string natbCity;
        private string natbState;
        private char natbPOEnabled;
        private char natbESEnabled;
        private char natbSOEnabled;
        private char natbF1Enabled;
        private char natbF2Enabled;
        private char natbF0Enabled;
        private char natbXSEnabled;
        private char natbF3Enabled;
        private char natbGroundEnabled;
        private char natbGrndHomeDelEnabled;
        /// <summary>
        /// This is a long, separate from the int oversizeMinimumWeight above. Each has its own
        /// getter and setter, and the copy constructor copies both.
        /// </summary>
        private long overSizeMinWeight;
        private char nriFlag;
        private char gaaFlag;
        /// <summary>
        /// This defaults to 0 in both constructors.
        /// </summary>
        private long minimumShipmentWeight;// Minimum shipment weight
        private long averagePackageWeight;// Average Package Weight
        private bool multiplierProtectionFlag;
        private int IEFMinimum;
        private char smartPostEnabled;
        private string smartPostCustomerId;
        private char pickupCarrierDesignation;


        /// <summary>
        /// The box and tube minimum billable weights, one per shipment type. Each is paired with a
        /// unit character, and only 'K' or 'k' means kilograms when read back.
        /// </summary>
        private int domesticBoxMBW;
        private char domesticBoxMBWUom;
        private int domesticTubeMBW;
        private char domesticTubeMBWUom;
        private int intraCountryBoxMBW;
        private char intraCountryBoxMBWUom;
        private int intraCountryTubeMBW;
        private char intraCountryTubeMBWUom;
        private int intlBoxMBW;
        private char intlBoxMBWUom;
        private int intlTubeMBW;
        private char intlTubeMBWUom;

        // USPS Delivery Confirmation
        private char uspsDeliveryConfirmation;


        // SPX RBA Program	
        private char smartPostReturnsEligible;

 		//1D Changes starts
        private bool priravik1dExpress;
        private bool priravik1dGround;
 		//1D Changes ends

        //Start: R1.5 ALCOHOL
        private char alcoholFlag;
        //End: R1.5 ALCOHOL

        // begin NATB EXP R2.0
        private char natbE2AMEnabled;
        private char natbFOFreightEnabled;
        // end NATB EXP R2.0

        // PriraVik Express UK Domestic Shipping
        private bool intraUKDomesticFreightShippingFlag;
        private bool intraUKDomesticShippingFlag;
        private bool intraUKFranchiseeShippingFlag;
        private char intraUKDGShippingFlag;
        private string ADRNumber;
        private bool sameDayServiceFlag;
        private bool sameDayCityServiceFlag;
        #endregion

        #region getter/setter methods
        /*
         * returns the SundayDeliveryFlag
         * @return SundayDeliveryFlag
         */
        public virtual  bool getSundayDeliveryFlag()
        {
            return sundayDeliveryFlag;
        } 

        /*
         * sets the SundayDeliveryFlag
         * @param SundayDeliveryFlag the SundayDeliveryFlag to set
         */
        public virtual  void setSundayDeliveryFlag(bool sundayDeliveryFlag)
        {
            this.sundayDeliveryFlag = sundayDeliveryFlag;
        }
    
        /*
         * returns the HolidayDeliveryFlag
         * @return HolidayDeliveryFlag
         */
        public virtual  bool getHolidayDeliveryFlag()
        {
            return holidayDeliveryFlag;
        }
    
        /*
         * sets the HolidayDeliveryFlag
         * @param HolidayDeliveryFlag the HolidayDeliveryFlag to set
         */
        public virtual  void setHolidayDeliveryFlag(bool holidayDeliveryFlag)
        {
            this.holidayDeliveryFlag = holidayDeliveryFlag;
        }
    
        /*
         * returns the SpecialDeliveryFlag
         * @return SpecialDeliveryFlag
         */
        public virtual  bool getSpecialDeliveryFlag()
        {
            return specialDeliveryFlag;
        }
    
        /*
         * sets the SpecialDeliveryFlag
         * @param SpecialDeliveryFlag the SpecialDeliveryFlag to set
         */
        public virtual  void setSpecialDeliveryFlag(bool specialDeliveryFlag)
        {
            this.specialDeliveryFlag = specialDeliveryFlag;
        }

        /*
         * returns the getAccountNumber
         * @return getAccountNumber
         */
        public virtual  string getAccountNumber()
        {
            return accountNumber;
        }
    
        /*
         * sets the AccountNumber
         * @param AccountNumber the AccountNumber to set
         */
        public virtual  void setAccountNumber(string _accountNumber)
        {
            accountNumber = _accountNumber;
        }

        /*
         * returns the getStartDate
         * @return getStartDate
         */
        public virtual  string getStartDate()
        {
            return startDate;
        }
    
        /*
         * sets the StartDate
         * @param StartDate the StartDate to set
         */
        public virtual  void setStartDate(string _startDate)
        {
            startDate = _startDate;
        }

        /*
         * returns the getEndDate
         * @return getEndDate
         */
        public virtual  string getEndDate()
        {
            return endDate;
        }
    
        /*
         * sets the EndDate
         * @param EndDate the EndDate to set
         */
        public virtual  void setEndDate(string _endDate)
        {
            endDate = _endDate;
        }

        /*
         * returns the getLocalRevenueBand
         * @return getLocalRevenueBand
         */
        public virtual  string getLocalRevenueBand()
        {
            return localRevenueBand;
        }
    
        /*
         * sets the LocalRevenueBand
         * @param LocalRevenueBand the LocalRevenueBand to set
         */
        public virtual  void setLocalRevenueBand(string _localRevenueBand)
        {
            localRevenueBand = _localRevenueBand;
        }

        /*
         * returns the getNationalRevenueBand
         * @return getNationalRevenueBand
         */
        public virtual  string getNationalRevenueBand()
        {
            return nationalRevenueBand;
        }
    
        /*
         * sets the NationalRevenueBand
         * @param NationalRevenueBand the NationalRevenueBand to set
         */
        public virtual  void setNationalRevenueBand(string _nationalRevenueBand)
        {
            nationalRevenueBand = _nationalRevenueBand;
        }

        /*
         * returns the getCashOnlyFlag
         * @return getCashOnlyFlag
         */
        public virtual  char getCashOnlyFlag()
        {
            return cashOnlyFlag;
        }
    
        /*
         * sets the CashOnlyFlag
         * @param CashOnlyFlag the CashOnlyFlag to set
         */
        public virtual  void setCashOnlyFlag(char _cashOnlyFlag)
        {
            cashOnlyFlag = _cashOnlyFlag;
        }

        /*
         * returns the getEdiCustomerFlag
         * @return getEdiCustomerFlag
         */
        public virtual  char getEdiCustomerFlag()
        {
            return ediCustomerFlag;
        }
    
        /*
         * sets the EdiCustomerFlag
         * @param EdiCustomerFlag the EdiCustomerFlag to set
         */
        public virtual  void setEdiCustomerFlag(char _ediCustomerFlag)
        {
            ediCustomerFlag = _ediCustomerFlag;
        }

        /*
         * returns the getMeterRatingFlag
         * @return getMeterRatingFlag
         */
        public virtual  char getMeterRatingFlag()
        {
            return meterRatingFlag;
        }
    
        /*
         * sets the MeterRatingFlag
         * @param MeterRatingFlag the MeterRatingFlag to set
         */
        public virtual  void setMeterRatingFlag(char _meterRatingFlag)
        {
            meterRatingFlag = _meterRatingFlag;
        }

        /*
         * returns the getBillToAccountNumber
         * @return getBillToAccountNumber
         */
        public virtual  string getBillToAccountNumber()
        {
            return billToAccountNumber;
        }
    
        /*
         * sets the BillToAccountNumber
         * @param BillToAccountNumber the BillToAccountNumber to set
         */
        public virtual  void setBillToAccountNumber(string _billToAccountNumber)
        {
            billToAccountNumber = _billToAccountNumber;
        }

        /*
         * returns the getMinimumBundleWeight
         * @return getMinimumBundleWeight
         */
        public virtual  int getMinimumBundleWeight()
        {
            return minimumBundleWeight;
        }
    
        /*
         * sets the MinimumBundleWeight
         * @param MinimumBundleWeight the MinimumBundleWeight to set
         */
        public virtual  void setMinimumBundleWeight(int _minimumBundleWeight)
        {
            minimumBundleWeight = _minimumBundleWeight;
        }

        /*
         * returns the getMaximumBundleWeight
         * @return getMaximumBundleWeight
         */
        public virtual  int getMaximumBundleWeight()
        {
            return maximumBundleWeight;
        }
    
        /*
         * sets the MaximumBundleWeight
         * @param MaximumBundleWeight the MaximumBundleWeight to set
         */
        public virtual  void setMaximumBundleWeight(int _maximumBundleWeight)
        {
            maximumBundleWeight = _maximumBundleWeight;
        }

        /*
         * returns the getBestHundredWghtFlag
         * @return getBestHundredWghtFlag
         */
        public virtual  char getBestHundredWghtFlag()
        {
            return bestHundredWghtFlag;
        }
    
        /*
         * sets the BestHundredWghtFlag
         * @param BestHundredWghtFlag the BestHundredWghtFlag to set
         */
        public virtual  void setBestHundredWghtFlag(char _bestHundredWghtFlag)
        {
            bestHundredWghtFlag = _bestHundredWghtFlag;
        }

        /*
         * returns the getOversizeMinimumWeight
         * @return getOversizeMinimumWeight
         */
        public virtual  int getOversizeMinimumWeight()
        {
            return oversizeMinimumWeight;
        }
    
        /*
         * sets the OversizeMinimumWeight
         * @param OversizeMinimumWeight the OversizeMinimumWeight to set
         */
        public virtual  void setOversizeMinimumWeight(int _oversizeMinimumWeight)
        {
            oversizeMinimumWeight = _oversizeMinimumWeight;
        }

        /*
         * returns the getHundredWeightFlag
         * @return getHundredWeightFlag
         */
        public virtual  char getHundredWeightFlag()
        {
            return hundredWeightFlag;
        }
    
        /*
         * sets the HundredWeightFlag
         * @param HundredWeightFlag the HundredWeightFlag to set
         */
        public virtual  void setHundredWeightFlag(char _hundredWeightFlag)
        {
            hundredWeightFlag = _hundredWeightFlag;
        }

        /*
         * returns the getHundredPoundWeight
         * @return getHundredPoundWeight
         */
        public virtual  int getHundredPoundWeight()
        {
            return hundredPoundWeight;
        }
    
        /*
         * sets the HundredPoundWeight
         * @param HundredPoundWeight the HundredPoundWeight to set
         */
        public virtual  void setHundredPoundWeight(int _hundredPoundWeight)
        {
            hundredPoundWeight = _hundredPoundWeight;
        }

        /*
         * returns the getSpecialFlags
         * @return getSpecialFlags
         */
        public virtual  string getSpecialFlags()
        {
            return specialFlags;
        }
    
        /*
         * sets the SpecialFlags
         * @param SpecialFlags the SpecialFlags to set
         */
        public virtual  void setSpecialFlags(string _specialFlags)
        {
            specialFlags = _specialFlags;
        }

        /*
         * returns the getMinimumIpfWeight
         * @return getMinimumIpfWeight
         */
        public virtual  int getMinimumIpfWeight()
        {
            return minimumIpfWeight;
        }
    
        /*
         * sets the MinimumIpfWeight
         * @param MinimumIpfWeight the MinimumIpfWeight to set
         */
        public virtual  void setMinimumIpfWeight(int _minimumIpfWeight)
        {
            minimumIpfWeight = _minimumIpfWeight;
        }

        /*
         * returns the getFlags
         * @return getFlags
         */
        public virtual  string getFlags()
        {
            return flags;
        }
    
        /*
         * sets the Flags
         * @param Flags the Flags to set
         */
        public virtual  void setFlags(string _flags)
        {
            flags = _flags;
        }

        /*
         * returns the getMaximumIntlDiscFlag
         * @return getMaximumIntlDiscFlag
         */
        public virtual  char getMaximumIntlDiscFlag()
        {
            return maximumIntlDiscFlag;
        }
    
        /*
         * sets the MaximumIntlDiscFlag
         * @param MaximumIntlDiscFlag the MaximumIntlDiscFlag to set
         */
        public virtual  void setMaximumIntlDiscFlag(char _maximumIntlDiscFlag)
        {
            maximumIntlDiscFlag = _maximumIntlDiscFlag;
        }

        /*
		 * Sets the CFS requested location (may be null)
		 * @param cfsLocation the CFS drop-off location
		 */
        public virtual void setCfsLocation(string _cfsLocation)
        {
            cfsLocation = _cfsLocation;
        }

        /*
         * Gets the CFS centre location (may be null)
         * @return the CFS drop-off location
         */
        public virtual  string getCfsLocation()
        {
            // This may return null if it was never set or the source record held null.
            return cfsLocation;
        }

        /*
         * returns the getCfsZip
         * @return getCfsZip
         */
        public virtual  string getCfsZip()
        {
            return cfsZip;
        }
    
        /*
         * sets the CfsZip
         * @param CfsZip the CfsZip to set
         */
        public virtual  void setCfsZip(string _cfsZip)
        {
            cfsZip = _cfsZip;
        }

        /*
         * Gets the origin SMG location assigned to CFS centre (may be null)
         * @return the CFS origin location
         */
        public virtual  string getCfsOriginLocation()
        {
            // This may return null if it was never set or the source record held null.
            return cfsOriginLocation;
        }
    
        /*
         * Sets the origin SMG location assigned to CFS centre (may be null)
         * @param cfsOriginLocation the CFS origin location
         */
        public virtual  void setCfsOriginLocation(string _cfsOriginLocation)
        {
            cfsOriginLocation = _cfsOriginLocation;
        }

        /*
         * returns the getDomMaximumDcv
         * @return getDomMaximumDcv
         */
        public virtual  int getDomMaximumDcv()
        {
            return domMaximumDcv;
        }
    
        /*
         * sets the DomMaximumDcv
         * @param DomMaximumDcv the DomMaximumDcv to set
         */
        public virtual  void setDomMaximumDcv(int _domMaximumDcv)
        {
            domMaximumDcv = _domMaximumDcv;
        }

        /*
         * returns the getIntlMaximumDcv
         * @return getIntlMaximumDcv
         */
        public virtual  int getIntlMaximumDcv()
        {
            return intlMaximumDcv;
        }
    
        /*
         * sets the IntlMaximumDcv
         * @param IntlMaximumDcv the IntlMaximumDcv to set
         */
        public virtual  void setIntlMaximumDcv(int _intlMaximumDcv)
        {
            intlMaximumDcv = _intlMaximumDcv;
        }

        /*
         * returns the getFlags1
         * @return getFlags1
         */
        public virtual  string getFlags1()
        {
            return flags1;
        }
    
        /*
         * sets the Flags1
         * @param Flags1 the Flags1 to set
         */
        public virtual  void setFlags1(string _flags1)
        {
            flags1 = _flags1;
        }

        /*
         * returns the getLineHaulChargeFlag
         * @return getLineHaulChargeFlag
         */
        public virtual  char getLineHaulChargeFlag()
        {
            return lineHaulChargeFlag;
        }
    
        /*
         * sets the LineHaulChargeFlag
         * @param LineHaulChargeFlag the LineHaulChargeFlag to set
         */
        public virtual void setLineHaulChargeFlag(char _lineHaulChargeFlag)
        {
            lineHaulChargeFlag = _lineHaulChargeFlag;
        }
    

        /*
         * returns the getZoneFlag
         * @return getZoneFlag
         */
        public virtual  char getZoneFlag()
        {
            return zoneFlag;
        }
    
        /*
         * sets the ZoneFlag
         * @param ZoneFlag the ZoneFlag to set
         */
        public virtual  void setZoneFlag(char _zoneFlag)
        {
            zoneFlag = _zoneFlag;
        }

        /*
         * returns the getDomesticDimDivisor
         * @return getDomesticDimDivisor
         */
        public virtual  int getDomesticDimDivisor()
        {
            return domesticDimDivisor;
        }
    
        /*
         * sets the DomesticDimDivisor
         * @param DomesticDimDivisor the DomesticDimDivisor to set
         */
        public virtual  void setDomesticDimDivisor(int _domesticDimDivisor)
        {
            domesticDimDivisor = _domesticDimDivisor;
        }

        /*
         * returns the getIntlDimDivisor
         * @return getIntlDimDivisor
         */
        public virtual  int getIntlDimDivisor()
        {
            return intlDimDivisor;
        }
    
        /*
         * sets the IntlDimDivisor
         * @param IntlDimDivisor the IntlDimDivisor to set
         */
        public virtual  void setIntlDimDivisor(int _intlDimDivisor)
        {
            intlDimDivisor = _intlDimDivisor;
        }

        /*
         * returns the get_5150LbsMaxWghtFlg
         * @return get_5150LbsMaxWghtFlg
         */
        public virtual  char get_5150LbsMaxWghtFlg()
        {
            return _5150LbsMaxWghtFlg;
        }
    
        /*
         * sets the __5150LbsMaxWghtFlg
         * @param __5150LbsMaxWghtFlg the __5150LbsMaxWghtFlg to set
         */
        public virtual  void set_5150LbsMaxWghtFlg(char __5150LbsMaxWghtFlg)
        {
            _5150LbsMaxWghtFlg = __5150LbsMaxWghtFlg;
        }

        /*
         * returns the getSosMaxWeight
         * @return getSosMaxWeight
         */
        public virtual  int getSosMaxWeight()
        {
            return sosMaxWeight;
        }
    
        /*
         * sets the SosMaxWeight
         * @param SosMaxWeight the SosMaxWeight to set
         */
        public virtual  void setSosMaxWeight(int _sosMaxWeight)
        {
            sosMaxWeight = _sosMaxWeight;
        }

        /*
         * returns the getRatingCurrency
         * @return getRatingCurrency
         */
        public virtual  string getRatingCurrency()
        {
            return ratingCurrency;
        }
    
        /*
         * sets the RatingCurrency
         * @param RatingCurrency the RatingCurrency to set
         */
        public virtual  void setRatingCurrency(string _ratingCurrency)
        {
            ratingCurrency = _ratingCurrency;
        }

        /*
         * returns the getIntlDimDivisor1
         * @return getIntlDimDivisor1
         */
        public virtual  int getIntlDimDivisor1()
        {
            return intlDimDivisor1;
        }
    
        /*
         * sets the IntlDimDivisor1
         * @param IntlDimDivisor1 the IntlDimDivisor1 to set
         */
        public virtual  void setIntlDimDivisor1(int _intlDimDivisor1)
        {
            intlDimDivisor1 = _intlDimDivisor1;
        }

        /*
         * returns the getGsaFlag
         * @return getGsaFlag
         */
        public virtual  char getGsaFlag()
        {
            return gsaFlag;
        }
    
        /*
         * sets the GsaFlag
         * @param GsaFlag the GsaFlag to set
         */
        public virtual  void setGsaFlag(char _gsaFlag)
        {
            gsaFlag = _gsaFlag;
        }

        /*
         * returns the getServicesFlags
         * @return getServicesFlags
         */
        public virtual  string getServicesFlags()
        {
            return servicesFlags;
        }
    
        /*
         * sets the ServicesFlags
         * @param ServicesFlags the ServicesFlags to set
         */
        public virtual  void setServicesFlags(string _servicesFlags)
        {
            servicesFlags = _servicesFlags;
        }

        /*
         * returns the getDomHvywghtDimDivisor
         * @return getDomHvywghtDimDivisor
         */
        public virtual  int getDomHvywghtDimDivisor()
        {
            return domHvywghtDimDivisor;
        }
    
        /*
         * sets the DomHvywghtDimDivisor
         * @param DomHvywghtDimDivisor the DomHvywghtDimDivisor to set
         */
        public virtual  void setDomHvywghtDimDivisor(int _domHvywghtDimDivisor)
        {
            domHvywghtDimDivisor = _domHvywghtDimDivisor;
        }

        /*
         * returns the getIntraCanadaCpeScale
         * @return getIntraCanadaCpeScale
         */
        public virtual  int getIntraCanadaCpeScale()
        {
            return intraCanadaCpeScale;
        }
    
        /*
         * sets the IntraCanadaCpeScale
         * @param IntraCanadaCpeScale the IntraCanadaCpeScale to set
         */
        public virtual  void setIntraCanadaCpeScale(int _intraCanadaCpeScale)
        {
            intraCanadaCpeScale = _intraCanadaCpeScale;
        }

        /*
         * returns the getBundleByReferenceOn
         * @return getBundleByReferenceOn
         */
        public virtual  char getBundleByReferenceOn()
        {
            return bundleByReferenceOn;
        }
    
        /*
         * sets the BundleByReferenceOn
         * @param BundleByReferenceOn the BundleByReferenceOn to set
         */
        public virtual  void setBundleByReferenceOn(char _bundleByReferenceOn)
        {
            bundleByReferenceOn = _bundleByReferenceOn;
        }

        /*
         * returns the getBundleByRefSortLng
         * @return getBundleByRefSortLng
         */
        public virtual  int getBundleByRefSortLng()
        {
            return bundleByRefSortLng;
        }
    
        /*
         * sets the BundleByRefSortLng
         * @param BundleByRefSortLng the BundleByRefSortLng to set
         */
        public virtual  void setBundleByRefSortLng(int _bundleByRefSortLng)
        {
            bundleByRefSortLng = _bundleByRefSortLng;
        }

        /*
         * returns the getIesIndicator
         * @return getIesIndicator
         */
        public virtual  char getIesIndicator()
        {
            return iesIndicator;
        }
    
        /*
         * sets the IesIndicator
         * @param IesIndicator the IesIndicator to set
         */
        public virtual  void setIesIndicator(char _iesIndicator)
        {
            iesIndicator = _iesIndicator;
        }

        /*
         * returns the getDesIndicator
         * @return getDesIndicator
         */
        public virtual  char getDesIndicator()
        {
            return desIndicator;
        }
    
        /*
         * sets the DesIndicator
         * @param DesIndicator the DesIndicator to set
         */
        public virtual  void setDesIndicator(char _desIndicator)
        {
            desIndicator = _desIndicator;
        }

        /*
         * returns the getPuertoRicoDimDivisor
         * @return getPuertoRicoDimDivisor
         */
        public virtual  int getPuertoRicoDimDivisor()
        {
            return puertoRicoDimDivisor;
        }
    
        /*
         * sets the PuertoRicoDimDivisor
         * @param PuertoRicoDimDivisor the PuertoRicoDimDivisor to set
         */
        public virtual  void setPuertoRicoDimDivisor(int _puertoRicoDimDivisor)
        {
            puertoRicoDimDivisor = _puertoRicoDimDivisor;
        }

        /*
         * returns the getYUnknown
         * @return getYUnknown
         */
        public virtual  char getYUnknown()
        {
            return yUnknown;
        }
    
        /*
         * sets the YUnknown
         * @param YUnknown the YUnknown to set
         */
        public virtual  void setYUnknown(char _yUnknown)
        {
            yUnknown = _yUnknown;
        }

        /*
         * returns the getSpecialFlags1
         * @return getSpecialFlags1
         */
        public virtual  string getSpecialFlags1()
        {
            return specialFlags1;
        }
    
        /*
         * sets the SpecialFlags1
         * @param SpecialFlags1 the SpecialFlags1 to set
         */
        public virtual  void setSpecialFlags1(string _specialFlags1)
        {
            specialFlags1 = _specialFlags1;
        }

        /*
         * returns the getShipment5lbMinimum
         * @return getShipment5lbMinimum
         */
        public virtual  int getShipment5lbMinimum()
        {
            return shipment5lbMinimum;
        }
    
        /*
         * sets the Shipment5lbMinimum
         * @param Shipment5lbMinimum the Shipment5lbMinimum to set
         */
        public virtual  void setShipment5lbMinimum(int _shipment5lbMinimum)
        {
            shipment5lbMinimum = _shipment5lbMinimum;
        }

        /*
         * returns the getPurpleCwtMinimum
         * @return getPurpleCwtMinimum
         */
        public virtual  int getPurpleCwtMinimum()
        {
            return purpleCwtMinimum;
        }
    
        /*
         * sets the PurpleCwtMinimum
         * @param PurpleCwtMinimum the PurpleCwtMinimum to set
         */
        public virtual  void setPurpleCwtMinimum(int _purpleCwtMinimum)
        {
            purpleCwtMinimum = _purpleCwtMinimum;
        }

        /*
         * returns the getLessthanCCFootdomesticDimDivisor
         * @return getLessthanCCFootdomesticDimDivisor
         */
        public virtual  int getLessthanCCFootdomesticDimDivisor()
        {
            return lessthanCCFootdomesticDimDivisor;
        }
    
        /*
         * sets the LessthanCCFootdomesticDimDivisor
         * @param LessthanCCFootdomesticDimDivisor the LessthanCCFootdomesticDimDivisor to set
         */
        public virtual  void setLessthanCCFootdomesticDimDivisor(int _lessthanCCFootdomesticDimDivisor)
        {
            lessthanCCFootdomesticDimDivisor = _lessthanCCFootdomesticDimDivisor;
        }

        /*
         * returns the getLessthanCCFootpuertoRicoDimDivisor
         * @return getLessthanCCFootpuertoRicoDimDivisor
         */
        public virtual  int getLessthanCCFootpuertoRicoDimDivisor()
        {
            return lessthanCCFootpuertoRicoDimDivisor;
        }
    
        /*
         * sets the LessthanCCFootpuertoRicoDimDivisor
         * @param LessthanCCFootpuertoRicoDimDivisor the LessthanCCFootpuertoRicoDimDivisor to set
         */
        public virtual  void setLessthanCCFootpuertoRicoDimDivisor(int _lessthanCCFootpuertoRicoDimDivisor)
        {
            lessthanCCFootpuertoRicoDimDivisor = _lessthanCCFootpuertoRicoDimDivisor;
        }
      
        /*
         * returns the getNatbAddrLine1
         * @return getNatbAddrLine1
         */
        public virtual  string getNatbAddrLine1()
        {
            return natbAddrLine1;
        }
    
        /*
         * sets the NatbAddrLine1
         * @param NatbAddrLine1 the NatbAddrLine1 to set
         */
        public virtual  void setNatbAddrLine1(string _natbAddrLine1)
        {
            natbAddrLine1 = _natbAddrLine1;
        }

        /*
         * returns the getNatbAddrLine2
         * @return getNatbAddrLine2
         */
        public virtual  string getNatbAddrLine2()
        {
            return natbAddrLine2;
        }
    
        /*
         * sets the NatbAddrLine2
         * @param NatbAddrLine2 the NatbAddrLine2 to set
         */
        public virtual  void setNatbAddrLine2(string _natbAddrLine2)
        {
            natbAddrLine2 = _natbAddrLine2;
        }

        /*
         * returns the getNatbCity
         * @return getNatbCity
         */
        public virtual  string getNatbCity()
        {
            return natbCity;
        }
    
        /*
         * sets the NatbCity
         * @param NatbCity the NatbCity to set
         */
        public virtual  void setNatbCity(string _natbCity)
        {
            natbCity = _natbCity;
        }

        /*
         * returns the getNatbState
         * @return getNatbState
         */
        public virtual  string getNatbState()
        {
            return natbState;
        }
    
        /*
         * sets the NatbState
         * @param NatbState the NatbState to set
         */
        public virtual  void setNatbState(string _natbState)
        {
            natbState = _natbState;
        }

        /*
         * returns the getNatbPOEnabled
         * @return getNatbPOEnabled
         */
        public virtual  char getNatbPOEnabled()
        {
            return natbPOEnabled;
        }
    
        /*
         * sets the NatbPOEnabled
         * @param NatbPOEnabled the NatbPOEnabled to set
         */
        public virtual  void setNatbPOEnabled(char _natbPOEnabled)
        {
            natbPOEnabled = _natbPOEnabled;
        }

        /*
         * returns the getNatbESEnabled
         * @return getNatbESEnabled
         */
        public virtual  char getNatbESEnabled()
        {
            return natbESEnabled;
        }
    
        /*
         * sets the NatbESEnabled
         * @param NatbESEnabled the NatbESEnabled to set
         */
        public virtual  void setNatbESEnabled(char _natbESEnabled)
        {
            natbESEnabled = _natbESEnabled;
        }

        /*
         * returns the getNatbSOEnabled
         * @return getNatbSOEnabled
         */
        public virtual  char getNatbSOEnabled()
        {
            return natbSOEnabled;
        }
    
        /*
         * sets the NatbSOEnabled
         * @param NatbSOEnabled the NatbSOEnabled to set
         */
        public virtual  void setNatbSOEnabled(char _natbSOEnabled)
        {
            natbSOEnabled = _natbSOEnabled;
        }

        /*
         * returns the getNatbF1Enabled
         * @return getNatbF1Enabled
         */
        public virtual  char getNatbF1Enabled()
        {
            return natbF1Enabled;
        }
    
        /*
         * sets the NatbF1Enabled
         * @param NatbF1Enabled the NatbF1Enabled to set
         */
        public virtual  void setNatbF1Enabled(char _natbF1Enabled)
        {
            natbF1Enabled = _natbF1Enabled;
        }

        /*
         * returns the getNatbF2Enabled
         * @return getNatbF2Enabled
         */
        public virtual  char getNatbF2Enabled()
        {
            return natbF2Enabled;
        }
    
        /*
         * sets the NatbF2Enabled
         * @param NatbF2Enabled the NatbF2Enabled to set
         */
        public virtual  void setNatbF2Enabled(char _natbF2Enabled)
        {
            natbF2Enabled = _natbF2Enabled;
        }

        /*
         * returns the getNatbF0Enabled
         * @return getNatbF0Enabled
         */
        public virtual  char getNatbF0Enabled()
        {
            return natbF0Enabled;
        }
    
        /*
         * sets the NatbF0Enabled
         * @param NatbF0Enabled the NatbF0Enabled to set
         */
        public virtual  void setNatbF0Enabled(char _natbF0Enabled)
        {
            natbF0Enabled = _natbF0Enabled;
        }

        /*
         * returns the getNatbXSEnabled
         * @return getNatbXSEnabled
         */
        public virtual  char getNatbXSEnabled()
        {
            return natbXSEnabled;
        }
    
        /*
         * sets the NatbXSEnabled
         * @param NatbXSEnabled the NatbXSEnabled to set
         */
        public virtual  void setNatbXSEnabled(char _natbXSEnabled)
        {
            natbXSEnabled = _natbXSEnabled;
        }

        /*
         * returns the getNatbF3Enabled
         * @return getNatbF3Enabled
         */
        public virtual  char getNatbF3Enabled()
        {
            return natbF3Enabled;
        }
    
        /*
         * sets the NatbF3Enabled
         * @param NatbF3Enabled the NatbF3Enabled to set
         */
        public virtual  void setNatbF3Enabled(char _natbF3Enabled)
        {
            natbF3Enabled = _natbF3Enabled;
        }

        /*
         * returns the getNatbGroundEnabled
         * @return getNatbGroundEnabled
         */
        public virtual  char getNatbGroundEnabled()
        {
            return natbGroundEnabled;
        }
    
        /*
         * sets the NatbGroundEnabled
         * @param NatbGroundEnabled the NatbGroundEnabled to set
         */
        public virtual  void setNatbGroundEnabled(char _natbGroundEnabled)
        {
            natbGroundEnabled = _natbGroundEnabled;
        }

        /*
         * returns the getNatbGrndHomeDelEnabled
         * @return getNatbGrndHomeDelEnabled
         */
        public virtual  char getNatbGrndHomeDelEnabled()
        {
            return natbGrndHomeDelEnabled;
        }
    
        /*
         * sets the NatbGrndHomeDelEnabled
         * @param NatbGrndHomeDelEnabled the NatbGrndHomeDelEnabled to set
         */
        public virtual  void setNatbGrndHomeDelEnabled(char _natbGrndHomeDelEnabled)
        {
            natbGrndHomeDelEnabled = _natbGrndHomeDelEnabled;
        }
      
        /*
         * returns the getOverSizeMinWeight
         * @return getOverSizeMinWeight
         */
        public virtual  long getOverSizeMinWeight()
        {
            return overSizeMinWeight;
        }
    
        /*
         * sets the OverSizeMinWeight
         * @param OverSizeMinWeight the OverSizeMinWeight to set
         */
        public virtual  void setOverSizeMinWeight(long _overSizeMinWeight)
        {
            overSizeMinWeight = _overSizeMinWeight;
        }

        /*
         * returns the getNriFlag
         * @return getNriFlag
         */
        public virtual  char getNriFlag()
        {
            return nriFlag;
        }
    
        /*
         * sets the NriFlag
         * @param NriFlag the NriFlag to set
         */
        public virtual  void setNriFlag(char _nriFlag)
        {
            nriFlag = _nriFlag;
        }

        /*
         * returns the getGaaFlag
         * @return getGaaFlag
         */
        public virtual  char getGaaFlag()
        {
            return gaaFlag;
        }
    
        /*
         * sets the GaaFlag
         * @param GaaFlag the GaaFlag to set
         */
        public virtual  void setGaaFlag(char _gaaFlag)
        {
            gaaFlag = _gaaFlag;
        }

        /*
         * returns the getMinimumShipmentWeight
         * @return getMinimumShipmentWeight
         */
        public virtual  long getMinimumShipmentWeight()
        {
            return minimumShipmentWeight;
        }
    
        /*
         * sets the MinimumShipmentWeight
         * @param MinimumShipmentWeight the MinimumShipmentWeight to set
         */
        public virtual  void setMinimumShipmentWeight(long value)
        {
            this.minimumShipmentWeight = value;
        }

        /*
         * returns the getAveragePackageWeight
         * @return getAveragePackageWeight
         */
        public virtual  long getAveragePackageWeight()
        {
            return averagePackageWeight;
        }
    
        /*
         * sets the AveragePackageWeight
         * @param AveragePackageWeight the AveragePackageWeight to set
         */
        public virtual  void setAveragePackageWeight(long value)
        {
            this.averagePackageWeight = value;
        }

        /*
         * returns the getMultiplierProtectionFlag
         * @return getMultiplierProtectionFlag
         */
        public virtual  bool getMultiplierProtectionFlag()
        {
            return multiplierProtectionFlag;
        }
    
        /*
         * sets the MultiplierProtectionFlag
         * @param MultiplierProtectionFlag the MultiplierProtectionFlag to set
         */
        public virtual  void setMultiplierProtectionFlag(bool value)
        {
            this.multiplierProtectionFlag = value;
        }

        /*
         * returns the getIEFMinimum
         * @return getIEFMinimum
         */
        public virtual  int getIEFMinimum()
        {
            return IEFMinimum;
        }
    
        /*
         * sets the IEFMinimum
         * @param IEFMinimum the IEFMinimum to set
         */
        public virtual  void setIEFMinimum(int minimum)
        {
            IEFMinimum = minimum;
        }

        /*
         * returns the getSmartPostEnabled
         * @return getSmartPostEnabled
         */
        public virtual  char getSmartPostEnabled()
        {
            return this.smartPostEnabled;
        }
        
        /*
         * sets the SmartPostEnabled
         * @param SmartPostEnabled the SmartPostEnabled to set
         */
        public virtual  void setSmartPostEnabled(char value)
        {
            this.smartPostEnabled = value;
        }

        /*
         * returns the getSmartPostCustomerId
         * @return getSmartPostCustomerId
         */
        public virtual  string getSmartPostCustomerId()
        {
            return this.smartPostCustomerId;
        }
        
        /*
         * sets the SmartPostCustomerId
         * @param SmartPostCustomerId the SmartPostCustomerId to set
         */
        public virtual  void setSmartPostCustomerId(string value)
        {
            this.smartPostCustomerId = value;
        }

        /*
         * returns the getPickupCarrierDesignation
         * @return getPickupCarrierDesignation
         */
        public virtual  char getPickupCarrierDesignation()
        {
            return this.pickupCarrierDesignation;
        }
        
        /*
         * sets the PickupCarrierDesignation
         * @param PickupCarrierDesignation the PickupCarrierDesignation to set
         */
        public virtual  void setPickupCarrierDesignation(char value)
        {
            this.pickupCarrierDesignation = value;
        }

        /*
         * Sets DomesticBoxMBW
         * @param domesticBoxMBW MBW for DomesticBox
         */
        public virtual void setDomesticBoxMBW(int domesticBoxMBW)
        {
            this.domesticBoxMBW = domesticBoxMBW;
        }
        
        /*
         * Get DomesticBoxMBW
         * @return getDomesticBoxMBW
         */
       
        public virtual int getDomesticBoxMBW()
        {
            return this.domesticBoxMBW;
        }
        /*
         * Sets DomesticBoxMBWUom
         * @param domesticBoxMBWUom UOM for DomesticBox
         */
        public virtual  void setDomesticBoxMBWUom(char domesticBoxMBWUom)
        {
            this.domesticBoxMBWUom = domesticBoxMBWUom;
        }

        /*
         * Get DomesticBoxMBWUom
         * @return DomesticBoxMBWUom
         */
        public virtual  char getDomesticBoxMBWUom()
        {
            return this.domesticBoxMBWUom;
        }
        /*
         * Get DomesticTubeMBW
         * @return getDomesticTubeMBW
         */
        public virtual  int getDomesticTubeMBW()
        {
            return this.domesticTubeMBW;
        }

        /*
         * Sets DomesticTubeMBW
         * @param DomesticTubeMBW MBW for DomesticTube
         */
        public virtual  void setDomesticTubeMBW(int domesticTubeMBW)
        {
            this.domesticTubeMBW = domesticTubeMBW;
        }

        /*
         * Sets DomesticTubeMBWUom
         * @param domesticTubeMBWUom UOM for DomesticTube
         */
        public virtual  void setDomesticTubeMBWUom(char domesticTubeMBWUom)
        {
            this.domesticTubeMBWUom = domesticTubeMBWUom;
        }

        /*
         * Get DomesticTubeMBWUom
         * @return DomesticTubeMBWUom
         */
        public virtual  char getDomesticTubeMBWUom()
        {
            return this.domesticTubeMBWUom;
        }

        /*
         * Get IntraCountryBoxMBW
         * @return IntraCountryBoxMBW 
         */
        public virtual  int getIntraCountryBoxMBW()
        {
            return this.intraCountryBoxMBW;
        }
    
        /*
         * Sets IntraCountryBoxMBW
         * @param IntraCountryBoxMBW 
         */
        public virtual  void setIntraCountryBoxMBW(int intraCountryBoxMBW)
        {
            this.intraCountryBoxMBW = intraCountryBoxMBW;
        }


        /*
         * Get IntraCountryBoxMBWUOM
         * @return IntraCountryBoxMBWUom
         */
        public virtual  char getIntraCountryBoxMBWUom()
        {
            return this.intraCountryBoxMBWUom;
        }

        /*
         * Sets IntraCountryBoxMBWUom
         * @param IntraCountryBoxMBWUom 
         */
        public virtual  void setIntraCountryBoxMBWUom(char intraCountryBoxMBWUom)
        {
            this.intraCountryBoxMBWUom = intraCountryBoxMBWUom;
        }

        /*
         * Get IntraCountryTubeMBW
         * @return IntraCountryTubeMBW 
         */
        public virtual  int getIntraCountryTubeMBW()
        {
            return this.intraCountryTubeMBW;
        }
    
        /*
         * Sets IntraCountryTubeMBW
         * @param IntraCountryTubeMBW 
         */
        public virtual  void setIntraCountryTubeMBW(int intraCountryTubeMBW)
        {
            this.intraCountryTubeMBW = intraCountryTubeMBW;
        }
    
        /*
         * Get IntraCountryTubeMBWUom
         * @return IntraCountryTubeMBWUom
         */
        public virtual  char getIntraCountryTubeMBWUom()
        {
            return this.intraCountryTubeMBWUom;
        }
    
        /*
         * Sets IntraCountryTubeMBWUom
         * @param IntraCountryTubeMBWUom 
         */
        public virtual  void setIntraCountryTubeMBWUom(char intraCountryTubeMBWUom)
        {
            this.intraCountryTubeMBWUom = intraCountryTubeMBWUom;
        }

        /*
         * Get IntlBoxMBW
         * @return IntlBoxMBW 
         */
        public virtual  int getIntlBoxMBW()
        {
            return this.intlBoxMBW;
        }
    
        /*
         * Sets IntlBoxMBW
         * @param IntlBoxMBW 
         */
        public virtual  void setIntlBoxMBW(int intlBoxMBW)
        {
            this.intlBoxMBW = intlBoxMBW;
        }
    
        /*
         * Get IntlBoxMBWUom
         * @return IntlBoxMBWUom
         */
        public virtual  char getIntlBoxMBWUom()
        {
            return this.intlBoxMBWUom;
        }
    
        /*
         * Sets IntlBoxMBWUom
         * @param IntlBoxMBWUom 
         */
        public virtual  void setIntlBoxMBWUom(char intlBoxMBWUom)
        {
            this.intlBoxMBWUom = intlBoxMBWUom;
        }
    
        /*
         * Get IntlTubeMBW
         * @return IntlTubeMBW 
         */
        public virtual  int getIntlTubeMBW()
        {
            return this.intlTubeMBW;
        }
    
        /*
         * Sets IntlTubeMBW
         * @param IntlTubeMBW 
         */
        public virtual  void setIntlTubeMBW(int intlTubeMBW)
        {
            this.intlTubeMBW = intlTubeMBW;
        }
    
        /*
         * Get IntlTubeMBWUom
         * @return IntlTubeMBWUom
         */
        public virtual  char getIntlTubeMBWUom()
        {
            return this.intlTubeMBWUom;
        }
    
        /*
         * Sets IntlTubeMBWUom
         * @param IntlTubeMBWUom 
         */
        public virtual  void setIntlTubeMBWUom(char intlTubeMBWUom)
        {
            this.intlTubeMBWUom = intlTubeMBWUom;
        }

        /*
         * Sets the USPS Delivery Confirmation for the account
         * 
         * @param newValue Customer USPS Delivery Confirmation Setting.
         */
        public virtual  void setUspsDeliveryConfirmation(char newValue)
        {
            this.uspsDeliveryConfirmation = newValue;
        }

        /*
         * Gets the USPS Delivery Confirmation for the account
         */
        public virtual  char getUspsDeliveryConfirmation()
        {
            return this.uspsDeliveryConfirmation;
        }

        /// <summary>
        /// Sets the SmartPost returns eligibility character. It defaults to 'N'.
        /// </summary>
        public virtual  void setSmartPostReturnsEligible(char newValue)
        {
            this.smartPostReturnsEligible = newValue;
        }

        /// <summary>
        /// Returns the SmartPost returns eligibility character. It is 'N' unless it has been set.
        /// </summary>
        public virtual  char getSmartPostReturnsEligible()
        {
            return this.smartPostReturnsEligible;
        }

        /*
         * Get the 1D Customer EXP enable
         */
        public virtual  bool getPriravik1dExpress()
        {
            return priravik1dExpress;
        }
    
        /*
         * Set the 1D Customer EXP enable
         */
        public virtual  void setPriravik1dExpress(bool priravik1dExpress)
        {
            this.priravik1dExpress = priravik1dExpress;
        }

        /*
         * Get the 1D Customer GR enable
         */
        public virtual  bool getPriravik1dGround()
        {
            return priravik1dGround;
        }
    
        /*
         * Set the 1D Customer GR enable
         */
        public virtual  void setPriravik1dGround(bool priravik1dGround)
        {
            this.priravik1dGround = priravik1dGround;
        }
        //1D Changes ends

        /*
         * returns the getAlcoholFlag
         * @return getAlcholFlag
         */
        public virtual  char getAlcoholFlag()
        {
            return alcoholFlag;
        }
    
        /*
         * sets the AlcoholFlag
         * @param AlcoholFlag the AlcoholFlag to set
         */
        public virtual  void setAlcoholFlag(char _alcoholFlag)
        {
            alcoholFlag = _alcoholFlag;
        }

        /*
         * returns the natbE2AMEnabled
         * @return natbE2AMEnabled
         */
        public virtual  char getNatbE2AMEnabled()
        {
            return natbE2AMEnabled;
        }
    
        /*
         * sets the NatbE2AMEnabled
         * @param NatbE2AMEnabled the NatbE2AMEnabled to set
         */
        public virtual  void setNatbE2AMEnabled(char _natbE2AMEnabled)
        {
            natbE2AMEnabled = _natbE2AMEnabled;
        }

        /*
         * returns the natbFOFreightEnabled
         * @return natbFOFreightEnabled
         */
        public virtual  char getNatbFOFreightEnabled()
        {
            return natbFOFreightEnabled;
        }
    
        /*
         * sets the NatbFOFreightEnabled
         * @param NatbFOFreightEnabled the NatbFOFreightEnabled to set
         */
        public virtual  void setNatbFOFreightEnabled(char _natbFOFreightEnabled)
        {
            natbFOFreightEnabled = _natbFOFreightEnabled;
        }

        // PriraVik Express UK Domestic Shipping
        public virtual  bool getIntraUKDomesticFreightShippingFlag()
        {
            return this.intraUKDomesticFreightShippingFlag;
        }

        /// <summary>
        /// Sets the UK domestic freight shipping flag. It defaults to false.
        /// </summary>
        public virtual  void setIntraUKDomesticFreightShippingFlag(bool intraUKDomesticFreightShippingFlag)
        {
            this.intraUKDomesticFreightShippingFlag = intraUKDomesticFreightShippingFlag;
        }

        /// <summary>
        /// Returns the UK domestic shipping flag. It is false unless it has been set.
        /// </summary>
        public virtual  bool getIntraUKDomesticShippingFlag()
        {
            return this.intraUKDomesticShippingFlag;
        }

        public virtual  void setIntraUKDomesticShippingFlag(bool intraUKDomesticShippingFlag)
        {
            this.intraUKDomesticShippingFlag = intraUKDomesticShippingFlag;
        }

        public virtual  bool getIntraUKFranchiseeShippingFlag()
        {
            return this.intraUKFranchiseeShippingFlag;
        }

        /// <summary>
        /// The name starts with a lower-case "set", unlike the matching getter. Callers and the
        /// copy constructor use this exact spelling.
        /// </summary>
        public virtual  void setintraUKFranchiseeShippingFlag(bool intraUKFranchiseeShippingFlag)
        {
            this.intraUKFranchiseeShippingFlag = intraUKFranchiseeShippingFlag;
        }

        /// <summary>
        /// This flag is a char, unlike the bool UK flags around it. Its type default is '\0',
        /// because neither constructor sets it.
        /// </summary>
        public virtual  char getIntraUKDGShippingFlag()
        {
            return this.intraUKDGShippingFlag;
        }

        public virtual  void setIntraUKDGShippingFlag(char intraUKDGShippingFlag)
        {
            this.intraUKDGShippingFlag = intraUKDGShippingFlag;
        }

        /// <summary>
        /// Returns the ADR number. It is null unless it has been set or copied from another record.
        /// </summary>
        public virtual  string getADRNumber()
        {
            return this.ADRNumber;
        }

        public virtual  void setADRNumber(string _ADRNumber)
        {
            this.ADRNumber = _ADRNumber;
        }

        /// <summary>
        /// Returns the same-day service flag. It defaults to false.
        /// </summary>
        public virtual  bool getSameDayServiceFlag()
        {
            return this.sameDayServiceFlag;
        }

        public virtual  void setSameDayServiceFlag(bool sameDayServiceFlag)
        {
            this.sameDayServiceFlag = sameDayServiceFlag;
        }

        /// <summary>
        /// Returns the same-day city service flag. It defaults to false.
        /// </summary>
        public virtual  bool getSameDayCityServiceFlag()
        {
            return this.sameDayCityServiceFlag;
        }

        public virtual  void setSameDayCityServiceFlag(bool sameDayCityServiceFlag)
        {
            this.sameDayCityServiceFlag = sameDayCityServiceFlag;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Sets explicit defaults for the delivery, SmartPost, USPS and UK fields. Every other
        /// field keeps the type default: 0 for numbers, '\0' for chars and null for strings.
        /// </summary>
        public Customer()
        {
            sundayDeliveryFlag = false;
            holidayDeliveryFlag = false;
            specialDeliveryFlag = false;
            minimumShipmentWeight = 0;
            averagePackageWeight = 0;
            multiplierProtectionFlag = false;
            // SmartPost starts disabled ('N'), and the SmartPost customer id starts as an empty
            // string rather than null.
            smartPostEnabled = 'N';
            smartPostCustomerId = "";
            // '\0' marks the pickup carrier designation as not set.
            pickupCarrierDesignation = '\0';
            // USPS delivery confirmation is the only char flag here that defaults to 'Y'.
            uspsDeliveryConfirmation = 'Y';
            smartPostReturnsEligible = 'N';
            intraUKDomesticFreightShippingFlag = false;
            intraUKDomesticShippingFlag = false;
            intraUKFranchiseeShippingFlag = false;
            sameDayServiceFlag = false;
            sameDayCityServiceFlag = false;
        }

        /// <summary>
        /// Builds a new record from the values of another record. It first sets the same defaults
        /// as the parameterless constructor, then overwrites most of them through the setters. The
        /// argument must not be null, because its getters are called directly. Fields with no
        /// setter call below keep the default value or the type default.
        /// </summary>
        public Customer(Customer value)
        {
            sundayDeliveryFlag = false;
            holidayDeliveryFlag = false;
            specialDeliveryFlag = false;
            minimumShipmentWeight = 0;
            averagePackageWeight = 0;
            multiplierProtectionFlag = false;
            smartPostEnabled = 'N';
            smartPostCustomerId = "";
            pickupCarrierDesignation = '\0';
            uspsDeliveryConfirmation = 'Y';
            smartPostReturnsEligible = 'N';
            intraUKDomesticFreightShippingFlag = false;
            intraUKDomesticShippingFlag = false;
            intraUKFranchiseeShippingFlag = false;
            sameDayServiceFlag = false;
            sameDayCityServiceFlag = false;

            // Strings are assigned by reference. Since .NET strings are immutable, the two records
            // cannot affect each other through these values.
            setAccountNumber(value.getAccountNumber());
            setStartDate(value.getStartDate());
            setEndDate(value.getEndDate());
            setLocalRevenueBand(value.getLocalRevenueBand());
            setNationalRevenueBand(value.getNationalRevenueBand());
            setCashOnlyFlag(value.getCashOnlyFlag());
            setEdiCustomerFlag(value.getEdiCustomerFlag());
            setMeterRatingFlag(value.getMeterRatingFlag());
            setBillToAccountNumber(value.getBillToAccountNumber());
            setMinimumBundleWeight(value.getMinimumBundleWeight());
            setMaximumBundleWeight(value.getMaximumBundleWeight());
            setBestHundredWghtFlag(value.getBestHundredWghtFlag());
            setOversizeMinimumWeight(value.getOversizeMinimumWeight());
            setHundredWeightFlag(value.getHundredWeightFlag());
            setHundredPoundWeight(value.getHundredPoundWeight());
            setSpecialFlags(value.getSpecialFlags());
            setMinimumIpfWeight(value.getMinimumIpfWeight());
            setFlags(value.getFlags());
            setMaximumIntlDiscFlag(value.getMaximumIntlDiscFlag());
            setCfsLocation(value.getCfsLocation());
            setCfsZip(value.getCfsZip());
            setCfsOriginLocation(value.getCfsOriginLocation());
            setDomMaximumDcv(value.getDomMaximumDcv());
            setIntlMaximumDcv(value.getIntlMaximumDcv());
            setFlags1(value.getFlags1());
            setLineHaulChargeFlag(value.getLineHaulChargeFlag());
            setZoneFlag(value.getZoneFlag());
            setDomesticDimDivisor(value.getDomesticDimDivisor());
            setIntlDimDivisor(value.getIntlDimDivisor());
            set_5150LbsMaxWghtFlg(value.get_5150LbsMaxWghtFlg());
            setSosMaxWeight(value.getSosMaxWeight());
            setRatingCurrency(value.getRatingCurrency());
            setIntlDimDivisor1(value.getIntlDimDivisor1());
            setGsaFlag(value.getGsaFlag());
            setServicesFlags(value.getServicesFlags());
            setDomHvywghtDimDivisor(value.getDomHvywghtDimDivisor());
            setIntraCanadaCpeScale(value.getIntraCanadaCpeScale());
            setBundleByReferenceOn(value.getBundleByReferenceOn());
            setBundleByRefSortLng(value.getBundleByRefSortLng());
            setIesIndicator(value.getIesIndicator());
            setDesIndicator(value.getDesIndicator());
            setPuertoRicoDimDivisor(value.getPuertoRicoDimDivisor());
            setYUnknown(value.getYUnknown());
            setSpecialFlags1(value.getSpecialFlags1());
            setShipment5lbMinimum(value.getShipment5lbMinimum());
            setPurpleCwtMinimum(value.getPurpleCwtMinimum());
            setLessthanCCFootdomesticDimDivisor(value.getLessthanCCFootdomesticDimDivisor());
            setLessthanCCFootpuertoRicoDimDivisor(value.getLessthanCCFootpuertoRicoDimDivisor());
            setNatbAddrLine1(value.getNatbAddrLine1());
            setNatbAddrLine2(value.getNatbAddrLine2());
            setNatbCity(value.getNatbCity());
            setNatbState(value.getNatbState());
            setNatbPOEnabled(value.getNatbPOEnabled());
            setNatbESEnabled(value.getNatbESEnabled());
            setNatbSOEnabled(value.getNatbSOEnabled());
            setNatbF1Enabled(value.getNatbF1Enabled());
            setNatbF2Enabled(value.getNatbF2Enabled());
            setNatbF0Enabled(value.getNatbF0Enabled());
            setNatbXSEnabled(value.getNatbXSEnabled());
            setNatbF3Enabled(value.getNatbF3Enabled());
            setNatbGroundEnabled(value.getNatbGroundEnabled());
            setNatbGrndHomeDelEnabled(value.getNatbGrndHomeDelEnabled());
            setOverSizeMinWeight(value.getOverSizeMinWeight());
            setNriFlag(value.getNriFlag());
            setGaaFlag(value.getGaaFlag());
            setMinimumShipmentWeight(value.getMinimumShipmentWeight());
            setAveragePackageWeight(value.getAveragePackageWeight());
            setMultiplierProtectionFlag(value.getMultiplierProtectionFlag());
            setIEFMinimum(value.getIEFMinimum());
            // The SmartPost customer id replaces the empty-string default, so it can become null
            // if the source holds null.
            setSmartPostCustomerId(value.getSmartPostCustomerId());
            setSmartPostEnabled(value.getSmartPostEnabled());
            setPickupCarrierDesignation(value.getPickupCarrierDesignation());
            setDomesticBoxMBW(value.getDomesticBoxMBW());
            setDomesticTubeMBW(value.getDomesticTubeMBW());
            setIntlBoxMBW(value.getIntlBoxMBW());
            setIntlTubeMBW(value.getIntlTubeMBW());
            setIntraCountryBoxMBW(value.getIntraCountryBoxMBW());
            setIntraCountryTubeMBW(value.getIntraCountryTubeMBW());
            setDomesticBoxMBWUom(value.getDomesticBoxMBWUom());
            setDomesticTubeMBWUom(value.getDomesticTubeMBWUom());
            setIntlBoxMBWUom(value.getIntlBoxMBWUom());
            setIntlTubeMBWUom(value.getIntlTubeMBWUom());
            setIntraCountryBoxMBWUom(value.getIntraCountryBoxMBWUom());
            setIntraCountryTubeMBWUom(value.getIntraCountryTubeMBWUom());
            // This overwrites the 'Y' default with the source's setting.
            setUspsDeliveryConfirmation(value.getUspsDeliveryConfirmation());
            setSmartPostReturnsEligible(value.getSmartPostReturnsEligible());
            setPriravik1dExpress(value.getPriravik1dExpress());
            setPriravik1dGround(value.getPriravik1dGround());
            setAlcoholFlag(value.getAlcoholFlag());
            setNatbE2AMEnabled(value.getNatbE2AMEnabled());
            setNatbFOFreightEnabled(value.getNatbFOFreightEnabled());
            // PriraVik Express UK Domestic Shipping
            setIntraUKDomesticFreightShippingFlag(value.getIntraUKDomesticFreightShippingFlag());
            setIntraUKDomesticShippingFlag(value.getIntraUKDomesticShippingFlag());
            setintraUKFranchiseeShippingFlag(value.getIntraUKFranchiseeShippingFlag());
            setIntraUKDGShippingFlag(value.getIntraUKDGShippingFlag());
            setADRNumber(value.getADRNumber());
            setSameDayServiceFlag(value.getSameDayServiceFlag());
            setSameDayCityServiceFlag(value.getSameDayCityServiceFlag());
        }
        #endregion

        #region PublicMethods
        /// <summary>
        /// Returns the minimum billable weight for box packaging, chosen by the request's shipment
        /// type. The branches are tested in order, so a request that is both intra-country and US
        /// domestic takes the intra-country value. Each call builds a new Weight object.
        /// </summary>
        public virtual com.priravik.rate.service.@internal.Weight getBoxMinimumBillableWeight(com.priravik.rate.service.@internal.RateRequest request)
        {
            // These defaults are always overwritten, since one of the three branches below always
            // runs.
            com.priravik.rate.service.@internal.Weight weight = new com.priravik.rate.service.@internal.Weight();
            weight.amount = 0;
            weight.unitOfMeasure = "LBS";
            // Intra-country and Puerto Rico domestic requests share the intra-country box
            // settings. This test must stay ahead of the US domestic test, because the first match
            // wins.
            if (request.isExpressIntraCountry() || request.isExpressPuertoRicoDomestic())
            {
                // The stored value is multiplied by 10. For example, a stored 5 gives an amount of
                // 50. A stored 0 gives 0.
                weight.amount = (getIntraCountryBoxMBW() * 10);
                // Only 'K' or 'k' selects kilograms. Any other unit character, including an unset
                // '\0', falls back to pounds.
                if(getIntraCountryBoxMBWUom() == 'K' || getIntraCountryBoxMBWUom() == 'k')
                    weight.unitOfMeasure = "KGS";
                else
                    weight.unitOfMeasure = "LBS";
            }
            else if (request.isExpressUSDomestic() || request.isExpressPuertoRico())
            {
                // This uses the same scaling by 10. For example, a stored 3 gives 30.
                weight.amount = (getDomesticBoxMBW()*10);
                if (getDomesticBoxMBWUom() == 'K' || getDomesticBoxMBWUom() =='k')
                    weight.unitOfMeasure = "KGS";
                else
                    weight.unitOfMeasure = "LBS";

            }
            else
            {
                weight.amount = (getIntlBoxMBW() * 10);
                if (getIntlBoxMBWUom() == 'K' || getIntlBoxMBWUom() == 'k')
                    weight.unitOfMeasure = "KGS";
                else
                    weight.unitOfMeasure = "LBS";
            }

            return weight;
        }

        /// <summary>
        /// Returns the minimum billable weight for tube packaging. It mirrors the box method with
        /// the tube fields, so any change to the branch order or the scaling should be made in both
        /// methods.
        /// </summary>
        public virtual com.priravik.rate.service.@internal.Weight getTubeMinimumBillableWeight(com.priravik.rate.service.@internal.RateRequest request)
        {
            com.priravik.rate.service.@internal.Weight weight = new com.priravik.rate.service.@internal.Weight();
            weight.amount = 0;
            weight.unitOfMeasure = "LBS";
            // The intra-country test comes before the US domestic test, as in the box method, so
            // the first matching type wins.
            if (request.isExpressIntraCountry() || request.isExpressPuertoRicoDomestic())
            {
                // The stored tube value is multiplied by 10. For example, a stored 8 gives 80.
                weight.amount = (getIntraCountryTubeMBW() * 10);
                // A lower- or upper-case K means kilograms. Anything else means pounds.
                if (getIntraCountryTubeMBWUom() == 'K' || getIntraCountryTubeMBWUom() == 'k')
                    weight.unitOfMeasure = "KGS";
                else
                    weight.unitOfMeasure = "LBS";
            }
            else if (request.isExpressUSDomestic() || request.isExpressPuertoRico())
            {
                weight.amount = (getDomesticTubeMBW() * 10);
                if (getDomesticTubeMBWUom() == 'K' || getDomesticTubeMBWUom() == 'k')
                    weight.unitOfMeasure = "KGS";
                else
                    weight.unitOfMeasure = "LBS";

            }
            else
            {
                weight.amount = (getIntlTubeMBW() * 10);
                if (getIntlTubeMBWUom() == 'K' || getIntlTubeMBWUom() == 'k')
                    weight.unitOfMeasure = "KGS";
                else
                    weight.unitOfMeasure = "LBS";
            }

            return weight;
        }
        #endregion


        #region java.lang.Object
        /// <summary>
        /// These attributes carry Java method flags and the declared CloneNotSupportedException, so
        /// that J# callers see this method as Java's clone.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4227077)]
        [com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            // This call runs the J# runtime's clone handling before the .NET shallow copy is
            // returned. The copy shares its string references with the original.
            com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        /// <summary>
        /// ToString is routed to the J# runtime, so it gives Java-style Object.toString output.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() { return com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }
        #endregion
    }
}
