/*
 * Parses a tilde-delimited policy grid and evaluates a PolicyContext against its rows to produce a
 * PolicyOutcome. If the grid is encoded, PolicyGridCodec decodes it first.
 * PolicyGrid.CreatePolicyGrid passes the lines to PolicyGridBuilder.GridBuilder, which reads
 * tagged records (GMD, SKY, UKY, CXT, EXP, COL, PRM, ATR, POL) into a PolicyGridMetadata and into
 * the grid's own collections, builds one PolicyRow per POL line through RowBuilder and
 * CellBuilder, and checks parsed counts against declared ones. ApplyContextToGrid changes the
 * supplied PolicyContext in place: it rounds decimal values, runs the grid expressions, then keeps
 * the best matching row or merges all matching outcomes, as the GRID_TYPE metadata selects. A grid
 * must be fully built before any lookup, since lookups only read what the builder filled.
 */
using PolicyUtilityLib;
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Net.Security;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;

namespace PolicyUtilityLib
{
    /// <summary>
    /// Holds a service id and a three-part version number whose field defaults give 7.0.0; the
    /// fields are private and only the parameterless constructor is defined.
    /// </summary>
    public class VersionId
    {
        string serviceId;
        int intermediate = 0;
        int minor = 0;
        int major = 7;

        public VersionId() { }
    }

    /// <summary>
    /// Container of a two-dimensional matrix of values that guide the processing of 
    /// each supplied PolicyContext
    /// </summary>
    public class PolicyGrid
    {
        /// <summary>
        /// One shared instance returned by GetPolicyUtilityVersion, so every caller receives the
        /// same object.
        /// </summary>
        static VersionId utilityversion = new VersionId();

        // Fields
        private Dictionary<string, string[]> gridMetaDataKeyValues;
        /// <summary>
        /// Set by a GMD RESERVED_CHARS line whose value is exactly true; FindUnsecuredValue then
        /// percent-decodes stored values, and the builder passes the same flag into row parsing.
        /// </summary>
        private bool mayHaveReservedChars;
        /// <summary>
        /// CreatePolicyGrid sets this to true when GridBuilder returns a grid with error code 0; a
        /// grid obtained straight from GridBuilder keeps false unless a caller sets it.
        /// </summary>
        private bool isValid;

        /// <summary>
        /// Filled from SKY lines. VerifySecuredValue compares each value with the Base64 SHA-256
        /// digest of a candidate, so entries are expected to hold such digests rather than plain
        /// text.
        /// </summary>
        private Dictionary<string, string> secureKeyValues = new Dictionary<string, string>();
        /// <summary>
        /// Filled from UKY lines; values may hold %XX escapes when mayHaveReservedChars is set.
        /// </summary>
        private Dictionary<string, string> unsecureKeyValues = new Dictionary<string, string>();
        /// <summary>
        /// GridBuilder adds only contexts whose data type is DECIMAL, so every entry here is one
        /// PreProcessContext may round.
        /// </summary>
        private Dictionary<ContextDataCode, ContextDetails> contexts = new Dictionary<ContextDataCode, ContextDetails>();
        /// <summary>
        /// Decimal contexts with no ContextDataCode, keyed by name and rounded by
        /// PreProcessUnknownContext.
        /// </summary>
        private Dictionary<string, ContextDetails> unknownContexts = new Dictionary<string, ContextDetails>();
        /// <summary>
        /// Named expressions run by ApplyExpressionsToContext before every row lookup; assigned
        /// once from the builder's metadata and null on a grid made by the plain constructor.
        /// </summary>
        private Dictionary<string, ExpressionMetaItem> gridExpressions;

        /// <summary>
        /// Folds the permissions of several matching rows in ALL_MATCHES grids; taken from the PRM
        /// metadata.
        /// </summary>
        private PermissionDetails permissionAggregation;
        /// <summary>
        /// The builder assigns the metadata's own attribute list here; each entry's Combine merges
        /// attribute values across matching rows.
        /// </summary>
        private List<AttributeDetails> attributeAggregation;

        /// <summary>
        /// Rows in file order; lookups walk them in this order, which decides which row wins a tie
        /// in FindBestMatch.
        /// </summary>
        private List<PolicyRow> rows;

        /// <summary>
        /// Fixed en-US culture, so decimal parsing and formatting use '.' as the decimal separator
        /// whatever the machine's culture is.
        /// </summary>
        static CultureInfo enUS_CultureInfo = new CultureInfo("en-US");

        public static CultureInfo GetCultureInfo() { return enUS_CultureInfo; }

        /// <summary>
        /// Computed on every read from the first value of the GRID_TYPE metadata entry: only the
        /// exact text ALL_MATCHES gives ALL_MATCHES, and any other text or a missing entry gives
        /// BEST_MATCH. The setter stores nothing, so the type can only change through
        /// GridMetaDataKeyValues.
        /// </summary>
        public GridType gridType
        {
            get
            {
                GridType gridType = GridType.BEST_MATCH;
                string[] values = null;
                this.gridMetaDataKeyValues.TryGetValue("GRID_TYPE", out values);
                if (values != null && !string.IsNullOrEmpty(values[0]) && values[0] == "ALL_MATCHES")
                {
                    gridType = GridType.ALL_MATCHES;
                }
                return gridType;
            }
            set { }
        }

        /// <summary>
        /// Key Value collection of general metadata.
        /// </summary>
        public Dictionary<string, string[]> GridMetaDataKeyValues
        {
            get { return this.gridMetaDataKeyValues; }
            set { this.gridMetaDataKeyValues = value; }

        }
        /// <summary>
        /// Policy contains reserved characters such as % 
        /// Requires Value decoding
        /// </summary>
        public bool MayHaveReservedChars
        {
            get { return this.mayHaveReservedChars; }
            set { this.mayHaveReservedChars = value; }
        }
        /// <summary>
        /// Policy Decryption and Internal Structure is Valid  (conversion expceptions are not checked)
        /// </summary>
        public bool IsValid
        {
            get { return this.isValid; }
            set { this.isValid = value; }
        }
        /// <summary>
        /// Represents Context calculations processed before evaluating the cell values
        /// </summary>
        public Dictionary<string, ExpressionMetaItem> GridExpressions
        {
            get { return this.gridExpressions; }
            set { this.gridExpressions = value; }
        }

        public PermissionDetails PermissionAggregation
        {
            get { return this.permissionAggregation; }
            set { this.permissionAggregation = value; }
        }
        public List<AttributeDetails> AttributeAggregation
        {
            get { return this.attributeAggregation; }
            set { this.attributeAggregation = value; }
        }


        /// <summary>
        /// Starts with empty rows and metadata; the key, context and unknown-context dictionaries
        /// are created at their declarations, while expressions and both aggregations stay null
        /// until assigned.
        /// </summary>
        public PolicyGrid()
        {
            this.rows = new List<PolicyRow>();
            this.gridMetaDataKeyValues = new Dictionary<string, string[]>();
        }

