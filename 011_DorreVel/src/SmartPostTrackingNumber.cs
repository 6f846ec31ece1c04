/*
 * Holds one SmartPost confirmation number range for a meter as a plain record whose properties
 * store and return values unchanged. The current, start and end numbers, plus a future start and
 * end pair, are strings, so no numeric ordering between them is checked here.
 */
using System;

namespace DorreVel
{
    public class SmartPostTrackingNumber
    {
        private int _Sequence = 0;
        private int _MeterNumber = 0;
        private string _Type = "";
        private string _CurrentConfirmationNumber = "";
        private string _StartConfirmationNumber = "";
        private string _EndConfirmationNumber = "";
        /// <summary>
        /// SmartPostTrackingNumberColumns has no index for this future pair, so that enum cannot be
        /// used to locate them in a row's ItemArray.
        /// </summary>
        private string _FutureStartConfirmationNumber = "";
        private string _FutureEndConfirmationNumber = "";
        /// <summary>
        /// Initialized from DateTime.Now, local time, when the object is built, so a new instance
        /// carries its creation time until LastModified is set.
        /// </summary>
        private DateTime _LastModified = DateTime.Now;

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

        /// <summary>
        /// An int that starts at 0, so an unset meter reads as meter 0.
        /// </summary>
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

        public DateTime LastModified
        {
            get
            {
                return _LastModified;
            }
            // Takes any DateTime without changing its Kind, so local and UTC values can end up
            // mixed across instances.
            set
            {
                _LastModified = value;
            }
        }
        #endregion public properties
    }
}
