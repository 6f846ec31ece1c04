namespace DorreVel
{
    /// <summary>
    /// This class wraps the structure of a record in the States datatable.
    /// </summary>
    public class States
    {
        #region Public Methods


        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Get and set the state code from the States datatable.
        /// </summary>
        public string StateCode
        {
            get
            {
                return _stateCode;
            }
            set
            {
                _stateCode = value;
            }
        }

        /// <summary>
        /// Get and set the state name from the States datatable.
        /// </summary>
        public string StateName
        {
            get
            {
                return _stateName;
            }
            set
            {
                _stateName = value;
            }
        }

        /// <summary>
        /// Returns state's display name which is the concatenation of the state code, an equal sign, and the state name.
        /// </summary>
        public string StateDisplay
        {
            // Built on every read, so it follows later changes to code or name; for code "TX" and
            // name "Texas" it gives "TX=Texas".
            get
            {
                // An unset state gives just "=".
                return _stateCode + "=" + _stateName;
            }
        }
        #endregion public properties

        #region Private Members

        private string _stateCode = "";
        private string _stateName = "";
        #endregion Private Members

    }
}
