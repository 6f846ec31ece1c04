/*
 * Keeps per-meter report settings in DataSets loaded through dbReports and cached in a static
 * Hashtable, keyed by meter number and shared by every instance. Readers turn one row into a
 * Reports object by calling Find on a DataView sorted on the lookup column. The edit, insert and
 * copy methods change rows in memory and store the dataset back in the cache. Those edits reach
 * the database only when updateAllReports() writes every cached dataset. Most methods log
 * exceptions through dbGARLATO and return normally instead of throwing.
 */
using System;
using System.Data;
using DorreVel;
using PrivaRix;
using System.Collections;
using System.Windows.Forms;



namespace ZenviRia
{
	/// <summary>
	/// Summary description for ReportDataComponent.
	/// </summary>
	public class ReportDataComponent
	{
		public ReportDataComponent()
		{
		}
	
		/// <summary>
		/// Being static, this cache is shared by all instances and lasts for the process.
		/// getAllReportData fills it on a miss, the edit methods overwrite its entries, and
		/// updateAllReports() reads it.
		/// </summary>
		private static Hashtable htReportData = new Hashtable();
		private DataSet dsReport;
		private dbGARLATO errorlogging = new PrivaRix.dbGARLATO();

		/// <summary>
		/// Reads the meter's reports from the database on every call, without consulting or filling
		/// the cache.
		/// </summary>
		public DataSet getAllReports(string sMeterNumber)
		{
		
			dbReports dbReportrecord = new dbReports();
			dsReport = dbReportrecord.getAllReports(sMeterNumber);

			return dsReport;
		}
		
		/// <summary>
		/// Returns a Reports filled from the first table's row whose Code matches. With no match
		/// the object keeps its defaults. If an exception is logged, it keeps only the fields set
		/// before the failure.
		/// </summary>
		public Reports getReportsDetail(DataSet ds,string Code)
		{
			Reports reports = new Reports();
			 try
			 {
				 string getstrFilter=ReportsColumns.Code.ToString() + "=" + Code;
				 // Only the sort on Code matters here, because DataView.Find searches the sort
				 // key; the empty row filter keeps all current rows.
				 DataView dvReport =new DataView(ds.Tables[0],"",ReportsColumns.Code.ToString(),DataViewRowState.CurrentRows);
				 int indexOfRow = dvReport.Find(Code);
				 if (indexOfRow != -1)
				 {
					 if(dvReport[indexOfRow][ReportsColumns.MeterNumber.ToString()]!= DBNull.Value)
					 {
						 // A DBNull value leaves MeterNumber at its default, and an empty string
						 // becomes "0" and so 0. Non-numeric text makes Convert.ToInt32 throw;
						 // that is logged and the remaining fields stay unset.
						 reports.MeterNumber = Convert.ToInt32(dvReport[indexOfRow][ReportsColumns.MeterNumber.ToString()].Equals("")?"0" :dvReport[indexOfRow][ReportsColumns.MeterNumber.ToString()]);
					 }
					 reports.Printer     = dvReport[indexOfRow][ReportsColumns.Printer.ToString()].ToString();
					 reports.Code        = dvReport[indexOfRow][ReportsColumns.Code.ToString()].ToString();
					 reports.Directory   = dvReport[indexOfRow][ReportsColumns.Directory.ToString()].ToString();
					 if(dvReport[indexOfRow][ReportsColumns.Copies.ToString()]!= DBNull.Value)
					 {
						 reports.Copies      = Convert.ToInt32(dvReport[indexOfRow][ReportsColumns.Copies.ToString()].Equals("")?"0" :dvReport[indexOfRow][ReportsColumns.Copies.ToString()]);
					 }
					 if(dvReport[indexOfRow][ReportsColumns.PrintCloseReportInd.ToString()]!= DBNull.Value)
					 {
					 reports.PrintCloseReportInd = dvReport[indexOfRow][ReportsColumns.PrintCloseReportInd.ToString()].ToString();
					 }
				}
			}
			catch(Exception e)
			{
				errorlogging.LogException("ReportDataComponent::getReportsDetail()::Exception message is " + e.Message.ToString());
			}
			return  reports;
			
		}
			
