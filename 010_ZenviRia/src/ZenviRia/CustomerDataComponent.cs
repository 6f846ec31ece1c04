/*
 * Moves customer records between a caller-owned ADO.NET DataSet, a Customer object and the
 * dbCustomer data layer. Read methods create a fresh dbCustomer per call and hand back its lists
 * or tables. getCustomerDetail turns the first table's row for one meter, plus its ICTLStatus,
 * ReconcileStatus and ReportSettings rows, into a Customer. UpdateCustomerDetails writes a
 * Customer back through MapCustomerToDataRow and the three status mappers. updateAllCustomers then
 * pushes pending deletes, modifications and additions to the database in that order, commits the
 * DataSet and raises change events. The DataSet passed in is the only state shared between calls;
 * the class itself holds just a logger.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;
using PrivaRix;
using DorreVel;

namespace ZenviRia
{
	/// <summary>
	/// Holds no customer data of its own: every method either works on the DataSet it is given or
	/// opens a new dbCustomer. The caller therefore decides which DataSet is the working copy, and
	/// must pass the same one to the read, edit and save calls.
	/// </summary>
	public class CustomerDataComponent
	{
        /// <summary>
        /// Logger used only by the catch blocks of getCustomerDetail and updateAllCustomers. It
        /// receives the exception message text, prefixed with the class and method name, and the
        /// exception is not rethrown.
        /// </summary>
        private dbGARLATO errorlogging = new dbGARLATO();

        public CustomerDataComponent()
        {
        }

        /// <summary>
        /// Returns the customer list from dbCustomer after ArrayList.Sort reorders it in place with
        /// CompareCustomer, so callers see whatever order that comparer defines rather than the
        /// order dbCustomer produced.
        /// </summary>
        public ArrayList getCustomers()
        {
            dbCustomer cd = new dbCustomer();
            ArrayList list = cd.getCustomers();
            IComparer myComparer = new CompareCustomer();
            list.Sort(myComparer);
            return list;

        }

        /// <summary>
        /// Returns dbCustomer's DataSet unchanged. The methods below read the first table of a
        /// DataSet as the customer table, keyed by MeterNumber, and find the ICTLStatus,
        /// ReconcileStatus and ReportSettings tables by name, so a DataSet handed back to them
        /// needs that layout.
        /// </summary>
        public DataSet getAllCustomers()
        {
            dbCustomer cd = new dbCustomer();
            DataSet ds = cd.getAllCustomers();
            return ds;

        }

	/// <summary>
	/// Pass-through to dbCustomer.getAllICTLStatus; no filtering or sorting is applied here.
	/// </summary>
	public DataTable  getAllICTLStatus()
        {
            dbCustomer cd = new dbCustomer();
            DataTable dt = cd.getAllICTLStatus();
            return dt;
        }

		/// <summary>
		/// Pass-through to dbCustomer.getAllReconcileStatus, returned without filtering.
		/// </summary>
		public DataTable getAllReconcileStatus()
		{
			dbCustomer cd = new dbCustomer();
			DataTable dt = cd.getAllReconcileStatus();
			return dt;
		}

		/// <summary>
		/// Returns dbCustomer.getReconcileStatusEntries; the name here differs from the one called,
		/// so search for both when tracing callers.
		/// </summary>
		public DataTable getAllReconcileEntries()
		{
			dbCustomer cd = new dbCustomer();
			DataTable dt = cd.getReconcileStatusEntries();
			return dt;
		}

		/// <summary>
		/// Copies reconcile status values from a detached table, typically the
		/// Customer.ReconcileFlags1 copy made by getCustomerDetail, back into the DataSet's
		/// ReconcileStatus table for one meter. Rows are matched by ReconcileEntryName and
		/// MeterNumber, and only the first match is used. DataSet rows with no match keep their
		/// current status, and rows present only in ReconcileFlags_temp are not added. Unlike
		/// MapICTLStatusToDataTable there is no null check, so the ReconcileStatus table and
		/// ReconcileFlags_temp must both exist.
		/// </summary>
		public void MapReconcileStatusToDataTable(int sMeterNumber, DataSet ds, DataTable ReconcileFlags_temp)
		{
			DataTable dt = ds.Tables["ReconcileStatus"];

			// The meter number is an int, so it goes into the filter without quotes; meter 123
			// gives the expression " MeterNumber = 123".
			DataRow[] selrows = dt.Select(" MeterNumber = " + sMeterNumber);
			foreach (DataRow dr in selrows)			
			{
				// The entry name is a string and is wrapped in single quotes. MeterNumber is taken
				// from the row itself, so the lookup always uses the same meter as the outer
				// filter.
				DataRow[] selrow = ReconcileFlags_temp.Select("ReconcileEntryName = '" + dr["ReconcileEntryName"] + "' and MeterNumber = " + dr["MeterNumber"]);
				if (selrow.Length > 0)
				{
					// The value is stored as its string form, whatever the source column type.
					dr["ReconcileStatus"] = selrow[0]["ReconcileStatus"].ToString();
				}
			}
		}

		/// <summary>
		/// Pass-through to dbCustomer.getReportSettings.
		/// </summary>
		public DataTable getReportSettings()
		{
			dbCustomer cd = new dbCustomer();
			DataTable dt = cd.getReportSettings();
			return dt;
		}

        /// <summary>
        /// Returns dbCustomer.getICTLEntries; like getAllReconcileEntries, the called name drops
        /// the All prefix.
        /// </summary>
        public DataTable getAllICTLEntries()
        {
            dbCustomer cd = new dbCustomer();
            DataTable dt = cd.getICTLEntries();
            return dt;
        }

		/// <summary>
		/// Builds a Customer for one meter from the DataSet. The meter number is spliced unquoted
		/// into row filters and also used as a sort-key lookup, so it must be the numeric text of
		/// the key. If the meter is not found, a Customer with only constructor defaults is
		/// returned. If any conversion throws, the exception is logged and the record filled up to
		/// that point is returned. The method also adds missing ReportSettings rows to ds, so
		/// reading a customer can leave new Added rows in the DataSet.
		/// </summary>
		public Customer getCustomerDetail(string sMeterNumber, DataSet ds)
		{
			Customer customerRecord = new Customer();
			try
			{
				// Enum member names double as column names, so
				// ICTLStatusColumns.MeterNumber.ToString() yields the column name. For meter "123"
				// the ICTL and reconcile filters are both "MeterNumber=123".
				string sICTLDataRowFilter, sReconcileDataRowFilter;
				// if the dataset has data in ICTLStatus Table, this value exists
				sICTLDataRowFilter = ICTLStatusColumns.MeterNumber.ToString() + "=" + sMeterNumber;
				sReconcileDataRowFilter = ReconcileStatusColumns.MeterNumber.ToString() + "=" + sMeterNumber;

				string sReportSettingsDataRowFilter;
				// Adds a CheckboxStatus test, so for meter "123" the filter is "MeterNumber=123
				// and CheckboxStatus='Y'" and the report view holds only checked settings.
				sReportSettingsDataRowFilter = ReportSettingsColumns.MeterNumber.ToString() + "=" + sMeterNumber +
					" and " + ReportSettingsColumns.CheckboxStatus + "='Y'";

				DataSet tmpRowState = null;
				// GetChanges returns null when no row in any table of ds is marked Deleted. When
				// some row is, the customer view is built over original row versions so a deleted
				// customer can still be found; updateAllCustomers relies on this to read a record
				// before deleting it from the database. In that case the ICTL, reconcile and
				// report views stay null, and the returned Customer keeps its default ICTLFlags1,
				// ReconcileFlags1 and ReportFlags.
				tmpRowState = ds.GetChanges(DataRowState.Deleted);
				DataView dvCustomer = null;
				DataView dvICTL = null;
				DataView dvReconcile = null;
				DataView dvReport = null;

				if (tmpRowState != null)
				{
					// OriginalRows shows deleted rows and the pre-edit values of modified rows. It
					// leaves out rows added since the last AcceptChanges, so a customer added in
					// this session cannot be found while any deletion is pending.
					dvCustomer = new DataView(ds.Tables[0], "",
						CustomerColumns.MeterNumber.ToString(),
						DataViewRowState.OriginalRows);
				}
				else
				{
					// Sorting on MeterNumber is what lets dvCustomer.Find below search by meter
					// number; the empty row filter keeps every current customer in the view.
					dvCustomer = new DataView(ds.Tables[0], "",
						CustomerColumns.MeterNumber.ToString(),
						DataViewRowState.CurrentRows);

					// create a data view with Current Rows state for ICTL Table
					// because customer table has table primary key - MeterNumber
					if (ds.Tables["ICTLStatus"] != null)
					{
						// Each child view is created only when its table is in the DataSet, and
						// its row filter already narrows it to this meter.
						dvICTL = new DataView(ds.Tables["ICTLStatus"], sICTLDataRowFilter,
							ICTLStatusColumns.MeterNumber.ToString(),
							DataViewRowState.CurrentRows);
					}

					if(ds.Tables["ReportSettings"] != null)
					{
						dvReport  = new DataView(ds.Tables["ReportSettings"],
							sReportSettingsDataRowFilter,
							ReportSettingsColumns.MeterNumber.ToString(),
							DataViewRowState.CurrentRows);
					}

					if (ds.Tables["ReconcileStatus"] != null)
					{
						dvReconcile = new DataView(ds.Tables["ReconcileStatus"], sReconcileDataRowFilter,
							ReconcileStatusColumns.MeterNumber.ToString(),
							DataViewRowState.CurrentRows);
					}
				}

				// Find searches the sort key, MeterNumber, converting the string argument to the
				// column's type, and returns -1 when no row matches.
				int iRowIndex = dvCustomer.Find(sMeterNumber);

				// if the data record is found
				if (iRowIndex != -1)
				{	
					// The numeric columns all follow this pattern: an empty string becomes "0"
					// before Convert.ToInt32, and any other value, such as 42 or "42", is
					// converted directly. MeterNbr has no DBNull guard, so a null meter number
					// throws here and the catch block returns an empty record.
					customerRecord.MeterNbr = 
						Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.MeterNumber.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.MeterNumber.ToString()]);
					// String fields use ToString, and DBNull.ToString() is the empty string, so a
					// null text column becomes "" rather than null.
					customerRecord.CustNbr = dvCustomer[iRowIndex][CustomerColumns.CustNumber.ToString()].ToString();
					customerRecord.CustContNm = dvCustomer[iRowIndex][CustomerColumns.CustContactName.ToString()].ToString();
					customerRecord.CustNm = dvCustomer[iRowIndex][CustomerColumns.CustName.ToString()].ToString();
					customerRecord.AddrLn1 = dvCustomer[iRowIndex][CustomerColumns.AddressLn1.ToString()].ToString();                    
					customerRecord.AddrLn2 = dvCustomer[iRowIndex][CustomerColumns.AddressLn2.ToString()].ToString();                    
					customerRecord.CityNm = dvCustomer[iRowIndex][CustomerColumns.CityName.ToString()].ToString();                    
					customerRecord.StCd = dvCustomer[iRowIndex][CustomerColumns.StateCode.ToString()].ToString();                    
					customerRecord.CtryCd = dvCustomer[iRowIndex][CustomerColumns.CountryCode.ToString()].ToString();                    
					customerRecord.PstlCd = dvCustomer[iRowIndex][CustomerColumns.PostalCode.ToString()].ToString();                    
					customerRecord.PhoneNbr = dvCustomer[iRowIndex][CustomerColumns.PhoneNbr.ToString()].ToString();                    
					customerRecord.SwVers = dvCustomer[iRowIndex][CustomerColumns.SwVervsion.ToString()].ToString();                    
					customerRecord.StgSwVers = dvCustomer[iRowIndex][CustomerColumns.StageSwVersion.ToString()].ToString();                    
					customerRecord.OrigSvcId = dvCustomer[iRowIndex][CustomerColumns.OriginServiceID.ToString()].ToString();                    
					// Guarded numeric and date fields are assigned only when the column is not
					// DBNull; otherwise the Customer keeps the value its constructor gave it.
					if(dvCustomer[iRowIndex][CustomerColumns.MeterStatus.ToString()] != System.DBNull.Value)
					{						
						customerRecord.StatCd = Convert.ToInt32 (dvCustomer[iRowIndex][CustomerColumns.MeterStatus.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.MeterStatus.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.LastModifyDtTm.ToString()] != System.DBNull.Value)
					{
						// Convert.ToDateTime accepts a stored DateTime or a parsable date string.
						// Anything else throws and ends the mapping in the catch block.
						customerRecord.LastModifyDtTm = Convert.ToDateTime(dvCustomer[iRowIndex][CustomerColumns.LastModifyDtTm.ToString()]);
					}
					customerRecord.OrigCntryCd = dvCustomer[iRowIndex][CustomerColumns.OriginCountryCode.ToString()].ToString();                    
					customerRecord.OrigPstlCd = dvCustomer[iRowIndex][CustomerColumns.OriginPostalCode.ToString()].ToString();                    
					customerRecord.SelfInvFlg = dvCustomer[iRowIndex][CustomerColumns.SelfInvFlag.ToString()].ToString();                    
					customerRecord.CodFlg = dvCustomer[iRowIndex][CustomerColumns.COD.ToString()].ToString();                    
					customerRecord.IntlShpFlg = dvCustomer[iRowIndex][CustomerColumns.InternationalShip.ToString()].ToString();                    

					if (dvCustomer[iRowIndex][CustomerColumns.DebugMode.ToString()] != System.DBNull.Value)
					{
						customerRecord.DebugMode = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.DebugMode.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.DebugMode.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.FCTime.ToString()] != System.DBNull.Value)
					{						
						// A direct cast, not a conversion: the column must hold a TimeSpan value,
						// and a string or DateTime here throws InvalidCastException.
						customerRecord.ForceCloseTime = (TimeSpan)dvCustomer[iRowIndex][CustomerColumns.FCTime.ToString()];
					}
					customerRecord.NonRevNumber = dvCustomer[iRowIndex][CustomerColumns.NonRevNumber.ToString()].ToString();                    
					customerRecord.InsightID = dvCustomer[iRowIndex][CustomerColumns.InsightID.ToString()].ToString();                    
					customerRecord.FaxNumber = dvCustomer[iRowIndex][CustomerColumns.FaxNumber.ToString()].ToString();                    
					customerRecord.PagerNumber = dvCustomer[iRowIndex][CustomerColumns.PagerNumber.ToString()].ToString();                    
					customerRecord.Email = dvCustomer[iRowIndex][CustomerColumns.Email.ToString()].ToString();                    
					customerRecord.AESFilingStatus = dvCustomer[iRowIndex][CustomerColumns.AESFilingStatus.ToString()].ToString();
					customerRecord.TimeZone = dvCustomer[iRowIndex][CustomerColumns.TimeZone.ToString()].ToString();                    
					customerRecord.BundleCanada = dvCustomer[iRowIndex][CustomerColumns.BundleCanada.ToString()].ToString();                    
					customerRecord.NonRatedRevenueFlag = dvCustomer[iRowIndex][CustomerColumns.NonRatedRevenueFlag.ToString()].ToString();                    
					customerRecord.GroundEnabled = dvCustomer[iRowIndex][CustomerColumns.GroundEnabled.ToString()].ToString();                    
					customerRecord.GroundNumber = dvCustomer[iRowIndex][CustomerColumns.Groundnumber.ToString()].ToString();                    
					customerRecord.EPDINumber = dvCustomer[iRowIndex][CustomerColumns.EPDINumber.ToString()].ToString();                    
					customerRecord.HazardousMaterial = dvCustomer[iRowIndex][CustomerColumns.HazardousMaterial.ToString()].ToString();                    
					customerRecord.ECOD = dvCustomer[iRowIndex][CustomerColumns.ECOD.ToString()].ToString();                    
					customerRecord.HomeDelivery = dvCustomer[iRowIndex][CustomerColumns.HomeDelivery.ToString()].ToString();            
					customerRecord.SSPName = dvCustomer[iRowIndex][CustomerColumns.SSPName.ToString()].ToString();                    
					customerRecord.SSPVersion = dvCustomer[iRowIndex][CustomerColumns.SSPVersion.ToString()].ToString();                    
					customerRecord.SSPBuild = dvCustomer[iRowIndex][CustomerColumns.SSPBuild.ToString()].ToString();                    
					customerRecord.SSPOS = dvCustomer[iRowIndex][CustomerColumns.SSPOS.ToString()].ToString();                    
					customerRecord.SSPBrowser = dvCustomer[iRowIndex][CustomerColumns.SSPBrowser.ToString()].ToString();                    
					customerRecord.SSPIndicator = dvCustomer[iRowIndex][CustomerColumns.SSPIndicator.ToString()].ToString();                    
					customerRecord.InvoiceFormat = dvCustomer[iRowIndex][CustomerColumns.InvoiceFormat.ToString()].ToString();
					customerRecord.IPDAndIED = dvCustomer[iRowIndex][CustomerColumns.IPD_IED.ToString()].ToString();                    
					customerRecord.IDF = dvCustomer[iRowIndex][CustomerColumns.IDF.ToString()].ToString();                    
					customerRecord.ListRates = dvCustomer[iRowIndex][CustomerColumns.ListRates.ToString()].ToString();                    
					customerRecord.InternationalRating = dvCustomer[iRowIndex][CustomerColumns.InternationalRating.ToString()].ToString();
					if (dvCustomer[iRowIndex][CustomerColumns.SCNC.ToString()] !=System.DBNull.Value)
					{
						customerRecord.Scnc = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.SCNC.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.SCNC.ToString()]);
					}
					customerRecord.DepartmentNotes = dvCustomer[iRowIndex][CustomerColumns.DepartmentNotes.ToString()].ToString();                    
					customerRecord.LateDropOff = dvCustomer[iRowIndex][CustomerColumns.LateDropOff.ToString()].ToString();                    
					customerRecord.MiddlewareProductName = dvCustomer[iRowIndex][CustomerColumns.MiddlewareProductName.ToString()].ToString();                    
					customerRecord.MiddlewareProductVersion = dvCustomer[iRowIndex][CustomerColumns.MiddlewareProductVersion.ToString()].ToString();                    
					customerRecord.ClientProductName = dvCustomer[iRowIndex][CustomerColumns.ClientProductName.ToString()].ToString();                    
					customerRecord.ClientProductVersion = dvCustomer[iRowIndex][CustomerColumns.ClientProductVersion.ToString()].ToString();                    
					if(dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingAmount.ToString()] != System.DBNull.Value)
					{
						customerRecord.ExpressVariableHandlingAmount = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingAmount.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingAmount.ToString()]);
					}				
					if(dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingType.ToString()] != System.DBNull.Value)
					{
						customerRecord.ExpressVariableHandlingType = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingType.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingType.ToString()]);
					}

					if(dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingLevel.ToString()] != System.DBNull.Value)
					{
						customerRecord.ExpressVariableHandlingLevel = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingLevel.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.ExpressVariableHandlingLevel.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingAmount.ToString()] != System.DBNull.Value)
					{
						customerRecord.GroundVariableHandlingAmount = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingAmount.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingAmount.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingType.ToString()] != System.DBNull.Value)
					{
						customerRecord.GroundVariableHandlingType = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingType.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingType.ToString()]);

					}
					if (dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingLevel.ToString()] != System.DBNull.Value)
					{
						customerRecord.GroundVariableHandlingLevel = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingLevel.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.GroundVariableHandlingLevel.ToString()]);

					}

					if(dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingAmount.ToString()] != System.DBNull.Value)
					{
						customerRecord.TDExpressVariableHandlingAmount = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingAmount.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingAmount.ToString()]);
					}				
					if(dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingType.ToString()] != System.DBNull.Value)
					{
						customerRecord.TDExpressVariableHandlingType = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingType.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingType.ToString()]);
					}

					if(dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingLevel.ToString()] != System.DBNull.Value)
					{
						customerRecord.TDExpressVariableHandlingLevel = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingLevel.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.TDExpressVariableHandlingLevel.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingAmount.ToString()] != System.DBNull.Value)
					{
						customerRecord.TDGroundVariableHandlingAmount = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingAmount.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingAmount.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingType.ToString()] != System.DBNull.Value)
					{
						customerRecord.TDGroundVariableHandlingType = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingType.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingType.ToString()]);

					}
					if (dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingLevel.ToString()] != System.DBNull.Value)
					{
						customerRecord.TDGroundVariableHandlingLevel = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingLevel.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.TDGroundVariableHandlingLevel.ToString()]);

					}

					customerRecord.TBDLocId = dvCustomer[iRowIndex][CustomerColumns.TBDLocId.ToString()].ToString();                    
					customerRecord.TBDAddress = dvCustomer[iRowIndex][CustomerColumns.TBDAddress.ToString()].ToString();                    
					customerRecord.TBDCity = dvCustomer[iRowIndex][CustomerColumns.TBDCity.ToString()].ToString();                    
					customerRecord.TBDState = dvCustomer[iRowIndex][CustomerColumns.TBDState.ToString()].ToString();                    
					customerRecord.TBDPostalCode = dvCustomer[iRowIndex][CustomerColumns.TBDPostalCode.ToString()].ToString();                    
					customerRecord.UseExtendedCharacters = dvCustomer[iRowIndex][CustomerColumns.UseExtendedCharacters.ToString()].ToString();                    
					customerRecord.NATBFlag = dvCustomer[iRowIndex][CustomerColumns.NATBFlag.ToString()].ToString();                    
					customerRecord.MeterVerifiedFlag = dvCustomer[iRowIndex][CustomerColumns.MeterVerificationStatus.ToString()].ToString();                    
					customerRecord.MeterVerifiedErrorCode = dvCustomer[iRowIndex][CustomerColumns.MeterVerificationErrorCode.ToString()].ToString();                    
					customerRecord.TPCFlag = dvCustomer[iRowIndex][CustomerColumns.TransferChargeToThirdParty.ToString()].ToString();                    
					customerRecord.SmartPostEnabled = dvCustomer[iRowIndex][CustomerColumns.SmartPostEnabled.ToString()].ToString();                    
					customerRecord.SmartPostCustomerID = dvCustomer[iRowIndex][CustomerColumns.SmartPostCustomerId.ToString()].ToString();                    

					// Convert.ToInt32 limits this to the Int32 range, so a stored value above
					// 2147483647, such as 9999999999, throws OverflowException and the remaining
					// fields stay unset.
					if (dvCustomer[iRowIndex][CustomerColumns.DUNSNumber.ToString()] !=System.DBNull.Value)
					{
						customerRecord.DUNSNumber = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.DUNSNumber.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.DUNSNumber.ToString()]);
					}
					if (dvCustomer[iRowIndex][CustomerColumns.CustomerDistributionCenter.ToString()] != System.DBNull.Value)
					{
						customerRecord.CustomerDistributionCenter = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.CustomerDistributionCenter.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.CustomerDistributionCenter.ToString()]);
					}

					customerRecord.PostalClass = dvCustomer[iRowIndex][CustomerColumns.PostalClass.ToString()].ToString();                    
					customerRecord.PostalSubClass = dvCustomer[iRowIndex][CustomerColumns.PostalSubClass.ToString()].ToString();                    
					customerRecord.BillThirdParty = dvCustomer[iRowIndex][CustomerColumns.BillThirdParty.ToString()].ToString();                    
					customerRecord.DemandUploadFlg = dvCustomer[iRowIndex][CustomerColumns.DemandUploadFlg.ToString()].ToString();
                    
					if(dvCustomer[iRowIndex][CustomerColumns.LastUploadDtTm.ToString()] != System.DBNull.Value)
					{
						customerRecord.LastUploadDtTm = Convert.ToDateTime(dvCustomer[iRowIndex][CustomerColumns.LastUploadDtTm.ToString()]);
					}

					if(dvCustomer[iRowIndex][CustomerColumns.AutoConfirmTime.ToString()] != System.DBNull.Value)
					{
						customerRecord.AutoConfirmTime = (TimeSpan)dvCustomer[iRowIndex][CustomerColumns.AutoConfirmTime.ToString()];
					}

					if(dvCustomer[iRowIndex][CustomerColumns.AutoDeleteInterval.ToString()] != System.DBNull.Value)
					{
						customerRecord.AutoDeleteInterval = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.AutoDeleteInterval.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.AutoDeleteInterval.ToString()]);
					}

					if(dvCustomer[iRowIndex][CustomerColumns.DocTabEnabled.ToString()] != System.DBNull.Value)
					{
						customerRecord.DocTabEnabled = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.DocTabEnabled.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.DocTabEnabled.ToString()]);
					}

					customerRecord.IGDEnabled = dvCustomer[iRowIndex][CustomerColumns.IGDEnabled.ToString()].ToString();                    
					customerRecord.IGDDEnabled = dvCustomer[iRowIndex][CustomerColumns.IGDDEnabled.ToString()].ToString();
					customerRecord.IGDAccountNumber = dvCustomer[iRowIndex][CustomerColumns.IGDAccountNumber.ToString()].ToString();

					if(dvCustomer[iRowIndex][CustomerColumns.IGDMeterNumber.ToString()] != System.DBNull.Value)
					{
						// Unlike the lines above, the value is turned into its string form before
						// the empty check and the conversion.
						customerRecord.IGDMeterNumber = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.IGDMeterNumber.ToString()].ToString().Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.IGDMeterNumber.ToString()].ToString());
					}
					customerRecord.IGDGroundHubCode = dvCustomer[iRowIndex][CustomerColumns.IGDGroundHubCode.ToString()].ToString();
					customerRecord.SPHubID = dvCustomer[iRowIndex][CustomerColumns.SPHubId.ToString()].ToString();

					// The CTE fields are guarded even though ToString would give "" for DBNull, so
					// a null column leaves the Customer's own value in place instead of an empty
					// string.
					if (dvCustomer[iRowIndex][CustomerColumns.CTEDataKey.ToString()] != System.DBNull.Value)
					{
						customerRecord.CTDataKey = dvCustomer[iRowIndex][CustomerColumns.CTEDataKey.ToString()].ToString();
					}
					if (dvCustomer[iRowIndex][CustomerColumns.CTEnabled.ToString()] != System.DBNull.Value)
					{
						customerRecord.CTEnabled = dvCustomer[iRowIndex][CustomerColumns.CTEnabled.ToString()].ToString();
					}
					if (dvCustomer[iRowIndex][CustomerColumns.CTEEnabled.ToString()] != System.DBNull.Value)
					{
						customerRecord.CTEEnabled = dvCustomer[iRowIndex][CustomerColumns.CTEEnabled.ToString()].ToString();
					}
					if (dvCustomer[iRowIndex][CustomerColumns.CTEFilePath.ToString()] != System.DBNull.Value)
					{
						customerRecord.CTEFilePath = dvCustomer[iRowIndex][CustomerColumns.CTEFilePath.ToString()].ToString();
					}

					customerRecord.ExpExtFutureAllowed = dvCustomer[iRowIndex][CustomerColumns.ExpExtFutureAllowed.ToString()].ToString();
					if (dvCustomer[iRowIndex][CustomerColumns.PickUpCarrier.ToString()] != System.DBNull.Value)
					{
						// PickUpCarrier stays a string: an empty value becomes the text "0", and
						// anything else is copied as text.
						customerRecord.PickUpCarrier = dvCustomer[iRowIndex][CustomerColumns.PickUpCarrier.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.PickUpCarrier.ToString()].ToString();
					}
					customerRecord.USPSCODFlg = dvCustomer[iRowIndex][CustomerColumns.USPSCOD.ToString()].ToString();

					if(dvCustomer[iRowIndex][CustomerColumns.AutoCloseTime.ToString()] != System.DBNull.Value)
					{
						customerRecord.AutoCloseTime = (TimeSpan)dvCustomer[iRowIndex][CustomerColumns.AutoCloseTime.ToString()];
					}
					customerRecord.ETDAllowed = dvCustomer[iRowIndex][CustomerColumns.ETDAllowed.ToString()].ToString();
					customerRecord.ETDTermsAndConditionsAccepted = dvCustomer[iRowIndex][CustomerColumns.ETDTermsAndConditionsAccepted.ToString()].ToString();
					customerRecord.ETDIndicator = dvCustomer[iRowIndex][CustomerColumns.ETDIndicator.ToString()].ToString();
					customerRecord.ETDWaitForConfirmation = dvCustomer[iRowIndex][CustomerColumns.ETDWaitForConfirmation.ToString()].ToString();
					if (dvCustomer[iRowIndex][CustomerColumns.ETDTermsAndConditionsDtTm.ToString()] != System.DBNull.Value)
					{
						customerRecord.ETDTermsAndConditionsDtTm = Convert.ToDateTime(dvCustomer[iRowIndex][CustomerColumns.ETDTermsAndConditionsDtTm.ToString()]);
					}

					customerRecord.PSDUIndicator = dvCustomer[iRowIndex][CustomerColumns.PSDUIndicator.ToString()].ToString();
					customerRecord.SmartpostCustomerZipCode = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerZipCode.ToString()].ToString();
					customerRecord.SmartpostCustomerName = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerName.ToString()].ToString();
					customerRecord.SmartpostCustomerAddress1 = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerAddress1.ToString()].ToString();
					customerRecord.SmartpostCustomerAddress2 = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerAddress2.ToString()].ToString();
					customerRecord.SmartpostCustomerCity = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerCity.ToString()].ToString();
					customerRecord.SmartpostCustomerState = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerState.ToString()].ToString();
					customerRecord.SmartpostCustomerCountry = dvCustomer[iRowIndex][CustomerColumns.SmartpostCustomerCountry.ToString()].ToString();
					customerRecord.SmartpostDeliveryConfirmationFlag = dvCustomer[iRowIndex][CustomerColumns.SmartpostDeliveryConfirmationFlag.ToString()].ToString();
					if(dvCustomer[iRowIndex][CustomerColumns.FreightAutoCloseTime.ToString()] != System.DBNull.Value)
					{
						customerRecord.FreightAutoCloseTime = (TimeSpan)dvCustomer[iRowIndex][CustomerColumns.FreightAutoCloseTime.ToString()];
					}
					customerRecord.NoShiptimeRates = dvCustomer[iRowIndex][CustomerColumns.NoShiptimeRates.ToString()].ToString();
					// ToTable copies the view's rows into a new DataTable. Edits made to
					// ICTLFlags1 therefore do not reach ds until UpdateCustomerDetails copies the
					// statuses back through MapICTLStatusToDataTable.
					if (dvICTL != null)
					{
						customerRecord.ICTLFlags1 = dvICTL.ToTable() ; 
					}

					if (dvReconcile != null)
					{
						// Same detached copy for reconcile rows, written back later by
						// MapReconcileStatusToDataTable.
						customerRecord.ReconcileFlags1 = dvReconcile.ToTable() ; 
					}
					
					// Makes sure ds holds a ReportSettings row for every position of ReportFlags,
					// and runs even when the report view is null. Codes are the position padded to
					// three digits, so position 7 becomes "007". A missing row is added with its
					// last value 'N' for codes 1, 2, 5, 8, 24, 25, 27 and 30, and 'Y' for every
					// other code. The eight-value array assumes the table's columns start with
					// MeterNumber and Code.
					DataTable dtRow = ds.Tables["ReportSettings"];
					if(dtRow != null)
					{
						// The loop length comes from the ReportFlags string the new Customer
						// starts with, so that string's length sets how many codes are ensured.
						for (int cnt = 0; cnt <customerRecord.ReportFlags.Length; cnt ++)
						{
							// Check if the current value in the String is there in the Table or not
							DataRow[] selrow = dtRow.Select(" MeterNumber = " + sMeterNumber + " and Code = " + cnt.ToString().PadLeft(3, '0') );
							// if current Code is not found in the table, then add a new row
							// else skip.
							if(selrow != null)
							{
								if (selrow.Length <= 0)
								{
									ReportSettings report = new ReportSettings();
									report.MeterNumber = customerRecord.MeterNbr;
									if(cnt == 1 || cnt == 2 || cnt == 5 || cnt == 8 || cnt == 24 || cnt == 25 || cnt == 27 || cnt == 30)
									{
										report.Code = cnt.ToString();
										// Rows added here are in the Added state, so ds.GetChanges
										// will later report changes even though the caller only
										// read a customer.
										dtRow.Rows.Add(new Object[8] {report.MeterNumber, report.Code.PadLeft(3, '0'), null, null, null, null, null, 'N'});
									}
									else
									{
										report.Code = cnt.ToString();
										dtRow.Rows.Add(new Object[8] {report.MeterNumber, report.Code.PadLeft(3, '0'), null, null, null, null, null, 'Y'});
									}
								}
							}
						}
					}

					//Set the ReportFlag value for strings in the existing dataset
					StringBuilder tempSb = new StringBuilder(customerRecord.ReportFlags);
					// dvReport is a live view over ReportSettings, so rows just added with 'Y'
					// also appear in it. Each checked row turns on the position named by its code:
					// code "012" becomes 12 and sets tempSb[12] to 'Y'. Positions are only
					// switched to 'Y', never back to 'N', and a code beyond the string length
					// throws into the catch block.
					if (dvReport != null)
					{
						foreach (DataRowView dvrptSettings in dvReport)
						{
							tempSb[(int)Convert.ToInt16(dvrptSettings["Code"])] = 'Y';
						}
						customerRecord.ReportFlags = tempSb.ToString();
					}

					customerRecord.SmartPostReturnsEnabled = dvCustomer[iRowIndex][CustomerColumns.SmartPostReturnsEnabled.ToString()].ToString();
					if(dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingAmount.ToString()] != System.DBNull.Value)
					{
						customerRecord.SmartpostVariableHandlingAmount = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingAmount.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingAmount.ToString()]);
					}				
					if(dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingType.ToString()] != System.DBNull.Value)
					{
						customerRecord.SmartpostVariableHandlingType = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingType.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingType.ToString()]);
					}
					if(dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingLevel.ToString()] != System.DBNull.Value)
					{
						customerRecord.SmartpostVariableHandlingLevel = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingLevel.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.SmartpostVariableHandlingLevel.ToString()]);
					}
					customerRecord.AlcoholShipperFlag = dvCustomer[iRowIndex][CustomerColumns.AlcoholShipperFlag.ToString()].ToString();  
					customerRecord.ExpressPriraVik1DEnabled = dvCustomer[iRowIndex][CustomerColumns.ExpressPriraVik1DEnabled.ToString()].ToString();  
					if(dvCustomer[iRowIndex][CustomerColumns.GroundBarcodeType.ToString()] != System.DBNull.Value)
					{
						customerRecord.GroundBarcodeType = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.GroundBarcodeType.ToString()].Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.GroundBarcodeType.ToString()]);
					}
					customerRecord.ExcludeED = dvCustomer[iRowIndex][CustomerColumns.ExcludeED.ToString()].ToString();  
					customerRecord.ExcludeBD = dvCustomer[iRowIndex][CustomerColumns.ExcludeBD.ToString()].ToString();  
					customerRecord.DiscountOptionsWithStandardRateTags = dvCustomer[iRowIndex][CustomerColumns.DiscountCodeWithStandardRateTags.ToString()].ToString();  
					customerRecord.DiscountOptionsWithAlternateRateTags = dvCustomer[iRowIndex][CustomerColumns.DiscountCodeWithAlternateRateTags.ToString()].ToString();  
					customerRecord.InternationalReturnsAllowed = dvCustomer[iRowIndex][CustomerColumns.InternationalReturnsAllowed.ToString()].ToString();
					customerRecord.IntlReturnsTermsAndConditionsAccepted = dvCustomer[iRowIndex][CustomerColumns.IntlReturnsTermsAndConditionsAccepted.ToString()].ToString();  
					if (dvCustomer[iRowIndex][CustomerColumns.IntlReturnsTermsAndConditionsDtTm.ToString()] != System.DBNull.Value)
					{
						customerRecord.IntlReturnsTermsAndConditionsDtTm = Convert.ToDateTime(dvCustomer[iRowIndex][CustomerColumns.IntlReturnsTermsAndConditionsDtTm.ToString()]);
					}
					customerRecord.IataDgFlags = dvCustomer[iRowIndex][CustomerColumns.IataDgFlags.ToString()].ToString();
					customerRecord.SundayDeliveryFlg = dvCustomer[iRowIndex][CustomerColumns.SundayDeliveryFlg.ToString()].ToString();
					customerRecord.HolidayDeliveryFlg = dvCustomer[iRowIndex][CustomerColumns.HolidayDeliveryFlg.ToString()].ToString();
					customerRecord.SpecialDeliveryFlg = dvCustomer[iRowIndex][CustomerColumns.SpecialDeliveryFlg.ToString()].ToString();					
					if(dvCustomer[iRowIndex][CustomerColumns.GroundAutoCloseTime.ToString()] != System.DBNull.Value)
					{
						customerRecord.GroundAutoCloseTime = (TimeSpan)dvCustomer[iRowIndex][CustomerColumns.GroundAutoCloseTime.ToString()];
					}
					if(dvCustomer[iRowIndex][CustomerColumns.ExpressAutoCloseTime.ToString()] != System.DBNull.Value)
					{
						customerRecord.ExpressAutoCloseTime = (TimeSpan)dvCustomer[iRowIndex][CustomerColumns.ExpressAutoCloseTime.ToString()];
					}
					customerRecord.CountryDisplayName = dvCustomer[iRowIndex][CustomerColumns.CountryDisplayName.ToString()].ToString();
					// Unlike most numeric columns, these two are converted from their string form,
					// so a DBNull or empty value becomes 0.
					customerRecord.SecondaryBarcode = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.SecondaryBarcode.ToString()].ToString().Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.SecondaryBarcode.ToString()].ToString());
					customerRecord.SecondaryBarcodeReturns = Convert.ToInt32(dvCustomer[iRowIndex][CustomerColumns.SecondaryBarcodeReturns.ToString()].ToString().Equals("") ? "0" : dvCustomer[iRowIndex][CustomerColumns.SecondaryBarcodeReturns.ToString()].ToString());
					customerRecord.GenerateGroundTrackingNumberFlg = dvCustomer[iRowIndex][CustomerColumns.GenerateGroundTrackingNumberFlg.ToString()].ToString();  
					customerRecord.AgeOfShipmentFlg = dvCustomer[iRowIndex][CustomerColumns.AgeOfShipmentFlg.ToString()].ToString(); 
					customerRecord.GroundEconomySCNC = dvCustomer[iRowIndex][CustomerColumns.GroundEconomySCNC.ToString()].ToString(); 
					customerRecord.RsvdSmartpostDelCon = dvCustomer[iRowIndex][CustomerColumns.RsvdSmartpostDelCon.ToString()].ToString(); 
					customerRecord.SubMeterFlag = dvCustomer[iRowIndex][CustomerColumns.SubMeterFlag.ToString()].ToString(); 
				}
			}
			catch(Exception ex)
			{
				// Only the message is logged. The partly filled customerRecord is still returned
				// below, so callers receive a record holding whatever fields were set before the
				// failure.
				errorlogging.LogException("CustomerDataComponent::getCustomerDetail()::Exception message is " + ex.Message.ToString());
			}
			return customerRecord;
		}
		
		/// <summary>
		/// Applies an edited Customer to ds: the customer row is overwritten field by field, then
		/// its ICTL, report and reconcile settings are copied into their tables. Nothing is sent to
		/// the database here; updateAllCustomers does that later from the row states this method
		/// leaves behind.
		/// </summary>
		public void UpdateCustomerDetails(Customer customer, DataSet ds)
		{
			if (ds != null && ds.Tables.Count > 0)
			{	
				// Rows.Find needs a primary key, so MeterNumber is made the key of the first table
				// on every call. Setting the key throws if that column currently holds duplicate
				// or null values.
				DataColumn[] PrimaryTableKeys = new DataColumn[1];
				DataColumn aColumn = ds.Tables[0].Columns[CustomerColumns.MeterNumber.ToString()];
				PrimaryTableKeys[0] = aColumn;
				ds.Tables[0].PrimaryKey = PrimaryTableKeys;
			
				if (customer != null)
				{
					// Find takes the int meter number. If no row has it, the row update is
					// skipped, but the three status mappings below still run.
					DataRow dr = ds.Tables[0].Rows.Find(customer.MeterNbr);
					if (dr != null)
					{	
						MapCustomerToDataRow(dr, customer);
					}
				}

				// The three mappers run in this order, and each touches a different table. The
				// order matters only when one fails: an exception leaves the mappers after it
				// unapplied.
				MapICTLStatusToDataTable(customer.MeterNbr, ds,customer.ICTLFlags1);
				MapReportSettingsTodataTable(customer.MeterNbr, customer.ReportFlags, ds);
				MapReconcileStatusToDataTable(customer.MeterNbr, ds, customer.ReconcileFlags1);
				
			}
		}

		/// <summary>
		/// Writes a Y/N flag string into ReportSettings for one meter, where character n of
		/// ReportFlags controls code n padded to three digits. All existing rows of the meter are
		/// first set to 'N', and missing codes are added with the same per-code defaults as
		/// getCustomerDetail. Every position holding 'Y' then sets its row's CheckboxStatus to 'Y'.
		/// Example: with rows 000 to 002 present, "NYY" leaves 000 at 'N' and sets 001 and 002 to
		/// 'Y'. ReportFlags must be non-null when the table exists.
		/// </summary>
		public void MapReportSettingsTodataTable(int sMeterNumber, string ReportFlags, DataSet ds)
		{
			DataTable dt = ds.Tables["ReportSettings"];
			if (dt != null)
			{
				DataView dvReadRPTData = null;
				dvReadRPTData  = new DataView(ds.Tables["ReportSettings"], "",
					ReportSettingsColumns.Code.ToString(),
					DataViewRowState.OriginalRows);

				//Reset all the values for the selected meter number to N before setting the new value
				foreach (DataRow dr in dt.Rows)
				{
					if (Convert.ToInt32(dr["MeterNumber"]) == sMeterNumber)
					{
						// Because of this reset, a position that is 'N' in ReportFlags ends up
						// unchecked, since only 'Y' positions are set again below.
						dr["CheckboxStatus"] = 'N';
					}
				}

				//Set A row based on the CheckboxSettings
				for (int cnt1 = 0; cnt1 < ReportFlags.Length; cnt1 ++)
				{
					// Check if the current value in the String is there in the Table or not
					DataRow[] selrow = dt.Select(" MeterNumber = " + sMeterNumber + " and Code = " + cnt1.ToString().PadLeft(3, '0') );

					// if current Code is not found in the table, then add a new row
					// else skip.
					if(selrow != null)
					{
						if (selrow.Length <= 0)
						{
							ReportSettings report = new ReportSettings();
							report.MeterNumber = sMeterNumber;
							// Same default list as in getCustomerDetail. A row added here keeps
							// this default when its flag is not 'Y', because the reset above ran
							// before the row existed.
							if(cnt1 == 1 || cnt1 == 2 || cnt1 == 5 || cnt1 == 8 || cnt1 == 24 || cnt1 == 25 || cnt1 == 27|| cnt1 == 30 )
							{
								report.Code = cnt1.ToString();
								dt.Rows.Add(new Object[8] {report.MeterNumber, report.Code.PadLeft(3, '0'), null, null, null, null, null, 'N'});
							}
							else
							{
								report.Code = cnt1.ToString();
								dt.Rows.Add(new Object[8] {report.MeterNumber, report.Code.PadLeft(3, '0'), null, null, null, null, null, 'Y'});
							}
						}
					}

					// If the ReportFlags has a Y at that position, make CheckboxStatus to Y if 
					// Call Details can have value of Y
					if(ReportFlags[cnt1] == 'Y')
					{
						// The row is looked up again after any insertion above, so it is normally
						// found and its CheckboxStatus set to 'Y'.
						DataRow[] changerows = dt.Select(" MeterNumber = " + sMeterNumber + " and Code = " + cnt1.ToString().PadLeft(3, '0') );
						if(changerows != null)
						{
							if (changerows.Length <= 0)
							{
								ReportSettings report = new ReportSettings();
								report.MeterNumber = sMeterNumber;
	
								foreach (DataRowView dvrptSettings in dvReadRPTData)
								{
									if (Convert.ToInt16(dvrptSettings["ReportIndex"]) == cnt1)
									{
										break;
									}
								}
							}
							else
							{
								changerows[0]["CheckboxStatus"] = 'Y';
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies ICTL statuses from a detached table, normally Customer.ICTLFlags1, into the
		/// ICTLStatus table for one meter. Rows are matched by ICTLEntryName and MeterNumber, and
		/// the first match is taken as a string. Nothing happens unless both the ICTLStatus and
		/// ICTLEntries tables are present; ICTLEntries is only checked, never read. DataSet rows
		/// without a match keep their status, and extra rows in the source are not added.
		/// </summary>
		public void MapICTLStatusToDataTable(int sMeterNumber, DataSet ds, DataTable ICTLFlags_temp)
		{
            DataTable dt = ds.Tables["ICTLStatus"];
            DataTable dtEntries = ds.Tables["ICTLEntries"];

            if (dt != null && dtEntries != null)
            {
                DataRow[] selrows = dt.Select(" MeterNumber = " + sMeterNumber);
                foreach (DataRow dr in selrows)
                {
                    // ICTLFlags_temp must be non-null whenever this meter has ICTLStatus rows,
                    // since Select is called on it for each one.
                    DataRow[] selrow = ICTLFlags_temp.Select("ICTLEntryName = '" + dr["ICTLEntryName"] + "' and MeterNumber = " + dr["MeterNumber"]);

                    if (selrow.Length > 0)
                    {
                        dr["ICTLStatus"] = selrow[0]["ICTLStatus"].ToString();
                    }
                }
            }
		}

		/// <summary>
		/// Narrow counterpart of UpdateCustomerDetails. With the same MeterNumber primary-key
		/// setup, it writes only the IataDgFlags column of the matching customer row and leaves the
		/// status tables alone. A null ds, an empty DataSet, a null customer or an unknown meter
		/// makes it a no-op.
		/// </summary>
		public void UpdateCustomerIATADGFlags(Customer customer, DataSet ds)
		{
			if (ds != null)
			{						
				if (ds.Tables.Count > 0)
				{
					DataColumn[] PrimaryTableKeys = new DataColumn[1];
					DataColumn aColumn = ds.Tables[0].Columns[CustomerColumns.MeterNumber.ToString()];
					PrimaryTableKeys[0] = aColumn;
					ds.Tables[0].PrimaryKey = PrimaryTableKeys;
			
					if (customer != null)
					{
						DataRow dr = ds.Tables[0].Rows.Find(customer.MeterNbr);
						if (dr != null)
						{	
							MapCustomerIATAFlags(dr, customer);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Copies iataFlags onto every customer row that shares this customer's origin country
		/// code. When the third character of iataFlags is 'Y', only rows whose NATBFlag is "Y" are
		/// updated; otherwise all matching rows are. Example: a same-country row with NATBFlag "N"
		/// is left unchanged by "NNY" but receives "NNN". iataFlags needs at least three characters
		/// once any row matches, and the customer itself is not looked up by meter number.
		/// </summary>
		public void UpdateIATASetting(Customer customer, DataSet ds, string iataFlags)
		{
			for (int j =0; j<ds.Tables[0].Rows.Count; j++)
			{
				// The comparison is an exact, case-sensitive string match on the origin country
				// code text.
				if(customer.OrigCntryCd == ds.Tables[0].Rows[j][CustomerColumns.OriginCountryCode.ToString()].ToString())
				{
					if(iataFlags[2].Equals(('Y')))
					{
						if(ds.Tables[0].Rows[j][CustomerColumns.NATBFlag.ToString()].ToString()=="Y")
						{
							ds.Tables[0].Rows[j][CustomerColumns.IataDgFlags.ToString()]=iataFlags;
						}
					}
					else
					{						
						ds.Tables[0].Rows[j][CustomerColumns.IataDgFlags.ToString()]=iataFlags;
					}
				}
			}
		}
		/// <summary>
		/// Saves every pending change in ds to the database through dbCustomer, then commits ds and
		/// raises change events. The order is fixed: deleted customers first, then modified, then
		/// added, then the ICTL and reconcile tables, then AcceptChanges and db.updateAllCustomers.
		/// Any exception is logged and stops the remaining steps; nothing in this method undoes
		/// database calls already made.
		/// </summary>
		public void updateAllCustomers(DataSet ds)
		{
            try
            {
                dbCustomer db = new dbCustomer();
                // The modified and added snapshots are taken before the delete step. Its
                // AcceptChanges clears those row states, so without the snapshots the later steps
                // would find nothing to save.
                DataSet ds2 = ds.GetChanges(DataRowState.Modified);
                DataSet ds3 = ds.GetChanges(DataRowState.Added);
                string sMeter = null;
                RegistryDataComponent rdc = null;
                string strMeterNumber = null;
                //doing the deleted rows to the database first
                DataSet changes = ds.GetChanges(DataRowState.Deleted);
                if (changes != null)
                {
                    foreach (DataRow dr in changes.Tables[0].Rows)
                    {
                        // A deleted row's current values cannot be read, so the meter number comes
                        // from its Original version.
                        sMeter = dr[CustomerColumns.MeterNumber.ToString(), DataRowVersion.Original].ToString();
                        // getCustomerDetail is handed the full ds, not the changes copy, so it
                        // finds the deleted customer among the original rows. The ICTL and
                        // reconcile rows are then removed by meter number.
                        db.DeleteCustomer(getCustomerDetail(sMeter, ds));
                        db.DeleteICTLStatus(sMeter);
                        db.DeleteReconcileStatus(sMeter);
                    }

                    // AcceptChanges here drops the deleted rows and marks every remaining row
                    // Unchanged, so later getCustomerDetail calls read current rows again.
                    ds.AcceptChanges();
                }
                //doing the modified rows next.
                if (ds2 != null)
                {
                    // This branch runs when any table of ds had modified rows. It then sends every
                    // customer row, changed or not, to updateCustomer with the values
                    // getCustomerDetail rebuilds from ds.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        db.updateCustomer(getCustomerDetail(dr[CustomerColumns.MeterNumber.ToString()].ToString(), ds));
                    }
                }
                //Finally the added rows
                if (ds3 != null)
                {
                    // The added rows are looked up in a table named "Table" but iterated from
                    // ds3.Tables[0]. The customer table is therefore expected to be both first and
                    // named "Table", the name DataAdapter.Fill gives by default.
                    if (ds3.Tables["Table"] != null)
                    {
                        if (ds3.Tables["Table"].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds3.Tables[0].Rows)
                            {
                                // The detail is read from ds rather than ds3, so the row must
                                // still be present in the main DataSet.
                                db.InsertCustomer(getCustomerDetail(dr[CustomerColumns.MeterNumber.ToString()].ToString(), ds));
                                // Write submeterflag value in registry to N for the newly added meters.
                                rdc = new RegistryDataComponent();
                                // Registry keys use the meter number left-padded with zeros to
                                // nine digits, so meter 12345 is written as "000012345".
                                strMeterNumber = dr[CustomerColumns.MeterNumber.ToString()].ToString().PadLeft(9, '0');
                                rdc.WriteSubMeterFlag(strMeterNumber, "N");
                            }
                            // Raised once after all added meters are inserted, not once per meter,
                            // and only when at least one customer row was added.
                            AdminValidation aval = new AdminValidation();
                            aval.CallAutoConfirmTimeChanged();
                        }
                    }
                }
                // Each status table is sent whole to dbCustomer and then committed on its own,
                // before the DataSet-wide AcceptChanges below.
                if (ds.Tables["ICTLStatus"] != null)
                {
                    db.updateICTLStatusEntry(ds.Tables["ICTLStatus"]);
                    ds.Tables["ICTLStatus"].AcceptChanges();
                }
                if (ds.Tables["ReconcileStatus"] != null)
                {
                    db.updateReconcileStatusEntry(ds.Tables["ReconcileStatus"]);
                    ds.Tables["ReconcileStatus"].AcceptChanges();
                }
                // After this commit ds has no pending changes, so db.updateAllCustomers receives
                // rows whose state is Unchanged.
                ds.AcceptChanges();
                db.updateAllCustomers(ds);
                // The three change events are sent only if every earlier step succeeded, since an
                // exception jumps straight to the catch block.
                AdminValidation aval1 = new AdminValidation();
                aval1.SendCustomerChangeEvent();
                aval1.SendICTLStatusChangeEvent();
                aval1.SendReconcileStatusChangeEvent();
            }
            catch (Exception ex)
            {
                errorlogging.LogException("CustomerDataComponent::updateAllCustomers()::Exception message is " + ex.Message.ToString());
            }
		}
		/// <summary>
		/// Inserts directly through dbCustomer, bypassing the DataSet. ds is not updated, and none
		/// of the registry or event steps of updateAllCustomers run.
		/// </summary>
		public void InsertCustomerToDB(Customer c)
		{
			dbCustomer cc = new dbCustomer();
			cc.InsertCustomer(c);
		}
		/// <summary>
		/// Adds a customer to the first table as a new row in the Added state, which
		/// updateAllCustomers later inserts. The row is filled before Rows.Add, so it joins the
		/// table complete. A null customer adds a row holding only column defaults, and a null or
		/// empty ds is ignored.
		/// </summary>
		public void InsertCustomerToDataset(Customer c, DataSet ds)
		{									
			if (ds != null && ds.Tables.Count > 0)
			{
				DataRow dataRow;
				dataRow = ds.Tables[0].NewRow();
				
				MapCustomerToDataRow(dataRow, c);
				ds.Tables[0].Rows.Add(dataRow);
			}
		}
		/// <summary>
		/// Writes the Customer's fields onto dr, the reverse of the field reading in
		/// getCustomerDetail. Every mapped value is written, so a column that was DBNull receives
		/// whatever the Customer property held. The Smartpost customer zip code, name, address,
		/// city, state and country fields read by getCustomerDetail are not written here, so those
		/// columns keep what dr already holds. A null customer leaves dr untouched.
		/// </summary>
		private void MapCustomerToDataRow(DataRow dr, Customer customer)
		{
			if (customer != null)
			{
				// BeginEdit holds the assignments as a proposed version until EndEdit. Change
				// events and constraint checks then see the row once, with all fields set.
				dr.BeginEdit();			
				// The key column is written too. If this value differs from the row's current key,
				// EndEdit throws when it duplicates another row's meter number.
				dr[CustomerColumns.MeterNumber.ToString()] = customer.MeterNbr;
				dr[CustomerColumns.CustNumber.ToString()] = customer.CustNbr;
				dr[CustomerColumns.CustContactName.ToString()] = customer.CustContNm;
				dr[CustomerColumns.CustName.ToString()] = customer.CustNm;
				dr[CustomerColumns.AddressLn1.ToString()] = customer.AddrLn1;
				dr[CustomerColumns.AddressLn2.ToString()] = customer.AddrLn2;
				dr[CustomerColumns.CityName.ToString()] = customer.CityNm;
				dr[CustomerColumns.StateCode.ToString()] = customer.StCd;
				dr[CustomerColumns.CountryCode.ToString()] = customer.CtryCd;
				dr[CustomerColumns.PostalCode.ToString()] = customer.PstlCd;
				dr[CustomerColumns.PhoneNbr.ToString()]= customer.PhoneNbr;
				dr[CustomerColumns.SwVervsion.ToString()]= customer.SwVers;
				dr[CustomerColumns.StageSwVersion.ToString()] = customer.StgSwVers;
				dr[CustomerColumns.OriginServiceID.ToString()] = customer.OrigSvcId;
				dr[CustomerColumns.MeterStatus.ToString()] = customer.StatCd;
				dr[CustomerColumns.LastModifyDtTm.ToString()] = customer.LastModifyDtTm;
				dr[CustomerColumns.OriginCountryCode.ToString()] = customer.OrigCntryCd;
				dr[CustomerColumns.OriginPostalCode.ToString()] = customer.OrigPstlCd;
				dr[CustomerColumns.SelfInvFlag.ToString()] = customer.SelfInvFlg;
				dr[CustomerColumns.COD.ToString()] = customer.CodFlg;
				dr[CustomerColumns.InternationalShip.ToString()] = customer.IntlShpFlg;
				dr[CustomerColumns.DebugMode.ToString()] = customer.DebugMode;
				dr[CustomerColumns.FCTime.ToString()] = customer.ForceCloseTime;
				dr[CustomerColumns.NonRevNumber.ToString()] = customer.NonRevNumber;
				dr[CustomerColumns.InsightID.ToString()] = customer.InsightID;
				dr[CustomerColumns.FaxNumber.ToString()] = customer.FaxNumber;
				dr[CustomerColumns.PagerNumber.ToString()] = customer.PagerNumber;
				dr[CustomerColumns.Email.ToString()] = customer.Email;
				dr[CustomerColumns.AESFilingStatus.ToString()] = customer.AESFilingStatus;
				dr[CustomerColumns.TimeZone.ToString()] = customer.TimeZone;
				dr[CustomerColumns.BundleCanada.ToString()] = customer.BundleCanada;
				dr[CustomerColumns.NonRatedRevenueFlag.ToString()] = customer.NonRatedRevenueFlag;
				dr[CustomerColumns.GroundEnabled.ToString()] = customer.GroundEnabled;
				dr[CustomerColumns.Groundnumber.ToString()] = customer.GroundNumber;
				dr[CustomerColumns.EPDINumber.ToString()] = customer.EPDINumber;			
				dr[CustomerColumns.HazardousMaterial.ToString()] = customer.HazardousMaterial;
				dr[CustomerColumns.ECOD.ToString()] = customer.ECOD;            
				dr[CustomerColumns.HomeDelivery.ToString()] = customer.HomeDelivery;            
				dr[CustomerColumns.SSPName.ToString()] = customer.SSPName;
				dr[CustomerColumns.SSPVersion.ToString()] = customer.SSPVersion;
				dr[CustomerColumns.SSPBuild.ToString()] = customer.SSPBuild;
				dr[CustomerColumns.SSPOS.ToString()] = customer.SSPOS;
				dr[CustomerColumns.SSPBrowser.ToString()] = customer.SSPBrowser;
				dr[CustomerColumns.SSPIndicator.ToString()] = customer.SSPIndicator;
				dr[CustomerColumns.InvoiceFormat.ToString()] = customer.InvoiceFormat;
				dr[CustomerColumns.IPD_IED.ToString()]= customer.IPDAndIED;
				dr[CustomerColumns.IDF.ToString()]= customer.IDF;
				dr[CustomerColumns.ListRates.ToString()] = customer.ListRates;
				dr[CustomerColumns.InternationalRating.ToString()] = customer.InternationalRating;
				dr[CustomerColumns.SCNC.ToString()]= customer.Scnc;
				dr[CustomerColumns.DepartmentNotes.ToString()]= customer.DepartmentNotes;
				dr[CustomerColumns.LateDropOff.ToString()] = customer.LateDropOff;
				dr[CustomerColumns.MiddlewareProductName.ToString()] = customer.MiddlewareProductName;
				dr[CustomerColumns.MiddlewareProductVersion.ToString()] = customer.MiddlewareProductVersion;
				dr[CustomerColumns.ClientProductName.ToString()] = customer.ClientProductName;
				dr[CustomerColumns.ClientProductVersion.ToString()] = customer.ClientProductVersion;
				dr[CustomerColumns.ExpressVariableHandlingAmount.ToString()] = customer.ExpressVariableHandlingAmount;
				dr[CustomerColumns.ExpressVariableHandlingType.ToString()] = customer.ExpressVariableHandlingType;
				dr[CustomerColumns.ExpressVariableHandlingLevel.ToString()] = customer.ExpressVariableHandlingLevel;
				dr[CustomerColumns.GroundVariableHandlingAmount.ToString()] = customer.GroundVariableHandlingAmount;
				dr[CustomerColumns.GroundVariableHandlingType.ToString()] = customer.GroundVariableHandlingType;
				dr[CustomerColumns.GroundVariableHandlingLevel.ToString()] = customer.GroundVariableHandlingLevel;
				dr[CustomerColumns.TDExpressVariableHandlingAmount.ToString()] = customer.TDExpressVariableHandlingAmount;
				dr[CustomerColumns.TDExpressVariableHandlingType.ToString()] = customer.TDExpressVariableHandlingType;
				dr[CustomerColumns.TDExpressVariableHandlingLevel.ToString()] = customer.TDExpressVariableHandlingLevel;
				dr[CustomerColumns.TDGroundVariableHandlingAmount.ToString()] = customer.TDGroundVariableHandlingAmount;
				dr[CustomerColumns.TDGroundVariableHandlingType.ToString()] = customer.TDGroundVariableHandlingType;
				dr[CustomerColumns.TDGroundVariableHandlingLevel.ToString()] = customer.TDGroundVariableHandlingLevel;
				dr[CustomerColumns.TBDLocId.ToString()] =  customer.TBDLocId;
				dr[CustomerColumns.TBDAddress.ToString()] = customer.TBDAddress;
				dr[CustomerColumns.TBDCity.ToString()] = customer.TBDCity;
				dr[CustomerColumns.TBDState.ToString()] = customer.TBDState;
				dr[CustomerColumns.TBDPostalCode.ToString()] = customer.TBDPostalCode;
				dr[CustomerColumns.UseExtendedCharacters.ToString()] =  customer.UseExtendedCharacters;     
				dr[CustomerColumns.NATBFlag.ToString()] = customer.NATBFlag;
				dr[CustomerColumns.MeterVerificationStatus.ToString()] = customer.MeterVerifiedFlag;
				dr[CustomerColumns.MeterVerificationErrorCode.ToString()] = customer.MeterVerifiedErrorCode;
				dr[CustomerColumns.TransferChargeToThirdParty.ToString()]= customer.TPCFlag;
				dr[CustomerColumns.SmartPostEnabled.ToString()]= customer.SmartPostEnabled;
				dr[CustomerColumns.SmartPostCustomerId.ToString()] = customer.SmartPostCustomerID;
				dr[CustomerColumns.DUNSNumber.ToString()] = customer.DUNSNumber; 
				dr[CustomerColumns.CustomerDistributionCenter.ToString()] = customer.CustomerDistributionCenter;
				dr[CustomerColumns.PostalClass.ToString()] = customer.PostalClass; 
				dr[CustomerColumns.PostalSubClass.ToString()] = customer.PostalSubClass; 
				dr[CustomerColumns.BillThirdParty.ToString()] = customer.BillThirdParty;          
				dr[CustomerColumns.DemandUploadFlg.ToString()] = customer.DemandUploadFlg; 
				dr[CustomerColumns.AutoConfirmTime.ToString()] = customer.AutoConfirmTime; 
				dr[CustomerColumns.AutoDeleteInterval.ToString()] = customer.AutoDeleteInterval; 
				dr[CustomerColumns.DocTabEnabled.ToString()] = customer.DocTabEnabled; 
				dr[CustomerColumns.IGDEnabled.ToString()] = customer.IGDEnabled; 
				dr[CustomerColumns.IGDDEnabled.ToString()] = customer.IGDDEnabled; 
				dr[CustomerColumns.IGDAccountNumber.ToString()] = customer.IGDAccountNumber; 
				dr[CustomerColumns.IGDMeterNumber.ToString()] = customer.IGDMeterNumber; 
				dr[CustomerColumns.IGDGroundHubCode.ToString()] = customer.IGDGroundHubCode;  
				dr[CustomerColumns.SPHubId.ToString()] = customer.SPHubID;
				dr[CustomerColumns.CTEnabled.ToString()] = customer.CTEnabled;
				dr[CustomerColumns.CTEDataKey.ToString()] = customer.CTDataKey;
				dr[CustomerColumns.CTEEnabled.ToString()] = customer.CTEEnabled;
				dr[CustomerColumns.CTEFilePath.ToString()] = customer.CTEFilePath;
				dr[CustomerColumns.ExpExtFutureAllowed.ToString()] = customer.ExpExtFutureAllowed;
				dr[CustomerColumns.PickUpCarrier.ToString()] = customer.PickUpCarrier;
				dr[CustomerColumns.USPSCOD.ToString()] = customer.USPSCODFlg;
				dr[CustomerColumns.AutoCloseTime.ToString()] = customer.AutoCloseTime;
				dr[CustomerColumns.ETDAllowed.ToString()] = customer.ETDAllowed;
				dr[CustomerColumns.ETDTermsAndConditionsAccepted.ToString()] = customer.ETDTermsAndConditionsAccepted;
				dr[CustomerColumns.ETDIndicator.ToString()] = customer.ETDIndicator;
				dr[CustomerColumns.ETDWaitForConfirmation.ToString()] = customer.ETDWaitForConfirmation;
				dr[CustomerColumns.ETDTermsAndConditionsDtTm.ToString()] = customer.ETDTermsAndConditionsDtTm;
				dr[CustomerColumns.PSDUIndicator.ToString()] = customer.PSDUIndicator;
				dr[CustomerColumns.SmartpostDeliveryConfirmationFlag.ToString()] = customer.SmartpostDeliveryConfirmationFlag;
				dr[CustomerColumns.FreightAutoCloseTime.ToString()] = customer.FreightAutoCloseTime;
				dr[CustomerColumns.NoShiptimeRates.ToString()] = customer.NoShiptimeRates;
				dr[CustomerColumns.SmartPostReturnsEnabled.ToString()] = customer.SmartPostReturnsEnabled;
				dr[CustomerColumns.SmartpostVariableHandlingAmount.ToString()] = customer.SmartpostVariableHandlingAmount;
				dr[CustomerColumns.SmartpostVariableHandlingType.ToString()] = customer.SmartpostVariableHandlingType;
				dr[CustomerColumns.SmartpostVariableHandlingLevel.ToString()] = customer.SmartpostVariableHandlingLevel;
				dr[CustomerColumns.AlcoholShipperFlag.ToString()] = customer.AlcoholShipperFlag;
				dr[CustomerColumns.ExpressPriraVik1DEnabled.ToString()] = customer.ExpressPriraVik1DEnabled;
				dr[CustomerColumns.GroundBarcodeType.ToString()] = customer.GroundBarcodeType;
				dr[CustomerColumns.ExcludeED.ToString()] = customer.ExcludeED;
				dr[CustomerColumns.ExcludeBD.ToString()] = customer.ExcludeBD;
				dr[CustomerColumns.DiscountCodeWithStandardRateTags.ToString()] = customer.DiscountOptionsWithStandardRateTags;
				dr[CustomerColumns.DiscountCodeWithAlternateRateTags.ToString()] = customer.DiscountOptionsWithAlternateRateTags;
				dr[CustomerColumns.InternationalReturnsAllowed.ToString()] = customer.InternationalReturnsAllowed;
				dr[CustomerColumns.IntlReturnsTermsAndConditionsAccepted.ToString()] = customer.IntlReturnsTermsAndConditionsAccepted;				
				dr[CustomerColumns.IntlReturnsTermsAndConditionsDtTm.ToString()] = customer.IntlReturnsTermsAndConditionsDtTm;
				dr[CustomerColumns.IataDgFlags.ToString()] = customer.IataDgFlags;
				dr[CustomerColumns.SundayDeliveryFlg.ToString()] = customer.SundayDeliveryFlg;
				dr[CustomerColumns.HolidayDeliveryFlg.ToString()] = customer.HolidayDeliveryFlg;
				dr[CustomerColumns.SpecialDeliveryFlg.ToString()] = customer.SpecialDeliveryFlg;
				dr[CustomerColumns.GroundAutoCloseTime.ToString()] = customer.GroundAutoCloseTime;
				dr[CustomerColumns.ExpressAutoCloseTime.ToString()] = customer.ExpressAutoCloseTime;
				dr[CustomerColumns.CountryDisplayName.ToString()] = customer.CountryDisplayName;
				dr[CustomerColumns.SecondaryBarcode.ToString()] = customer.SecondaryBarcode;
				dr[CustomerColumns.SecondaryBarcodeReturns.ToString()] = customer.SecondaryBarcodeReturns;
				dr[CustomerColumns.GenerateGroundTrackingNumberFlg.ToString()] = customer.GenerateGroundTrackingNumberFlg;
				dr[CustomerColumns.AgeOfShipmentFlg.ToString()] = customer.AgeOfShipmentFlg;
				dr[CustomerColumns.GroundEconomySCNC.ToString()] = customer.GroundEconomySCNC;
				dr[CustomerColumns.RsvdSmartpostDelCon.ToString()] = customer.RsvdSmartpostDelCon;
				dr[CustomerColumns.SubMeterFlag.ToString()] = customer.SubMeterFlag;
				dr.EndEdit();
			}
		}
		/// <summary>
		/// Writes only IataDgFlags, inside the same BeginEdit/EndEdit pair as the full mapper; a
		/// null customer leaves dr untouched.
		/// </summary>
		private void MapCustomerIATAFlags(DataRow dr, Customer customer)
		{
		if (customer != null)
			{
				dr.BeginEdit();
				dr[CustomerColumns.IataDgFlags.ToString()] = customer.IataDgFlags;
				dr.EndEdit();
			}
		}
		/// <summary>
		/// Marks the customer row with this meter number as deleted; updateAllCustomers later turns
		/// that into database deletes of the customer, ICTL and reconcile data. A row that was
		/// added and never saved is removed outright by Delete, so it never reaches the database.
		/// The lookup uses the same MeterNumber primary key as UpdateCustomerDetails, and an
		/// unknown meter is ignored.
		/// </summary>
		public void DeleteCustomerFromDataset(int iMeterNumber, DataSet ds)
		{
			if (ds != null && ds.Tables.Count > 0)
			{
				DataColumn[] PrimaryTableKeys = new DataColumn[1];
				DataColumn aColumn = ds.Tables[0].Columns[CustomerColumns.MeterNumber.ToString()];
				PrimaryTableKeys[0] = aColumn;
				ds.Tables[0].PrimaryKey = PrimaryTableKeys;
		
				DataRow dr = ds.Tables[0].Rows.Find(iMeterNumber);
				if (dr != null)
				{	
					dr.Delete();
				}
			}
		}

		/// <summary>
		/// Deletes directly through dbCustomer without touching any DataSet, and without the ICTL
		/// and reconcile deletes that updateAllCustomers performs.
		/// </summary>
		public void DeleteCustomerFromDatabase(Customer customerRec)
		{
			dbCustomer cc = new dbCustomer();
			cc.DeleteCustomer(customerRec);
		}
		/// <summary>
		/// Asks dbCustomer how many reconcile entries exist for this meter and entry name; nothing
		/// is cached here.
		/// </summary>
		public int GetReconcileEntriesCount(int MeterNumber, string ReconcileEntryName)
		{
			dbCustomer cc = new dbCustomer();
			return cc.GetReconcileEntriesCount(MeterNumber, ReconcileEntryName);
		}
		/// <summary>
		/// Inserts one reconcile status straight into the database, and no DataSet held by the
		/// caller is updated.
		/// </summary>
		public void InsertReconcileStatus(int MeterNumber, string ReconcileEntryName, string ReconcileStatus)
		{
			dbCustomer cc = new dbCustomer();
			cc.InsertReconcileStatus(MeterNumber, ReconcileEntryName, ReconcileStatus);
		}
	}
}
