/*
 * Holds the facts a policy is evaluated against: values keyed by ContextDataCode, plus values for
 * keys with no code, stored under their raw names. Each key maps to a list of strings; the
 * single-value setters wrap their value in a one-item list, and the single-value getters return
 * the first item. LookupCode translates external key names into codes through a static table, and
 * the logging methods flatten the coded entries into text.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public class PolicyContext
    {
        /// <summary>
        /// Maps external key names to codes, and several names differ from the code they yield,
        /// such as DESTINATION_COUNTRY_CODE giving DEST_COUNTRY_CODE and STATE_OR_PROVINCE_CODE
        /// giving STATE_CODE; lookups are case-sensitive.
        /// </summary>
        static Dictionary<string, ContextDataCode> cclm = new Dictionary<string, ContextDataCode>() 
            {
                { "ORIGIN_COUNTRY_CODE", ContextDataCode.ORIGIN_COUNTRY_CODE},
                {"DESTINATION_COUNTRY_CODE", ContextDataCode.DEST_COUNTRY_CODE},
                {"ORIGIN_STATE_OR_PROVINCE_CODE", ContextDataCode.ORIGIN_STATE_CODE},
                {"DESTINATION_STATE_OR_PROVINCE_CODE", ContextDataCode.DEST_STATE_CODE},
                {"SERVICE_TYPE", ContextDataCode.SERVICE_TYPE},
                {"SHIPMENT_DIRECTION", ContextDataCode.SHIPMENT_DIRECTION},
                {"CARRIER_CODE_TYPE", ContextDataCode.CARRIER_CODE_TYPE},
                {"ALCOHOL_RECIPIENT_TYPE", ContextDataCode.ALCOHOL_RECIPIENT_TYPE},
                {"ALCOHOL_SHIPPER_AGREEMENT_TYPE", ContextDataCode.ALCOHOL_SHIPPER_AGREEMENT_TYPE},
                {"ORIGIN_POSTAL_CODE", ContextDataCode.ORIGIN_POSTAL_CODE},
                {"DESTINATION_POSTAL_CODE", ContextDataCode.DEST_POSTAL_CODE},
                {"SHIP_DATE", ContextDataCode.SHIP_DATE},
                {"SERVICE_OPTION_TYPE", ContextDataCode.SERVICE_OPTION_TYPE},
                {"DANGEROUS_GOODS_REGULATION_TYPE", ContextDataCode.DANGEROUS_GOODS_REGULATION_TYPE},
                {"DANGEROUS_GOODS_SUB_CATEGORY_TYPE", ContextDataCode.DANGEROUS_GOODS_SUB_CATEGORY_TYPE},
                {"DEST_CITY", ContextDataCode.DEST_CITY},
                {"ORIGIN_CITY", ContextDataCode.ORIGIN_CITY},
                {"CONSOLIDATION_TYPE", ContextDataCode.CONSOLIDATION_TYPE},
                {"PACKAGING_TYPE", ContextDataCode.PACKAGING_TYPE},
                {"VALIDATION_EXEMPTION_CODE", ContextDataCode.VALIDATION_EXEMPTION_CODE},
                {"NOTIFICATION_CHANNEL", ContextDataCode.NOTIFICATION_CHANNEL},
                {"NOTIFICATION_EVENT_TYPE", ContextDataCode.NOTIFICATION_EVENT_TYPE},
                {"NOTIFICATION_EVENT_GROUP", ContextDataCode.NOTIFICATION_EVENT_GROUP},
                {"PHONE_NUMBER_COUNTRY_CODE", ContextDataCode.PHONE_NUMBER_COUNTRY_CODE},
                {"LOCALIZATION", ContextDataCode.LOCALIZATION},
                {"DG_COMMODITY_CATEGORY_CODE", ContextDataCode.DG_COMMODITY_CATEGORY_CODE},
                {"DOCUMENT_TYPE", ContextDataCode.DOCUMENT_TYPE},
                {"DOCUMENT_CONTENT", ContextDataCode.DOCUMENT_CONTENT},
                {"SERVICE_OPTION_TYPES", ContextDataCode.SERVICE_OPTION_TYPES},
                {"CUSTOMS_VALUE_AMOUNT", ContextDataCode.CUSTOMS_VALUE_AMOUNT},
                {"CUSTOMS_VALUE_CURRENCY_CODE", ContextDataCode.CUSTOMS_VALUE_CURRENCY_CODE},
                {"INSURED_VALUE_AMOUNT", ContextDataCode.INSURED_VALUE_AMOUNT},
                {"INSURED_VALUE_CURRENCY_CODE", ContextDataCode.INSURED_VALUE_CURRENCY_CODE},
                {"COMMODITY_COUNTRIES_OF_MANUFACTURE", ContextDataCode.COMMODITY_COUNTRIES_OF_MANUFACTURE},
                {"HS_CODES", ContextDataCode.HS_CODES},
                {"REGULATORY_CONTROLS", ContextDataCode.REGULATORY_CONTROLS},
                {"SHIPMENT_PURPOSE", ContextDataCode.SHIPMENT_PURPOSE},
                {"CONSOLIDATION_SHIPMENT_ROLE_TYPE", ContextDataCode.CONSOLIDATION_SHIPMENT_ROLE_TYPE},
                {"ASSOCIATED_SHIPMENT_TYPE", ContextDataCode.ASSOCIATED_SHIPMENT_TYPE},
                {"SERVICE_OPTION_ATTRIBUTE", ContextDataCode.SERVICE_OPTION_ATTRIBUTE},
                {"SERVICE_OPTION_ATTRIBUTES", ContextDataCode.SERVICE_OPTION_ATTRIBUTES},
                {"SERVICE_ID", ContextDataCode.SERVICE_ID},
                {"PACKAGING_ID", ContextDataCode.PACKAGING_ID},
                {"SERVICE_OPTION_ID", ContextDataCode.SERVICE_OPTION_ID},
                {"SERVICE_OPTION_IDS", ContextDataCode.SERVICE_OPTION_IDS},
                {"ORIGIN_ADDRESS_CLASSIFICATION", ContextDataCode.ORIGIN_ADDRESS_CLASSIFICATION},
                {"DESTINATION_ADDRESS_CLASSIFICATION", ContextDataCode.DESTINATION_ADDRESS_CLASSIFICATION},
                {"SOFTWARE_ID", ContextDataCode.SOFTWARE_ID},
                {"SOFTWARE_VERSION", ContextDataCode.SOFTWARE_VERSION},
                {"MIDDLEWARE_ID", ContextDataCode.MIDDLEWARE_ID},
                {"MIDDLEWARE_VERSION", ContextDataCode.MIDDLEWARE_VERSION},
                {"CLIENT_ID", ContextDataCode.CLIENT_ID},
                {"CLIENT_VERSION", ContextDataCode.CLIENT_VERSION},
                {"ENABLEMENT_ID", ContextDataCode.ENABLEMENT_ID},
                {"COUNTRY_ROLE", ContextDataCode.COUNTRY_ROLE},
                {"CONSTRAINT_ID", ContextDataCode.CONSTRAINT_ID},
                {"ALTERNATE_ID", ContextDataCode.ALTERNATE_ID},                
                {"OFFERING_ID", ContextDataCode.OFFERING_ID},                
                {"OFFERING_TYPE", ContextDataCode.OFFERING_TYPE},                
                {"IS_DOMESTIC", ContextDataCode.IS_DOMESTIC},                
                {"COUNTRY_CODE", ContextDataCode.COUNTRY_CODE},                
                {"STATE_OR_PROVINCE_CODE", ContextDataCode.STATE_CODE},                
                {"OPERATING_ORG_CODE", ContextDataCode.OPERATING_ORG_CODE},          
                {"WAIVER_ID", ContextDataCode.WAIVER_ID},
                {"KEYWORD_ID", ContextDataCode.KEYWORD_ID},
                {"TOTAL_WEIGHT",ContextDataCode.TOTAL_WEIGHT},
                {"TOTAL_WEIGHT_UOM",ContextDataCode.TOTAL_WEIGHT_UOM},
                { "WEIGHT", ContextDataCode.WEIGHT},
                { "WEIGHT_UOM", ContextDataCode.WEIGHT_UOM},
                { "QUANTITY", ContextDataCode.QUANTITY},
                { "QUANTITY_UOM", ContextDataCode.QUANTITY_UOM},
                { "HS_CODE", ContextDataCode.HS_CODE},
                { "ACCOUNT_NUMBER", ContextDataCode.ACCOUNT_NUMBER},
                { "SERVICE_IDS", ContextDataCode.SERVICE_IDS},
                { "DOCUMENT_ID", ContextDataCode.DOCUMENT_ID},
                {"REQUEST_TYPE", ContextDataCode.REQUEST_TYPE},
                {"COMMODITY_LICENSE_OR_PERMIT_CODE", ContextDataCode.COMMODITY_LICENSE_OR_PERMIT_CODE}
            };
            

        /// <summary>
        /// Values for keys that have a code; a key stored with an empty list still counts as
        /// existing for ValueExists, but one stored with a null list does not.
        /// </summary>
        Dictionary<ContextDataCode, List<String>> contextMap;
        /// <summary>
        /// Values keyed by raw name rather than code; only the methods with Unknown in their names
        /// read or write it, and the logging methods leave it out.
        /// </summary>
        Dictionary<string, List<String>> unknownContextMap;
        /// <summary>
        /// Constructor
        /// </summary>
        public PolicyContext()
        {
            // Both maps start empty, so every getter returns null or false until elements are
            // added.
            this.contextMap = new Dictionary<ContextDataCode, List<string>>();
            this.unknownContextMap = new Dictionary<string, List<string>>();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="pc"></param>
        public PolicyContext(PolicyContext pc)
        {
            // Shares rather than copies the two dictionaries, so elements added through either
            // context are visible in the other.
            this.contextMap = pc.contextMap;
            this.unknownContextMap = pc.unknownContextMap;
        }

        /// <summary>
        /// Add new element
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void AddElement(ContextDataCode key, String val)
        {
            // Replaces any earlier list for the key, so adding A then B leaves only B. A null val
            // is stored as a one-item list holding null, so GetValue returns null while
            // ValueExists returns true.
            List<string> lv = new List<string>();
            lv.Add(val);
            this.contextMap[key] = lv;
        }

        /// <summary>
        /// Add a list of values
        /// </summary>
        /// <param name="key"></param>
        /// <param name="vals"></param>
        public void AddElements(ContextDataCode key, List<String> vals)
        {
            // Stores the caller's list itself, so later changes to that list show up in this
            // context; a null list is stored, but ValueExists then treats the key as absent.
            this.contextMap[key] = vals;
        }

        /// <summary>
        /// Add new unknown element
        /// </summary>
        /// <param name="key"></param>
        /// <param name="val"></param>
        public void AddUnknownElement(string key, String val)
        {
            // Same replace-on-add behaviour as AddElement, applied to the raw-name map.
            List<string> lv = new List<string>();
            lv.Add(val);
            this.unknownContextMap[key] = lv;
        }

        /// <summary>
        /// options with multiple values
        /// </summary>
        /// <param name="key"></param>
        /// <param name="vals"></param>
        public void AddUnknownElements(string key, List<String> vals)
        {
            this.unknownContextMap[key] = vals;
        }

        public bool UnknownHasMultiple(string key)
        {
            // Uses the indexer, so a key never added throws KeyNotFoundException and a key stored
            // with a null list throws NullReferenceException; check ValueExistsForUnknownKey
            // first.
            return (this.unknownContextMap[key].Count > 1);
        }

        /// <summary>
        /// Is this a multi valued option?
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool HasMultiple(ContextDataCode key)
        {
            // Same precondition as UnknownHasMultiple: the key must hold a non-null list, which
            // ValueExists confirms.
            return (this.contextMap[key].Count > 1);
        }

        /// <summary>
        /// Get a single value
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public String GetValue(ContextDataCode key)
        {
            List<String> lv = null;
            this.contextMap.TryGetValue(key, out lv);
            // Returns null for a missing key, a null list, an empty list or a stored null, so null
            // alone cannot tell these cases apart; ValueExists can.
            if (lv != null && lv.Count > 0)
            {
                return lv[0];
            }

            return null;
        }

        /// <summary>
        /// Use this for comparing to atleast 01 or atmost 01
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public Boolean ValueExists(ContextDataCode key)
        {
            List<String> lv = null;
            this.contextMap.TryGetValue(key, out lv);
            // True even when the stored list is empty or holds only null; false when the key is
            // missing or its list is null.
            return lv != null;
        }

        /// <summary>
        /// Get a collection of values
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<String> GetValues(ContextDataCode key)
        {
            List<String> lv = null;
            this.contextMap.TryGetValue(key, out lv);
            // Returns the stored list itself rather than a copy, so changes to it alter the
            // context; null when the key is missing.
            return lv;
        }

        /// <summary>
        /// Use this for comparing atleast 01 or atmost 01
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ValueExistsForUnknownKey(string key)
        {
            List<String> lv = null;
            this.unknownContextMap.TryGetValue(key, out lv);
            // Same existence rule as ValueExists, applied to the raw-name map.
            return lv != null;
        }

        /// <summary>
        /// Get single value for key
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetValueForUnknownKey(string key)
        {
            List<String> lv = null;
            this.unknownContextMap.TryGetValue(key, out lv);
            // Same first-item rule as GetValue, so null covers missing keys and empty lists alike.
            if (lv != null && lv.Count > 0)
            {
                return lv[0];
            }

            return null;
        }

        /// <summary>
        /// Get a collection of values
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public List<String> GetValuesForUnknownKey(string key)
        {
            List<String> lv = null;
            this.unknownContextMap.TryGetValue(key, out lv);
            // The returned list is the stored one, so changes to it alter the context.
            return lv;
        }

        public static ContextDataCode LookupCode(string key)
        {
            ContextDataCode cdc = ContextDataCode.UNKNOWN;
            // TryGetValue writes the enum's default on a miss, so the result is set to UNKNOWN
            // explicitly instead of relying on which member that default is; a null key throws
            // from the dictionary.
            if (!(PolicyContext.cclm.TryGetValue(key, out cdc)))
            {
                cdc = ContextDataCode.UNKNOWN;
            }

            return cdc;
        }

        public String GetLoggingString()
        {
            // Passing nulls selects the default delimiters in the three-argument overload.
            return GetLoggingString(null, null, null);
        }

        /// <summary>
        /// Supplies only the key-value separator; the other two delimiters take their defaults.
        /// </summary>
        public String GetLoggingString(String keyValDelimiter)
        {
            return GetLoggingString(keyValDelimiter, null, null);
        }

        /// <summary>
        /// Use this method to get a String representation of the current context
        /// Especially useful in logging
        /// </summary>
        /// <returns></returns>
        public String GetLoggingString(String keyValDelimiter, String pairDelimiter, String multiDelimiter)
        {
            StringBuilder sb = new StringBuilder();
            // Null or empty delimiters fall back to defaults, so an empty separator cannot be
            // requested.
            if (string.IsNullOrEmpty(keyValDelimiter))
            {
                keyValDelimiter = " = ";
            }
            
            if (string.IsNullOrEmpty(pairDelimiter))
            {
                pairDelimiter = " | ";
            }
            
            if (string.IsNullOrEmpty(multiDelimiter))
            {
                multiDelimiter = " , ";
            }

            // Writes only coded entries, in the dictionary's enumeration order, and follows each
            // one with the pair delimiter, the last included. With defaults, ORIGIN_CITY holding X
            // and SERVICE_IDS holding A and B give ORIGIN_CITY = X | SERVICE_IDS = A , B | .
            foreach (KeyValuePair<ContextDataCode, List<String>> entry in this.contextMap)
            {
                // Prints the code's member name rather than the external name from the lookup
                // table, so DEST_COUNTRY_CODE appears instead of DESTINATION_COUNTRY_CODE.
                sb.Append(entry.Key.ToString());
                sb.Append(keyValDelimiter);
                // A null or empty list writes the key and delimiter with no values after them.
                if (entry.Value != null && entry.Value.Count > 0)
                {
                    sb.Append(entry.Value[0]);
                    // Each value after the first is preceded by the multi-value delimiter.
                    for (int i = 1; i < entry.Value.Count; i++)
                    {
                        sb.Append(multiDelimiter);
                        sb.Append(entry.Value[i]);
                    }
                }

                sb.Append(pairDelimiter);
            }

            return sb.ToString();
        }

        public String GetLoggingKeys()
        {
            StringBuilder sb = new StringBuilder();
            // Writes each coded key followed by a tilde, the last included, so two keys give
            // KEY1~KEY2~; raw-name keys are omitted.
            foreach (KeyValuePair<ContextDataCode, List<String>> entry in this.contextMap)
            {
                sb.Append(entry.Key.ToString());
                sb.Append("~");
            }

            return sb.ToString();
        }
    }
}