		/// <summary>
		/// Uses the same mapping as getReportsDetail, but sorts on MeterNumber and searches by
		/// Meter, so only one row is returned when several share a meter.
		/// </summary>
		public Reports getReportsDetailForSelectedMeter(DataSet ds,string Meter)
		{
			Reports reports = new Reports();
			try
			{
				string getstrFilter=ReportsColumns.MeterNumber.ToString() + "=" + Meter;
				DataView dvReport =new DataView(ds.Tables[0],"",ReportsColumns.MeterNumber.ToString(),DataViewRowState.CurrentRows);
				int indexOfRow = dvReport.Find(Meter);
				if (indexOfRow != -1)
				{
					if(dvReport[indexOfRow][ReportsColumns.MeterNumber.ToString()]!= DBNull.Value)
					{
						reports.MeterNumber = Convert.ToInt32(dvReport[indexOfRow][ReportsColumns.MeterNumber.ToString()].Equals("")?"0" :dvReport[indexOfRow][ReportsColumns.MeterNumber.ToString()]);
					}
					reports.Printer     = dvReport[indexOfRow][ReportsColumns.Printer.ToString()].ToString();
					reports.Code        = dvReport[indexOfRow][ReportsColumns.Code.ToString()].ToString();
					reports.Directory   = dvReport[indexOfRow][ReportsColumns.Directory.ToString()].ToString();
					if(dvReport[indexOfRow][ReportsColumns.Copies.ToString()]!= DBNull.Value)
					{
						reports.Copies      = Convert.ToInt32(dvReport[indexOfRow][ReportsColumns.Copies.ToString()].Equals("")?"0" :dvReport[indexOfRow][ReportsColumns.Copies.ToString()]);
					}
					if(dvReport[indexOfRow][ReportsColumns.PrintCloseReportInd.ToString()]!= DBNull.Value)
					{
						reports.PrintCloseReportInd = dvReport[indexOfRow][ReportsColumns.PrintCloseReportInd.ToString()].ToString();
					}
				}
			}
			catch(Exception e)
			{
				errorlogging.LogException("ReportDataComponent::getReportsDetail()::Exception message is " + e.Message.ToString());
			}
			return  reports;
			
		}
		
		/// <summary>
		/// A cache hit returns the stored dataset without a database call, and a miss loads it from
		/// dbReports and stores it. If the load throws, the error is logged, nothing is cached and
		/// null is returned.
		/// </summary>
		public DataSet getAllReportData(int iMeterNumber)
		{   
			DataSet dsReport = (DataSet)htReportData[iMeterNumber];

             try
            {
		
				if (dsReport == null) 
				{  

					dbReports dbReportrecord = new dbReports();
					dsReport = dbReportrecord.getAllReportData(iMeterNumber);
					htReportData.Add(iMeterNumber,dsReport);					
				}
            }
            catch(Exception e)
            {
				errorlogging.LogException("ReportDataComponent::getAllReportData()::Exception message is " + e.Message.ToString());
            }
			return dsReport;
		}
	
		/// <summary>
		/// Writes the same Printer, Directory, Copies and PrintCloseReportInd onto every row of the
		/// first table, leaving Code and MeterNumber alone. Rows already written stay changed if a
		/// later row throws.
		/// </summary>
		public void updateAllReportsDetails(Reports reports,DataSet ds)
		{
			try
			{
				if (reports != null && ds != null)
				{
						
					for (int i=0;i<ds.Tables[0].Rows.Count;i++)
					{
						ds.Tables[0].Rows[i][ReportsColumns.Printer.ToString()]  = reports.Printer.ToString();
						ds.Tables[0].Rows[i][ReportsColumns.Directory.ToString()]= reports.Directory.ToString();
						ds.Tables[0].Rows[i][ReportsColumns.Copies.ToString()]   = reports.Copies;
						ds.Tables[0].Rows[i][ReportsColumns.PrintCloseReportInd.ToString()] = reports.PrintCloseReportInd.ToString();
					}	
				}
			}
			catch(Exception e)
			{
				errorlogging.LogException("ReportDataComponent::updateAllReportsDetails()::Exception message is " + e.Message.ToString());
			}
		}

		/// <summary>
		/// Inserts straight into the database; no cached dataset and no cache entry is changed.
		/// </summary>
		public void Insertreports(Reports reports)
		{
			dbReports dbdatarecord = new dbReports();
			dbdatarecord.InsertReports(reports);
		}