        /// <summary>
        /// Shares every collection and aggregation object with pg instead of copying them, so rows
        /// or key values added through either grid show up in both.
        /// </summary>
        public PolicyGrid(PolicyGrid pg)
        {
            this.rows = pg.rows;
            this.gridMetaDataKeyValues = pg.gridMetaDataKeyValues;
            this.mayHaveReservedChars = pg.mayHaveReservedChars;
            this.isValid = pg.isValid;
            this.secureKeyValues = pg.secureKeyValues;
            this.unsecureKeyValues = pg.unsecureKeyValues;
            this.contexts = pg.contexts;
            this.unknownContexts = pg.unknownContexts;
            this.gridExpressions = pg.gridExpressions;
            this.permissionAggregation = pg.permissionAggregation;
            this.attributeAggregation = pg.attributeAggregation;
        }

        /// <summary>
        /// The static Grid entrypoint
        /// </summary>
        /// <param name="lines">List of strings from an encrypted or unencrypted grid file</param>
        /// <param name="encrypted">True if the lines are encrypted</param>
        /// <param name="errorCode">Output error code based on instantiation</param>
        /// <returns></returns>
        public static PolicyGrid CreatePolicyGrid(List<string> lines, out int errorCode, bool encrypted = true)
        {
            errorCode = 0;
            PolicyGrid returnGrid = null;

            // Decrypt returns null on any decoding failure; the builder is then skipped and null
            // comes back with errorCode still 0, so callers must test the result as well as the
            // code.
            List<string> gridLines = encrypted ? PolicyGridCodec.Decrypt(lines) : lines;
            if (gridLines != null)
            {
                returnGrid = PolicyGridBuilder.GridBuilder(gridLines, out errorCode);
                // GridBuilder already returns null for a nonzero code; this is where the factory
                // path marks the grid valid.
                if (errorCode == 0 && returnGrid != null)
                {
                    returnGrid.isValid = true;
                }
            }
            return returnGrid;
        }

        /// <summary>
        /// Add an externally built PolicyRow to the grid row collection
        /// </summary>
        /// <param name="row"></param>
        public void AddRow(PolicyRow row)
        {
            this.rows.Add(row);
        }

        /// <summary>
        /// Add any opaque key values to grid.  This may be used say for username, password if that is needed.
        /// </summary>
        /// <param name="key">Key</param>
        /// <param name="value">Value</param>
        public void AddSecuredKeyValue(string key, string value)
        {
            // Dictionary.Add throws on a repeated key; inside GridBuilder that exception becomes
            // error code 99.
            this.secureKeyValues.Add(key, value);
        }
        /// <summary>
        /// Add any unsecured key values to grid
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public void AddUnsecuredKeyValue(string key, string value)
        {
            // A repeated key throws here too, reported by GridBuilder as 99.
            this.unsecureKeyValues.Add(key, value);
        }
        /// <summary>
        /// Add an externally built ContextDetails to the grid context collections
        /// </summary>
        /// <param name="cd"></param>
        public void AddContext(ContextDetails cd)
        {
            // Keyed by the context's code, so two contexts sharing a code make Add throw.
            this.contexts.Add(cd.ContextCode, cd);
        }
        /// <summary>
        /// Add a ContextDetails to the special unknown context collection
        /// </summary>
        /// <param name="cd"></param>
        public void AddUnknownContext(ContextDetails cd)
        {
            // Keyed by name, so two unknown contexts with the same name make Add throw.
            this.unknownContexts.Add(cd.Name, cd);
        }

        /// <summary>
        /// Performs the round functionality avilable for decimal context values
        /// </summary>
        /// <param name="s">The context value to round</param>
        /// <param name="rrt">The rounding rule type</param>
        /// <param name="precision">The precision of the rounding</param>
        /// <returns></returns>
        private string RoundDecimalString(string s, RoundingRulesTypeEnum rrt, int precision)
        {
            // Parses with NumberStyles.Any under en-US, so group separators, currency symbols and
            // parentheses are accepted; for example "1,234.567" with precision 2 comes back as
            // "1234.57".
            string returnString = null;
            decimal d = 0;
            Decimal.TryParse(s, NumberStyles.Any, GetCultureInfo(), out d);
            // A failed parse leaves d at 0, and a real zero ends up here too; both return null,
            // which tells the callers to keep the original text.
            if (d != 0)
            {
                // Any rule other than NONE rounds half away from zero: 2.005 at precision 2
                // becomes 2.01. With NONE the value is only reformatted, so "1,000.50" becomes
                // "1000.50".
                if (rrt != RoundingRulesTypeEnum.NONE)
                {
                    // decimal.Round accepts precision only from 0 to 28; other values throw
                    // ArgumentOutOfRangeException.
                    d = decimal.Round(d, precision, MidpointRounding.AwayFromZero);
                }
                returnString = d.ToString(GetCultureInfo());
            }
            return returnString;
        }

