/*
 * Moves shipper account records and their per-meter status rows between the database and the
 * screens that edit them. Single records travel as Customer objects: getCustomers builds one per
 * result row and defaults empty numeric columns to 0, while InsertCustomer, updateCustomer and
 * DeleteCustomer send a Customer's properties back as procedure parameters. Grid screens get raw
 * DataSet or DataTable results instead, and the matching update methods push the edited table back
 * through an SACommandBuilder built on the same select procedure, so the table passed in must keep
 * the shape and row states of the one that was read. ICTL and reconcile rows can also be written
 * one at a time from a DataRow or from plain values keyed by meter number. Report settings gain an
 * in-memory checkbox column, and the single dbGARLATO field supplies the connection and the error
 * log to every method.
 */
using System;
using System.Data;
using iAnywhere.Data.SQLAnywhere;
using System.Collections;
using DorreVel;


namespace PrivaRix
{
    /// <summary>
    /// Data access for shipper account records, import-control (ICTL) status, reconcile status and
    /// report settings. Every call goes through a stored procedure on the connection supplied by
    /// the dbGARLATO instance. Every method closes that connection in its finally block, so no call
    /// leaves it open for the next one. Most database errors are logged and swallowed rather than
    /// rethrown, so callers see an empty or partial result instead of an exception.
    /// </summary>
    public class dbCustomer
    {
        #region Private Members
        /// <summary>
        /// One dbGARLATO per dbCustomer instance; its Connection is shared by every method here and is
        /// closed at the end of each call.
        /// </summary>
        private dbGARLATO garlato = new dbGARLATO();
        /// <summary>
        /// Each field holds a stored procedure name used as CommandText with
        /// CommandType.StoredProcedure. The customer read procedure serves three methods:
        /// getCustomers reads it row by row, getAllCustomers fills a DataSet from it, and
        /// updateAllCustomers uses it as the select command from which the command builder derives
        /// its writes. Changing the columns it returns therefore affects all three at once.
        /// </summary>
        private string _GetCustomers = "sp_GetCustomers";
        private string _InsertCustomer = "sp_InsertCustomer";
        private string _UpdateCustomer = "sp_updateCustomer";
        private string _DeleteCustomer = "sp_DeleteCustomer";
        /// <summary>
        /// This procedure is both the read behind getAllICTLStatus and the select command from
        /// which updateICTLStatusEntry derives its insert, update and delete statements, so the
        /// table passed back for update must have the columns this procedure returns.
        /// </summary>
        private string _GetICTLStatus = "sp_GetALLICTLStatus";
        private string _GetICTLEntries = "sp_GetICTLEntries";
        /// <summary>
        /// updateICTLStatus runs this insert procedure, not the update procedure named two fields
        /// below, so each single-row ICTL save goes through sp_InsertICTLStatus.
        /// </summary>
        private string _InsertICTLStatus = "sp_InsertICTLStatus";
        private string _UpdateICTLStatus = "sp_UpdateICTLStatus";
        private string _DeleteICTLStatus = "sp_DeleteICTLStatus";
        private string _GetReportSettings = "sp_GetReportSettings";
        private string _InsertReportSettings = "sp_InsertReportSettings";
        private string _UpdateReportSettings = "sp_UpdateReportSettings";
        private string _DeleteReportSettings = "sp_DeleteReportSettings";
        /// <summary>
        /// As with the ICTL status read, this procedure feeds both getAllReconcileStatus and the
        /// command builder in updateReconcileStatusEntry, so their column sets must stay in step.
        /// </summary>
        private string _GetReconcileStatus = "sp_GetReconcileStatusALL";
        private string _GetReconcileStatusEntries = "sp_GetReconcileStatusEntries";
        private string _InsertReconcileStatus = "sp_InsertReconcileStatus";
        private string _UpdateReconcileStatus = "sp_UpdateReconcileStatus";
        private string _DeleteReconcileStatus = "sp_DeleteReconcileStatus";
        /// <summary>
        /// GetReconcileEntriesCount takes the first column of this procedure's result as the count
        /// and falls back to 0 when no row comes back.
        /// </summary>
        private string _GetReconcileEntriesCount = "sp_GetReconcileEntriesCount";
        #endregion
        