		/// <summary>
		/// Upserts one Reports by code: an existing row is overwritten, otherwise a new row is
		/// appended. With bUpdatePrintCloseInd false, an existing row keeps its
		/// PrintCloseReportInd. When ds1 is null or has no tables and the meter is not 0,
		/// InsertReportsToDataset loads the meter's dataset first.
		/// </summary>
		public void updateReportsDetail(Reports dt,DataSet ds1, bool bUpdatePrintCloseInd = true)
		{
			try
			{
				if (dt != null)
				{
					DataSet dataset = ds1;
					if (dataset != null && dataset.Tables.Count>0)
					{
						DataColumn[] primarykey = new DataColumn[1];
						primarykey[0] = dataset.Tables[0].Columns[ReportsColumns.Code.ToString()];
						
						// Rows.Find needs Code as the primary key. Assigning it throws when Code
						// holds duplicates or nulls, and that exception is logged like any other.
						dataset.Tables[0].PrimaryKey = primarykey;
						if (dt != null)
						{
							DataRow row = dataset.Tables[0].Rows.Find(dt.Code);
							if(row !=null )
							{
								row[DocTabColumns.MeterNumber.ToString()] = dt.MeterNumber;
								MapReportsToDataRow(row,dt,bUpdatePrintCloseInd);
								// Re-stores the edited dataset so updateAllReports() writes it for
								// this meter.
								htReportData[dt.MeterNumber] = dataset;
							}
							else
							{
								InsertReportsToDataset(dt,dataset);
							}
						}
					}
					else if (dt.MeterNumber != 0)
					{
						InsertReportsToDataset(dt,dataset);
					}
				}
			}
			catch(Exception e)
			{

				errorlogging.LogException("DocTabDataComponent::UpdateDocTabDetail()::Exception message is " + e.Message.ToString());
			}
		}
		/// <summary>
		/// Copies each source row into to_meter_rptset under iMeterNumber, renaming some codes
		/// first. isIntracountry maps 001, 002, 031 and 047 to 024, 025, 049 and 048, and isCanada
		/// maps 004, 005, 007 and 008 to 026, 027, 029 and 030. The two maps share no codes, so a
		/// code is renamed at most once. With isCanada alone, "005" is written as "027" and "001"
		/// is kept.
		/// </summary>
		public void CopyReportsDetails(int iMeterNumber,DataSet to_meter_rptset,DataSet curr_meter_rptset, bool isCanada, bool isIntracountry)
		{
			try
			{
				DataView dv =null;
				// One Reports object is reused for each row; each field, Copies included, is set
				// from the source row before the record is applied.
				Reports record = new Reports();
				
				dv = new DataView(curr_meter_rptset.Tables[0],"",ReportsColumns.Code.ToString(),DataViewRowState.CurrentRows);
				
				record.MeterNumber = iMeterNumber;		
				for (int i=0;i<dv.Count;i++)    
				{     
					
					record.Code 	 =  dv[i][ReportsColumns.Code.ToString()].ToString();
					if(isIntracountry)
					{
						if (record.Code == "001")
						{
							record.Code = "024";
						}
						else if (record.Code == "002")
						{
							record.Code = "025";
						}
						else if (record.Code == "031")
						{
							record.Code = "049";
						}
						else if (record.Code == "047")
						{
							record.Code = "048";
						}
					}
					if(isCanada)
					{
						if (record.Code == "004")
						{
							record.Code = "026";
						}
						else if (record.Code == "005")
						{
							record.Code = "027";
						}
						else if (record.Code == "007")
						{
							record.Code = "029";
						}
						else if (record.Code == "008")
						{
							record.Code = "030";
						}
					}
					record.Printer	 =  dv[i][ReportsColumns.Printer.ToString()].ToString();
					record.Directory     =  dv[i][ReportsColumns.Directory.ToString()].ToString();
					record.PrintCloseReportInd =   dv[i][ReportsColumns.PrintCloseReportInd.ToString()].ToString();
					// A DBNull Copies falls back to the default of a fresh Reports rather than the
					// previous row's value; an empty string gives 0.
					record.Copies        =  dv[i][ReportsColumns.Copies.ToString()] != DBNull.Value ? Convert.ToInt32(dv[i][ReportsColumns.Copies.ToString()].Equals("")?"0" :dv[i][ReportsColumns.Copies.ToString()]) : new Reports().Copies;
					// The values are copied into a row, so reusing record for the next source row
					// leaves rows already written unchanged.
					updateReportsDetail(record,to_meter_rptset);
				}			    
				
			}
			catch(Exception e)
			{

				errorlogging.LogException("ReportDataComponent::CopyReportsDetails()::Exception message is " + e.Message.ToString());
			}
		}
		/// <summary>
		/// Takes the current meter to be the MeterNumber of the first row of curr_meter_rptset
		/// sorted by meter. Its reports are then copied to every other meter listed in custset.
		/// Each target comes from getAllReportData, so it is cached and later written by
		/// updateAllReports().
		/// </summary>
		public void CopyAllReportsDetails(DataSet curr_meter_rptset,DataSet custset)
		{
			try
			{
				DataView dv =null;
				int icurrMeterNumber = 0;
				DataSet to_meter_rptset = null;
				
				//Get the meter number of current meter
				DataView dvCurrentMeter = new DataView(curr_meter_rptset.Tables[0],"",ReportsColumns.MeterNumber.ToString(),DataViewRowState.CurrentRows);
				// With no source rows the current meter stays 0, so no customer meter is skipped
				// as the source.
				if (dvCurrentMeter.Count > 0) 
				{
					icurrMeterNumber = Convert.ToInt32(dvCurrentMeter[0][ReportsColumns.MeterNumber.ToString()].Equals("")?"0" : dvCurrentMeter[0][ReportsColumns.MeterNumber.ToString()]);
				}
				//Find the customer's meter no. and copy the report details for all the other meters
				dv = new DataView(custset.Tables[0],"",CustomerColumns.MeterNumber.ToString(),DataViewRowState.CurrentRows);
				for (int i=0;i<dv.Count;i++)
				{
					int iMeterNumber = Convert.ToInt32(dv[i][CustomerColumns.MeterNumber.ToString()].Equals("")?"0" :dv[i][CustomerColumns.MeterNumber.ToString()]);
					
					if (icurrMeterNumber != iMeterNumber) 
					{ 
						to_meter_rptset = getAllReportData(iMeterNumber);
						CountryDataComponent cmpCountry = new CountryDataComponent();
			     		ArrayList arrCountry = cmpCountry.getCountries();
						string sCountry = "";
						string strCountryCode = string.Empty;
						// Stops at the country whose code equals the customer's country, leaving
						// that country's code and IntraCountryRoute in the two locals.
						foreach(Object o in arrCountry)
						{
							Country country = (Country) o;
							strCountryCode = country.CountryCode;
							sCountry = country.IntraCountryRoute;

							if(strCountryCode == dv[i][CustomerColumns.CustomerCountry.ToString()].ToString())
							{
								break;
							}
						}
						// For example, a "CA" customer whose country has IntraCountryRoute "Y"
						// gets both renamings, while a "US" customer never gets the intracountry
						// renaming.
						CopyReportsDetails(iMeterNumber,to_meter_rptset,curr_meter_rptset, strCountryCode == "CA", (strCountryCode != "US" && sCountry == "Y"));
					}
				}	

			}
			catch(Exception e)
			{
				errorlogging.LogException("ReportDataComponent::CopyAllReportsDetails()::Exception message is " + e.Message.ToString());
			}
		}
		/// <summary>
		/// Every row, added ones included, first goes through UpdateReportDetail, and then the
		/// added rows are also inserted. This overload does not call AcceptChanges, so those rows
		/// are still marked Added afterwards.
		/// </summary>
		public void updateAllReports(DataSet ds)
		{
			try
			{
				dbReports dbdt = new PrivaRix.dbReports();
				foreach (DataRow row in ds.Tables[0].Rows)
				{
				   // Each row is re-read by its code through getReportsDetail, which builds a new
				   // sorted DataView per row.
				   dbdt.UpdateReportDetail(getReportsDetail(ds,row[ReportsColumns.Code.ToString()].ToString()));
				}

				DataSet dsNewReports = ds.GetChanges(DataRowState.Added);

				if (dsNewReports != null) 
				{
					foreach(DataRow rowNewReport in dsNewReports.Tables[0].Rows)
					{
						dbdt.InsertReports(getReportsDetail(ds,rowNewReport[ReportsColumns.Code.ToString()].ToString()));
					}
				}

			}
			catch(Exception e)
			{
				errorlogging.LogException("ReportDataComponent::updateAllReports()::Exception message is " + e.Message.ToString());
			}
		}