        /// <summary>
        /// Pre-process all context values entered on a grid.  This takes care of the top empty row in a grid that caputures all the grids context names.
        /// Also, this process will round or convert integers and decimals.
        /// </summary>
        /// <param name="pc">All values that are submitted for the grid lookup.</param>
        private void PreProcessContext(PolicyContext pc)
        {

            // Rewrites decimal context values in pc before matching, so cells and expressions see
            // the rounded text. The UNKNOWN code is skipped because unknown contexts are handled
            // by name in PreProcessUnknownContext.
            foreach (KeyValuePair<ContextDataCode, ContextDetails> kvp in this.contexts)
            {
                if (kvp.Key != ContextDataCode.UNKNOWN && kvp.Value.Dt == GridColumnDataType.DECIMAL)
                {
                    // An occurrence type of 0 is treated like SINGLE, so such a context is read as
                    // one value.
                    if (kvp.Value.Ot == OccurenceType.SINGLE || kvp.Value.Ot == 0)
                    {
                        string s = pc.GetValue(kvp.Value.ContextCode);
                        if (!string.IsNullOrEmpty(s))
                        {
                            string rounded = this.RoundDecimalString(s, (RoundingRulesTypeEnum)kvp.Value.Rrt, kvp.Value.Precision);
                            if (rounded != null)
                            {
                                // The value is replaced only when rounding produced text; zero or
                                // unparsable input stays as submitted.
                                pc.AddElement(kvp.Value.ContextCode, rounded);
                            }
                        }
                    }
                    else
                    {
                        // Multi-valued contexts are rounded element by element; elements that
                        // return null are left out of roundedList.
                        List<string> values = pc.GetValues(kvp.Value.ContextCode);
                        if (values != null)
                        {
                            List<string> roundedList = new List<string>();
                            foreach (string v in values)
                            {
                                string rounded = RoundDecimalString(v, (RoundingRulesTypeEnum)kvp.Value.Rrt, kvp.Value.Precision);
                                if (rounded != null)
                                {
                                    roundedList.Add(rounded);
                                    pc.AddElement(kvp.Value.ContextCode, rounded);
                                }
                            }
                            // When nothing rounded, neither AddElement nor AddElements was called,
                            // so pc's values for this code are left untouched.
                            if (roundedList.Count > 0)
                            {
                                pc.AddElements(kvp.Value.ContextCode, roundedList);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Same steps as PreProcessContext for contexts known only by name, using PolicyContext's
        /// unknown-key accessors; multi-valued results are written back only through
        /// AddUnknownElements.
        /// </summary>
        private void PreProcessUnknownContext(PolicyContext pc)
        {
            foreach (KeyValuePair<string, ContextDetails> kvp in this.unknownContexts)
            {
                if (kvp.Value.Dt == GridColumnDataType.DECIMAL)
                {
                    if (kvp.Value.Ot == OccurenceType.SINGLE || kvp.Value.Ot == 0)
                    {
                        string s = pc.GetValueForUnknownKey(kvp.Value.Name);
                        if (!string.IsNullOrEmpty(s))
                        {
                            string rounded = this.RoundDecimalString(s, (RoundingRulesTypeEnum)kvp.Value.Rrt, kvp.Value.Precision);
                            if (rounded != null)
                            {
                                pc.AddUnknownElement(kvp.Value.Name, rounded);
                            }
                        }
                    }
                    else
                    {
                        List<string> values = pc.GetValuesForUnknownKey(kvp.Value.Name);
                        if (values != null)
                        {
                            List<string> roundedList = new List<string>();
                            foreach (string v in values)
                            {
                                string rounded = RoundDecimalString(v, (RoundingRulesTypeEnum)kvp.Value.Rrt, kvp.Value.Precision);
                                if (rounded != null)
                                {
                                    roundedList.Add(rounded);
                                }
                            }
                            if (roundedList.Count > 0)
                            {
                                pc.AddUnknownElements(kvp.Value.Name, roundedList);
                            }
                        }
                    }
                }
            }
        }

        private void ApplyExpressionsToContext(PolicyContext pc)
        {
            // A fresh DerivedContext is shared by all expressions within one call and does not
            // carry over to the next lookup; each expression gets its own ExpressionProcessor.
            DerivedContext dc = new DerivedContext();
            foreach (ExpressionMetaItem emi in this.gridExpressions.Values)
            {
                ExprVM.ExpressionProcessor ep = new ExprVM.ExpressionProcessor();
                ep.Run(pc, dc, emi.Name, emi.Commands, emi.Dt, emi.Ot);
            }
        }

        /// <summary>
        /// Performs the grid look up using a sampling of all the context values submitted per the required set of guidance STate.
        /// </summary>
        /// <param name="pc">The context values being submitted for grid lookup</param>
        /// <returns></returns>
        public PolicyRow FindBestMatch(PolicyContext pc)
        {
            // The first matching row becomes the candidate. A later matching row replaces it only
            // when the comparison returns 1, so on any other result the earlier row stays. The
            // later row's HasTiers decides whether CompareTiered or Compare is used. Returns null
            // when nothing matches.
            PolicyRow best = null;
            // Expressions run here as well as in FindAllMatchesResult, so a direct call still sees
            // derived values, but it skips the decimal rounding that ApplyContextToGrid performs
            // first.
            this.ApplyExpressionsToContext(pc);
            foreach (PolicyRow pr in this.rows)
            {
                if (pr.Matches(pc))
                {
                    if (best == null)
                    {
                        best = pr;
                        continue;
                    }
                    else if (pr.HasTiers())
                    {
                        if (1 == PolicyRow.CompareTiered(best, pr))
                        {
                            best = pr;
                        }
                    }
                    else if (1 == PolicyRow.Compare(best, pr))
                    {
                        best = pr;
                    }
                }
            }
            return best;
        }

        public List<PolicyRow> FindAllMatchesResult(PolicyContext pc)
        {
            // Collects every matching row in file order after running the grid expressions; the
            // list is empty, never null, when nothing matches.
            List<PolicyRow> ruleMatches = new List<PolicyRow>();
            this.ApplyExpressionsToContext(pc);
            foreach (PolicyRow pr in this.rows)
            {
                if (pr.Matches(pc))
                {
                    ruleMatches.Add(pr);
                }
            }
            return ruleMatches;
        }

        /// <summary>
        /// Primary method called by user to process a supplied context of values and produce an outcome form the grid values
        /// </summary>
        /// <param name="pc">The context of values to be sampled from the grid.</param>
        /// <returns></returns>
        public PolicyOutcome ApplyContextToGrid(PolicyContext pc)
        {
            PolicyOutcome returnVal = null;
            // Rounding runs before the expressions, so expressions and cells both see rounded
            // decimals; pc keeps the rounded values after the call returns.
            this.PreProcessContext(pc);
            this.PreProcessUnknownContext(pc);

            // gridType is read again from the metadata on each access.
            if (gridType == GridType.BEST_MATCH)
            {
                PolicyRow plr = this.FindBestMatch(pc);
                if (plr != null)
                {
                    returnVal = plr.Outcome;
                }
            }
            else if (gridType == GridType.ALL_MATCHES)
            {
                List<PolicyRow> all = this.FindAllMatchesResult(pc);
                // A single match returns all[0].Outcome directly; only two or more matches build a
                // new PolicyOutcome.
                if (all.Count == 1)
                {
                    returnVal = all[0].Outcome;
                }
                else if (all.Count > 1)
                {
                    // Policy ids are kept in row order. The permission is folded left to right
                    // through PermissionAggregation.Combine, so matches A, B, C give
                    // Combine(Combine(A, B), C). Attributes start from the first row and every
                    // AttributeDetails combines in each later row.
                    List<string> PolicyIds = new List<string>();
                    PermissionType pt = all[0].Outcome.Permission;
                    Dictionary<string, List<string>> ad = new Dictionary<string, List<string>>();
                    PolicyIds.Add(all[0].Outcome.PolicyID);
                    // Each list is copied, so changes made to ad's lists do not reach the lists in
                    // all[0].Outcome.Attributes.
                    foreach (KeyValuePair<string, List<string>> att in all[0].Outcome.Attributes)
                    {
                        ad.Add(att.Key, new List<string>(att.Value));
                    }
                    for (int i = 1; i < all.Count; i++)
                    {
                        PolicyIds.Add(all[i].Outcome.PolicyID);
                        // PermissionAggregation and AttributeAggregation must be set once two or
                        // more rows match; calling Combine on a null reference throws
                        // NullReferenceException.
                        pt = this.PermissionAggregation.Combine(pt, all[i].Outcome.Permission);
                        foreach (AttributeDetails a in this.AttributeAggregation)
                        {
                            a.Combine(ad, all[i].Outcome.Attributes);
                        }
                    }
                    returnVal = new PolicyOutcome(PolicyIds, pt, ad);
                }
            }
            else
            {
                returnVal = null;
            }

            return returnVal;
        }

        /// <summary>
        /// Method to check whether a value is consistent with the values of the keys in the grid.
        /// </summary>
        /// <param name="key">The decrypted opaque value within the grid associated with the input key name</param>
        /// <param name="value">The input value to be compared to the grid value.</param>
        /// <returns></returns>
        public bool VerifySecuredValue(string key, string value)
        {
            // Hashes the ASCII bytes of value with SHA-256 and compares the Base64 digest with the
            // stored text; non-ASCII characters become '?' before hashing. An unknown key leaves
            // store null, which never equals a Base64 string, so the result is false.
            SHA256 hashFunction = SHA256.Create();
            byte[] val = hashFunction.ComputeHash(Encoding.ASCII.GetBytes(value));
            string store = null;
            this.secureKeyValues.TryGetValue(key, out store);
            return store == Convert.ToBase64String(val, Base64FormattingOptions.None);

        }

        /// <summary>
        /// Secured keys within the Grid
        /// </summary>
        /// <returns>A list of the secure keys defined in the grid</returns>
        public List<string> GetSecureKeys()
        {
            // Returns a new list of the current keys; later additions to the grid do not change
            // it.
            return new List<string>(this.secureKeyValues.Keys);
        }

        /// <summary>
        /// Routine to unescape individual characters from a configuration value string
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string MapEscapedCharFromString(string source)
        {
            // Decodes %XX escapes (two hex digits) by walking source from the end and filling
            // buffer from its last slot backwards. Plain characters move one slot left. At a '%',
            // j steps back right by two so the decoded character overwrites the two digits just
            // copied. For "a%41b" the digits land in slots 3 and 2, 'A' overwrites slot 3, 'a'
            // takes slot 2, and Substring(j + 1) drops the unused leading slots, giving "aAb".
            char[] buffer = new char[source.Length];
            // Strings shorter than three characters, or exactly three characters not starting with
            // '%', cannot hold an escape and come back unchanged.
            if (source.Length < 3 ||
                (source.Length == 3 && source[0] != '%'))
                return source;
            // A '%' in either of the last two positions cannot be followed by two hex digits, so
            // null is returned instead of throwing.
            if (source[source.Length - 1] == '%' ||
                source[source.Length - 2] == '%')
            {
                return null; //format doesn't parse
            }

            // The last two characters are copied first because an escape's '%' must sit at least
            // three places from the end.
            int j = source.Length - 1;
            buffer[j--] = source[source.Length - 1];
            buffer[j--] = source[source.Length - 2];
            for (int i = source.Length - 3; i >= 0; i--)
            {
                if (source[i] == '%')
                {
                    j += 2;
                    String substring = source.Substring(i + 1, 2); //taking 2 chars after the % (like %25 you get 25)
                    // Throws FormatException when the two characters after '%' are not hex, as in
                    // "%zz".
                    Int16 intvalue = Int16.Parse(substring, NumberStyles.AllowHexSpecifier);
                    buffer[j--] = (char)intvalue;
                }
                else
                {
                    buffer[j--] = source[i];
                }

            }
            return new string(buffer).Substring(j + 1);
        }

        /// <summary>
        /// Using the unescape utility, take the actual configuration value from a key.
        /// </summary>
        /// <param name="key">The key abstracted from the grid</param>
        /// <returns>The escaped configuration</returns>
        public string FindUnsecuredValue(string key)
        {
            // The indexer throws KeyNotFoundException for an unknown key. With reserved characters
            // enabled, every read decodes again, and a malformed escape yields null.
            if (this.mayHaveReservedChars)
                return MapEscapedCharFromString(this.unsecureKeyValues[key]);

            return this.unsecureKeyValues[key];
        }

        /// <summary>
        /// The unsecured values within a grid.
        /// </summary>
        /// <returns>The unsecured values within a grid.</returns>
        public Dictionary<string, string> UnsecureKeyValues
        {
            get
            {
                // Returns the live dictionary with raw stored values, without the percent decoding
                // FindUnsecuredValue applies.
                return this.unsecureKeyValues;
            }
        }

        /// <summary>
        /// GridBuilder compares these counts against the declared SKY and UKY totals.
        /// </summary>
        public int SecureKeyValuesCount() { return this.secureKeyValues.Count; }
        public int UnsecureKeyValuesCount() { return this.unsecureKeyValues.Count; }

        /// <summary>
        /// GridBuilder also uses this to detect the first POL line, before which contexts are
        /// applied to the columns.
        /// </summary>
        public int PolicyRowsCount() { return this.rows.Count; }

        public static VersionId GetPolicyUtilityVersion()
        {
            return utilityversion;
        }

    }
    /// <summary>
    /// This class is used to process the policy grid. Has static methods for creating the policy grid from a list of lines,
    /// building cell objects, and building policy rows
    /// </summary>
    public static class PolicyGridBuilder
    {
        /// <summary>
        /// '~' separates the fields of a record line; ',' separates the items inside one field,
        /// such as a multi-valued cell or attribute.
        /// </summary>
        private static char[] itemDelimiter = new char[] { '~' };
        private static char[] subItemDelimiter = new char[] { ',' };

        /// <summary>
        /// Static build of a PolicyCell object
        /// </summary>
        /// <param name="s">The string within this policy column</param>
        /// <param name="cc">The assigned ContextDataCode of the column</param>
        /// <param name="contextName">The name of the column</param>
        /// <param name="op">The PolicyColumnOperator instance to be assigned to this column</param>
        /// <param name="dt">The GridColumnDataType to be assigned to this column</param>
        /// <param name="sTier">The priority tier of this column</param>
        /// <returns>The instance of a PolicyCell assigned to a column with the supplied parameters.</returns>
        public static PolicyCell CellBuilder(string s, ContextDataCode cc, string contextName, PolicyColumnOperator op, GridColumnDataType dt, int sTier, bool MayHaveReservedChars)
        {
            PolicyCell returnCell = null;

            List<string> list = new List<string>();

            // When the grid may carry percent escapes, STRING columns are built with the RESERVED
            // data type instead.
            if (MayHaveReservedChars && dt == GridColumnDataType.STRING)
            {
                dt = GridColumnDataType.RESERVED;
            }
            // The operator is cast to PolicyColumnOperatorEnum to pick the cell class. List
            // operators split s on ',', so "a,b" yields two items and an empty s yields one empty
            // item.
            switch ((PolicyColumnOperatorEnum)op)
            {
                case PolicyColumnOperatorEnum.EQUAL_TO:
                    returnCell = new PolicyCellEqualTo(cc, contextName, dt, s, sTier);
                    break;
                case PolicyColumnOperatorEnum.ONE_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellOneOf(cc, contextName, dt, list, sTier);
                    break;
                case PolicyColumnOperatorEnum.STARTS_WITH:
                    returnCell = new PolicyCellStartsWith(cc, contextName, dt, s, sTier);
                    break;
                case PolicyColumnOperatorEnum.STARTS_WITH_ONE_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellStartsWithOneOf(cc, contextName, dt, list, sTier);
                    break;
                // Range operators pass the first two comma parts as their two bounds, so "10,20"
                // passes "10" and "20". Parts after the second are ignored, and a single part
                // falls back to the constructor that takes no bounds.
                case PolicyColumnOperatorEnum.AT_LEAST_AND_LESS_THAN:
                    list.AddRange(s.Split(new char[] { ',' }));
                    if (list.Count > 1)
                    {
                        returnCell = new PolicyCellAtLeastAndLessThan(cc, contextName, dt, list[0], list[1], sTier);
                    }
                    else
                    {
                        returnCell = new PolicyCellAtLeastAndLessThan(cc, contextName, dt, sTier);
                    }
                    break;
                case PolicyColumnOperatorEnum.AT_LEAST_AND_AT_MOST:
                    list.AddRange(s.Split(new char[] { ',' }));
                    if (list.Count > 1)
                    {
                        returnCell = new PolicyCellAtLeastAndAtMost(cc, contextName, dt, list[0], list[1], sTier);
                    }
                    else
                    {
                        returnCell = new PolicyCellAtLeastAndAtMost(cc, contextName, dt, sTier);
                    }
                    break;
                case PolicyColumnOperatorEnum.AT_LEAST:
                    returnCell = new PolicyCellAtLeast(cc, contextName, dt, s, sTier);
                    break;
                case PolicyColumnOperatorEnum.AT_MOST:
                    returnCell = new PolicyCellAtMost(cc, contextName, dt, s, sTier);
                    break;
                case PolicyColumnOperatorEnum.GREATER_THAN:
                    returnCell = new PolicyCellGreaterThan(cc, contextName, dt, s, sTier);
                    break;
                case PolicyColumnOperatorEnum.LESS_THAN:
                    returnCell = new PolicyCellLessThan(cc, contextName, dt, s, sTier);
                    break;
                case PolicyColumnOperatorEnum.NOT_ONE_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellNotOneOf(cc, contextName, dt, list, sTier);
                    break;
                case PolicyColumnOperatorEnum.HAS_ANY_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellHasAnyOf(cc, contextName, dt, list, sTier);
                    break;
                case PolicyColumnOperatorEnum.IS_SUBSET_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellIsSubsetOf(cc, contextName, dt, list, sTier);
                    break;
                case PolicyColumnOperatorEnum.HAS_ALL_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellHasAllOf(cc, contextName, dt, list, sTier);
                    break;
                case PolicyColumnOperatorEnum.HAS_NONE_OF:
                    list.AddRange(s.Split(new char[] { ',' }));
                    returnCell = new PolicyCellHasNoneOf(cc, contextName, dt, list, sTier);
                    break;
                // UNKNOWN and any operator value without a case both give PolicyCellUnknown
                // holding the raw text.
                case PolicyColumnOperatorEnum.UNKNOWN:
                default:
                    returnCell = new PolicyCellUnknown(cc, contextName, dt, s, sTier);
                    break;
            }
            return returnCell;
        }

        /// <summary>
        ///  Static build of a PolicyRow instance. 
        /// </summary>
        /// <param name="pgm">The metadata defining the grid.</param>
        /// <param name="line">The line of the policy row.</param>
        /// <returns>A policy row with a guiding policy cell constructed for each column.</returns>
        public static PolicyRow RowBuilder(PolicyGridMetadata pgm, string line)
        {
            // POL fields are positional: index 0 is the record tag, index 1 the policy id, then
            // one field per column in CellsMeta order, then the permission, then one field per
            // attribute in AttributesMeta order.
            List<PolicyColumnMetadata> sss = pgm.CellsMeta;
            List<AttributeDetails> attrs = pgm.AttributesMeta;

            PolicyRow returnRow = new PolicyRow();
            int i = 0;
            int j = 0;
            string policyId = "";
            // With two columns and one attribute, "POL~P7~a~b~ALLOWED~x,y" gives id "P7", cells
            // from "a" and "b" at indexes 2 and 3, the permission from index 4 and attribute list
            // [x, y] from index 5.
            var values = line.Split(itemDelimiter);
            i++;//start at the pos value
            policyId = values[i++];
            //for each policy column have a valu geneerate a cell
            while (i < sss.Count + 2)
            {
                // Each cell takes its column's code, name, operator, data type and priority tier
                // from CellsMeta[j]; j runs two behind i.
                returnRow.AddCell(CellBuilder(values[i], sss[j].ContextCode, sss[j].ContextCodeString, sss[j].Oper, sss[j].DataType, sss[j].PriorityTier, pgm.MayHaveReservedChars));
                i++;
                j++;
            }

            // Only the exact text ALLOWED allows; any other value, lowercase included, gives
            // DISALLOWED.
            PermissionType pt = values[i++] == "ALLOWED" ? PermissionType.ALLOWED : PermissionType.DISALLOWED;
            Dictionary<string, List<string>> ad = new Dictionary<string, List<string>>();

            // The bound 1 + columns + 2 + attributes is one past the last attribute index, and k
            // walks AttributesMeta in step with i. A line with too few fields throws
            // IndexOutOfRangeException; extra trailing fields are ignored.
            for (int k = 0; i < (1 + sss.Count + 2 + attrs.Count); i++)//add the atributes
            {
                List<string> v = null;
                // Each comma-separated item is decoded on its own, after the split, so an escaped
                // comma inside an item survives. A trailing '%' adds null to the list, and non-hex
                // digits throw.
                if (pgm.MayHaveReservedChars)
                {
                    v = new List<string>();
                    string[] vals = values[i].Split(',');
                    foreach (string s1 in vals)
                    {
                        string s = PolicyGrid.MapEscapedCharFromString(s1);
                        v.Add(s);
                    }
                }
                else
                {
                    v = new List<string>(values[i].Split(new char[] { ',' }));
                }
                // Dictionary.Add throws if two attributes share a name.
                ad.Add(attrs[k++].Name, v);
            }
            returnRow.Outcome = new PolicyOutcome(policyId, pt, ad);
            return returnRow;
        }
        /// <summary>
        /// Static construction of a PolicyGrid from a list of strings.
        /// </summary>
        /// <param name="lines">The list of decrypted lines to construct from.</param>
        /// <returns>The PolicyGrid constructed from the list of lines.</returns>
        public static PolicyGrid GridBuilder(List<string> lines)
        {
            // Discards the error code, so a null result is the caller's only sign of failure.
            int errorCode;
            return GridBuilder(lines, out errorCode);
        }

        /// <summary>
        /// Static construction of a PolicyGrid from a list of strings
        /// </summary>
        /// <param name="lines">The list of decrypted lines to construct from.</param>
        /// <param name="errorCode">The error code from the construction, 0 indicates no error.</param>
        /// <returns>The PolicyGrid constructed from the list of lines.</returns>
        public static PolicyGrid GridBuilder(List<string> lines, out int errorCode)
        {
            errorCode = 0;
            // Maps a section tag (COL, ATR, POL, SKY, UKY, GMD, or any name from a GMD SECTION
            // line) to the count the file declares; the checks after parsing compare against
            // these.
            Dictionary<string, int> gridCounts = new Dictionary<string, int>();
            int lineCnt = 0;
            PolicyGrid returnGrid = new PolicyGrid();
            PolicyGridMetadata metaData = new PolicyGridMetadata();
            try
            {
                // The first line must be the header; an empty list throws here and is reported as
                // 99, and a first field other than HDR gives error 1.
                string[] headerVals = lines[lineCnt++].Split(itemDelimiter);
                if (headerVals.Length > 0)
                {
                    if (headerVals[0] == "HDR")
                    {
                        // A header of four or more fields declares COL, ATR and POL counts, plus
                        // optional SKY and UKY counts: "HDR~3~2~10~1" expects 3 columns, 2
                        // attributes, 10 rows and 1 secured key. A two- or three-field header
                        // declares only the GMD line count, leaving the rest to GMD SECTION lines.
                        // Unparsable numbers count as 0.
                        if (headerVals.Length >= 4)
                        {
                            int column_count = 0;
                            int attr_count = 0;
                            int rows_count = 0;
                            int key_count = 0;
                            int ukey_count = 0;
                            Int32.TryParse(headerVals[1], out column_count);
                            gridCounts.Add("COL", column_count);
                            Int32.TryParse(headerVals[2], out attr_count);
                            gridCounts.Add("ATR", attr_count);
                            Int32.TryParse(headerVals[3], out rows_count);
                            gridCounts.Add("POL", rows_count);

                            if (headerVals.Length >= 5)
                            {
                                Int32.TryParse(headerVals[4], out key_count);
                                gridCounts.Add("SKY", key_count);
                                if (headerVals.Length >= 6)
                                {
                                    Int32.TryParse(headerVals[5], out ukey_count);
                                    gridCounts.Add("UKY", ukey_count);
                                }
                            }
                        }
                        else if (headerVals.Length >= 2)
                        {
                            int gmd_count = 0;
                            Int32.TryParse(headerVals[1], out gmd_count);
                            gridCounts.Add("GMD", gmd_count);
                        }
                        else
                        {
                            errorCode = 1;
                        }
                    }
                    else
                    {
                        errorCode = 1;
                    }
                }

                if (errorCode == 0)
                {

                    // Each outer pass reads runs of records in the fixed tag order GMD, SKY, UKY,
                    // CXT, EXP, COL, PRM, ATR, POL, and later passes pick up tags that appear
                    // again further down. A pass that consumed nothing skips one line, so untagged
                    // or blank lines are passed over instead of looping forever.
                    while (lineCnt < lines.Count)
                    {
                        bool changed = false;
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("GMD"))
                        {
                            if (!changed) changed = true;
                            // At most three parts, so a value may itself contain '~'.
                            // "GMD~GRID_TYPE~ALL_MATCHES" gives key GRID_TYPE and values
                            // [ALL_MATCHES].
                            string[] gmd = lines[lineCnt++].Split(itemDelimiter, 3);
                            if (gmd.Length >= 3)
                            {
                                string[] multiValues = gmd[2].Split(subItemDelimiter);
                                // "GMD~SECTION~COL,4" records an expected count of 4 for COL. A
                                // missing count part throws and ends as 99, a non-number records
                                // 0, and a repeated section name throws.
                                if (gmd[1] == "SECTION")
                                {
                                    int gmdCnt = 0;
                                    Int32.TryParse(multiValues[1], out gmdCnt);
                                    gridCounts.Add(multiValues[0], gmdCnt);
                                }
                                else
                                {
                                    // RESERVED_CHARS must come before the first POL line, because
                                    // RowBuilder reads the flag from metaData as each row is
                                    // parsed.
                                    if (gmd[1] == "RESERVED_CHARS" && gmd[2] == "true")
                                    {
                                        returnGrid.MayHaveReservedChars = true;
                                        metaData.MayHaveReservedChars = true;
                                    }
                                    // The comma-split values are stored as they are; a repeated
                                    // key throws and ends as 99.
                                    returnGrid.GridMetaDataKeyValues.Add(gmd[1], multiValues);
                                }

                            }
                            else
                            {
                                // A GMD line with fewer than three fields stops parsing with error
                                // 9. The break leaves this inner loop, and the check that follows
                                // leaves the outer one.
                                errorCode = 9;
                                break;
                            }
                        }
                        if (errorCode > 0) break;

                        // SKY lines carry a key and its stored value; a malformed one stops
                        // parsing with error 5.
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("SKY"))
                        {
                            if (!changed) changed = true;
                            string[] gmd = lines[lineCnt++].Split(itemDelimiter, 3);
                            if (gmd.Length >= 3)
                            {
                                returnGrid.AddSecuredKeyValue(gmd[1], gmd[2]);
                            }
                            else
                            {
                                errorCode = 5;
                                break;
                            }
                        }
                        if (errorCode > 0) break;

                        // A malformed UKY line sets error 7; the rest of this run of UKY lines is
                        // still read, and parsing stops after it.
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("UKY"))
                        {
                            if (!changed) changed = true;
                            string[] gmd = lines[lineCnt++].Split(itemDelimiter, 3);
                            if (gmd.Length >= 3)
                            {
                                returnGrid.AddUnsecuredKeyValue(gmd[1], gmd[2]);
                            }
                            else
                            {
                                errorCode = 7;
                            }
                        }
                        if (errorCode > 0) break;

                        // CXT, EXP, COL, PRM and ATR lines go whole to PolicyGridMetadata, which
                        // parses them itself; any exception it throws becomes error 99.
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("CXT"))
                        {
                            if (!changed) changed = true;
                            metaData.AddContextDetail(lines[lineCnt++]);
                        }
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("EXP"))
                        {
                            if (!changed) changed = true;
                            metaData.AddContextExpression(lines[lineCnt++]);
                        }
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("COL"))
                        {
                            if (!changed) changed = true;
                            metaData.AddColumn(lines[lineCnt++]);
                        }
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("PRM"))
                        {
                            if (!changed) changed = true;
                            metaData.AddPermissionDetail(lines[lineCnt++]);
                        }
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("ATR"))
                        {
                            if (!changed) changed = true;
                            metaData.AddAttribute(lines[lineCnt++]);
                        }
                        while (lineCnt < lines.Count && lines[lineCnt].StartsWith("POL"))
                        {
                            if (!changed) changed = true;
                            // Contexts are applied to the column metadata once, just before the
                            // first row is built, so contexts and columns must be declared before
                            // the first POL line to be part of that step.
                            if (returnGrid.PolicyRowsCount() < 1)
                            {
                                metaData.ApplyContextsToColumns();
                                metaData.ApplyUnknownContextsToColumns();
                            }
                            returnGrid.AddRow(RowBuilder(metaData, lines[lineCnt++]));
                        }
                        if (!changed)
                        {
                            lineCnt++;
                        }
                    }
                }

