/*
 * Carries one clearance record as plain string properties: destination and location codes, an
 * address, city, state or province, postal code, phone and extension, several _YN flag strings,
 * and a last-modified stamp. Every backing field starts as an empty string, so a fresh instance
 * never returns null; null appears only if a caller assigns it. No property validates, trims or
 * converts its input.
 */
namespace DorreVel
{
    public class Clearance
    {
        private string _dest_clear = "";
        public string Dest_Clear
        {
            get { return _dest_clear; }
            set { _dest_clear = value; }

        }

        private string _locid = "";
        public string LocID
        {
            get { return _locid; }
            set { _locid = value; }
        }

        /// <summary>
        /// This and the other _YN fields are strings, not bool, so any test on them is a string
        /// comparison. Their empty default is a separate state from whatever values callers write.
        /// </summary>
        private string _spoc_yn = "";

        public string SPOC_YN
        {
            get { return _spoc_yn; }
            set { _spoc_yn = value; }
        }

        private string _fec_addrln1 = "";
        public string FEC_AddrLn1
        {
            get { return _fec_addrln1; }
            set { _fec_addrln1 = value; }
        }

        private string _fec_addrln2 = "";

        /// <summary>
        /// Gets or sets the FEC_AddrLn2 address of the Clearance.
        /// </summary>
        public string FEC_AddrLn2
        {
            get { return _fec_addrln2; }
            set { _fec_addrln2 = value; }
        }

        private string _city = "";
        public string City
        {
            get { return _city; }
            set { _city = value; }
        }

        private string _st_pv = "";
        public string St_Pv
        {
            get { return _st_pv; }
            set { _st_pv = value; }
        }

        /// <summary>
        /// Stored as text, so leading zeros and letters in a postal code survive unchanged.
        /// </summary>
        private string _zip_postal = "";
        public string Zip_Postal
        {
            get { return _zip_postal; }
            set { _zip_postal = value; }
        }

        private string _fec_phone = "";
        public string FEC_Phone
        {
            get { return _fec_phone; }
            set { _fec_phone = value; }
        }

        /// <summary>
        /// Kept apart from FEC_Phone; the class never joins the two.
        /// </summary>
        private string _fec_phone_ext = "";
        public string FEC_Phone_Ext
        {
            get { return _fec_phone_ext; }
            set { _fec_phone_ext = value; }
        }

        private string _ult_dest = "";
        public string Ult_Dest
        {
            get { return _ult_dest; }
            set { _ult_dest = value; }

        }

        private string _ipd_yn = "";
        public string IPD_YN
        {
            get { return _ipd_yn; }
            set { _ipd_yn = value; }
        }

        private string _idf_yn = "";
        public string IDF_YN
        {
            get { return _idf_yn; }
            set { _idf_yn = value; }
        }

        private string _apd_yn = "";
        public string APD_YN
        {
            get { return _apd_yn; }
            set { _apd_yn = value; }
        }
        private string _pcv_yn = "";

        public string PCV_YN
        {
            get { return _pcv_yn; }
            set { _pcv_yn = value; }
        }

        private string _ied_yn = "";
        public string IED_YN
        {
            get { return _ied_yn; }
            set { _ied_yn = value; }

        }

        /// <summary>
        /// A string rather than a DateTime, so no format is enforced, and the empty default cannot
        /// be parsed as a date without a check.
        /// </summary>
        private string _last_modified = "";

        public string Last_Modified
        {
            get { return _last_modified; }
            set { _last_modified = value; }
        }
    }
}
