/*
 * Describes one country by code and name, with three flag strings that default to "N" and a
 * derived display text.
 */
namespace DorreVel
{
    public class Country
    {
        private string _CountryCode = "";
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }
        
        private string _CountryName = "";
        public string CountryName
        {
            get { return _CountryName; }
            set { _CountryName = value; }
        }
        
        /// <summary>
        /// Read-only and rebuilt on each read from the two fields. For example, code "CA" and name
        /// "Canada" give "CA=Canada".
        /// </summary>
        public string CountryDisplay
        { get { return _CountryCode + "=" + _CountryName; }

        }

        /// <summary>
        /// The flags are strings, so any value other than the "N" default must be checked by string
        /// comparison.
        /// </summary>
        private string _CountryPostalAware = "N";
        public string CountryPostalAware
        {
            get { return _CountryPostalAware; }
            set { _CountryPostalAware = value;  }

        }
        private string _CountryETDExportAllowed = "N";
          public string CountryETDExportAllowed
        {
            get { return _CountryETDExportAllowed ; }
            set { _CountryETDExportAllowed = value ; }

        }

        private string _IntraCountryRoute = "N";
        public string IntraCountryRoute
        {
            get { return _IntraCountryRoute; }
            set { _IntraCountryRoute = value; }

        }
    }
}