                // Runs even after a parse error, though the grid is then discarded. Only DECIMAL
                // contexts are copied, since those are the ones the grid's preprocessing rounds.
                foreach (KeyValuePair<ContextDataCode, ContextDetails> kvp in metaData.ContextsMeta)
                {
                    if (kvp.Value.Dt == GridColumnDataType.DECIMAL)
                    {
                        returnGrid.AddContext(kvp.Value);
                    }
                }
                foreach (KeyValuePair<string, ContextDetails> kvp in metaData.UnknownContextsMeta)
                {
                    if (kvp.Value.Dt == GridColumnDataType.DECIMAL)
                    {
                        returnGrid.AddUnknownContext(kvp.Value);
                    }
                }
                // The metadata's own objects are assigned, so the grid and metaData share them.
                returnGrid.GridExpressions = metaData.ContextExpressionMeta;
                returnGrid.PermissionAggregation = metaData.PermissionMeta;
                returnGrid.AttributeAggregation = metaData.AttributesMeta;

                // Declared counts are checked in a fixed order and only the first mismatch is
                // reported. Each check runs only when its section is non-empty, and a non-empty
                // section whose count was never declared throws KeyNotFoundException, which
                // becomes 99.
                if (errorCode == 0)
                {
                    if (returnGrid.SecureKeyValuesCount() > 0 && gridCounts["SKY"] != returnGrid.SecureKeyValuesCount())
                    {
                        // Secured keys read differ from the declared SKY count.
                        errorCode = 6;
                    }
                    else if (returnGrid.UnsecureKeyValuesCount() > 0 && gridCounts["UKY"] != returnGrid.UnsecureKeyValuesCount())
                    {
                        // Unsecured keys read differ from the declared UKY count.
                        errorCode = 8;
                    }
                    else if (metaData.CellsMeta.Count > 0 && gridCounts["COL"] != metaData.CellsMeta.Count)
                    {
                        // Columns read differ from the declared COL count.
                        errorCode = 2;
                    }
                    else if (metaData.AttributesMeta.Count > 0 && gridCounts["ATR"] != metaData.AttributesMeta.Count)
                    {
                        // Attributes read differ from the declared ATR count.
                        errorCode = 3;
                    }
                    else if (metaData.ContextsMeta.Count > 0 && gridCounts["CXT"] != metaData.ContextsMeta.Count + metaData.UnknownContextsMeta.Count - metaData.ContextExpressionMeta.Count)
                    {
                        // Expected CXT is known contexts plus unknown contexts minus expressions:
                        // 3 known and 1 unknown with 2 expressions must match a declared CXT of 2.
                        // Checked only when at least one known context exists.
                        errorCode = 21;
                    }
                    else if (metaData.ContextExpressionMeta.Count > 0 && gridCounts["EXP"] != metaData.ContextExpressionMeta.Count)
                    {
                        // Expressions read differ from the declared EXP count.
                        errorCode = 20;
                    }
                    else if (metaData.PermissionMeta != null && gridCounts["PRM"] != 1)
                    {
                        // Whenever PRM metadata exists, the declared PRM count must be exactly 1.
                        errorCode = 22;
                    }
                    else if (returnGrid.PolicyRowsCount() > 0 && gridCounts["POL"] != returnGrid.PolicyRowsCount())
                    {
                        // Only checked once rows were read, so a declared POL count with no POL
                        // lines passes.
                        errorCode = 4;
                    }

                    else if (returnGrid.GridMetaDataKeyValues != null && returnGrid.GridMetaDataKeyValues.Count > 0 && returnGrid.GridMetaDataKeyValues.Count + gridCounts.Count - 1 > 0 && // gmd gets added in delivered counts
                            (returnGrid.GridMetaDataKeyValues.Count + gridCounts.Count - 1 != gridCounts["GMD"])) // gmd gets added in delivered counts
                    {
                        // Stored GMD keys plus gridCounts entries, less the GMD entry itself, must
                        // equal the declared GMD count. Header "HDR~5" with three SECTION lines
                        // and two other GMD lines gives 2 + 4 - 1 = 5 and passes. SECTION lines
                        // add no metadata keys, so they count only through gridCounts.
                        errorCode = 10;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception while parsing, such as a missing field, a bad escape or a
                // duplicate key, is reported as 99.
                errorCode = 99;
            }

            // Any error discards the partly built grid, so callers never receive a grid with a
            // nonzero code.
            if (errorCode != 0)
            {
                returnGrid = null;
            }

            return returnGrid;

        }

