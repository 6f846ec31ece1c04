/*
 * Chooses, filters and evicts cached express rate table files. getFilesToImplement collects files
 * with the requested extension from the meter directory, its "_list" sibling, the "9999999"
 * directory and the data root. validateFiles then removes files it cannot parse or whose date
 * range does not cover the given date, adding a Notification to notes for each. removeFromCache
 * drops the cached data tied to one file, either under a fixed key or under a key derived from its
 * directory and name.
 */
using System;
using com.priravik.rate;
using com.priravik.rate.ground.dao;
using com.priravik.rate.express.dao.dll.file;
namespace com.priravik.rate.implement
{
    public class ExpressImplementer : Implementer
    {

        private DataAccessHelper dah = null;
        public ExpressImplementer(DataAccessHelper dah)
            : base(dah)
        {
            this.dah = dah;
        }

        /// <returns> Set of files that should be implemented. </returns>
        public override java.util.Set getFilesToImplement(string meter, string account, string fileExtension)
        {
            // Strips leading zeros: "00123" becomes "123", and "000" becomes "", which skips the
            // meter directories below.
            while (meter != null && meter.StartsWith("0"))
            {
                meter = meter.Substring(1);
            }

            java.util.Set files = new java.util.HashSet();

            // Runs after zero-stripping, so a null meter or extension returns an empty set and
            // logs an error rather than throwing.
            if (meter == null || fileExtension == null)
            {
                logger.error("getFilesToImplement: parameter null");
                return files;
            }

            if (meter.Length > 0)
            {
                string mdirectory = dah.getDataDirectory() + java.io.File.separator + meter;
                files.addAll(readFilesFromDirWithExtension(mdirectory, fileExtension));
                // The INFO note is added only when the meter directory gave no files and
                // isDirMissingOrEmpty confirms it; INFO keeps isError false.
                if (files.isEmpty() && isDirMissingOrEmpty(mdirectory))
                {
                    notes.add(new Notification(Notification.IMPLEMENT_EXPRESS_DIR_MISSING_OR_EMPTY, NotificationSeverity.INFO, mdirectory + " was missing or contained no files."));
                }
                files.addAll(readFilesFromDirWithExtension(dah.getDataDirectory() + java.io.File.separator + meter + "_list", fileExtension));
            }

            // Added for every non-null meter, including one that was all zeros.
            files.addAll(readFilesFromDirWithExtension(dah.getDataDirectory() + java.io.File.separator + "9999999", fileExtension));
            files.addAll(readFilesFromDirWithExtension(dah.getDataDirectory(), fileExtension));

            return files;
        }

        public override void validateFiles(string meter, string account, string date, java.util.Set filesToValidate)
        {
            // An explicit iterator lets iter.remove drop entries from the caller's set while it is
            // being walked.
            java.util.Iterator iter = filesToValidate.iterator();
            while (iter.hasNext())
            {
                java.io.File f = (java.io.File)iter.next();
                ExpressFile ef = null;
                try
                {
                    // A RatingException here is treated as a missing extension: the file gets an
                    // ERROR note with code 999 and is removed.
                    ef = new ExpressFile(f);
                }
                catch (RatingException)
                {
                    logger.error(f.getName() + ": doesn't have extension, removing from the list.");
                    notes.add(new Notification(999, NotificationSeverity.ERROR, f.getName() + " should have extension"));
                    iter.remove();
                    continue;
                }
                // Dates are compared as ordinal strings, so they must share a fixed-width,
                // most-significant-first format. Both bounds are inclusive: a date equal to the
                // start or the expiration keeps the file.
                if (string.CompareOrdinal(date, ef.getStartDate()) < 0)
                {
                    string message = f.getName() + " starts on " + ef.getStartDate() + ", today is " + date + ".  Skipping.";
                    notes.add(new Notification(0, NotificationSeverity.INFO, message));
                    iter.remove();
                }
                else if (string.CompareOrdinal(date, ef.getExpirationDate()) > 0)
                {
                    string message = f.getName() + " expired on " + ef.getExpirationDate() + ", today is " + date + ".  Skipping.";
                    notes.add(new Notification(0, NotificationSeverity.INFO, message));
                    iter.remove();
                }
            }
        }

        public override void removeFromCache(java.io.File file)
        {
            if (file == null)
            {
                return;
            }

            // Names are matched ignoring case. Each named table clears its own fixed cache key,
            // and the service and postal tables also clear a second cache.
            if (string.Equals("service_tbl.tbl", file.getName(), StringComparison.OrdinalIgnoreCase))
            {
                dah.getCache().remove("OASERVICE");
                express.dao.dll.file.OpaOdaServiceDataAccessFileImpl.clearServiceCache(dah);
            }
            else if (string.Equals("country_tbl.tbl", file.getName(), StringComparison.OrdinalIgnoreCase))
            {
                dah.getCache().remove("OACOUNTRY");
            }
            else if (string.Equals("postal_tbl.tbl", file.getName(), StringComparison.OrdinalIgnoreCase))
            {
                dah.getCache().remove("OAPOSTAL");
                express.dao.dll.file.OpaOdaPostalDataAccessFileImpl.clearPostalCache(dah);
            }
            else if (string.Equals("ahs_threshold_tbl.tbl", file.getName(), StringComparison.OrdinalIgnoreCase))
            {
                dah.getCache().remove("OATHRESHOLD");
            }
            else if (string.Equals("das_postal_tier.tbl", file.getName(), StringComparison.OrdinalIgnoreCase) || string.Equals("smartpost_das_postal_tier.tbl", file.getName(), StringComparison.OrdinalIgnoreCase))
            {
                service.RateBean.clearDasTierTable();
            }
            else
            {
                // Any other file needs a parent directory, because the key starts with that
                // directory's name.
                if (file.getParentFile() == null)
                {
                    logger.error("file: " + file.getName() + " doesn't have parent.");
                    return;
                }
                string key = file.getParentFile().getName() + "/";
                string nameWithoutExtension = ExpressFile.getNameWithoutExtension(file);
                if (nameWithoutExtension == null)
                {
                    logger.error("file: " + file.getName() + " doesn't have extension.");
                    return;
                }
                // With parent directory "123" and name-without-extension "rates", the key removed
                // is "123/rates.tbl".
                key = key + nameWithoutExtension + getImplementedExtension();
                dah.getCache().remove(key);
            }
        }

        public override string getImplementedExtension()
        {
            // Also forms the suffix of the per-file cache keys built in removeFromCache.
            return ".tbl";
        }

        public override string getDataDirectory()
        {
            // Delegates to the helper given to the constructor.
            return dah.getDataDirectory();
        }

    }
}
