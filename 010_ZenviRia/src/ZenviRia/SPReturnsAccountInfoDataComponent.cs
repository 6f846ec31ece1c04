/*
 * Keeps returns account rows per meter in DataSets cached in a static Hashtable shared by all
 * instances, loading a meter's rows on first request. The grid methods edit, append or delete
 * rows, finding a row by its index in a view sorted like the grid, and store the dataset back in
 * the cache. updateAllSPReturnsAccountInfo then writes each cached meter. Deleted rows are removed
 * in the database by their original key values and dropped from the table before the rest goes to
 * updateAllSPR. GetSPReturnAccountDetail turns one row, found by returns account number, into an
 * entity.
 */
using System;
using System.Data;
using PrivaRix;
using DorreVel;
using System.Collections;

namespace ZenviRia
{
	/// <summary>
	/// Summary description for SPReturnsAccountInfoDataComponent.
	/// </summary>
	public class SPReturnsAccountInfoDataComponent
	{
		/// <summary>
		/// Maps meter number to DataSet. Being static, every instance sees the same entries, and
		/// updateAllSPReturnsAccountInfo writes all of them.
		/// </summary>
		private static Hashtable htSPReturnsAcInfo = new Hashtable();
		private dbGARLATO errorlogging = new PrivaRix.dbGARLATO();
	
		
		public SPReturnsAccountInfoDataComponent()
		{
			
		}

		/// <summary>
		/// Inserts straight into the database without touching the cache.
		/// </summary>
		public void InsertSPReturnAccountInfo(SmartpostReturnsAccountInfo spreturnsaccountinfo)
		{
			dbSmartpostReturnAccountInfo dbdt = new dbSmartpostReturnAccountInfo();
			dbdt.insertSmartpostReturnAccountInfo(spreturnsaccountinfo);
		}

		/// <summary>
		/// A miss loads and caches the meter's dataset. If the load throws, the error is logged and
		/// null is returned with nothing cached.
		/// </summary>
		public DataSet GetSPReturnAccountInfo(int iMeterNumber)
		{
			DataSet dsSPReturnAcInfo = (DataSet) htSPReturnsAcInfo[iMeterNumber];

			try
			{
				if (dsSPReturnAcInfo == null)
				{
					dbSmartpostReturnAccountInfo dbSPReturnAcInfo = new PrivaRix.dbSmartpostReturnAccountInfo();
					dsSPReturnAcInfo = dbSPReturnAcInfo.getSmartpostReturnAccountInfo(iMeterNumber);
					htSPReturnsAcInfo.Add(iMeterNumber, dsSPReturnAcInfo);
				}
			}
			catch(Exception e)
			{
				errorlogging.LogException("SPReturnsAccountInfoDataComponent::GetSPReturnAccountInfo()::Exception message is " 
					+ e.Message.ToString());
			}
		
		return dsSPReturnAcInfo;

		}