        /// <summary>
        /// Legacy grid builder for the older fixed-order grid layout.
        /// </summary>
        /// <param name="lines"></param>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        public static PolicyGrid GridBuilderOld(List<string> lines, out int errorCode)
        {
            // Reads a fixed layout: one HDR line of at least four fields, then exactly the
            // declared numbers of SKY, UKY, COL, ATR and POL lines in that order. It has no GMD,
            // CXT or EXP handling and never sets the reserved-character flag. With no catch, short
            // input or a bad row throws to the caller.
            errorCode = 0;
            int cnt = 0;
            int attribCnt = 0;
            int rowCnt = 0;
            int i = 0;
            int secureKeyCnt = 0;
            int unsecureKeyCnt = 0;
            int j = 0;

            PolicyGrid returnGrid = new PolicyGrid();
            PolicyGridMetadata metaData = new PolicyGridMetadata();
            var shards = lines[j++].Split(itemDelimiter);
            if (shards.Length >= 4)
            {
                if (shards[0] == "HDR")
                {
                    int.TryParse(shards[1], out cnt);
                    int.TryParse(shards[2], out attribCnt);
                    int.TryParse(shards[3], out rowCnt);
                    if (shards.Length >= 5)
                    {
                        int.TryParse(shards[4], out secureKeyCnt);
                        if (shards.Length >= 6)
                        {
                            int.TryParse(shards[5], out unsecureKeyCnt);
                        }
                    }
                }
                else
                {
                    errorCode = 1;
                }
            }
            else
            {
                errorCode = 1;
            }

            if (errorCode == 0)
            {
                for (i = 0; i < secureKeyCnt; i++)
                {
                    // A line without the expected tag sets error 6 while the loop keeps looking at
                    // the same line; every later stage checks errorCode first and is skipped.
                    if (lines[j].StartsWith("SKY"))
                    {
                        var pair = lines[j].Split(itemDelimiter, 3);
                        if (pair.Length >= 3)
                        {
                            returnGrid.AddSecuredKeyValue(pair[1], pair[2]);
                        }
                        else
                        {
                            errorCode = 5;
                        }
                        j++;
                    }
                    else
                    {
                        errorCode = 6;
                    }
                }
            }
            if (errorCode == 0)
            {
                for (i = 0; i < unsecureKeyCnt; i++)
                {
                    if (lines[j].StartsWith("UKY"))
                    {
                        var pair = lines[j].Split(itemDelimiter, 3);
                        if (pair.Length >= 3)
                        {
                            returnGrid.AddUnsecuredKeyValue(pair[1], pair[2]);
                        }
                        else
                        {
                            errorCode = 7;
                        }
                        j++;
                    }
                    else
                    {
                        errorCode = 8;
                    }
                }
            }
            if (errorCode == 0)
            {
                for (i = 0; i < cnt; i++)
                {
                    if (lines[j].StartsWith("COL"))
                    {
                        metaData.AddColumn(lines[j++]);
                    }
                    else
                    {
                        errorCode = 2;
                        break;
                    }
                }
            }
            if (errorCode == 0)
            {
                for (i = 0; i < attribCnt; i++)
                {
                    // One ATR line may hold several attribute definitions, one per '~' field after
                    // the tag, yet counts once toward attribCnt: "ATR~a~b" adds two attributes for
                    // one declared line.
                    if (lines[j].StartsWith("ATR"))
                    {
                        shards = lines[j++].Split(itemDelimiter);
                        for (int l = 1; l < shards.Length; l++)
                        {
                            metaData.AddAttribute(shards[l]);
                        }
                    }
                    else
                    {
                        errorCode = 3;
                        break;
                    }
                }
            }
            if (errorCode == 0)
            {
                for (i = 0; i < rowCnt; i++)
                {
                    if (lines[j].StartsWith("POL"))
                    {
                        // Rows are built from whatever columns and attributes were read above; too
                        // few fields in a POL line throws to the caller.
                        returnGrid.AddRow(RowBuilder(metaData, lines[j++]));
                    }
                    else
                    {
                        errorCode = 4;
                        break;
                    }
                }
            }
            // As in GridBuilder, any error returns null.
            if (errorCode != 0)
            {
                returnGrid = null;
            }

            return returnGrid;

        }
    }

