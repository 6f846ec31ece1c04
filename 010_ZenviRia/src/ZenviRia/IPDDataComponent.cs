using System;
using PrivaRix;
using System.Collections;
using DorreVel;
using System.Data;
using System.Configuration;
using System.IO;

namespace ZenviRia
{
    /// <summary>
    /// Holds importer-of-record data sets per meter number in a static Hashtable, so every instance
    /// in the process shares the same cache until getIORonApply clears it.
    /// </summary>
    public class IPDDataComponent
    {
        PrivaRix.dbGARLATO errorlogging = new dbGARLATO();
        private static Hashtable htIOR = new Hashtable();

        public void InsertIOR(IOR ior)
        {
            dbIOR objIOR = new dbIOR();
            objIOR.insertIOR(ior);
        }
        /// <summary>
        /// Gets the IOR data for a particular meter number.
        /// Check in the hashtable to see if we have the
        /// IOR data available in memory for that meter number.
        /// If so return it from the hashtable.
        /// Else query the database, fill the hashtable and 
        /// return the result to the caller.
        /// </summary>
        /// <param name="iMeterNumber"></param>
        /// <returns></returns>
        public DataSet getIOR(int iMeterNumber)
        {
            // A cache miss returns null from the Hashtable, which triggers the database read
            // below.
            DataSet dsIORdata = (DataSet)htIOR[iMeterNumber];
            try
            {
                if (dsIORdata == null)
                {
                    dbIOR objIOR = new dbIOR();
                    dsIORdata = objIOR.getIOR(iMeterNumber);
                    // Add throws if the key is already present; the exception is logged and the
                    // freshly loaded data set is still returned, uncached.
                    htIOR.Add(iMeterNumber, dsIORdata);
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("IPDDataComponent::getIOR()::Exception message is " + ex.Message.ToString());
            }
            // Returns null if the database call failed before assignment.
            return dsIORdata;
        }

        /// In  normal circumstances the method above should have worked.
        /// However since we do NOT want to make this complicated, just to handle this
        /// If the overall application behaviour is changed in order to handle
        /// this Hashtable mismatch issue, then there is a fair chance of 
        /// breaking something.
        /// So we are writing a duplicate method that will do the same thing
        /// as the getIOR above. 
        /// However the only difference is that it will NOT check
        /// in the Hashtable

        public DataSet getIORonApply(int iMeterNumber)
        {
            DataSet dsIORdata = new DataSet();
            //The hashtable is not checked because if the IOR is deleted from the datagrid 
            //the data still is in memory and is referenced by the meter number. So this will fix this
            //issue. 
            dsIORdata = null;
            // Clears every meter's cached data set, not just this one, so pending unsaved edits
            // for other meters are dropped from the cache and skipped by updateAllIOR.
            htIOR.Clear();
            try
            {
                if (dsIORdata == null)
                {
                    dbIOR objIOR = new dbIOR();
                    dsIORdata = objIOR.getIOR(iMeterNumber);
                    htIOR.Add(iMeterNumber, dsIORdata);
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("IPDDataComponent::getIOR()::Exception message is " + ex.Message.ToString());
            }
            return dsIORdata;
        }

        /// <summary>
        /// Gets the IOR details for a particular meter number from the dataset passed as 
        /// an argument to this function.
        /// </summary>
        /// <param name="sIORFacilityID"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public IOR getIORDetail(string sIORFacilityID, DataSet ds)
        {
            IOR retIor = new IOR();

            // This filter string is built but the view below uses Find on the sort key instead.
            string filterExp = IORColumns.IORFacilityID.ToString() + "=" + sIORFacilityID;
            // Sorting on the facility ID column is what lets Find locate a row by that key; Find
            // returns -1 when no row matches.
            DataView dvIOR = new DataView(ds.Tables[0], "", IORColumns.IORFacilityID.ToString(), DataViewRowState.CurrentRows);

            int iIndex = dvIOR.Find(sIORFacilityID);
            if (iIndex != -1)
            {
                // An empty meter number string maps to 0; a DBNull value would still reach
                // Convert.ToInt32.
                retIor.MeterNbr = Convert.ToInt32(dvIOR[iIndex][IORColumns.MeterNbrNew.ToString()].Equals("") ? "0" : dvIOR[iIndex][IORColumns.MeterNbrNew.ToString()]);
                retIor.Address1 = dvIOR[iIndex][IORColumns.Address1.ToString()].ToString();
                retIor.Address2 = dvIOR[iIndex][IORColumns.Address2.ToString()].ToString();
                retIor.City = dvIOR[iIndex][IORColumns.City.ToString()].ToString();
                retIor.State = dvIOR[iIndex][IORColumns.State.ToString()].ToString();
                retIor.Country = dvIOR[iIndex][IORColumns.Country.ToString()].ToString();
                retIor.ContactName = dvIOR[iIndex][IORColumns.ContactName.ToString()].ToString();
                retIor.Company = dvIOR[iIndex][IORColumns.Company.ToString()].ToString();
                retIor.PostalCode = dvIOR[iIndex][IORColumns.PostalCode.ToString()].ToString();
                retIor.PhoneNumber = dvIOR[iIndex][IORColumns.PhoneNumber.ToString()].ToString();
                retIor.LastModified = Convert.ToDateTime(dvIOR[iIndex][IORColumns.LastModified.ToString()]);
                retIor.IORFacilityID = dvIOR[iIndex][IORColumns.IORFacilityID.ToString()].ToString();
                retIor.ImporterID = dvIOR[iIndex][IORColumns.ImporterID.ToString()].ToString();
                retIor.CountryDisplay = dvIOR[iIndex][IORColumns.CountryDisplay.ToString()].ToString();
                retIor.CommodityPurpose = Convert.ToInt16(dvIOR[iIndex][IORColumns.CommodityPurpose.ToString()].ToString());
            }
            // When no row matches, the caller gets a default IOR rather than null.
            return retIor;
        }

        /// <summary>
        /// Gets the IOR details for a particular meter number from the dataset passed as 
        /// an argument to this function.
        /// </summary>
        /// <param name="sIORFacilityID"></param>
        /// <param name="ds"></param>
        /// <returns></returns>
        public IOR getIORDetails(string sIORFacilityID, DataSet ds, int GridIndex, string sortCol)
        {
            IOR retIor = new IOR();
            if (ds.Tables.Count > 0)
            {
                DataView dvIOR = new DataView(ds.Tables[0]);
                if (sortCol != "")
                {
                    dvIOR.Sort = sortCol;
                }
                
                // The row is taken from the unsorted table, but the values below are read through
                // the sorted view at the same index, so the null check guards a different row than
                // the one copied.
                DataRow row = dvIOR.Table.Rows[GridIndex];
                int iIndex = GridIndex;
                if (row != null)
                {
                    // GridIndex must be below the row count or an IndexOutOfRangeException is
                    // thrown.
                    retIor.MeterNbr = Convert.ToInt32(dvIOR[iIndex][IORColumns.MeterNbrNew.ToString()].Equals("") ? "0" : dvIOR[iIndex][IORColumns.MeterNbrNew.ToString()]);
                    retIor.Address1 = dvIOR[iIndex][IORColumns.Address1.ToString()].ToString();
                    retIor.Address2 = dvIOR[iIndex][IORColumns.Address2.ToString()].ToString();
                    retIor.City = dvIOR[iIndex][IORColumns.City.ToString()].ToString();
                    retIor.State = dvIOR[iIndex][IORColumns.State.ToString()].ToString();
                    retIor.Country = dvIOR[iIndex][IORColumns.Country.ToString()].ToString();
                    retIor.ContactName = dvIOR[iIndex][IORColumns.ContactName.ToString()].ToString();
                    retIor.Company = dvIOR[iIndex][IORColumns.Company.ToString()].ToString();
                    retIor.PostalCode = dvIOR[iIndex][IORColumns.PostalCode.ToString()].ToString();
                    retIor.PhoneNumber = dvIOR[iIndex][IORColumns.PhoneNumber.ToString()].ToString();
                    retIor.LastModified = Convert.ToDateTime(dvIOR[iIndex][IORColumns.LastModified.ToString()]);
                    retIor.IORFacilityID = dvIOR[iIndex][IORColumns.IORFacilityID.ToString()].ToString();
                    retIor.ImporterID = dvIOR[iIndex][IORColumns.ImporterID.ToString()].ToString();
                    retIor.CountryDisplay = dvIOR[iIndex][IORColumns.CountryDisplay.ToString()].ToString();
                    retIor.CommodityPurpose = Convert.ToInt16(dvIOR[iIndex][IORColumns.CommodityPurpose.ToString()].ToString());
                }
                
            }
            return retIor;
        }

        /// <summary>
        /// Updates all the Dataset in the hashtable
        /// </summary>
        public void updateAllIOR()
        {
            Exception firstError = null;
            try
            {
                dbIOR objIOR = new dbIOR();
                // Saves every meter's data set held in the cache; a meter not cached is never
                // written.
                foreach (DictionaryEntry de in htIOR)
                {
                    try
                    {
                    int i = Convert.ToInt32(de.Key);
                    DataSet ds = (DataSet)de.Value;

                    // Deleted rows only expose their values through the Original version, hence
                    // the explicit DataRowVersion below.
                    DataSet dsIors = ds.GetChanges(DataRowState.Deleted);
                    if (dsIors != null)
                    {
                        foreach (DataRow iorRow in dsIors.Tables[0].Rows)
                        {
                            objIOR.deleteIOR(Convert.ToInt32(iorRow[IORColumns.MeterNbrNew.ToString(), DataRowVersion.Original]), iorRow[IORColumns.IORFacilityID.ToString(), DataRowVersion.Original].ToString());
                        }
                    }
                    // Walks backwards so RemoveAt does not shift the indexes of rows still to be
                    // visited.
                    for (int j = ds.Tables[0].Rows.Count - 1; j >= 0; j--)
                    {
                        if (ds.Tables[0].Rows[j].RowState == DataRowState.Deleted)
                        {
                            // Removing deleted rows before updateAllIOR keeps the later update
                            // from touching rows already deleted above.
                            ds.Tables[0].Rows.RemoveAt(j);
                        }
                    }
                    // A failure for one meter is logged and the remaining meters are still saved;
                    // the first failure is thrown once every meter has been tried.
                    objIOR.updateAllIOR(ds, i);
                    }
                    catch (Exception ex)
                    {
                        errorlogging.LogException("IPDDataComponent::updateAllIOR()::Meter " + de.Key.ToString() + "::Exception message is " + ex.Message.ToString());
                        if (firstError == null) firstError = ex;
                    }
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("IPDDataComponent::updateAllIOR()::Exception message is " + ex.Message.ToString());
            }
            if (firstError != null) throw firstError;
        }


        /// <summary>
        /// Update a particular row in a particular dataset
        /// </summary>
        /// <param name="ior"></param>
        /// <param name="ds"></param>
        public void updateIORDetail(IOR ior, DataSet ds, int GridIndex, string sortCol)
        {
            if (ds.Tables.Count > 0)
            {
                // The sort must match the grid's sort column so GridIndex points at the row the
                // user selected.
                DataView dv = new DataView(ds.Tables[0]);
                if (sortCol != "")
                {
                    dv.Sort = sortCol;
                }
                DataRow row = dv[GridIndex].Row;
                if (row != null)
                {

                    row[IORColumns.MeterNbrNew.ToString()] = ior.MeterNbr;
                    row[IORColumns.IORFacilityID.ToString()] = ior.IORFacilityID;
                    row[IORColumns.ImporterID.ToString()] = ior.ImporterID;
                    row[IORColumns.Address1.ToString()] = ior.Address1;
                    row[IORColumns.Address2.ToString()] = ior.Address2;
                    row[IORColumns.City.ToString()] = ior.City;
                    row[IORColumns.ContactName.ToString()] = ior.ContactName;
                    row[IORColumns.Country.ToString()] = ior.Country;
                    row[IORColumns.State.ToString()] = ior.State;
                    row[IORColumns.PostalCode.ToString()] = ior.PostalCode;
                    row[IORColumns.PhoneNumber.ToString()] = ior.PhoneNumber;
                    row[IORColumns.Company.ToString()] = ior.Company;
                    row[IORColumns.LastModified.ToString()] = ior.LastModified;
                    row[IORColumns.CountryDisplay.ToString()] = ior.CountryDisplay;
                    row[IORColumns.CommodityPurpose.ToString()] = ior.CommodityPurpose;

                    //Update the hashtable with the new dataset
                    htIOR[ior.MeterNbr] = ds;
                }
            }
        }

        /// <summary>
        /// Insert a particular row in a particular dataset
        /// </summary>
        /// <param name="ior"></param>
        /// <param name="ds"></param>
        public void insertIORDetail(IOR ior, DataSet ds)
        {
            if ((ior != null) && (ds != null))
            {
                // Assumes the data set already has a table with the IOR columns; an empty data set
                // throws here.
                DataTable dt = ds.Tables[0];
                DataRow row = dt.NewRow();

                // The save reads the meter number and country display name from the MeterNbr and
                // CountryDisplayName columns, so a new row carries them there as well.
                row[IORColumns.MeterNbr.ToString()] = ior.MeterNbr;
                row[IORColumns.MeterNbrNew.ToString()] = ior.MeterNbr;
                row[IORColumns.IORFacilityID.ToString()] = ior.IORFacilityID;
                row[IORColumns.ImporterID.ToString()] = ior.ImporterID;
                row[IORColumns.Address1.ToString()] = ior.Address1;
                row[IORColumns.Address2.ToString()] = ior.Address2;
                row[IORColumns.City.ToString()] = ior.City;
                row[IORColumns.ContactName.ToString()] = ior.ContactName;
                row[IORColumns.Country.ToString()] = ior.Country;
                row[IORColumns.State.ToString()] = ior.State;
                row[IORColumns.PostalCode.ToString()] = ior.PostalCode;
                row[IORColumns.PhoneNumber.ToString()] = ior.PhoneNumber;
                row[IORColumns.Company.ToString()] = ior.Company;
                row[IORColumns.LastModified.ToString()] = ior.LastModified;
                row[IORColumns.CountryDisplay.ToString()] = ior.CountryDisplay;
                row[IORColumns.CountryDisplayName.ToString()] = ior.CountryDisplay;
                row[IORColumns.CommodityPurpose.ToString()] = ior.CommodityPurpose;

                // The row is added as Added, so the later save sees it as a new record.
                dt.Rows.Add(row);

                //Update the hashtable with the new dataset
                htIOR[ior.MeterNbr] = ds;

            }

        }
        /// <summary>
        /// Delete a particular row from a particular dataset
        /// </summary>
        /// <param name="ior"></param>
        /// <param name="ds"></param>
        public void deleteIORDetail(IOR ior, DataSet ds, int GridIndex, string sortCol)
        {
            if (ds.Tables.Count > 0)
            {
                DataView dv = new DataView(ds.Tables[0]);
                if (sortCol != "")
                {
                    dv.Sort = sortCol;
                }

                // Marks the row Deleted rather than removing it, so updateAllIOR can still read
                // its original key values.
                dv.Delete(GridIndex);

                //Update the hashtable with the new dataset
                htIOR[ior.MeterNbr] = ds;

            }

        }

        
        /// <summary>
        /// Backs up the current clearance data file, when there is one, to a ".old" copy, then
        /// overwrites it with the given file; returns true only when the source exists.
        /// </summary>
        public bool CopyClearanceFile(string sFilePath)
        {
            bool returnValue=false;
            RegistryDataComponent objReg = new RegistryDataComponent();
            GARLATORegistry registry = objReg.getRegistrydata();
            // The configured file name is appended directly to InstallPath, so the path must end
            // in a separator.
            string dbFilePath = registry.InstallPath + ConfigurationManager.AppSettings["ClearanceData"].ToString();
            if (File.Exists(dbFilePath))
            {
                if (File.Exists(dbFilePath + ".old"))
                    File.Delete(dbFilePath + ".old");
                File.Copy(dbFilePath, dbFilePath + ".old");
            }

            if (File.Exists(sFilePath))
            {
                File.Copy(sFilePath, dbFilePath, true);
                returnValue = true;
            }

            return returnValue;
        }
    }
}
