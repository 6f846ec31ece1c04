/*
 * Holds one SmartPost returns account record for a meter, with one property per column in the same
 * order as SmartpostReturnsAccountInfoColumns, from MeterNumber at index 0 through
 * DistributionCenter at index 16. Each property stores and returns its value unchanged. Only
 * MeterNumber, ReturnsAccountNumber, MailerID and LastModified have initial values; the other
 * string fields start as null, so code reading a fresh instance must handle null as well as empty
 * strings.
 */
using System;

namespace DorreVel
{
    // Structure for Smartpost Returns account info in SmartpostReturnsAccountInfo DB table
    public class SmartpostReturnsAccountInfo
    {
        // Private members

        private int _MeterNumber = 0;
        private string _ReturnsAccountNumber = "";
        private string _MailerID = "";
        /// <summary>
        /// This and every later string field without an initializer default to null, not to an
        /// empty string like ReturnsAccountNumber and MailerID above.
        /// </summary>
        private string _ContactName;
        private string _PhoneNbr;
        private string _CompanyName;
        private string _AddressLine1;
        private string _AddressLine2;
        private string _CityName;
        private string _CountryCode;
        private string _StateCode;
        private string _PostalCode;
        /// <summary>
        /// new DateTime() equals DateTime.MinValue, so an instance never given a time reads as the
        /// earliest possible date rather than its creation time, unlike the tracking number
        /// classes, which start from DateTime.Now.
        /// </summary>
        private DateTime _LastModified = new DateTime();
        private string _HubID;
        private string _SmartPostCustomerID;
        private string _PickUpCarrier;
        private string _DistributionCenter;

        // Methods

        #region Public Methods


        #endregion Public Methods

        // Properties 

        #region Public Properties

        public int MeterNumber
        {
            get
            {
                return _MeterNumber;
            }
            set
            {
                _MeterNumber = value;
            }
        }

        /// <summary>
        /// The same property name appears on SmartpostReturnsTrackingNumber; nothing in this class
        /// checks that the two hold matching values.
        /// </summary>
        public string ReturnsAccountNumber
        {
            get
            {
                return _ReturnsAccountNumber;
            }
            set
            {
                _ReturnsAccountNumber = value;
            }
        }

        public string MailerID
        {
            get
            {
                return _MailerID;
            }
            set
            {
                _MailerID = value;
            }
        }

        public string ContactName
        {
            get
            {
                return _ContactName;
            }
            set
            {
                _ContactName = value;
            }
        }

        public string PhoneNbr
        {
            get
            {
                return _PhoneNbr;
            }
            set
            {
                _PhoneNbr = value;
            }
        }

        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                _CompanyName = value;
            }
        }

        public string AddressLine1
        {
            get
            {
                return _AddressLine1;
            }
            set
            {
                _AddressLine1 = value;
            }
        }

        public string AddressLine2
        {
            get
            {
                return _AddressLine2;
            }
            set
            {
                _AddressLine2 = value;
            }
        }

        public string CityName
        {
            get
            {
                return _CityName;
            }
            set
            {
                _CityName = value;
            }
        }

        /// <summary>
        /// Stored as given; no check against country or state codes is made here, and the same
        /// holds for StateCode.
        /// </summary>
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                _CountryCode = value;
            }
        }

        public string StateCode
        {
            get
            {
                return _StateCode;
            }
            set
            {
                _StateCode = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return _PostalCode;
            }
            set
            {
                _PostalCode = value;
            }

        }

        /// <summary>
        /// Setting it is the only way to replace the MinValue default; nothing in this class
        /// updates it when other properties change.
        /// </summary>
        public DateTime LastModified
        {
            get
            {
                return _LastModified;
            }
            set
            {
                _LastModified = value;
            }
        }

        /// <summary>
        /// A plain string; this class enforces no link to SPHubID.SPHubIDVal.
        /// </summary>
        public string HubID
        {
            get
            {
                return _HubID;
            }
            set
            {
                _HubID = value;
            }
        }

        public string SmartPostCustomerID
        {
            get
            {
                return _SmartPostCustomerID;
            }
            set
            {
                _SmartPostCustomerID = value;
            }
        }

        public string PickUpCarrier
        {
            get
            {
                return _PickUpCarrier;
            }
            set
            {
                _PickUpCarrier = value;
            }
        }

        /// <summary>
        /// Last column in SmartpostReturnsAccountInfoColumns at index 16; like HubID,
        /// SmartPostCustomerID and PickUpCarrier it starts as null.
        /// </summary>
        public string DistributionCenter
        {
            get
            {
                return _DistributionCenter;
            }
            set
            {
                _DistributionCenter = value;
            }
        }
        #endregion public properties

    }
}