    /// <summary>
    /// A utility class containing Encrypt/Decrypt functions for policy grids.
    /// </summary>
    public class PolicyGridCodec
    {
        /// <summary>
        /// Moduli applied to the numeric seed line to get the two Crypdec arguments: a seed of 1000
        /// gives 1000 % 53 = 46 and 1000 % 29 = 14.
        /// </summary>
        private static long magicModFirst = 53L;
        private static long magicModDelta = 29L;

        /// <summary>
        /// Encrypts a grid, using version 2 of encoding
        /// </summary>
        /// <param name="plainLines">The plaintext grid to encrypt</param>
        /// <returns></returns>
        public static List<string> Encrypt(List<string> plainLines)
        {
            return Encrypt(plainLines, 2);
        }

        /// <summary>
        /// Encodes the supplied grid
        /// </summary>
        /// <param name="plainLines">The plaintext grid to encrypt</param>
        /// <param name="version">The encoding version for encryption</param>
        /// <returns></returns>
        public static List<string> Encrypt(List<string> plainLines, int version)
        {
            // plainLines[0] must be a number, since it seeds the Crypdec instance; a non-numeric
            // first line seeds with 0 and 0, and an empty list throws. Each later line is
            // ASCII-encoded, Base64-encoded and passed through crypdec.encrypt.
            List<string> encodedLines = new List<string>(plainLines.Count);
            long magicVal;
            long.TryParse(plainLines[0], out magicVal);
            Crypdec crypdec = new Crypdec((int)(magicVal % magicModFirst), (int)(magicVal % magicModDelta));
            byte[] asciiBytes;
            string base64;
            int lineIndex = 1;

            // The seed line is only Base64-encoded, not passed through crypdec, so Decrypt can
            // read the seed before it builds its own Crypdec.
            encodedLines.Add(Convert.ToBase64String(Encoding.ASCII.GetBytes(plainLines[0]), Base64FormattingOptions.None));
            for (lineIndex = 1; lineIndex < plainLines.Count; lineIndex++)
            {
                // Encoding.ASCII turns non-ASCII characters into '?', so they do not survive a
                // round trip.
                asciiBytes = Encoding.ASCII.GetBytes(plainLines[lineIndex]);
                base64 = Convert.ToBase64String(asciiBytes, Base64FormattingOptions.None);
                encodedLines.Add(crypdec.encrypt(base64));
            }

            return encodedLines;
        }