        /// <summary>
        /// Method to return a list of customers 
        /// </summary>
        /// <returns></returns>
        public ArrayList getCustomers()
        {
            // The list is created before the try, so a failure part way through still returns the
            // Customer objects added so far. When the procedure fails at once or returns no rows,
            // the caller gets an empty list rather than null.
            ArrayList alCustomers = new ArrayList();

            SACommand cmd = new SACommand();
            cmd.CommandText = _GetCustomers;
            cmd.CommandType = CommandType.StoredProcedure;
            // ExecuteReader needs an open connection, and nothing in this method opens one. Every
            // method also closes the connection when it finishes, so each call depends on
            // garlato.Connection handing back a connection that can be used again.
            cmd.Connection = garlato.Connection;

            // Declared outside the try so the finally block can reach it; it stays null when
            // ExecuteReader throws, and the null check in finally covers that case.
            SADataReader dr = null;
            try
            {
                dr = cmd.ExecuteReader();
                // Read moves one row forward per pass and returns false after the last, so each
                // result row yields exactly one Customer.
                while (dr.Read())
                {
                    // A fresh object per row; any property whose column is DBNull is not assigned
                    // below and keeps whatever value the Customer constructor gives it.
                    Customer garlato_Customer = new Customer();

                    // Integer columns follow one pattern. A DBNull value leaves the property
                    // unassigned, an empty string is replaced by "0" before Convert.ToInt32, and
                    // anything else is converted directly. For example "" becomes 0 and "42"
                    // becomes 42, while a non-numeric string such as "A1" throws FormatException,
                    // which the SAException handler below does not catch. Each column is found by
                    // the text of its CustomerColumns member, so those member names must match the
                    // procedure's result column names exactly.
                    if (dr[CustomerColumns.MeterNbr.ToString()] != DBNull.Value)
                        garlato_Customer.MeterNbr = Convert.ToInt32(dr[CustomerColumns.MeterNbr.ToString()].Equals("") ? "0" : dr[CustomerColumns.MeterNbr.ToString()]);
                    // String columns are copied with ToString, and DBNull.Value.ToString() yields
                    // an empty string. A NULL column therefore arrives as "" rather than null, and
                    // callers cannot tell a NULL from an empty value.
                    garlato_Customer.CustNbr = dr[CustomerColumns.CustNbr.ToString()].ToString();
                    garlato_Customer.CustContNm = dr[CustomerColumns.CustContNm.ToString()].ToString();
                    garlato_Customer.CustNm = dr[CustomerColumns.CustNm.ToString()].ToString();
                    garlato_Customer.AddrLn1 = dr[CustomerColumns.AddrLn1.ToString()].ToString();
                    garlato_Customer.AddrLn2 = dr[CustomerColumns.AddrLn2.ToString()].ToString();
                    garlato_Customer.CityNm = dr[CustomerColumns.CityNm.ToString()].ToString();
                    garlato_Customer.StCd = dr[CustomerColumns.StCd.ToString()].ToString();
                    garlato_Customer.CtryCd = dr[CustomerColumns.CtryCd.ToString()].ToString();
                    garlato_Customer.PstlCd = dr[CustomerColumns.PstlCd.ToString()].ToString();
                    garlato_Customer.PhoneNbr = dr[CustomerColumns.PhoneNbr.ToString()].ToString();
                    garlato_Customer.SwVers = dr[CustomerColumns.SwVers.ToString()].ToString();
                    garlato_Customer.StgSwVers = dr[CustomerColumns.StgSwVers.ToString()].ToString();
                    garlato_Customer.OrigSvcId = dr[CustomerColumns.OrigSvcId.ToString()].ToString();
                    if (dr[CustomerColumns.StatCd.ToString()] != DBNull.Value)
                        garlato_Customer.StatCd = Convert.ToInt32(dr[CustomerColumns.StatCd.ToString()].Equals("") ? "0" : dr[CustomerColumns.StatCd.ToString()]);
                    // Date columns are checked for DBNull only and then passed to
                    // Convert.ToDateTime, which returns a DateTime value unchanged and parses a
                    // string value.
                    if (dr[CustomerColumns.LastModifyDtTm.ToString()] != DBNull.Value)
                        garlato_Customer.LastModifyDtTm = Convert.ToDateTime(dr[CustomerColumns.LastModifyDtTm.ToString()]);
                    garlato_Customer.OrigCntryCd = dr[CustomerColumns.OrigCntryCd.ToString()].ToString();
                    // CountryDisplayName is read here and also sent back as a parameter by
                    // InsertCustomer and updateCustomer, so it round-trips through both writes.
                    garlato_Customer.CountryDisplayName = dr[CustomerColumns.CountryDisplayName.ToString()].ToString();
                    garlato_Customer.OrigPstlCd = dr[CustomerColumns.OrigPstlCd.ToString()].ToString();
                    garlato_Customer.SelfInvFlg = dr[CustomerColumns.SelfInvFlg.ToString()].ToString();
                    garlato_Customer.CodFlg = dr[CustomerColumns.CodFlg.ToString()].ToString();
                    garlato_Customer.IntlShpFlg = dr[CustomerColumns.IntlShpFlg.ToString()].ToString();
                    if (dr[CustomerColumns.DebugMode.ToString()] != DBNull.Value)
                        garlato_Customer.DebugMode = Convert.ToInt32(dr[CustomerColumns.DebugMode.ToString()].Equals("") ? "0" : dr[CustomerColumns.DebugMode.ToString()]);
                    // Time-of-day columns are cast straight to TimeSpan, so the provider must
                    // return them as TimeSpan values. Any other type throws InvalidCastException,
                    // which is not an SAException, so it leaves this method uncaught.
                    if (dr[CustomerColumns.ForceCloseTime.ToString()] != DBNull.Value)
                        garlato_Customer.ForceCloseTime = (TimeSpan)dr[CustomerColumns.ForceCloseTime.ToString()];
                    garlato_Customer.NonRevNumber = dr[CustomerColumns.NonRevNumber.ToString()].ToString();
                    garlato_Customer.InsightID = dr[CustomerColumns.InsightID.ToString()].ToString();
                    garlato_Customer.FaxNumber = dr[CustomerColumns.FaxNumber.ToString()].ToString();
                    garlato_Customer.PagerNumber = dr[CustomerColumns.PagerNumber.ToString()].ToString();
                    garlato_Customer.Email = dr[CustomerColumns.Email.ToString()].ToString();
                    garlato_Customer.AESFilingStatus = dr[CustomerColumns.AESFilingStatus.ToString()].ToString();
                    garlato_Customer.TimeZone = dr[CustomerColumns.TimeZone.ToString()].ToString();

                    garlato_Customer.BundleCanada = dr[CustomerColumns.BundleCanada.ToString()].ToString();
                    garlato_Customer.NonRatedRevenueFlag = dr[CustomerColumns.NonRatedRevenueFlag.ToString()].ToString();

                    garlato_Customer.GroundEnabled = dr[CustomerColumns.GroundEnabled.ToString()].ToString();
                    garlato_Customer.GroundNumber = dr[CustomerColumns.GroundNumber.ToString()].ToString();
                    garlato_Customer.EPDINumber = dr[CustomerColumns.EPDINumber.ToString()].ToString();
                    garlato_Customer.HazardousMaterial = dr[CustomerColumns.HazardousMaterial.ToString()].ToString();
                    garlato_Customer.ECOD = dr[CustomerColumns.ECOD.ToString()].ToString();
                    garlato_Customer.HomeDelivery = dr[CustomerColumns.HomeDelivery.ToString()].ToString();

                    garlato_Customer.SSPName = dr[CustomerColumns.SSPName.ToString()].ToString();
                    garlato_Customer.SSPVersion = dr[CustomerColumns.SSPVersion.ToString()].ToString();
                    garlato_Customer.SSPBuild = dr[CustomerColumns.SSPBuild.ToString()].ToString();
                    garlato_Customer.SSPOS = dr[CustomerColumns.SSPOS.ToString()].ToString();
                    garlato_Customer.SSPBrowser = dr[CustomerColumns.SSPBrowser.ToString()].ToString();
                    garlato_Customer.SSPIndicator = dr[CustomerColumns.SSPIndicator.ToString()].ToString();

                    garlato_Customer.InvoiceFormat = dr[CustomerColumns.InvoiceFormat.ToString()].ToString();
                    garlato_Customer.IPDAndIED = dr[CustomerColumns.IPDAndIED.ToString()].ToString();
                    garlato_Customer.IDF = dr[CustomerColumns.IDF.ToString()].ToString();

                    garlato_Customer.ListRates = dr[CustomerColumns.ListRates.ToString()].ToString();
                    garlato_Customer.InternationalRating = dr[CustomerColumns.InternationalRating.ToString()].ToString();
                    // Scnc is read as an integer with the pattern above, while GroundEconomySCNC
                    // further down is kept as a string; the two are separate properties and
                    // columns.
                    if (dr[CustomerColumns.Scnc.ToString()] != DBNull.Value)
                        garlato_Customer.Scnc = Convert.ToInt32(dr[CustomerColumns.Scnc.ToString()].Equals("") ? "0" : dr[CustomerColumns.Scnc.ToString()]);
                    garlato_Customer.DepartmentNotes = dr[CustomerColumns.DepartmentNotes.ToString()].ToString();
                    garlato_Customer.LateDropOff = dr[CustomerColumns.LateDropOff.ToString()].ToString();
                    garlato_Customer.MiddlewareProductName = dr[CustomerColumns.MiddlewareProductName.ToString()].ToString();
                    garlato_Customer.MiddlewareProductVersion = dr[CustomerColumns.MiddlewareProductVersion.ToString()].ToString();
                    garlato_Customer.ClientProductName = dr[CustomerColumns.ClientProductName.ToString()].ToString();
                    garlato_Customer.ClientProductVersion = dr[CustomerColumns.ClientProductVersion.ToString()].ToString();

                    // The handling settings come in groups of Amount, Type and Level for each
                    // service family, each read with the integer pattern. A NULL in one column
                    // leaves only that property at its default and does not affect the other two
                    // of its group.
                    if (dr[CustomerColumns.ExpressVariableHandlingAmount.ToString()] != DBNull.Value)
                        garlato_Customer.ExpressVariableHandlingAmount = Convert.ToInt32(dr[CustomerColumns.ExpressVariableHandlingAmount.ToString()].Equals("") ? "0" : dr[CustomerColumns.ExpressVariableHandlingAmount.ToString()]);
                    if (dr[CustomerColumns.ExpressVariableHandlingType.ToString()] != DBNull.Value)
                        garlato_Customer.ExpressVariableHandlingType = Convert.ToInt32(dr[CustomerColumns.ExpressVariableHandlingType.ToString()].Equals("") ? "0" : dr[CustomerColumns.ExpressVariableHandlingType.ToString()]);
                    if (dr[CustomerColumns.ExpressVariableHandlingLevel.ToString()] != DBNull.Value)
                        garlato_Customer.ExpressVariableHandlingLevel = Convert.ToInt32(dr[CustomerColumns.ExpressVariableHandlingLevel.ToString()].Equals("") ? "0" : dr[CustomerColumns.ExpressVariableHandlingLevel.ToString()]);
                    if (dr[CustomerColumns.GroundVariableHandlingAmount.ToString()] != DBNull.Value)
                        garlato_Customer.GroundVariableHandlingAmount = Convert.ToInt32(dr[CustomerColumns.GroundVariableHandlingAmount.ToString()].Equals("") ? "0" : dr[CustomerColumns.GroundVariableHandlingAmount.ToString()]);
                    if (dr[CustomerColumns.GroundVariableHandlingType.ToString()] != DBNull.Value)
                        garlato_Customer.GroundVariableHandlingType = Convert.ToInt32(dr[CustomerColumns.GroundVariableHandlingType.ToString()].Equals("") ? "0" : dr[CustomerColumns.GroundVariableHandlingType.ToString()]);
                    if (dr[CustomerColumns.GroundVariableHandlingLevel.ToString()] != DBNull.Value)
                        garlato_Customer.GroundVariableHandlingLevel = Convert.ToInt32(dr[CustomerColumns.GroundVariableHandlingLevel.ToString()].Equals("") ? "0" : dr[CustomerColumns.GroundVariableHandlingLevel.ToString()]);

                    // The TD variants repeat the same Amount, Type and Level trio. InsertCustomer
                    // and updateCustomer send them back under parameter names equal to the
                    // property names.
                    if (dr[CustomerColumns.TDExpressVariableHandlingAmount.ToString()] != DBNull.Value)
                        garlato_Customer.TDExpressVariableHandlingAmount = Convert.ToInt32(dr[CustomerColumns.TDExpressVariableHandlingAmount.ToString()].Equals("") ? "0" : dr[CustomerColumns.TDExpressVariableHandlingAmount.ToString()]);
                    if (dr[CustomerColumns.TDExpressVariableHandlingType.ToString()] != DBNull.Value)
                        garlato_Customer.TDExpressVariableHandlingType = Convert.ToInt32(dr[CustomerColumns.TDExpressVariableHandlingType.ToString()].Equals("") ? "0" : dr[CustomerColumns.TDExpressVariableHandlingType.ToString()]);
                    if (dr[CustomerColumns.TDExpressVariableHandlingLevel.ToString()] != DBNull.Value)
                        garlato_Customer.TDExpressVariableHandlingLevel = Convert.ToInt32(dr[CustomerColumns.TDExpressVariableHandlingLevel.ToString()].Equals("") ? "0" : dr[CustomerColumns.TDExpressVariableHandlingLevel.ToString()]);
                    if (dr[CustomerColumns.TDGroundVariableHandlingAmount.ToString()] != DBNull.Value)
                        garlato_Customer.TDGroundVariableHandlingAmount = Convert.ToInt32(dr[CustomerColumns.TDGroundVariableHandlingAmount.ToString()].Equals("") ? "0" : dr[CustomerColumns.TDGroundVariableHandlingAmount.ToString()]);
                    if (dr[CustomerColumns.TDGroundVariableHandlingType.ToString()] != DBNull.Value)
                        garlato_Customer.TDGroundVariableHandlingType = Convert.ToInt32(dr[CustomerColumns.TDGroundVariableHandlingType.ToString()].Equals("") ? "0" : dr[CustomerColumns.TDGroundVariableHandlingType.ToString()]);
                    if (dr[CustomerColumns.TDGroundVariableHandlingLevel.ToString()] != DBNull.Value)
                        garlato_Customer.TDGroundVariableHandlingLevel = Convert.ToInt32(dr[CustomerColumns.TDGroundVariableHandlingLevel.ToString()].Equals("") ? "0" : dr[CustomerColumns.TDGroundVariableHandlingLevel.ToString()]);

                    garlato_Customer.TBDLocId = dr[CustomerColumns.TBDLocId.ToString()].ToString();
                    garlato_Customer.TBDAddress = dr[CustomerColumns.TBDAddress.ToString()].ToString();
                    garlato_Customer.TBDCity = dr[CustomerColumns.TBDCity.ToString()].ToString();
                    garlato_Customer.TBDState = dr[CustomerColumns.TBDState.ToString()].ToString();
                    garlato_Customer.TBDPostalCode = dr[CustomerColumns.TBDPostalCode.ToString()].ToString();

                    garlato_Customer.UseExtendedCharacters = dr[CustomerColumns.UseExtendedCharacters.ToString()].ToString();
                    garlato_Customer.NATBFlag = dr[CustomerColumns.NATBFlag.ToString()].ToString();
                    garlato_Customer.MeterVerifiedFlag = dr[CustomerColumns.MeterVerifiedFlag.ToString()].ToString();
                    garlato_Customer.MeterVerifiedErrorCode = dr[CustomerColumns.MeterVerifiedErrorCode.ToString()].ToString();
                    garlato_Customer.TPCFlag = dr[CustomerColumns.TPCFlag.ToString()].ToString();
                    garlato_Customer.SmartPostEnabled = dr[CustomerColumns.SmartPostEnabled.ToString()].ToString();
                    garlato_Customer.SmartPostCustomerID = dr[CustomerColumns.SmartPostCustomerID.ToString()].ToString();

                    // Convert.ToInt32 throws OverflowException for values above 2147483647. A
                    // nine-digit value such as 123456789 fits, but a ten-digit value beyond that
                    // limit does not.
                    if (dr[CustomerColumns.DUNSNumber.ToString()] != DBNull.Value)
                        garlato_Customer.DUNSNumber = Convert.ToInt32(dr[CustomerColumns.DUNSNumber.ToString()].Equals("") ? "0" : dr[CustomerColumns.DUNSNumber.ToString()]);
                    if (dr[CustomerColumns.CustomerDistributionCenter.ToString()] != DBNull.Value)
                        garlato_Customer.CustomerDistributionCenter = Convert.ToInt32(dr[CustomerColumns.CustomerDistributionCenter.ToString()].Equals("") ? "0" : dr[CustomerColumns.CustomerDistributionCenter.ToString()]);

                    garlato_Customer.PostalClass = dr[CustomerColumns.PostalClass.ToString()].ToString();
                    garlato_Customer.PostalSubClass = dr[CustomerColumns.PostalSubClass.ToString()].ToString();
                    garlato_Customer.BillThirdParty = dr[CustomerColumns.BillThirdParty.ToString()].ToString();
                   
                    // Same direct TimeSpan cast as ForceCloseTime, so this column must come back
                    // as a TimeSpan whenever it is not NULL.
                    if (dr[CustomerColumns.AutoConfirmTime.ToString()] != DBNull.Value)
                        garlato_Customer.AutoConfirmTime = (TimeSpan)dr[CustomerColumns.AutoConfirmTime.ToString()];
                    if (dr[CustomerColumns.AutoDeleteInterval.ToString()] != DBNull.Value)
                        garlato_Customer.AutoDeleteInterval = Convert.ToInt32(dr[CustomerColumns.AutoDeleteInterval.ToString()].Equals("") ? "0" : dr[CustomerColumns.AutoDeleteInterval.ToString()]);
                    if (dr[CustomerColumns.DocTabEnabled.ToString()] != DBNull.Value)
                        garlato_Customer.DocTabEnabled = Convert.ToInt32(dr[CustomerColumns.DocTabEnabled.ToString()].Equals("") ? "0" : dr[CustomerColumns.DocTabEnabled.ToString()]);

                    garlato_Customer.IGDEnabled = dr[CustomerColumns.IGDEnabled.ToString()].ToString();
                    garlato_Customer.IGDDEnabled = dr[CustomerColumns.IGDDEnabled.ToString()].ToString();
                    garlato_Customer.IGDAccountNumber = dr[CustomerColumns.IGDAccountNumber.ToString()].ToString();
                     garlato_Customer.IGDGroundHubCode = dr[CustomerColumns.IGDGroundHubCode.ToString()].ToString();
                    // IGDMeterNumber is an integer, while IGDAccountNumber just above is kept as a
                    // string, so the two take different paths when their columns are empty: 0 for
                    // the number and "" for the account.
                    if (dr[CustomerColumns.IGDMeterNumber.ToString()] != DBNull.Value)
                        garlato_Customer.IGDMeterNumber = Convert.ToInt32(dr[CustomerColumns.IGDMeterNumber.ToString()].Equals("") ? "0" : dr[CustomerColumns.IGDMeterNumber.ToString()]);

                    garlato_Customer.SPHubID = dr[CustomerColumns.SPHubID.ToString()].ToString();

                    garlato_Customer.CTEnabled = dr[CustomerColumns.CTEnabled.ToString()].ToString();
                    garlato_Customer.CTDataKey = dr[CustomerColumns.CTDataKey.ToString()].ToString();
                    garlato_Customer.CTEEnabled = dr[CustomerColumns.CTEEnabled.ToString()].ToString();
                    garlato_Customer.CTEFilePath = dr[CustomerColumns.CTEFilePath.ToString()].ToString();
                    garlato_Customer.ExpExtFutureAllowed = dr[CustomerColumns.ExpExtFutureAllowed.ToString()].ToString();
                    garlato_Customer.PickUpCarrier = dr[CustomerColumns.PickUpCarrier.ToString()].ToString();
                    garlato_Customer.USPSCODFlg = dr[CustomerColumns.USPSCODFlg.ToString()].ToString();
                    if (dr[CustomerColumns.AutoCloseTime.ToString()] != DBNull.Value)
                        garlato_Customer.AutoCloseTime = (TimeSpan)dr[CustomerColumns.AutoCloseTime.ToString()];

                    //SmartPost Changes
                    garlato_Customer.SmartpostCustomerZipCode = dr[CustomerColumns.SmartpostCustomerZipCode.ToString()].ToString();
                    // The Smartpost customer name and address fields read here have no matching
                    // parameters in InsertCustomer or updateCustomer. They therefore flow from the
                    // database into the object, but this class does not write them back.
                    garlato_Customer.SmartpostCustomerName = dr[CustomerColumns.SmartpostCustomerName.ToString()].ToString();
                    garlato_Customer.SmartpostCustomerAddress1 = dr[CustomerColumns.SmartpostCustomerAddress1.ToString()].ToString();
                    garlato_Customer.SmartpostCustomerAddress2 = dr[CustomerColumns.SmartpostCustomerAddress2.ToString()].ToString();
                    garlato_Customer.SmartpostCustomerCity = dr[CustomerColumns.SmartpostCustomerCity.ToString()].ToString();
                    garlato_Customer.SmartpostCustomerState = dr[CustomerColumns.SmartpostCustomerState.ToString()].ToString();
                    garlato_Customer.SmartpostCustomerCountry = dr[CustomerColumns.SmartpostCustomerCountry.ToString()].ToString();
                    garlato_Customer.SmartpostDeliveryConfirmationFlag = dr[CustomerColumns.SmartpostDeliveryConfirmationFlag.ToString()].ToString();
                    // ETD changes
                    garlato_Customer.ETDAllowed = dr[CustomerColumns.ETDAllowed.ToString()].ToString();
                    garlato_Customer.ETDTermsAndConditionsAccepted = dr[CustomerColumns.ETDTermsAndConditionsAccepted.ToString()].ToString();
                    garlato_Customer.ETDIndicator = dr[CustomerColumns.ETDIndicator.ToString()].ToString();
                    garlato_Customer.ETDWaitForConfirmation = dr[CustomerColumns.ETDWaitForConfirmation.ToString()].ToString();
                    // Read only when not NULL. The same property is sent back as
                    // @ETDTermsAndConditionsDtTm by both write methods.
                    if (dr[CustomerColumns.ETDTermsAndConditionsDtTm.ToString()] != DBNull.Value)
                        garlato_Customer.ETDTermsAndConditionsDtTm = Convert.ToDateTime(dr[CustomerColumns.ETDTermsAndConditionsDtTm.ToString()]);

                    // Another direct TimeSpan cast. The write methods send this property under the
                    // name @FreightAutoClosetime, with a lower-case t.
                    if (dr[CustomerColumns.FreightAutoCloseTime.ToString()] != DBNull.Value)
                        garlato_Customer.FreightAutoCloseTime = (TimeSpan)dr[CustomerColumns.FreightAutoCloseTime.ToString()];
                    garlato_Customer.NoShiptimeRates = dr[CustomerColumns.NoShiptimeRates.ToString()].ToString();

                    garlato_Customer.SmartPostReturnsEnabled = dr[CustomerColumns.SmartPostReturnsEnabled.ToString()].ToString();
                    if (dr[CustomerColumns.SmartpostVariableHandlingAmount.ToString()] != DBNull.Value)
                        garlato_Customer.SmartpostVariableHandlingAmount = Convert.ToInt32(dr[CustomerColumns.SmartpostVariableHandlingAmount.ToString()].Equals("") ? "0" : dr[CustomerColumns.SmartpostVariableHandlingAmount.ToString()]);
                    if (dr[CustomerColumns.SmartpostVariableHandlingType.ToString()] != DBNull.Value)
                        garlato_Customer.SmartpostVariableHandlingType = Convert.ToInt32(dr[CustomerColumns.SmartpostVariableHandlingType.ToString()].Equals("") ? "0" : dr[CustomerColumns.SmartpostVariableHandlingType.ToString()]);
                    if (dr[CustomerColumns.SmartpostVariableHandlingLevel.ToString()] != DBNull.Value)
                        garlato_Customer.SmartpostVariableHandlingLevel = Convert.ToInt32(dr[CustomerColumns.SmartpostVariableHandlingLevel.ToString()].Equals("") ? "0" : dr[CustomerColumns.SmartpostVariableHandlingLevel.ToString()]);
                    garlato_Customer.AlcoholShipperFlag = dr[CustomerColumns.AlcoholShipperFlag.ToString()].ToString();
                    garlato_Customer.ExpressPriraVik1DEnabled = dr[CustomerColumns.ExpressPriraVik1DEnabled.ToString()].ToString();

                    // Integer pattern as above; a missing or empty barcode type becomes 0 only
                    // when the column holds "", not when it is NULL.
                    if (dr[CustomerColumns.GroundBarcodeType.ToString()] != DBNull.Value)
                        garlato_Customer.GroundBarcodeType = Convert.ToInt32(dr[CustomerColumns.GroundBarcodeType.ToString()].Equals("") ? "0" : dr[CustomerColumns.GroundBarcodeType.ToString()]);
                    garlato_Customer.ExcludeED = dr[CustomerColumns.ExcludeED.ToString()].ToString();
                    garlato_Customer.ExcludeBD = dr[CustomerColumns.ExcludeBD.ToString()].ToString();
                    garlato_Customer.DiscountOptionsWithStandardRateTags = dr[CustomerColumns.DiscountOptionsWithStandardRateTags.ToString()].ToString();
                    garlato_Customer.DiscountOptionsWithAlternateRateTags = dr[CustomerColumns.DiscountOptionsWithAlternateRateTags.ToString()].ToString();
                    garlato_Customer.InternationalReturnsAllowed = dr[CustomerColumns.InternationalReturnsAllowed.ToString()].ToString();

                    garlato_Customer.IntlReturnsTermsAndConditionsAccepted = dr[CustomerColumns.IntlReturnsTermsAndConditionsAccepted.ToString()].ToString();
                    if (dr[CustomerColumns.IntlReturnsTermsAndConditionsDtTm.ToString()] != DBNull.Value)
                        garlato_Customer.IntlReturnsTermsAndConditionsDtTm = Convert.ToDateTime(dr[CustomerColumns.IntlReturnsTermsAndConditionsDtTm.ToString()]);

                    garlato_Customer.IataDgFlags = dr[CustomerColumns.IataDgFlags.ToString()].ToString();
                    garlato_Customer.SundayDeliveryFlg = dr[CustomerColumns.SundayDeliveryFlg.ToString()].ToString();
                    garlato_Customer.HolidayDeliveryFlg = dr[CustomerColumns.HolidayDeliveryFlg.ToString()].ToString();
                    garlato_Customer.SpecialDeliveryFlg = dr[CustomerColumns.SpecialDeliveryFlg.ToString()].ToString();
                    // These two columns are converted from their string form with no DBNull or
                    // empty check, so every row needs a numeric value in both. An empty string,
                    // which is also what a NULL turns into through ToString, makes Convert.ToInt32
                    // throw FormatException.
                    garlato_Customer.SecondaryBarcode = Convert.ToInt32(dr[CustomerColumns.SecondaryBarcode.ToString()].ToString());
                    garlato_Customer.SecondaryBarcodeReturns = Convert.ToInt32(dr[CustomerColumns.SecondaryBarcodeReturns.ToString()].ToString());
                    // The property GenerateGroundTrackingNumberFlg is filled from the column named
                    // by CustomerColumns.GenerateGroundTrackingNumber, which has no Flg suffix.
                    garlato_Customer.GenerateGroundTrackingNumberFlg = dr[CustomerColumns.GenerateGroundTrackingNumber.ToString()].ToString();
                    garlato_Customer.AgeOfShipmentFlg = dr[CustomerColumns.AgeOfShipmentFlg.ToString()].ToString();
                    garlato_Customer.PSDUIndicator = dr[CustomerColumns.PSDUIndicator.ToString()].ToString();
                    garlato_Customer.GroundEconomySCNC = dr[CustomerColumns.GroundEconomySCNC.ToString()].ToString();
                    garlato_Customer.RsvdSmartpostDelCon = dr[CustomerColumns.RsvdSmartpostDelCon.ToString()].ToString();
                    // SubMeterFlag is read into the object, but neither InsertCustomer nor
                    // updateCustomer adds a parameter for it.
                    garlato_Customer.SubMeterFlag = dr[CustomerColumns.SubMeterFlag.ToString()].ToString();

                    // The object is added only after all its columns have been read, so a row that
                    // throws part way never appears in the list.
                    alCustomers.Add(garlato_Customer);
                }
            }
            catch (SAException ex)
            {
                // Only SAException is handled here. The log entry carries just the message, and
                // the method then returns the list as filled so far.
                garlato.LogException("dbCustomer.cs::getCustomers()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // The reader is closed before the connection because an open reader keeps the
                // connection busy; both closes run whether or not the loop finished.
                if (dr != null)
                    dr.Close();

                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    // After this the connection is closed. The next method called on this instance
                    // starts from that state and relies on garlato.Connection to supply one it can
                    // use.
                    cmd.Connection.Close();
                }
            }

            // The caller receives an ArrayList of Customer objects and must cast each element back
            // to Customer.
            return alCustomers;
        }