		/// <summary>
		/// Finds the row by returns account number through a view sorted on that column and copies
		/// it into a new entity; with no match the default entity is returned. There is no catch,
		/// so conversion errors reach the caller.
		/// </summary>
		public SmartpostReturnsAccountInfo GetSPReturnAccountDetail(string sReturnsAccountNumber, DataSet ds)
		{
			SmartpostReturnsAccountInfo spra = new SmartpostReturnsAccountInfo();
			DataView dvReportForComparison = new DataView(ds.Tables[0], "", SmartpostReturnsAccountInfoColumns.ReturnsAccountNumber .ToString(),
				DataViewRowState.CurrentRows);
			int clkfound = dvReportForComparison.Find(sReturnsAccountNumber);
			if (clkfound != -1)
			{
				// An empty meter number becomes 0.
				spra.MeterNumber = Convert.ToInt32(dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns .MeterNumber.ToString()].Equals("")?"0" 
					:dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.MeterNumber.ToString()]);
				spra.ReturnsAccountNumber  = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.ReturnsAccountNumber.ToString()].ToString();
				spra.MailerID		= dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.MailerID.ToString()].ToString();
				spra.ContactName = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.ContactName.ToString()].ToString();
				spra.PhoneNbr =  dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.PhoneNbr.ToString()].ToString();
				spra.CompanyName = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.CompanyName.ToString()].ToString();
				spra.AddressLine1	= dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.AddressLine1.ToString()].ToString();
				spra.AddressLine2	= dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.AddressLine2.ToString()].ToString();
				spra.CityName		= dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.CityName.ToString()].ToString();
				spra.CountryCode = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.CountryCode.ToString()].ToString();
				spra.StateCode = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.StateCode.ToString()].ToString();
				spra.PostalCode	= dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.PostalCode.ToString()].ToString();
				// A DBNull LastModified makes Convert.ToDateTime throw an InvalidCastException.
				spra.LastModified = Convert.ToDateTime(dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.LastModified.ToString()]);
				spra.HubID	 = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.HubID.ToString()].ToString();
				spra.SmartPostCustomerID = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.SmartPostCustomerID.ToString()].ToString();
				spra.PickUpCarrier  = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.PickUpCarrier.ToString()].ToString();
				spra.DistributionCenter = dvReportForComparison[clkfound][SmartpostReturnsAccountInfoColumns.DistributionCenter.ToString()].ToString();
			}			

			return spra;
		}

		public void updateAllSPReturnsAccountInfo()
		{
			// Holds the first per-meter failure so it can be rethrown after every meter has been
			// tried.
			Exception firstError = null;
			try
			{
				dbSmartpostReturnAccountInfo dbspra = new PrivaRix.dbSmartpostReturnAccountInfo();

				foreach(DictionaryEntry item in htSPReturnsAcInfo)
				{
					try
					{
					int iMeterNumber = Convert.ToInt32(item.Key);
					DataSet dsSpra = (DataSet)item.Value;
				
					// Deleted rows can only be read through DataRowVersion.Original. The meter and
					// account numbers sent to the delete are the values the row had when loaded or
					// last accepted.
					DataSet dsdeletedSPR = dsSpra.GetChanges(DataRowState.Deleted);
					if(dsdeletedSPR !=null)
					{
						foreach (DataRow row in dsdeletedSPR.Tables[0].Rows)
						{
							dbspra.deleteSmartpostReturnAccountInfo(Convert.ToInt32(row[SmartpostReturnsAccountInfoColumns.MeterNumber.ToString(),DataRowVersion.Original]),
								row[SmartpostReturnsAccountInfoColumns.ReturnsAccountNumber.ToString(),DataRowVersion.Original].ToString());
						}
					}
					// Deleted rows are detached so updateAllSPR sees only current rows. This must
					// follow the database deletes above, which find those rows through GetChanges.
					for (int rowIndex = 0; rowIndex < dsSpra.Tables[0].Rows.Count; rowIndex++)
					{
						if (dsSpra.Tables[0].Rows[rowIndex].RowState == DataRowState.Deleted)
						{
							dsSpra.Tables[0].Rows.RemoveAt(rowIndex);
							// RemoveAt shifts later rows down, so the index steps back to recheck
							// the same slot. With rows A, deleted B and C, B is removed at 1, C
							// moves to 1, and the next pass checks it.
							rowIndex--;
						}
					}
					dbspra.updateAllSPR(dsSpra, iMeterNumber);							
					}
					catch(Exception ex)
					{
						errorlogging.LogException("SPReturnsAccountInfoDataComponent::updateAllSPReturnsAccountInfo()::Meter " + item.Key.ToString() + "::Exception message is " + ex.Message.ToString());
						if (firstError == null) firstError = ex;
					}
				}

			}
			catch(Exception e)
			{
				errorlogging.LogException("IPDDataComponent::updateAllIOR()::Exception message is " + e.Message.ToString());
			}
			// Thrown only after the loop, so one failing meter does not stop the others from being
			// written.
			if (firstError != null) throw firstError;
		}

		/// <summary>
		/// Updates the row shown at GridIndex, using a view sorted by sortCol like the grid; an
		/// empty sortCol keeps table order. A default DataView hides deleted rows, so indexes match
		/// the displayed order. MeterNumber, ReturnsAccountNumber and LastModified are left
		/// unchanged, and an out-of-range GridIndex throws with no catch.
		/// </summary>
		public void updateSPReturnsAccountInfo(SmartpostReturnsAccountInfo spr, DataSet ds, int GridIndex, string sortCol )
		{
			if(ds.Tables.Count>0)
			{

				DataView sortedRows = new DataView(ds.Tables[0]) ;
				if(sortCol!= "")
				{
					sortedRows.Sort = sortCol;
				}
				DataRow DatasetRow =  sortedRows[GridIndex].Row;		
				if (DatasetRow != null)
				{
					DatasetRow[SmartpostReturnsAccountInfoColumns.MailerID.ToString()]       = spr.MailerID ;
					DatasetRow[SmartpostReturnsAccountInfoColumns.ContactName.ToString()]    = spr.ContactName ;  
					DatasetRow[SmartpostReturnsAccountInfoColumns.PhoneNbr.ToString()]      = spr.PhoneNbr ;
					DatasetRow[SmartpostReturnsAccountInfoColumns.CompanyName.ToString()]    = spr.CompanyName;  
					DatasetRow[SmartpostReturnsAccountInfoColumns.ContactName.ToString()]    = spr.ContactName;  
					DatasetRow[SmartpostReturnsAccountInfoColumns.AddressLine1.ToString()]   = spr.AddressLine1 ;     
					DatasetRow[SmartpostReturnsAccountInfoColumns.AddressLine2.ToString()]   = spr.AddressLine2 ;     
					DatasetRow[SmartpostReturnsAccountInfoColumns.CityName.ToString()]        = spr.CityName;                 
					DatasetRow[SmartpostReturnsAccountInfoColumns.CountryCode.ToString()]        = spr.CountryCode;                 
					DatasetRow[SmartpostReturnsAccountInfoColumns.StateCode.ToString()]        = spr.StateCode;           	
					DatasetRow[SmartpostReturnsAccountInfoColumns.PostalCode.ToString()]     = spr.PostalCode;                   
					DatasetRow[SmartpostReturnsAccountInfoColumns.HubID.ToString()] = spr.HubID ;
					DatasetRow[SmartpostReturnsAccountInfoColumns.SmartPostCustomerID.ToString()] = spr.SmartPostCustomerID;
					DatasetRow[SmartpostReturnsAccountInfoColumns.PickUpCarrier.ToString()] = spr.PickUpCarrier ;
					DatasetRow[SmartpostReturnsAccountInfoColumns.DistributionCenter.ToString()] = spr.DistributionCenter;
				 	// Caches the dataset under the entity's meter number so
				 	// updateAllSPReturnsAccountInfo writes the edit.
				 	htSPReturnsAcInfo[spr.MeterNumber] = ds;

				}

			}		
		}


		/// <summary>
		/// Appends a new row, which stays Added until written, and caches the dataset; nothing
		/// happens when either argument is null. Unlike the update method, it also sets
		/// MeterNumber, ReturnsAccountNumber and LastModified.
		/// </summary>
		public void gridinsertSmartpostReturns(SmartpostReturnsAccountInfo spreturnsaccountinfo, DataSet ds) 
		{
			if ((spreturnsaccountinfo != null) && (ds != null ))
			{
				DataTable dt =ds.Tables[0];

				DataRow row = dt.NewRow();
				
				row[SmartpostReturnsAccountInfoColumns.MeterNumber.ToString()]   = spreturnsaccountinfo.MeterNumber;
				row[SmartpostReturnsAccountInfoColumns.ReturnsAccountNumber.ToString()] = spreturnsaccountinfo.ReturnsAccountNumber ;							row[SmartpostReturnsAccountInfoColumns.MailerID.ToString()]      = spreturnsaccountinfo.MailerID ;
				row[SmartpostReturnsAccountInfoColumns.ContactName.ToString()]    = spreturnsaccountinfo.ContactName ;  
				row[SmartpostReturnsAccountInfoColumns.PhoneNbr.ToString()]      = spreturnsaccountinfo.PhoneNbr ;
				row[SmartpostReturnsAccountInfoColumns.CompanyName.ToString()]    = spreturnsaccountinfo.CompanyName;  
				row[SmartpostReturnsAccountInfoColumns.ContactName.ToString()]    = spreturnsaccountinfo.ContactName;  
				row[SmartpostReturnsAccountInfoColumns.AddressLine1.ToString()]   = spreturnsaccountinfo.AddressLine1 ;     
				row[SmartpostReturnsAccountInfoColumns.AddressLine2.ToString()]   = spreturnsaccountinfo.AddressLine2 ;     
				row[SmartpostReturnsAccountInfoColumns.CityName.ToString()]        = spreturnsaccountinfo.CityName;                 
				row[SmartpostReturnsAccountInfoColumns.CountryCode.ToString()]        = spreturnsaccountinfo.CountryCode;                 
				row[SmartpostReturnsAccountInfoColumns.StateCode.ToString()]        = spreturnsaccountinfo.StateCode;           	
				row[SmartpostReturnsAccountInfoColumns.PostalCode.ToString()]     = spreturnsaccountinfo.PostalCode;                   
				row[SmartpostReturnsAccountInfoColumns.LastModified.ToString()]   = spreturnsaccountinfo.LastModified ;              
				row[SmartpostReturnsAccountInfoColumns.HubID.ToString()] = spreturnsaccountinfo.HubID;
				row[SmartpostReturnsAccountInfoColumns.SmartPostCustomerID.ToString()] = spreturnsaccountinfo.SmartPostCustomerID;
				row[SmartpostReturnsAccountInfoColumns.PickUpCarrier.ToString()] = spreturnsaccountinfo.PickUpCarrier;
				row[SmartpostReturnsAccountInfoColumns.DistributionCenter.ToString()] = spreturnsaccountinfo.DistributionCenter;
				dt.Rows.Add(row);
				htSPReturnsAcInfo[spreturnsaccountinfo.MeterNumber] = ds;

			}		
		}
		
		/// <summary>
		/// This method deletes the Spart post return account details 
		/// </summary>
		/// <param name="spreturnsaccountinfo">object of the return account entity class that contains the meter details </param>
		/// <returns>nothing</returns>
		public void deleteSPReturnAccountInfoDetail(SmartpostReturnsAccountInfo spreturnsaccountinfo,DataSet ds,int GridIndex, string sortCol )
		{
			// Deletes the row at GridIndex in a view sorted like the grid. DataView.Delete marks a
			// loaded row Deleted, which updateAllSPReturnsAccountInfo later sends to the database.
			// A row still in the Added state is removed outright and never reaches the database.
			if(ds.Tables.Count>0)
			{
				DataView sortedRows = new DataView(ds.Tables[0]);
				if(sortCol!= "")
				{
					sortedRows.Sort = sortCol;
				}
				sortedRows.Delete(GridIndex);
				htSPReturnsAcInfo[spreturnsaccountinfo.MeterNumber] = ds;
			}
		}
	}
}
