/*
 * Chooses a rating mode string for a request. Express international requests walk the
 * international hierarchy list using the client and origin countries. Express domestic requests
 * walk the domestic list with both countries fixed to "US", and every other request gets the
 * single mode field. A walk returns the first mode it reaches, but a CDS entry is taken only when
 * the account is in the high-volume list and the client country matches the origin country;
 * forceCdsIfAvail tries CDS before walking the list at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Collections = System.Collections;
using com.priravik.rate.logging;


namespace com.priravik.rate.util
{
    public class ModeSelector
    {

        private String mode;
        private String mode_express;
        private String mode_dom_express;
        private String mode_intl_express;
        private readonly String DFLT_HIGH_VOL_FILE;
        private String highVolAcctsFile;
        private Collections.ArrayList highVolAcctList;
        private java.util.ArrayList domExpressModeHierarchy;
        private java.util.ArrayList intlExpressModeHierarchy;

        public virtual String determineMode(Collections.Hashtable propsTable
            , String clientAcctNbr
            , String clientCountry
            , String originCountry
            , bool isExpress
            , bool isIntl
            , bool forceCdsIfAvail)
        {
            // Makes the same choice without a logger, so no warnings are written.
            return determineMode(propsTable, null, clientAcctNbr, clientCountry, originCountry, isExpress, isIntl, forceCdsIfAvail);
        }

        public virtual String determineMode(Collections.Hashtable propsTable
            , Logger logger
            , String clientAcctNbr
            , String clientCountry
            , String originCountry
            , bool isExpress
            , bool isIntl
            , bool forceCdsIfAvail)
        {
            if (isExpress)
            {
                if (isIntl)
                {
                    return getModeFromHierarchy(logger, intlExpressModeHierarchy, clientAcctNbr, clientCountry, originCountry, forceCdsIfAvail);
                }
            }

            // Only non-international express requests reach this point; non-express requests of
            // either scope fall through to mode.
            if (isExpress && !isIntl)
            {
                return getModeFromHierarchy(logger, domExpressModeHierarchy, clientAcctNbr, forceCdsIfAvail);
            }

            return mode;
        }

        private String getModeFromHierarchy(Logger logger
            , java.util.List hierarchyList
            , String clientAcctNbr
            , bool forceCdsIfAvail)
        {
            // Fixing both countries to "US" makes the country test always pass, so domestic CDS
            // eligibility depends only on the account.
            return getModeFromHierarchy(logger, hierarchyList, clientAcctNbr, "US", "US", forceCdsIfAvail);
        }

        private String getModeFromHierarchy(Logger logger
            , java.util.List hierarchyList
            , String clientAcctNbr
            , String clientCountry
            , String originCountry
            , bool forceCdsIfAvail)
        {
            if (forceCdsIfAvail)
            {
                if (isEligibleForCds(clientAcctNbr, clientCountry, originCountry))
                {
                    // Returns the literal "CDS". An ineligible account only logs a warning and
                    // falls back to walking the list.
                    return "CDS";
                }
                else
                {
                    if (logger != null)
                    {
                        logger.warn("CDS mode was supposed to be forced but either the acct (" + clientAcctNbr + ") isn't eligible or the client's country code (" +
                            clientCountry + ") doesn't match the origin country (" + originCountry +
                            ") for this request, so we'll attempt to determine the mode from the props file.");
                    }
                }
            }

            for (int i = 0; i < hierarchyList.size(); i++)
            {
                String curMode = CrsUtil.findFirstNonNullFromStringList(hierarchyList, i);
                if (curMode == null)
                {
                    // A null from the lookup ends the walk with null, without trying any further
                    // indexes.
                    return null;
                }
                // The match ignores case, so "cds" matches too, and the spelling stored in the
                // list is what gets returned. For an ineligible account, the loop moves on to the
                // next index instead of returning.
                if (String.Equals("CDS", curMode, StringComparison.OrdinalIgnoreCase))
                {
                    if (isEligibleForCds(clientAcctNbr, clientCountry, originCountry))
                    {
                        return curMode;
                    }
                    else
                    {
                        if (logger != null)
                        {
                            logger.warn("Mode from props file matched CDS but either the acct (" + clientAcctNbr + ") isn't eligible or the client's country code (" +
                                clientCountry + ") doesn't match the origin country (" + originCountry +
                                ") for this request, so we'll attempt to determine the mode from the props file.");
                        }
                    }
                }
                else
                {
                    return curMode;
                }
            }
            // Reached when the list is empty or when every index gave a CDS entry the account was
            // not eligible for; callers then get null.
            return null;
        }

        private bool isEligibleForCds(String acctNbr, String clientCountry, String originCountry)
        {
            int isEligible = 0;
            // Account membership uses ArrayList.Contains, which is exact and case-sensitive, while
            // the country test ignores case. So "us" and "US" pass, but a null origin with a
            // non-null client country fails.
            if (acctNbr != null
                && highVolAcctList.Contains(acctNbr)
                && clientCountry != null
                && String.Equals(clientCountry, originCountry, StringComparison.OrdinalIgnoreCase))
            {
                isEligible = 1;
            }
            return isEligible != 0;
        }

    }

}
