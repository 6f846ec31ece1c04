namespace ZenviRia
{
    /// <summary>
    /// Summary description for OriginLocationVerifier.
    /// </summary>
    public class OriginLocationVerifier
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public OriginLocationVerifier()
        {
        }

        /// <summary>
        /// Verify if the origin is US or CA or PR.
        /// Bug fix 2096 
        /// </summary>
        /// <param name="cntryCode"></param>
        /// <returns></returns>
        public bool isOrigin_US_CA_PR(string cntryCode)
        {
            // Ordinal compare is case-sensitive, so "us" does not match.
            if ((string.CompareOrdinal(cntryCode, "US") == 0) ||
                (string.CompareOrdinal(cntryCode, "CA") == 0) ||
                (string.CompareOrdinal(cntryCode, "PR") == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Verify if the origin is US or CA or PR or MX.
        /// Bug fix 2096 
        /// </summary>
        /// <param name="cntryCode"></param>
        /// <returns></returns>
        public bool isOrigin_US_CA_PR_MX(string cntryCode)
        {
            if ((string.CompareOrdinal(cntryCode, "US") == 0) ||
                (string.CompareOrdinal(cntryCode, "CA") == 0) ||
                (string.CompareOrdinal(cntryCode, "PR") == 0) ||
                (string.CompareOrdinal(cntryCode, "MX") == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Maps the current codes QC, NL and NU to PQ, NF and NT; other codes pass through and null
        /// stays null.
        /// </summary>
        public string ObtainAlternateStateCode(string stateCode) {
            string alternateStateCode = null;
            if(stateCode != null){
                if(string.CompareOrdinal(stateCode, "QC") == 0){
                  alternateStateCode = "PQ";
                } else if(string.CompareOrdinal(stateCode, "NL") == 0){
                    alternateStateCode = "NF"; 
                } else if(string.CompareOrdinal(stateCode, "NU") == 0){ 
                    alternateStateCode = "NT"; 
                } else {
                    alternateStateCode = stateCode;
                }
            }
             return alternateStateCode;
            }

    }
}