        /// <summary>
        /// Method to get all the customers for the Edit Customer screen
        /// </summary>
        /// <returns></returns>
        public DataSet getAllCustomers()
        {            
            // Uses the same procedure as getCustomers but returns raw rows, so nothing is
            // converted: NULLs stay DBNull and column types are whatever the provider reports,
            // with none of the 0 or empty-string defaults getCustomers applies.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetCustomers;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // Under the data adapter contract, Fill opens a closed connection itself and closes it
            // again when done. The Close in finally matters when the connection was already open.
            SADataAdapter da = new SADataAdapter(cmd);
            DataSet ds = new DataSet();

            try
            {
                // Fill puts the rows into a table named "Table" inside the DataSet. Callers should
                // look the table up by that default name or by index 0.
                da.Fill(ds);
                
            }
            catch (SAException ex)
            {
                // On failure the DataSet may hold no table at all, so callers should check
                // Tables.Count before indexing Tables[0].
                garlato.LogException("dbCustomer.cs::getAllCustomers()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            return ds;

        }

        /// <summary>
        /// Method to update all the customers on Edit Customer screen
        /// </summary>
        /// <param name="ds"></param>
        public void updateAllCustomers(DataSet ds)
        {
            SACommand cmd = new SACommand();
            // The read procedure is set as the adapter's select command because SACommandBuilder
            // derives the insert, update and delete statements from it.
            cmd.CommandText = _GetCustomers;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            // The builder is not referenced again, but constructing it attaches it to the adapter.
            // That is how Update obtains commands for changed rows; without it, Update has no
            // insert, update or delete command to run.
            SACommandBuilder builder = new SACommandBuilder(da);
            try
            {
                // Update(DataSet) writes the source table named "Table", which is the name
                // getAllCustomers' Fill produces, so the DataSet to pass is the one that method
                // returned. Rows whose RowState is Added, Modified or Deleted each produce a
                // statement, while Unchanged rows are skipped.
                da.Update(ds);
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::updateAllCustomers()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                // This handler also takes the non-SA errors the adapter can raise, such as
                // InvalidOperationException when no command can be built or DBConcurrencyException
                // when a statement affects no row. Both end up only in the log.
                garlato.LogException("dbCustomer.cs::updateAllCustomers()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to Insert a Customer
        /// </summary>
        /// <param name="c"></param>
        public void InsertCustomer(Customer c)
        {
            // A Customer with MeterNbr 0 is skipped entirely: no command is built, nothing is
            // logged and the connection is not touched, so the caller gets no sign the insert did
            // not happen. A record whose meter column held "" comes out of getCustomers with
            // MeterNbr 0, so it is skipped here too.
            if (c.MeterNbr != 0)
            {
                SACommand cmd = new SACommand();
                cmd.CommandText = _InsertCustomer;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = garlato.Connection;

                // One parameter per Customer property is added in a fixed sequence. These names
                // and this sequence form the contract with sp_InsertCustomer, so adding a field
                // means adding it here and in the procedure together.
                cmd.Parameters.Add("@MeterNbr", c.MeterNbr);
                cmd.Parameters.Add("@CustNbr", c.CustNbr);
                cmd.Parameters.Add("@CustContNm", c.CustContNm);
                cmd.Parameters.Add("@CustNm", c.CustNm);
                cmd.Parameters.Add("@AddrLn1", c.AddrLn1);
                cmd.Parameters.Add("@AddrLn2", c.AddrLn2);
                cmd.Parameters.Add("@CityNm", c.CityNm);
                cmd.Parameters.Add("@StCd", c.StCd);
                cmd.Parameters.Add("@CtryCd", c.CtryCd);
                cmd.Parameters.Add("@PstlCd", c.PstlCd);
                cmd.Parameters.Add("@PhoneNbr", c.PhoneNbr);
                cmd.Parameters.Add("@SwVers", c.SwVers);
                cmd.Parameters.Add("@StgSwVers", c.StgSwVers);
                cmd.Parameters.Add("@OrigSvcId", c.OrigSvcId);
                cmd.Parameters.Add("@StatCd", c.StatCd);
                cmd.Parameters.Add("@LastModifyDtTm", c.LastModifyDtTm);
                cmd.Parameters.Add("@OrigCntryCd", c.OrigCntryCd);
                cmd.Parameters.Add("@OrigPstlCd", c.OrigPstlCd);
                cmd.Parameters.Add("@SelfInvFlg", c.SelfInvFlg);
                cmd.Parameters.Add("@CodFlg", c.CodFlg);
                cmd.Parameters.Add("@IntlShpFlg", c.IntlShpFlg);
                cmd.Parameters.Add("@DebugMode", c.DebugMode);
                // TimeSpan properties are passed as they are, alongside the string and integer
                // properties around them, and conversion to the procedure's parameter type is left
                // to the provider.
                cmd.Parameters.Add("@ForceCloseTime", c.ForceCloseTime);
                cmd.Parameters.Add("@NonRevNumber", c.NonRevNumber);
                cmd.Parameters.Add("@InsightID", c.InsightID);
                cmd.Parameters.Add("@FaxNumber", c.FaxNumber);
                cmd.Parameters.Add("@PagerNumber", c.PagerNumber);
                cmd.Parameters.Add("@Email", c.Email);
                cmd.Parameters.Add("@AESFilingStatus", c.AESFilingStatus);
                cmd.Parameters.Add("@TimeZone", c.TimeZone);

                cmd.Parameters.Add("@BundleCanada", c.BundleCanada);
                cmd.Parameters.Add("@NonRatedRevenueFlag", c.NonRatedRevenueFlag);

                cmd.Parameters.Add("@GroundEnabled", c.GroundEnabled);
                cmd.Parameters.Add("@GroundNumber", c.GroundNumber);
                cmd.Parameters.Add("@EPDINumber", c.EPDINumber);
                cmd.Parameters.Add("@HazardousMaterial", c.HazardousMaterial);
                cmd.Parameters.Add("@ECOD", c.ECOD);
                cmd.Parameters.Add("@HomeDelivery", c.HomeDelivery);

                cmd.Parameters.Add("@SSPName", c.SSPName);
                cmd.Parameters.Add("@SSPVersion", c.SSPVersion);
                cmd.Parameters.Add("@SSPBuild", c.SSPBuild);
                cmd.Parameters.Add("@SSPOS", c.SSPOS);
                cmd.Parameters.Add("@SSPBrowser", c.SSPBrowser);
                cmd.Parameters.Add("@SSPIndicator", c.SSPIndicator);

                cmd.Parameters.Add("@InvoiceFormat", c.InvoiceFormat);
                cmd.Parameters.Add("@IPDAndIED", c.IPDAndIED);
                cmd.Parameters.Add("@IDF", c.IDF);

                cmd.Parameters.Add("@ListRates", c.ListRates);
                cmd.Parameters.Add("@InternationalRating", c.InternationalRating);
                cmd.Parameters.Add("@Scnc", c.Scnc);
                cmd.Parameters.Add("@DepartmentNotes", c.DepartmentNotes);
                cmd.Parameters.Add("@LateDropOff", c.LateDropOff);
                cmd.Parameters.Add("@MiddlewareProductName", c.MiddlewareProductName);
                cmd.Parameters.Add("@MiddlewareProductVersion", c.MiddlewareProductVersion);
                cmd.Parameters.Add("@ClientProductName", c.ClientProductName);
                cmd.Parameters.Add("@ClientProductVersion", c.ClientProductVersion);

                cmd.Parameters.Add("@ExpressVariableHandlingAmount", c.ExpressVariableHandlingAmount);
                cmd.Parameters.Add("@ExpressVariableHandlingType", c.ExpressVariableHandlingType);
                cmd.Parameters.Add("@ExpressVariableHandlingLevel", c.ExpressVariableHandlingLevel);
                cmd.Parameters.Add("@GroundVariableHandlingAmount", c.GroundVariableHandlingAmount);
                cmd.Parameters.Add("@GroundVariableHandlingType", c.GroundVariableHandlingType);
                cmd.Parameters.Add("@GroundVariableHandlingLevel", c.GroundVariableHandlingLevel);


                cmd.Parameters.Add("@TBDLocId", c.TBDLocId);
                cmd.Parameters.Add("@TBDAddress", c.TBDAddress);
                cmd.Parameters.Add("@TBDCity", c.TBDCity);
                cmd.Parameters.Add("@TBDState", c.TBDState);
                cmd.Parameters.Add("@TBDPostalCode", c.TBDPostalCode);

                cmd.Parameters.Add("@UseExtendedCharacters", c.UseExtendedCharacters);
                cmd.Parameters.Add("@NATBFlag", c.NATBFlag);
                cmd.Parameters.Add("@MeterVerifiedFlag", c.MeterVerifiedFlag);
                cmd.Parameters.Add("@MeterVerifiedErrorCode", c.MeterVerifiedErrorCode);
                cmd.Parameters.Add("@TPCFlag", c.TPCFlag);
                cmd.Parameters.Add("@SmartPostEnabled", c.SmartPostEnabled);
                cmd.Parameters.Add("@SmartPostCustomerID", c.SmartPostCustomerID);

                cmd.Parameters.Add("@DUNSNumber", c.DUNSNumber);
                cmd.Parameters.Add("@CustomerDistributionCenter", c.CustomerDistributionCenter);
                cmd.Parameters.Add("@PostalClass", c.PostalClass);
                cmd.Parameters.Add("@PostalSubClass", c.PostalSubClass);
                cmd.Parameters.Add("@BillThirdParty", c.BillThirdParty);
                // DemandUploadFlg and LastUploadDtTm are sent here but never read by getCustomers.
                // A Customer built there passes whatever these two properties held when it was
                // created.
                cmd.Parameters.Add("@DemandUploadFlg", c.DemandUploadFlg);
                cmd.Parameters.Add("@LastUploadDtTm", c.LastUploadDtTm);
                cmd.Parameters.Add("@DocTabEnabled", c.DocTabEnabled);
                cmd.Parameters.Add("@AutoConfirmTime", c.AutoConfirmTime);
                cmd.Parameters.Add("@AutoDeleteInterval", c.AutoDeleteInterval);

                cmd.Parameters.Add("@TDExpressVariableHandlingAmount", c.TDExpressVariableHandlingAmount);
                cmd.Parameters.Add("@TDExpressVariableHandlingType", c.TDExpressVariableHandlingType);
                cmd.Parameters.Add("@TDExpressVariableHandlingLevel", c.TDExpressVariableHandlingLevel);
                cmd.Parameters.Add("@TDGroundVariableHandlingAmount", c.TDGroundVariableHandlingAmount);
                cmd.Parameters.Add("@TDGroundVariableHandlingType", c.TDGroundVariableHandlingType);
                cmd.Parameters.Add("@TDGroundVariableHandlingLevel", c.TDGroundVariableHandlingLevel);

                cmd.Parameters.Add("@IGDEnabled", c.IGDEnabled);
                cmd.Parameters.Add("@IGDDEnabled", c.IGDDEnabled);
                cmd.Parameters.Add("@IGDAccountNumber", c.IGDAccountNumber);
                cmd.Parameters.Add("@IGDMeterNumber", c.IGDMeterNumber);
                cmd.Parameters.Add("@IGDGroundHubCode", c.IGDGroundHubCode);

                cmd.Parameters.Add("@CTEnabled", c.CTEnabled);
                cmd.Parameters.Add("@CTDataKey", c.CTDataKey);
                cmd.Parameters.Add("@CTEEnabled", c.CTEEnabled);
                cmd.Parameters.Add("@CTEFilePath", c.CTEFilePath);

                cmd.Parameters.Add("@SPHubID", c.SPHubID);

                cmd.Parameters.Add("@ExpExtFutureAllowed", c.ExpExtFutureAllowed);
                cmd.Parameters.Add("@PickUpCarrier", c.PickUpCarrier);

                cmd.Parameters.Add("@USPSCODFlg", c.USPSCODFlg);

                // This name is spelled AutoClosetime with a lower-case t, as is
                // FreightAutoClosetime below. Keep these spellings unless the procedure's
                // parameter names change with them.
                cmd.Parameters.Add("@AutoClosetime", c.AutoCloseTime);

                cmd.Parameters.Add("@ETDAllowed", c.ETDAllowed);
                cmd.Parameters.Add("@ETDIndicator", c.ETDIndicator);
                cmd.Parameters.Add("@ETDWaitForConfirmation", c.ETDWaitForConfirmation);
                cmd.Parameters.Add("@ETDTermsAndConditionsAccepted", c.ETDTermsAndConditionsAccepted);
                cmd.Parameters.Add("@ETDTermsAndConditionsDtTm", c.ETDTermsAndConditionsDtTm);
     
                cmd.Parameters.Add("@SmartpostDeliveryConfirmationFlag", c.SmartpostDeliveryConfirmationFlag);

                cmd.Parameters.Add("@FreightAutoClosetime", c.FreightAutoCloseTime);
                cmd.Parameters.Add("@NoShiptimeRates", c.NoShiptimeRates);
                // Here the name is @SmartpostReturnsEnabled, while updateCustomer sends
                // @SmartPostReturnsEnabled. The two procedures are addressed separately, so a
                // rename in one method does not carry over to the other.
                cmd.Parameters.Add("@SmartpostReturnsEnabled", c.SmartPostReturnsEnabled);
                cmd.Parameters.Add("@SmartpostVariableHandlingAmount", c.SmartpostVariableHandlingAmount);
                cmd.Parameters.Add("@SmartpostVariableHandlingType", c.SmartpostVariableHandlingType);
                cmd.Parameters.Add("@SmartpostVariableHandlingLevel", c.SmartpostVariableHandlingLevel);

                cmd.Parameters.Add("@AlcoholShipperFlag", c.AlcoholShipperFlag);
                cmd.Parameters.Add("@ExpressPriraVik1DEnabled", c.ExpressPriraVik1DEnabled);
                cmd.Parameters.Add("@GroundBarcodeType", c.GroundBarcodeType);
                cmd.Parameters.Add("@ExcludeED", c.ExcludeED);
                cmd.Parameters.Add("@ExcludeBD", c.ExcludeBD);
                cmd.Parameters.Add("@DiscountOptionsWithStandardRateTags", c.DiscountOptionsWithStandardRateTags);
                cmd.Parameters.Add("@DiscountOptionsWithAlternateRateTags", c.DiscountOptionsWithAlternateRateTags);
                cmd.Parameters.Add("@InternationalReturnsAllowed", c.InternationalReturnsAllowed);
                cmd.Parameters.Add("@IntlReturnsTermsAndConditionsAccepted", c.IntlReturnsTermsAndConditionsAccepted);
                cmd.Parameters.Add("@IntlReturnsTermsAndConditionsDtTm", c.IntlReturnsTermsAndConditionsDtTm);
                cmd.Parameters.Add("@IataDgFlags", c.IataDgFlags);
                cmd.Parameters.Add("@SundayDeliveryFlg", c.SundayDeliveryFlg);
                cmd.Parameters.Add("@HolidayDeliveryFlg", c.HolidayDeliveryFlg);
                cmd.Parameters.Add("@SpecialDeliveryFlg", c.SpecialDeliveryFlg);
                // GroundAutoCloseTime and ExpressAutoCloseTime are sent but not read by
                // getCustomers, so they follow the same rule as DemandUploadFlg above.
                cmd.Parameters.Add("@GroundAutoCloseTime", c.GroundAutoCloseTime);
                cmd.Parameters.Add("@ExpressAutoCloseTime", c.ExpressAutoCloseTime);
                cmd.Parameters.Add("@CountryDisplayName", c.CountryDisplayName);
                // The SecondaryBarcode property goes out as @SecondaryBarcodeType, and
                // SecondaryBarcodeReturns as @SecondaryBarcodeTypeReturns; property and parameter
                // names differ here.
                cmd.Parameters.Add("@SecondaryBarcodeType", c.SecondaryBarcode);
                cmd.Parameters.Add("@SecondaryBarcodeTypeReturns", c.SecondaryBarcodeReturns);
                // The tracking-number flag is sent as @GenerateGroundTrackingNumber in this method
                // but as @GenerateGroundTrackingNumberFlg in updateCustomer.
                cmd.Parameters.Add("@GenerateGroundTrackingNumber", c.GenerateGroundTrackingNumberFlg);
                cmd.Parameters.Add("@AgeOfShipmentFlg", c.AgeOfShipmentFlg);
                cmd.Parameters.Add("@PSDUIndicator", c.PSDUIndicator);
                cmd.Parameters.Add("@GroundEconomySCNC", c.GroundEconomySCNC);
                // This is the last parameter. SubMeterFlag and the Smartpost customer address
                // fields that getCustomers reads are not among them.
                cmd.Parameters.Add("@RsvdSmartpostDelCon", c.RsvdSmartpostDelCon);

                try
                {
                    // The affected-row count that ExecuteNonQuery returns is discarded, so an
                    // insert that changes nothing looks the same to the caller as one that
                    // succeeds.
                    cmd.ExecuteNonQuery();
                }
                catch (SAException ex)
                {
                    // Both handlers log and return normally, so the caller cannot tell a failed
                    // insert from a successful one.
                    garlato.LogException("dbCustomer.cs::InsertCustomer()::Exception message is " + ex.Message.ToString());
                }
                catch (Exception ex)
                {
                    garlato.LogException("dbCustomer.cs::InsertCustomer()::Exception message is " + ex.Message.ToString());
                }
                finally
                {
                    // Added to close the connection
                    if (cmd != null && cmd.Connection != null)
                    {
                        cmd.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Method to update a customer
        /// </summary>
        /// <param name="c"></param>
        public void updateCustomer(Customer c)
        {
            // Builds the same parameter set as InsertCustomer but without the MeterNbr guard, so a
            // Customer with MeterNbr 0 still reaches sp_updateCustomer. Which stored row changes
            // is up to that procedure and the values sent.
            SACommand cmd = new SACommand();
            cmd.CommandText = _UpdateCustomer;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // Every property is sent, not just the ones a screen changed, so the whole record as
            // held by the Customer goes to the procedure on each call.
            cmd.Parameters.Add("@MeterNbr", c.MeterNbr);
            cmd.Parameters.Add("@CustNbr", c.CustNbr);
            cmd.Parameters.Add("@CustContNm", c.CustContNm);
            cmd.Parameters.Add("@CustNm", c.CustNm);
            cmd.Parameters.Add("@AddrLn1", c.AddrLn1);
            cmd.Parameters.Add("@AddrLn2", c.AddrLn2);
            cmd.Parameters.Add("@CityNm", c.CityNm);
            cmd.Parameters.Add("@StCd", c.StCd);
            cmd.Parameters.Add("@CtryCd", c.CtryCd);
            cmd.Parameters.Add("@PstlCd", c.PstlCd);
            cmd.Parameters.Add("@PhoneNbr", c.PhoneNbr);
            cmd.Parameters.Add("@SwVers", c.SwVers);
            cmd.Parameters.Add("@StgSwVers", c.StgSwVers);
            cmd.Parameters.Add("@OrigSvcId", c.OrigSvcId);
            cmd.Parameters.Add("@StatCd", c.StatCd);
            cmd.Parameters.Add("@LastModifyDtTm", c.LastModifyDtTm);
            cmd.Parameters.Add("@OrigCntryCd", c.OrigCntryCd);
            cmd.Parameters.Add("@OrigPstlCd", c.OrigPstlCd);
            cmd.Parameters.Add("@SelfInvFlg", c.SelfInvFlg);
            cmd.Parameters.Add("@CodFlg", c.CodFlg);
            cmd.Parameters.Add("@IntlShpFlg", c.IntlShpFlg);
            cmd.Parameters.Add("@DebugMode", c.DebugMode);
            cmd.Parameters.Add("@ForceCloseTime", c.ForceCloseTime);
            cmd.Parameters.Add("@NonRevNumber", c.NonRevNumber);
            cmd.Parameters.Add("@InsightID", c.InsightID);
            cmd.Parameters.Add("@FaxNumber", c.FaxNumber);
            cmd.Parameters.Add("@PagerNumber", c.PagerNumber);
            cmd.Parameters.Add("@Email", c.Email);
            cmd.Parameters.Add("@AESFilingStatus", c.AESFilingStatus);
            cmd.Parameters.Add("@TimeZone", c.TimeZone);

            cmd.Parameters.Add("@BundleCanada", c.BundleCanada);
            cmd.Parameters.Add("@NonRatedRevenueFlag", c.NonRatedRevenueFlag);

            cmd.Parameters.Add("@GroundEnabled", c.GroundEnabled);
            cmd.Parameters.Add("@GroundNumber", c.GroundNumber);
            cmd.Parameters.Add("@EPDINumber", c.EPDINumber);
            cmd.Parameters.Add("@HazardousMaterial", c.HazardousMaterial);
            cmd.Parameters.Add("@ECOD", c.ECOD);
            cmd.Parameters.Add("@HomeDelivery", c.HomeDelivery);

            cmd.Parameters.Add("@SSPName", c.SSPName);
            cmd.Parameters.Add("@SSPVersion", c.SSPVersion);
            cmd.Parameters.Add("@SSPBuild", c.SSPBuild);
            cmd.Parameters.Add("@SSPOS", c.SSPOS);
            cmd.Parameters.Add("@SSPBrowser", c.SSPBrowser);
            cmd.Parameters.Add("@SSPIndicator", c.SSPIndicator);

            cmd.Parameters.Add("@InvoiceFormat", c.InvoiceFormat);
            cmd.Parameters.Add("@IPDAndIED", c.IPDAndIED);
            cmd.Parameters.Add("@IDF", c.IDF);

            cmd.Parameters.Add("@ListRates", c.ListRates);
            cmd.Parameters.Add("@InternationalRating", c.InternationalRating);
            cmd.Parameters.Add("@Scnc", c.Scnc);
            cmd.Parameters.Add("@DepartmentNotes", c.DepartmentNotes);
            cmd.Parameters.Add("@LateDropOff", c.LateDropOff);
            cmd.Parameters.Add("@MiddlewareProductName", c.MiddlewareProductName);
            cmd.Parameters.Add("@MiddlewareProductVersion", c.MiddlewareProductVersion);
            cmd.Parameters.Add("@ClientProductName", c.ClientProductName);
            cmd.Parameters.Add("@ClientProductVersion", c.ClientProductVersion);

            cmd.Parameters.Add("@ExpressVariableHandlingAmount", c.ExpressVariableHandlingAmount);
            cmd.Parameters.Add("@ExpressVariableHandlingType", c.ExpressVariableHandlingType);
            cmd.Parameters.Add("@ExpressVariableHandlingLevel", c.ExpressVariableHandlingLevel);
            cmd.Parameters.Add("@GroundVariableHandlingAmount", c.GroundVariableHandlingAmount);
            cmd.Parameters.Add("@GroundVariableHandlingType", c.GroundVariableHandlingType);
            cmd.Parameters.Add("@GroundVariableHandlingLevel", c.GroundVariableHandlingLevel);


            cmd.Parameters.Add("@TBDLocId", c.TBDLocId);
            cmd.Parameters.Add("@TBDAddress", c.TBDAddress);
            cmd.Parameters.Add("@TBDCity", c.TBDCity);
            cmd.Parameters.Add("@TBDState", c.TBDState);
            cmd.Parameters.Add("@TBDPostalCode", c.TBDPostalCode);

            cmd.Parameters.Add("@UseExtendedCharacters", c.UseExtendedCharacters);
            cmd.Parameters.Add("@NATBFlag", c.NATBFlag);
            cmd.Parameters.Add("@MeterVerifiedFlag", c.MeterVerifiedFlag);
            cmd.Parameters.Add("@MeterVerifiedErrorCode", c.MeterVerifiedErrorCode);
            cmd.Parameters.Add("@TPCFlag", c.TPCFlag);
            cmd.Parameters.Add("@SmartPostEnabled", c.SmartPostEnabled);
            cmd.Parameters.Add("@SmartPostCustomerID", c.SmartPostCustomerID);

            cmd.Parameters.Add("@DUNSNumber", c.DUNSNumber);
            cmd.Parameters.Add("@CustomerDistributionCenter", c.CustomerDistributionCenter);
            cmd.Parameters.Add("@PostalClass", c.PostalClass);
            cmd.Parameters.Add("@PostalSubClass", c.PostalSubClass);
            cmd.Parameters.Add("@BillThirdParty", c.BillThirdParty);
            cmd.Parameters.Add("@DemandUploadFlg", c.DemandUploadFlg);
            cmd.Parameters.Add("@LastUploadDtTm", c.LastUploadDtTm);
            cmd.Parameters.Add("@DocTabEnabled", c.DocTabEnabled);
            cmd.Parameters.Add("@AutoConfirmTime", c.AutoConfirmTime);
            cmd.Parameters.Add("@AutoDeleteInterval", c.AutoDeleteInterval);

            cmd.Parameters.Add("@TDExpressVariableHandlingAmount", c.TDExpressVariableHandlingAmount);
            cmd.Parameters.Add("@TDExpressVariableHandlingType", c.TDExpressVariableHandlingType);
            cmd.Parameters.Add("@TDExpressVariableHandlingLevel", c.TDExpressVariableHandlingLevel);
            cmd.Parameters.Add("@TDGroundVariableHandlingAmount", c.TDGroundVariableHandlingAmount);
            cmd.Parameters.Add("@TDGroundVariableHandlingType", c.TDGroundVariableHandlingType);
            cmd.Parameters.Add("@TDGroundVariableHandlingLevel", c.TDGroundVariableHandlingLevel);
            
            cmd.Parameters.Add("@IGDEnabled", c.IGDEnabled);
            cmd.Parameters.Add("@IGDDEnabled", c.IGDDEnabled);
            cmd.Parameters.Add("@IGDAccountNumber", c.IGDAccountNumber);
            cmd.Parameters.Add("@IGDMeterNumber", c.IGDMeterNumber);
            cmd.Parameters.Add("@IGDGroundHubCode", c.IGDGroundHubCode);

            cmd.Parameters.Add("@CTEnabled", c.CTEnabled);
            cmd.Parameters.Add("@CTDataKey", c.CTDataKey);
            cmd.Parameters.Add("@CTEEnabled", c.CTEEnabled);
            cmd.Parameters.Add("@CTEFilePath", c.CTEFilePath);

            cmd.Parameters.Add("@SPHubID", c.SPHubID);

            cmd.Parameters.Add("@ExpExtFutureAllowed", c.ExpExtFutureAllowed);
            cmd.Parameters.Add("@PickUpCarrier", c.PickUpCarrier);

            cmd.Parameters.Add("@USPSCODFlg", c.USPSCODFlg);

            cmd.Parameters.Add("@AutoClosetime", c.AutoCloseTime);

            cmd.Parameters.Add("@ETDAllowed", c.ETDAllowed);
            cmd.Parameters.Add("@ETDIndicator", c.ETDIndicator);
            cmd.Parameters.Add("@ETDWaitForConfirmation", c.ETDWaitForConfirmation);
            cmd.Parameters.Add("@ETDTermsAndConditionsAccepted", c.ETDTermsAndConditionsAccepted);
            cmd.Parameters.Add("@ETDTermsAndConditionsDtTm", c.ETDTermsAndConditionsDtTm);
      
            cmd.Parameters.Add("@SmartpostDeliveryConfirmationFlag", c.SmartpostDeliveryConfirmationFlag);

            cmd.Parameters.Add("@FreightAutoClosetime", c.FreightAutoCloseTime);
            cmd.Parameters.Add("@NoShiptimeRates", c.NoShiptimeRates);
            // Spelled @SmartPostReturnsEnabled with a capital P here, unlike the insert's
            // @SmartpostReturnsEnabled; each spelling belongs to its own procedure.
            cmd.Parameters.Add("@SmartPostReturnsEnabled", c.SmartPostReturnsEnabled);
            cmd.Parameters.Add("@SmartpostVariableHandlingAmount", c.SmartpostVariableHandlingAmount);
            cmd.Parameters.Add("@SmartpostVariableHandlingType", c.SmartpostVariableHandlingType);
            cmd.Parameters.Add("@SmartpostVariableHandlingLevel", c.SmartpostVariableHandlingLevel);

            cmd.Parameters.Add("@AlcoholShipperFlag", c.AlcoholShipperFlag);
            cmd.Parameters.Add("@ExpressPriraVik1DEnabled", c.ExpressPriraVik1DEnabled);
            cmd.Parameters.Add("@GroundBarcodeType", c.GroundBarcodeType);
            cmd.Parameters.Add("@ExcludeED", c.ExcludeED);
            cmd.Parameters.Add("@ExcludeBD", c.ExcludeBD);
            cmd.Parameters.Add("@DiscountOptionsWithStandardRateTags", c.DiscountOptionsWithStandardRateTags);
            cmd.Parameters.Add("@DiscountOptionsWithAlternateRateTags", c.DiscountOptionsWithAlternateRateTags);
            cmd.Parameters.Add("@InternationalReturnsAllowed", c.InternationalReturnsAllowed);
            cmd.Parameters.Add("@IntlReturnsTermsAndConditionsAccepted", c.IntlReturnsTermsAndConditionsAccepted);
            cmd.Parameters.Add("@IntlReturnsTermsAndConditionsDtTm", c.IntlReturnsTermsAndConditionsDtTm);
            cmd.Parameters.Add("@IataDgFlags", c.IataDgFlags);
            cmd.Parameters.Add("@SundayDeliveryFlg", c.SundayDeliveryFlg);
            cmd.Parameters.Add("@HolidayDeliveryFlg", c.HolidayDeliveryFlg);
            cmd.Parameters.Add("@SpecialDeliveryFlg", c.SpecialDeliveryFlg);
            cmd.Parameters.Add("@GroundAutoCloseTime", c.GroundAutoCloseTime);
            cmd.Parameters.Add("@ExpressAutoCloseTime", c.ExpressAutoCloseTime);
            cmd.Parameters.Add("@CountryDisplayName", c.CountryDisplayName);
            cmd.Parameters.Add("@SecondaryBarcodeType", c.SecondaryBarcode);
            cmd.Parameters.Add("@SecondaryBarcodeTypeReturns", c.SecondaryBarcodeReturns);
            // The update procedure takes the Flg-suffixed name, unlike the insert's
            // @GenerateGroundTrackingNumber.
            cmd.Parameters.Add("@GenerateGroundTrackingNumberFlg", c.GenerateGroundTrackingNumberFlg);
            cmd.Parameters.Add("@AgeOfShipmentFlg", c.AgeOfShipmentFlg);
            cmd.Parameters.Add("@PSDUIndicator", c.PSDUIndicator);
            cmd.Parameters.Add("@GroundEconomySCNC", c.GroundEconomySCNC);
            cmd.Parameters.Add("@RsvdSmartpostDelCon", c.RsvdSmartpostDelCon);

            try
            {
                // As in the insert, the affected-row count is dropped, so updating a meter number
                // that matches no row is not reported.
                cmd.ExecuteNonQuery();
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::updateCustomer()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::updateCustomer()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to Delete a  Customer
        /// </summary>
        /// <param name="c"></param>
        public void DeleteCustomer(Customer c)
        {
            // Only MeterNbr is taken from the Customer and every other property is ignored, so a
            // Customer with just the meter number set is enough to delete.
            SACommand cmd = new SACommand();
            cmd.CommandText = _DeleteCustomer;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            cmd.Parameters.Add("@MeterNbr", c.MeterNbr);

            try
            {
                // Failures go to the log only, and a meter number that matches nothing is not
                // reported either, because the row count is not checked.
                cmd.ExecuteNonQuery();
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::DeleteCustomer()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::DeleteCustomer()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }
                
        }

        /// <summary>
        /// Method to return all the ICTL Status entries
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getAllICTLStatus()
        {
            // Returns the raw status rows. The same procedure is the select command in
            // updateICTLStatusEntry, so the table returned here is the shape that method's derived
            // commands expect.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetICTLStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            DataTable dtICTL = new DataTable();

            try
            {
                // Fill opens and closes a closed connection itself. On failure the returned table
                // is empty or partly filled rather than null.
                da.Fill(dtICTL);

            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::getAllCustomers()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            return dtICTL;
        }

        /// <summary>
        /// Method to return the report settings with their checkbox status
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getReportSettings()
        {
            // Rows come back from sp_GetReportSettings, and a CheckboxStatus column is then added
            // in memory before the table is returned.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReportSettings;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            DataTable dtReport = new DataTable();

            try
            {
                da.Fill(dtReport);
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::getAllCustomers()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            // The CheckboxStatus column is added after the connection is closed and is not part of
            // the procedure result. It is added even when Fill failed, in which case the caller
            // gets an empty table with this single column.
            dtReport.Columns.Add("CheckboxStatus", typeof(char));

            // Each row gets 'N' or 'Y' from its Code value. A result that has rows must include a
            // Code column, or the row indexer throws ArgumentException, which is not caught here.
            foreach (DataRow dr in dtReport.Rows)
            {
                // dr["Code"] is an object, so Equals compares it with each string literal and
                // matches only when Code comes back as a string with exactly that text. "025"
                // gives 'N' and "003" gives 'Y', while a numeric 25 or a padded "025 " also gives
                // 'Y'. Eight codes map to 'N', and every other value, DBNull included, falls to
                // 'Y'.
                if (dr["Code"].Equals("025") || dr["Code"].Equals("002") || dr["Code"].Equals("024") || dr["Code"].Equals("001") 
                    || dr["Code"].Equals("027") || dr["Code"].Equals("005") || dr["Code"].Equals("030") || dr["Code"].Equals("008"))
                {
                    // The column was declared with typeof(char), so a char literal is stored
                    // rather than a one-character string.
                    dr["CheckboxStatus"] = 'N';
                }
                else
                {
                    dr["CheckboxStatus"] = 'Y';
                }

            }
            return dtReport;
        }

        /// <summary>
        /// Method to save an ICTL Status
        /// </summary>
        /// <param name="ictl"></param>
        public void updateICTLStatus(DataRow ictl)
        {
        
                // The command runs the insert procedure, so each call hands one row's three values
                // to sp_InsertICTLStatus. Whether that adds a new row or replaces an existing one
                // depends on the procedure.
                SACommand cmd = new SACommand();
                cmd.CommandText = _InsertICTLStatus;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = garlato.Connection;

                // The row must have MeterNumber, ICTLEntry and Status columns. A missing column
                // throws from the DataRow indexer here, before the try, so that exception reaches
                // the caller instead of the log. Values go in exactly as the row holds them,
                // DBNull included.
                cmd.Parameters.Add("@MeterNumber", ictl["MeterNumber"]);
                cmd.Parameters.Add("@ICTLEntry", ictl["ICTLEntry"]);
                cmd.Parameters.Add("@Status", ictl["Status"]);

                try
                {
                    // The row's own RowState is not changed by this call, so a caller that also
                    // passes the table to updateICTLStatusEntry will write that row again.
                    cmd.ExecuteNonQuery();
                }
                catch (SAException ex)
                {
                    garlato.LogException("dbCustomer.cs::updateICTLStatus()::Exception message is " + ex.Message.ToString());
                }
                catch (Exception ex)
                {
                    garlato.LogException("dbCustomer.cs::updateICTLStatus()::Exception message is " + ex.Message.ToString());
                }
                finally
                {
                    // Added to close the connection
                    if (cmd != null && cmd.Connection != null)
                    {
                        cmd.Connection.Close();
                    }
                }
            
        }

        /// <summary>
        /// Method to Delete a ICTLStatus
        /// </summary>
        /// <param name="sMeterNumber"></param>
        public void DeleteICTLStatus(String sMeterNumber)
        {
            // The meter number arrives as a string and goes out as @MeterNbr, with no check that
            // it is numeric or non-empty.
            SACommand cmd = new SACommand();
            cmd.CommandText = _DeleteICTLStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            cmd.Parameters.Add("@MeterNbr", sMeterNumber);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::DeleteICTLStatus()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::DeleteICTLStatus()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to get all the ICTL Entries for the ICTL Status screen
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getICTLEntries()
        {
            // This list comes from sp_GetICTLEntries, a different procedure from the status rows,
            // and no method here writes it back.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetICTLEntries;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            DataTable dtICTL = new DataTable();

            try
            {
                da.Fill(dtICTL);

            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::getICTLEntries()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            return dtICTL;
        }

        /// <summary>
        /// Method to update all the ICTL Status on Edit ICTL Status screen
        /// </summary>
        /// <param name="dt"></param>
        public void updateICTLStatusEntry(DataTable dt)
        {
            // The select procedure is the one getAllICTLStatus uses, and the builder derives its
            // write commands from it. The dt passed in should therefore come from getAllICTLStatus
            // with the user's edits applied.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetICTLStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            // As in updateAllCustomers, constructing the builder is what gives the adapter its
            // insert, update and delete commands.
            SACommandBuilder builder = new SACommandBuilder(da);

            DataTable table = new DataTable("ICTLStatus");
            // This Fill sits outside the try, so a failure here reaches the caller rather than the
            // log, and the finally that closes the connection is not reached either.
            da.Fill(table);
            // From here, only the caller's dt and its RowState values decide what Update writes; a
            // table on which AcceptChanges has already run writes nothing.
            table = dt;
            try
            {
                // Update(DataTable) sends one statement per Added, Modified or Deleted row and
                // marks each row Unchanged once its statement succeeds. Rows processed before a
                // failure therefore stay written, and the rest keep their pending state.
                da.Update(table);
                
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::updateICTLStatusEntry()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                // Catches the DBConcurrencyException the adapter raises when a statement affects
                // no row, as well as missing-command errors, and only logs them.
                garlato.LogException("dbCustomer.cs::updateICTLStatusEntry()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        #region Reconcile Status API's
        /// <summary>
        /// Method to return a list Reconcile Status 
        /// </summary>
        /// <returns></returns>
        public DataTable getAllReconcileStatus()
        {
            // Raw reconcile status rows. This procedure also feeds updateReconcileStatusEntry's
            // derived commands, so the columns returned here must be the ones that method writes
            // back.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReconcileStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            DataTable dtReconcile = new DataTable();

            try
            {
                da.Fill(dtReconcile);

            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::getAllReconcileStatus()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            return dtReconcile;
        }

        /// <summary>
        /// Method to get all the Reconcile Entries for the Reconcile Status screen
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable getReconcileStatusEntries()
        {
            // A separate entries list read from its own procedure; nothing in this class writes it
            // back.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReconcileStatusEntries;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            DataTable dtReconcileEntries = new DataTable();

            try
            {
                da.Fill(dtReconcileEntries);

            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::getReconcileStatusEntries()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            return dtReconcileEntries;
        }

        /// <summary>
        /// Method to Update the Reconcile Entry .
        /// </summary>
        /// <param name="ReconcileStatus"></param>
        public void updateReconcileStatus(DataRow ReconcileStatus)
        {

            // Column names on the row differ from the parameter names: ReconcileEntry goes to
            // @ReconcileEntryName and Status to @ReconcileStatus. A missing column throws before
            // the try and reaches the caller.
            SACommand cmd = new SACommand();
            cmd.CommandText = _UpdateReconcileStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            cmd.Parameters.Add("@MeterNumber", ReconcileStatus["MeterNumber"]);
            cmd.Parameters.Add("@ReconcileEntryName", ReconcileStatus["ReconcileEntry"]);
            cmd.Parameters.Add("@ReconcileStatus", ReconcileStatus["Status"]);

            try
            {
                // The row count is not checked, so a meter and entry pair that matches no stored
                // row passes silently.
                cmd.ExecuteNonQuery();
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::updateReconcileStatus()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::updateReconcileStatus()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to update all the Reconcile Status entries on Edit Reconcile Status screen
        /// </summary>
        /// <param name="dt"></param>
        public void updateReconcileStatusEntry(DataTable dt)
        {
            // Mirrors updateICTLStatusEntry: the builder derives its statements from
            // sp_GetReconcileStatusALL, so dt should come from getAllReconcileStatus.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReconcileStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataAdapter da = new SADataAdapter(cmd);
            SACommandBuilder builder = new SACommandBuilder(da);

            DataTable table = new DataTable("ReconcileStatus");
            // Outside the try, like the ICTL version, so a failure in this Fill goes to the caller
            // instead of the log.
            da.Fill(table);
            table = dt;

            try
            {
                // Writes dt's Added, Modified and Deleted rows through the derived commands, and
                // rows already written stay written if a later one fails.
                da.Update(table);

            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::updateReconcileStatusEntry()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::updateReconcileStatusEntry()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to Delete a Reconcile Status
        /// </summary>
        /// <param name="sMeterNumber"></param>
        public void DeleteReconcileStatus(String sMeterNumber)
        {
            // Passes the meter number string as @MeterNbr, so the rows removed are the ones the
            // procedure matches on that meter.
            SACommand cmd = new SACommand();
            cmd.CommandText = _DeleteReconcileStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            cmd.Parameters.Add("@MeterNbr", sMeterNumber);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::DeleteReconcileStatu()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::DeleteReconcileStatu()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to Insert a Reconcile Status
        /// </summary>
        /// <param name="MeterNumber"></param>
        /// <param name="ReconcileEntryName"></param>
        /// <param name="ReconcileStatus"></param>
        public void InsertReconcileStatus(Int32 MeterNumber, String ReconcileEntryName, String ReconcileStatus)
        {

            // Takes plain values rather than a DataRow, so no column lookup can fail before the
            // try.
            SACommand cmd = new SACommand();
            cmd.CommandText = _InsertReconcileStatus;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // The entry name goes out as @ReconcileStatusEntry, a different name from the
            // @ReconcileEntryName that updateReconcileStatus and GetReconcileEntriesCount send.
            cmd.Parameters.Add("@MeterNumber", MeterNumber);
            cmd.Parameters.Add("@ReconcileStatusEntry", ReconcileEntryName);
            cmd.Parameters.Add("@ReconcileStatus", ReconcileStatus);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::InsertReconcileStatus()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::InsertReconcileStatus()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// <summary>
        /// Method to get the count of the given Reconcile Entry for a meter number.
        /// </summary>
        /// <param name="MeterNumber"></param>
        /// <param name="ReconcileEntryName"></param>
        public Int32 GetReconcileEntriesCount(Int32 MeterNumber, String ReconcileEntryName)
        {
            // Returns a single integer read from the procedure's result for one meter and entry
            // name.
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReconcileEntriesCount;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            cmd.Parameters.Add("@MeterNumber", MeterNumber);
            cmd.Parameters.Add("@ReconcileEntryName", ReconcileEntryName);

            SADataReader drReconcileentry = null;
            // Starts at 0, which is also what the caller sees when no row comes back or when an
            // error happens before any row is read. A return of 0 therefore does not separate an
            // empty result from a failure.
            Int32 iReturnValue =0;
            try
            {
                drReconcileentry = cmd.ExecuteReader();
                // Every row overwrites the value, so with several rows the last row's first column
                // wins; a single row holding "3" gives 3.
                while (drReconcileentry.Read())
                {
                    // The value is converted through its string form. A DBNull becomes "" and
                    // Convert.ToInt32 throws FormatException, which the general handler logs,
                    // leaving the value read from any earlier row.
                    iReturnValue = Convert.ToInt32(drReconcileentry[0].ToString());
                }
            }
            catch (SAException ex)
            {
                garlato.LogException("dbCustomer.cs::GetReconcileEntriesCount()::Exception message is " + ex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbCustomer.cs::GetReconcileEntriesCount()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Added to close the connection
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            // The count is returned after the connection is closed, and any failure above has
            // already been reduced to a log entry.
            return iReturnValue;
        }

        #endregion
    }
}