        /// <summary>
        /// Decrypts a grid, using version 2 of encoding
        /// </summary>
        /// <param name="encryptedLines">The encrypted grid to decrypt</param>
        /// <returns></returns>
        public static List<string> Decrypt(List<string> encryptedLines)
        {
            return Decrypt(encryptedLines, 2);
        }

        /// <summary>
        /// Decodes the supplied grid
        /// Consuming library should decode with the appropriate version 
        /// </summary>
        /// <param name="encryptedLines">The encrypted grid to decrypt</param>
        /// <param name="version">The encoding version for decryption</param>
        /// <returns></returns>
        public static List<string> Decrypt(List<string> encryptedLines, int version)
        {
            List<string> lines = null;
            int lineIndex = 0;
            // Reverses Encrypt: the first line not skipped is the Base64 seed, and each later line
            // goes through crypdec.decrypt, then Base64 decoding, then ASCII. Here version is
            // passed on to Crypdec.
            try
            {
                lines = new List<string>(encryptedLines.Count);
                // Only leading lines starting with '[' or '#' are skipped; such lines after the
                // seed are decrypted like the rest. If every line is skipped, the index runs past
                // the end and the result is null.
                while (encryptedLines[lineIndex].StartsWith("[") || encryptedLines[lineIndex].StartsWith("#"))
                    lineIndex++;
                long magicVal;
                string ascii = Encoding.ASCII.GetString(Convert.FromBase64String(encryptedLines[lineIndex]));
                // A seed that does not parse leaves magicVal at 0, giving Crypdec arguments 0 and
                // 0.
                long.TryParse(ascii, out magicVal);
                byte[] octets;
                string base64;
                Crypdec crypdec = new Crypdec((int)(magicVal % magicModFirst), (int)(magicVal % magicModDelta), version);
                int i = lineIndex + 1;
                while (i < encryptedLines.Count)
                {
                    base64 = crypdec.decrypt(encryptedLines[i]);
                    octets = Convert.FromBase64String(base64);
                    lines.Add(Encoding.ASCII.GetString(octets));
                    i++;
                }
            }
            catch (Exception)
            {
                // Any failure, including bad Base64 or an empty list, returns null instead of
                // throwing; CreatePolicyGrid then returns null as well.
                lines = null;
            }
            return lines;
        }
    }
}
