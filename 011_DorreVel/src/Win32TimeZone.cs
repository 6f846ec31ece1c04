using System;

namespace DorreVel
{
    /// <summary>
    /// This class wraps the strucutre of a record in the TimeZone
    /// table.  This is used by the Config Server to communicate
    /// with the Window system's time zone table via a GetTimeZone
    /// call.
    /// </summary>
    public class Win32TimeZone
    {

        #region Public Properties
        /// <summary>
        /// Gets/sets the Display Name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _displayname;
            }
            set
            {
                _displayname = value;
            }
        }
        /// <summary>
        /// Gets/sets the GMT Difference in minutes.
        /// </summary>
        public int GMTDifferenceMinutes
        {
            // The difference is kept in minutes; for example 330 stands for five and a half hours.
            get
            {
                return _diffinMin;
            }
            set
            {
                _diffinMin = value;
            }
        }

        /// <summary>
        /// Gets/sets the Key value.
        /// </summary>
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }

        #endregion Public Properties


        #region Private Members
        /// <summary>
        /// Default values: empty display name and key, and zero minutes.
        /// </summary>
        private string _displayname = "";
        private int _diffinMin = 0;
        private string _key = "";

        #endregion Private Members
    }
}
