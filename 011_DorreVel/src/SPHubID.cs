namespace DorreVel
{
    /// <summary>
    /// Structure for Smartpost Hub IDs in SPHubID DB table.
    /// </summary>
    public class SPHubID
    {
        #region Public Properties

        /// <summary>
        /// Gets/sets SmartPost Hub ID.
        /// </summary>
        public string SPHubIDVal
        {
            get
            {
                return _SPHubID;
            }
            set
            {
                _SPHubID = value;
            }
        }

        /// <summary>
        /// Gets/sets SmartPost Hub Location name.
        /// </summary>
        public string SPHubLocationName
        {
            get
            {
                return _SPHubLocationName;
            }
            set
            {
                _SPHubLocationName = value;
            }
        }
        #endregion public properties

        #region Private Members

        /// <summary>
        /// Both values start empty, so a record that was never loaded gives empty strings, not
        /// null.
        /// </summary>
        private string _SPHubID = "";
        private string _SPHubLocationName = "";
        #endregion Private Members

    }
}