		/// <summary>
		/// Writes back every cached meter dataset; changes are accepted after the inserts, so added
		/// rows count as new only once. A meter that cannot be written is logged and the other
		/// meters are still written.
		/// </summary>
		public void updateAllReports()
		{
			try
			{
				dbReports dbdt = new PrivaRix.dbReports();
				// Walks the static cache, so every meter loaded or edited through this class in
				// the process is written.
				foreach (DictionaryEntry item in htReportData)
				{

					try
					{
					int iMeterNumber = Convert.ToInt32(item.Key);
					DataSet dsReport = (DataSet) item.Value;
					foreach (DataRow row in dsReport.Tables[0].Rows)
					{
						dbdt.UpdateReportDetail(getReportsDetail(dsReport,row[ReportsColumns.Code.ToString()].ToString()));
					}

					DataSet dsNewReports = dsReport.GetChanges(DataRowState.Added);

					if (dsNewReports != null) 
					{
						// This loop goes over only the added rows and skips rows with an empty code.
						foreach(DataRow rowNewReport in dsNewReports.Tables[0].Rows)
						{
							if (rowNewReport[ReportsColumns.Code.ToString()].ToString() != "")
							{
								dbdt.InsertReports(getReportsDetail(dsReport,rowNewReport[ReportsColumns.Code.ToString()].ToString()));
							}
						}
						// Runs only when there were added rows, so a dataset with edits but no new
						// rows keeps its Modified rows.
						dsReport.AcceptChanges();
					}
					}
					catch(Exception e)
					{
						errorlogging.LogException("ReportDataComponent::updateAllReports()::Meter " + item.Key.ToString() + "::Exception message is " + e.Message.ToString());
					}
				}

			}
			catch(Exception e)
			{
				errorlogging.LogException("ReportDataComponent::updateAllReports()::Exception message is " + e.Message.ToString());
			}
		}


