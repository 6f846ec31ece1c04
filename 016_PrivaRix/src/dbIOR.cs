/*
 * Reads, inserts and deletes IOR rows for a meter through stored procedures, using the shared
 * dbGARLATO connection and closing it after each call. updateAllIOR saves an edited DataSet
 * without an adapter: it turns each remaining row into an IOR and calls insertIOR for it, so each
 * row costs one command and one connection close. Database errors are logged and not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using iAnywhere.Data.SQLAnywhere;
using DorreVel;

namespace PrivaRix
{
    public class dbIOR
    {
        private dbGARLATO garlato = new dbGARLATO();
        private string _GetIOR = "sp_GetIOR";
        private string _InsertIOR = "sp_InsertIOR";
        private string _DeleteIOR = "sp_DeleteIOR";

        /// <summary>
        /// Fetches the IOR rows of one meter into a DataSet. On an SAException the empty DataSet is
        /// returned, which looks the same to the caller as a meter with no rows.
        /// </summary>
        public DataSet getIOR(int iMeterNumber)
        {            
            SACommand dcIORs = new SACommand();
            dcIORs.CommandText = _GetIOR;
            dcIORs.CommandType = CommandType.StoredProcedure;
            dcIORs.Connection = garlato.Connection;
            dcIORs.Parameters.Add("@MeterNbr", iMeterNumber);              
                    
            SADataAdapter daIORs = new SADataAdapter(dcIORs);
            DataSet dsIORs = new DataSet();
            try
            {
                daIORs.Fill(dsIORs);
            }
            catch (SAException e)
            {
                garlato.LogException("dbIOR.cs::getIOR()::Exception message is " + e.Message.ToString());                   
            }
            finally
            {
                if (dcIORs != null && dcIORs.Connection != null)
                {
                    dcIORs.Connection.Close();
                }
            }
            return dsIORs;
        }

        public void insertIOR(IOR ior)
        {            
            SACommand dcIORs = new SACommand();
            dcIORs.CommandText = _InsertIOR;
            dcIORs.CommandType = CommandType.StoredProcedure;
            dcIORs.Connection = garlato.Connection;
            dcIORs.Parameters.Add("@MeterNbr", ior.MeterNbr);
            dcIORs.Parameters.Add("@IORFacilityID", ior.IORFacilityID);
            dcIORs.Parameters.Add("@ContactName", ior.ContactName);
            dcIORs.Parameters.Add("@ImporterID", ior.ImporterID);
            dcIORs.Parameters.Add("@Country", ior.Country);
            dcIORs.Parameters.Add("@Company", ior.Company);
            dcIORs.Parameters.Add("@Address1", ior.Address1);
            dcIORs.Parameters.Add("@Address2", ior.Address2);
            dcIORs.Parameters.Add("@City", ior.City);
            dcIORs.Parameters.Add("@State", ior.State);
            dcIORs.Parameters.Add("@PostalCode", ior.PostalCode);
            dcIORs.Parameters.Add("@PhoneNumber", ior.PhoneNumber);
            dcIORs.Parameters.Add("@LastModified", ior.LastModified);
            dcIORs.Parameters.Add("@CountryDisplayName", ior.CountryDisplay);
            dcIORs.Parameters.Add("@CommodityPurpose", ior.CommodityPurpose);
            try
            {
                // Only SAException is caught here. Any other exception leaves the method after
                // finally closes the connection.
                dcIORs.ExecuteNonQuery();
            }
            catch (SAException e)
            {
                garlato.LogException("dbIOR.cs::insertIOR()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                if (dcIORs != null && dcIORs.Connection != null)
                {
                    dcIORs.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Inserts every row of the first table that is not marked Deleted, whether or not it
        /// changed. Deleted rows are skipped, and nothing here removes them from the database.
        /// </summary>
        public void updateAllIOR(DataSet ds, int iMeterNumber)
        {
            for(int i=0; i<ds.Tables[0].Rows.Count;i++)
            {
                IOR _IOR = new IOR();
                // Reading ItemArray of a Deleted row throws DeletedRowInaccessibleException, so
                // this check must come before any field access.
                if (ds.Tables[0].Rows[i].RowState != System.Data.DataRowState.Deleted)
                {
                    // Columns are read by position, so the table's columns must come in the order
                    // of the IOR fields assigned below, index 0 through 14.
                    _IOR.MeterNbr = (int)ds.Tables[0].Rows[i].ItemArray.GetValue(0);
                    _IOR.IORFacilityID = ds.Tables[0].Rows[i].ItemArray.GetValue(1).ToString();
                    _IOR.ContactName = ds.Tables[0].Rows[i].ItemArray.GetValue(2).ToString();
                    _IOR.ImporterID = ds.Tables[0].Rows[i].ItemArray.GetValue(3).ToString();
                    _IOR.Country = ds.Tables[0].Rows[i].ItemArray.GetValue(4).ToString();
                    _IOR.Company = ds.Tables[0].Rows[i].ItemArray.GetValue(5).ToString();
                    _IOR.Address1 = ds.Tables[0].Rows[i].ItemArray.GetValue(6).ToString();
                    _IOR.Address2 = ds.Tables[0].Rows[i].ItemArray.GetValue(7).ToString();
                    _IOR.City = ds.Tables[0].Rows[i].ItemArray.GetValue(8).ToString();
                    _IOR.State = ds.Tables[0].Rows[i].ItemArray.GetValue(9).ToString();
                    _IOR.PostalCode = ds.Tables[0].Rows[i].ItemArray.GetValue(10).ToString();
                    _IOR.PhoneNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(11).ToString();

                    // Indexes 0, 12 and 14 use direct casts, not conversions, so they must hold a
                    // boxed int, a DateTime and a short. A DBNull or other type there throws
                    // InvalidCastException out of the loop, and rows before it stay inserted.
                    _IOR.LastModified = (DateTime)ds.Tables[0].Rows[i].ItemArray.GetValue(12);
                    _IOR.CountryDisplay = ds.Tables[0].Rows[i].ItemArray.GetValue(13).ToString();
                    _IOR.CommodityPurpose = (short)ds.Tables[0].Rows[i].ItemArray.GetValue(14);

                    insertIOR(_IOR);
                }
            }
        }

        /// <summary>
        /// Deletes the IOR matching both the meter number and the facility ID. Unlike getIOR and
        /// insertIOR, it also logs non-database exceptions instead of letting them out.
        /// </summary>
        public void deleteIOR(int iMeterNumber, string sIORFacilityID)
        {
            SACommand dcIORs = new SACommand();
            dcIORs.CommandText = _DeleteIOR;
            dcIORs.CommandType = CommandType.StoredProcedure;
            dcIORs.Parameters.Add("@MeterNbr", iMeterNumber);
            dcIORs.Parameters.Add("@IORFacilityID", sIORFacilityID);

            dcIORs.Connection = garlato.Connection;
            try
            {
                dcIORs.ExecuteNonQuery();
            }
            catch (SAException e)
            {
                garlato.LogException("dbIOR.cs::deleteIOR()::Exception message is " + e.Message.ToString());
            }
            catch (Exception e)
            {
                garlato.LogException("dbIOR.cs::deleteIOR()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                if (dcIORs != null && dcIORs.Connection != null)
                {
                    dcIORs.Connection.Close();
                }
            }
        }
    }
}
