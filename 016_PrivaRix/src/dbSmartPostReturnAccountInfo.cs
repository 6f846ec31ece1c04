/*
 * Loads, inserts and deletes SmartPost return account rows for a meter through three stored
 * procedures on the connection from a dbGARLATO instance. updateAllSPR links the read and write
 * sides. It takes a DataSet shaped like the one from getSmartpostReturnAccountInfo, reads each
 * non-deleted row by column position and passes it to insertSmartpostReturnAccountInfo one row at
 * a time. Each database call closes the command's connection in finally, and SAException is logged
 * instead of rethrown.
 */
using System;
using System.Data;
using iAnywhere.Data.SQLAnywhere;
using DorreVel;

namespace PrivaRix
{
    public class dbSmartpostReturnAccountInfo
    {
        dbGARLATO garlato = new dbGARLATO();

        private string _GetSPR = "sp_GetSmartpostReturnAccountInfo";
        private string _InsertSPR = "sp_InsertSmartpostReturnAccountInfo";
        private string _DeleteSPR = "sp_DeleteSmartpostReturnAccountInfo";

        public DataSet getSmartpostReturnAccountInfo(int iMeterNumber)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetSPR;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;
            cmd.Parameters.Add("@_MeterNumber", iMeterNumber);

            SADataAdapter adap = new SADataAdapter(cmd);
            DataSet ds = new DataSet();

            // If Fill fails, the DataSet is still returned, possibly with no tables.
            try
            {
                adap.Fill(ds);
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbSmartpostReturnAccountInfo.cs::getSmartpostReturnAccountInfo()::Exception message is " + SQLEx.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            }

            return ds;
        } // end getSmartpostReturnAccountInfo()

        /// <summary>
        /// Sends sixteen fields, and LastModified is not among them. Only SAException is caught
        /// here, so any other exception reaches the caller after finally has closed the connection.
        /// </summary>
        public void insertSmartpostReturnAccountInfo(SmartpostReturnsAccountInfo SPR)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _InsertSPR;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;
            cmd.Parameters.Add("@MeterNumber", SPR.MeterNumber);
            cmd.Parameters.Add("@ReturnsAccountNumber", SPR.ReturnsAccountNumber);
            cmd.Parameters.Add("@MailerID", SPR.MailerID);
            cmd.Parameters.Add("@ContactName", SPR.ContactName);
            cmd.Parameters.Add("@PhoneNbr", SPR.PhoneNbr);
            cmd.Parameters.Add("@CompanyName", SPR.CompanyName);
            cmd.Parameters.Add("@AddressLine1", SPR.AddressLine1);
            cmd.Parameters.Add("@AddressLine2", SPR.AddressLine2);
            cmd.Parameters.Add("@CityName", SPR.CityName);
            cmd.Parameters.Add("@CountryCode", SPR.CountryCode);
            cmd.Parameters.Add("@StateCode", SPR.StateCode);
            cmd.Parameters.Add("@PostalCode", SPR.PostalCode);
            cmd.Parameters.Add("@HubID", SPR.HubID);
            cmd.Parameters.Add("@SmartPostCustomerID", SPR.SmartPostCustomerID);
            cmd.Parameters.Add("@PickUpCarrier", SPR.PickUpCarrier);
            cmd.Parameters.Add("@DistributionCenter", SPR.DistributionCenter);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbSmartpostReturnAccountInfo.cs::insertSmartpostReturnAccountInfo()::Exception message is " + SQLEx.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            }
        } // end insertSmartpostReturnAccountInfo()

        /// <summary>
        /// Every row that is not Deleted (added, modified or unchanged) goes to the insert
        /// procedure. Deleted rows are skipped, and this method never calls
        /// deleteSmartpostReturnAccountInfo. Only Tables[0] is read, so a DataSet with no tables
        /// throws.
        /// </summary>
        public void updateAllSPR(DataSet ds, int iMeterNumber)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // A new object is created for each row, so no values carry over from the previous
                // row.
                SmartpostReturnsAccountInfo SPR = new SmartpostReturnsAccountInfo();
                // Reading ItemArray from a Deleted row throws DeletedRowInaccessibleException,
                // which is why the row state is checked first.
                if (ds.Tables[0].Rows[i].RowState != System.Data.DataRowState.Deleted)
                {
                    // Columns are read by position 0 to 16 in this order: meter number, account
                    // number, mailer ID, contact, phone, company, two address lines, city,
                    // country, state, postal code, last modified, hub ID, customer ID, pickup
                    // carrier, distribution center. The direct casts at positions 0 and 12 throw
                    // InvalidCastException on DBNull or on any other type.
                    SPR.MeterNumber = (int)ds.Tables[0].Rows[i].ItemArray.GetValue(0);
                    SPR.ReturnsAccountNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(1).ToString();
                    SPR.MailerID = ds.Tables[0].Rows[i].ItemArray.GetValue(2).ToString();
                    SPR.ContactName = ds.Tables[0].Rows[i].ItemArray.GetValue(3).ToString();
                    SPR.PhoneNbr = ds.Tables[0].Rows[i].ItemArray.GetValue(4).ToString();
                    SPR.CompanyName = ds.Tables[0].Rows[i].ItemArray.GetValue(5).ToString();
                    SPR.AddressLine1 = ds.Tables[0].Rows[i].ItemArray.GetValue(6).ToString();
                    SPR.AddressLine2 = ds.Tables[0].Rows[i].ItemArray.GetValue(7).ToString();
                    SPR.CityName = ds.Tables[0].Rows[i].ItemArray.GetValue(8).ToString();
                    SPR.CountryCode = ds.Tables[0].Rows[i].ItemArray.GetValue(9).ToString();
                    SPR.StateCode = ds.Tables[0].Rows[i].ItemArray.GetValue(10).ToString();
                    SPR.PostalCode = ds.Tables[0].Rows[i].ItemArray.GetValue(11).ToString();
                    SPR.LastModified = (DateTime)ds.Tables[0].Rows[i].ItemArray.GetValue(12);
                    SPR.HubID = ds.Tables[0].Rows[i].ItemArray.GetValue(13).ToString();
                    SPR.SmartPostCustomerID = ds.Tables[0].Rows[i].ItemArray.GetValue(14).ToString();
                    SPR.PickUpCarrier = ds.Tables[0].Rows[i].ItemArray.GetValue(15).ToString();
                    SPR.DistributionCenter = ds.Tables[0].Rows[i].ItemArray.GetValue(16).ToString();
                    // Runs once per row and closes the connection after each call. An SAException
                    // on one row is logged, and the loop moves on to the next row.
                    insertSmartpostReturnAccountInfo(SPR);
                }
            }
        }

        /// <summary>
        /// Deletes the row identified by the meter number and returns account number pair; errors
        /// of any type are logged and swallowed.
        /// </summary>
        public void deleteSmartpostReturnAccountInfo(int iMeterNumber, string sReturnsAccountNumber)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _DeleteSPR;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@MeterNumber", iMeterNumber);
            cmd.Parameters.Add("@ReturnsAccountNumber", sReturnsAccountNumber);
            cmd.Connection = garlato.Connection;

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbSmartpostReturnAccountInfo.cs::deleteSmartpostReturnAccountInfo()::Exception message is " + SQLEx.Message.ToString());
            } // end catch
            catch (Exception ex)
            {
                garlato.LogException("dbSmartpostReturnAccountInfo.cs::deleteSmartpostReturnAccountInfo()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            } // end finally
        } // end deleteSmartpostReturnAccountInfo()
    }
}
