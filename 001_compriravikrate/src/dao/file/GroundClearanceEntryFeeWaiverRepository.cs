/*
 * Reads clearance entry fee waivers from one text file per account under the connection's data
 * directory. getClearanceEntryFeeWaiver takes the waivers for an account and country pair from
 * getAllClearanceEntryFeeWaivers and returns one that is in force on the ship date.
 * getParametersFromPath recognises a waiver file path and recovers only its account number,
 * because the file name carries no other fields.
 */
using System;
using com.priravik.rate.ground.Entities;

namespace com.priravik.rate.dao.file
{
    public partial class GroundClearanceEntryFeeWaiverRepository : com.priravik.rate.dao.GroundClearanceEntryFeeWaiverRepository
    {
        private FileDataAccessConnection dataAccessConnection = null;
        private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(GroundClearanceEntryFeeWaiverRepository)).getName());
        private const String BASE_FILENAME = "clrnc_entr_fee_waivr";

        public GroundClearanceEntryFeeWaiverRepository(FileDataAccessConnection _dataAccessConnection)
        {
            dataAccessConnection = _dataAccessConnection;
        }

        /// <summary>
        /// Returns null when no waiver exists for the account and countries, or when none covers
        /// shipDate.
        /// </summary>
        public virtual ClearanceEntryFeeWaiver getClearanceEntryFeeWaiver(String accountNumber, String originCountry, String destinationCountry, long shipDate)
        {
            ClearanceEntryFeeWaiver waiver = null;
            java.util.Hashtable allWaivers = getAllClearanceEntryFeeWaivers(accountNumber, originCountry, destinationCountry);
            if (allWaivers != null && !allWaivers.isEmpty())
            {
                // The scan runs in Hashtable order, which does not follow insertion order. If
                // several waivers cover the same date, which one is returned is not fixed by the
                // data's order.
                java.util.Iterator iterator = allWaivers.values().iterator();
                while (iterator.hasNext())
                {
                    Object value = iterator.next();
                    if (value != null && value is ClearanceEntryFeeWaiver)
                    {
                        ClearanceEntryFeeWaiver candidate = (ClearanceEntryFeeWaiver)value;
                        // Both ends of the window are inclusive. A waiver whose effective date and
                        // expiration date both equal shipDate matches.
                        if (candidate.getEffectiveDate() <= shipDate && candidate.getExpirationDate() >= shipDate)
                        {
                            waiver = candidate;
                            break;
                        }
                    }
                }
            }
            return waiver;
        }

        private String buildFilename(String accountNumber)
        {
            // The result has the form dataDirectory/accountNumber/clrnc_entr_fee_waivr.txt, so
            // each account has one waiver file.
            return dataAccessConnection.getDataDirectory() + java.io.File.separator + accountNumber
                + java.io.File.separator + BASE_FILENAME + ".txt";
        }

        public static FilenameParameters getParametersFromPath(String path)
        {
            FilenameParameters parameters = null;
            String[] parts = FileDataHelper.splitPathAndFilename(path);
            // Only two parts are needed: part 1 must equal the base name in any letter case, and
            // part 0 becomes the account number. Service and country stay unset.
            if (parts.Length > 1 && String.Equals(parts[1], BASE_FILENAME, StringComparison.OrdinalIgnoreCase))
            {
                parameters = new FilenameParameters();
                parameters.setAccountNumber(parts[0]);
            }
            return parameters;
        }
    }
}