		/// <summary>
		/// Appends reports as a new row, loading the dataset with getAllReports when ds is null.
		/// The dataset is cached under reports.MeterNumber even when no row could be added.
		/// </summary>
		public void InsertReportsToDataset(Reports reports,DataSet ds)
		{
			if (ds == null)
			{
				ds = getAllReports(reports.MeterNumber.ToString());
			}
			if(ds !=null && ds.Tables.Count>0)
			{

				DataRow row = ds.Tables[0].NewRow();
				MapReportsToDataRow(row, reports);
				ds.Tables[0].Rows.Add(row);
			}
			// The indexer overwrites an existing entry, where Hashtable.Add would throw for a key
			// already present.
			htReportData[reports.MeterNumber] = ds;
		}

		/// <summary>
		/// This method maps the reports entity class members with the dataset column
		/// </summary>
		/// <returns>nothing</returns>
		private void MapReportsToDataRow(DataRow dr,Reports reports, bool bUpdatePrintCloseInd = true)
		{
			if(dr !=null && reports != null)
			{
				dr[ReportsColumns.MeterNumber.ToString()] = reports.MeterNumber;
				dr[ReportsColumns.Printer.ToString()]     = reports.Printer;
				dr[ReportsColumns.Code.ToString()]        = reports.Code;
				dr[ReportsColumns.Directory.ToString()]   = reports.Directory;
				dr[ReportsColumns.Copies.ToString()]      = reports.Copies;
				// Passing false keeps the row's current PrintCloseReportInd;
				// InsertReportsToDataset uses the default true, so new rows always get it.
				if (bUpdatePrintCloseInd)
				{
					dr[ReportsColumns.PrintCloseReportInd.ToString()] = reports.PrintCloseReportInd;
				}
			}
		}
		/// <summary>
		/// This method deletes the reports details in database
		/// </summary>
		/// <param name="ReportsRec">object of Reports entity class that contains the reports details</param>
		/// <returns>nothing</returns>
		public void DeleteReportsFromDatabase(Reports ReportsRec)
		{
			dbReports dbReportsrecord = new dbReports();
			dbReportsrecord.DeleteReport(ReportsRec);
		}
		/// <summary>
		/// This method deletes the rnl printer reports details in dataset
		/// </summary>
		/// <param name="iMeterNumber">meter number of the row to delete</param>
		/// <param name="ds">dataset that contains the rnl printer reports details</param>
		/// <returns>nothing</returns>
		public void DeleteRNLReportsDataset(int iMeterNumber,DataSet ds)
		{
			// Keys the table on the RNL MeterNumber column so Rows.Find can locate the row. Delete
			// marks a loaded row Deleted, or removes an Added row outright; nothing is written to
			// the database here.
			if(ds !=null && ds.Tables.Count>0)
			{
				DataColumn[] primarykey = new DataColumn[1];
				primarykey[0] = ds.Tables[0].Columns[RNLColumns.MeterNumber.ToString()];
				ds.Tables[0].PrimaryKey = primarykey;
				DataRow row = ds.Tables[0].Rows.Find(iMeterNumber);
				if(row !=null )
				{
					row.Delete();
				}
			}
		}

	}
}
