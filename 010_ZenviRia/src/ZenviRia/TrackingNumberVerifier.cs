using System;

namespace ZenviRia {
    /// <summary>
    /// Tracking Number Verifier Class
    /// Used to verify Individual and Range of Tracking Numbers. Checks whether the tracking number returns a nonzero number.
    /// </summary>
    public class TrackingNumberVerifier {

        /// <summary>
        /// Failures caught in the verify methods are written to this log and do not propagate.
        /// </summary>
        readonly PrivaRix.dbGARLATO errorlogging = new PrivaRix.dbGARLATO();  //used for error logging
        
        public TrackingNumberVerifier() {
        }
        /// <summary>
        /// Verify whether tracking number received is valid.
        /// </summary>
        /// <param name="trknbr">Expected Input : A numeric string.</param>
        /// <returns>Boolean Returns</returns>
        /// <remarks>
        /// This function checks if input is a nonzero number.
        /// </remarks>
        public virtual bool verifyTrackingNumber(string trknbr) {
            // Any value that parses and is not zero passes, so negative numbers are accepted.
            bool isValidInput = false;
            try {
                long trackingNum = long.Parse(trknbr);
                if (trackingNum != 0) {
                    isValidInput = true;
                }
                else {
                    isValidInput = false;
                }
            }
            catch (Exception ex) {
                errorlogging.LogException("TrackingNumberVerifier.cs::verifyTrackingNumber()::Exception message is " + ex.Message);
                isValidInput = false;
            }
            return isValidInput;
        }

        /// <summary>
        /// Verify whether tracking number range received is valid.
        /// </summary>
        /// <param name="trknbrStart">Expected Input : A string representing Begining tracking number of range.</param>
        /// <param name="trknbrEnd">Expected Input : A string representing Ending tracking number of range.</param>
        /// <param name="trknbrCurrent">Expected Input : A string representing Current tracking number of range.</param>
        /// <returns>Boolean Returns</returns>
        /// <remarks>
        /// This function checks that all inputs are given and that the current number lies within the range.
        /// </remarks>
        public virtual bool verifyTrackingNumberRange(string trknbrStart, string trknbrEnd, string trknbrCurrent) {
            bool isValidInput = false;
            
            // A null argument throws here, before the try, so the caller sees the exception. Any
            // empty string returns false without logging.
            if ((trknbrStart.Length > 0) && (trknbrEnd.Length > 0) && (trknbrCurrent.Length > 0)) {
                try {
                    long trackingNumStart = long.Parse(trknbrStart);
                    long trackingNumEnd = long.Parse(trknbrEnd);
                    long trackingNumCurrent = long.Parse(trknbrCurrent);
                    
                    // This passes when at least one of the three values is nonzero. The range test
                    // below decides the result.
                    if (trackingNumStart != 0 || trackingNumEnd != 0 || trackingNumCurrent != 0) {
                        // The end must be strictly greater than the start, and current may equal
                        // either bound. For example, 100..200 with current 200 passes, while
                        // 100..100 fails.
                        if (trackingNumEnd > trackingNumStart && trackingNumCurrent >= trackingNumStart && trackingNumEnd >= trackingNumCurrent) {
                            isValidInput = true;
                        }
                        else {
                            isValidInput = false;
                        }
                    }
                }
                catch (Exception ex) {
                    errorlogging.LogException("TrackingNumberVerifier.cs::verifyTrackingNumberRange()::Exception message is " + ex.Message);
                    isValidInput = false;
                }
            }
            return isValidInput;
        }

        /// <summary>
        /// Computes the check digit from the first 11 characters, weighted 3,1,7 repeating. A
        /// remainder of 10 maps to 0. For example, a 3 at index 2 gives 21, 21 % 11 = 10, and the
        /// result is 0. The input must have at least 11 characters.
        /// </summary>
        public static int mod_11_137(string track) {
            int count, result = 0;
            for (count = 0; count < 11; count++) {
                result += (track[count] - '0') * ( "31731731731"[count] - '0');
            }
            result = result % 11;
            // A remainder of 10 cannot fit in one digit, so it is folded to 0.
            if (result == 10) {
                result = 0;
            }
           
            return result;
        }

        /// <summary>
        /// Used for validation of Express Tracking number using MOD11 algorithm
        /// </summary>
        /// <param name="etn">string</param>
        /// <returns> bool</returns>
        public static bool ValidateExpressTrackingNumber(string etn) {
            bool isValid = true;
            int isCalculatedTN = 0;
            char convertToDigitIntoNum = '\n';
            
            // Only 12-character numbers are checked: 11 data characters plus the check digit at
            // index 11. A null input throws here.
            if (etn.Length != 12) {
                isValid = false;
            }
            else {
                isCalculatedTN = mod_11_137(etn);
                convertToDigitIntoNum = (char)(isCalculatedTN + '0');
               
                if (etn[11] != convertToDigitIntoNum) {
                    isValid = false;
                }
            }

            return isValid;
        }
    }
}
