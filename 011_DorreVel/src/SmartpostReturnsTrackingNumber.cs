/*
 * Holds one SmartPost returns confirmation number range for a meter and returns account as a plain
 * record; each property stores and returns its value unchanged with no checks. It has the same
 * range fields as SmartPostTrackingNumber plus ReturnsAccountNumber, and every field has an
 * initial value, so a fresh instance has no null strings.
 */
using System;

namespace DorreVel
{
    // Structure for Smartpost Returns Tracking number in SmartpostReturnsTrackingNumber DB table
    public class SmartpostReturnsTrackingNumber
    {
        // Private members

        private int _Sequence = 0;
        private int _MeterNumber = 0;
        /// <summary>
        /// SmartpostReturnsTrackingNumberColumns lists this at index 2, after MeterNumber, and also
        /// has a separate SmartPostReturnsAccountNumber entry at index 8 that no property here
        /// matches.
        /// </summary>
        private string _ReturnsAccountNumber = "";
        private string _Type = "";
        private string _CurrentConfirmationNumber = "";
        private string _StartConfirmationNumber = "";
        private string _EndConfirmationNumber = "";
        /// <summary>
        /// No index in SmartpostReturnsTrackingNumberColumns points to this future pair.
        /// </summary>
        private string _FutureStartConfirmationNumber = "";
        private string _FutureEndConfirmationNumber = "";
        /// <summary>
        /// Captured from DateTime.Now, local time, at construction, unlike
        /// SmartpostReturnsAccountInfo, whose LastModified starts at DateTime.MinValue.
        /// </summary>
        private DateTime _LastModified = DateTime.Now;

    // Methods

        #region Public Methods


        #endregion Public Methods

        // Properties 

        #region Public Properties

        public int Sequence
        {
            get
            {
                return _Sequence;
            }
            set
            {
                _Sequence = value;
            }
        }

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

        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        public string CurrentConfirmationNumber
        {
            get
            {
                return _CurrentConfirmationNumber;
            }
            set
            {
                _CurrentConfirmationNumber = value;
            }
        }

        /// <summary>
        /// Start, end and current are independent strings; nothing here keeps the current number
        /// between start and end.
        /// </summary>
        public string StartConfirmationNumber
        {
            get
            {
                return _StartConfirmationNumber;
            }
            set
            {
                _StartConfirmationNumber = value;
            }
        }

        public string EndConfirmationNumber
        {
            get
            {
                return _EndConfirmationNumber;
            }
            set
            {
                _EndConfirmationNumber = value;
            }
        }

        public string FutureStartConfirmationNumber
        {
            get
            {
                return _FutureStartConfirmationNumber;
            }
            set
            {
                _FutureStartConfirmationNumber = value;
            }
        }

        public string FutureEndConfirmationNumber
        {
            get
            {
                return _FutureEndConfirmationNumber;
            }
            set
            {
                _FutureEndConfirmationNumber = value;
            }
        }

        /// <summary>
        /// Setting it replaces the construction time; nothing in this class refreshes it when other
        /// properties change.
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
        #endregion public properties
    }
}
