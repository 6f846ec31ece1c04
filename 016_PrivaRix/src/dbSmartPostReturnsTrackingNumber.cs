/*
 * Data access for returns tracking-number records keyed by meter number, returns account number
 * and type, done through SQL Anywhere stored procedures. Each method builds an SACommand on
 * garlato.Connection, adds parameters, runs it, logs any SAException (and, in delete, any
 * exception) without rethrowing, and closes the connection in finally. Type "C" records carry
 * current, start and end numbers, while type "F" records carry future start and end numbers with
 * an empty current number. updateAllSmartpostReturnsTrackingNumber walks an edited DataSet and
 * sends Added rows to the insert method and Modified rows to the update method.
 */
using System;
using System.Data ;
using System.Data.SqlClient ;
using iAnywhere.Data.SQLAnywhere;
using DorreVel;
using Microsoft.Win32;
namespace PrivaRix
{
	/// <summary>
	/// Summary description for dbSmartPostReturnTrackingNumber.
	/// </summary>
	public class dbSmartPostReturnsTrackingNumber
	{
        private string _GetSPRTRKNBR = "sp_GetSmartpostReturnsTrackingNumbers";
        private string _InsertSPRRTRKNBR = "sp_InsertSmartpostReturnsTrackingNumbers";
        private string _DeleteSPRRTRKNBR = "sp_DeleteSmartpostReturnsTrackingNumbers";
        private string _UpdateSPRRTRKNBR = "sp_UpdateSmartpostReturnsTrackingNumbers";
        private string _UpdateSPRRTRKNBRTYPE = "sp_UpdateSmartpostReturnsTrackingNumberType";
        /// <summary>
        /// Supplies the connection and the error log; every method closes the connection it took
        /// from here in its finally block.
        /// </summary>
        private dbGARLATO garlato = new dbGARLATO();
		public dbSmartPostReturnsTrackingNumber()
		{

		}
        /// <summary>
        /// Returns the rows for one meter and type; when the fill fails the error is only logged
        /// and the DataSet may hold no tables.
        /// </summary>
        public DataSet getAllSmartpostReturnsTrackingNumbers(int iMeterNumber,string sType)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _GetSPRTRKNBR;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@_MeterNumber", iMeterNumber);
            dbcmd.Parameters.Add("@_Type",sType);

            SADataAdapter spda = new SADataAdapter(dbcmd);
            DataSet dsSmartpostReturns = new DataSet();

            try
            {
                spda.Fill(dsSmartpostReturns);
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostReturnsTrackingNumber.cs::getSmartpostReturnsTrackingNumber()::Exception message is " + saex.Message.ToString());
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }
            return dsSmartpostReturns;
        }
        /// <summary>
        /// Inserts one record; which object fields feed the three number parameters depends on
        /// Type.
        /// </summary>
        public void insertSmartpostReturnsTrackingNumber(SmartpostReturnsTrackingNumber SPR)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _InsertSPRRTRKNBR;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@MeterNumber", SPR.MeterNumber);
            dbcmd.Parameters.Add("@ReturnsAccountNumber", SPR.ReturnsAccountNumber);
            dbcmd.Parameters.Add("@Type", SPR.Type);
            // For a Type other than "C" or "F", only meter, account and type are sent.
            if (SPR.Type == "C")
            {
                dbcmd.Parameters.Add("@CurrentConfirmationNumber", SPR.CurrentConfirmationNumber);
                dbcmd.Parameters.Add("@StartConfirmationNumber", SPR.StartConfirmationNumber);
                dbcmd.Parameters.Add("@EndConfirmationNumber", SPR.EndConfirmationNumber);
            }
            else if (SPR.Type == "F")
            {
                // A future range has no current number, so an empty string is sent in its place.
                dbcmd.Parameters.Add("@CurrentConfirmationNumber","");
                dbcmd.Parameters.Add("@StartConfirmationNumber", SPR.FutureStartConfirmationNumber);
                dbcmd.Parameters.Add("@EndConfirmationNumber", SPR.FutureEndConfirmationNumber);
            }
            try
            {
                dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostReturnsTrackingNumber.cs::insertSmartpostReturnsTrackingNumber()::Exception message is " + saex.Message.ToString());
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }
		}

        public void updateSmartpostReturnsTrackingNumber(SmartpostReturnsTrackingNumber SPR)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _UpdateSPRRTRKNBR;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@MeterNumber", SPR.MeterNumber);
            dbcmd.Parameters.Add("@ReturnsAccountNumber", SPR.ReturnsAccountNumber);
            if (SPR.Type == "C")
            {
                dbcmd.Parameters.Add("@CurrentConfirmationNumber", SPR.CurrentConfirmationNumber);
                dbcmd.Parameters.Add("@EndConfirmationNumber", SPR.EndConfirmationNumber);
                dbcmd.Parameters.Add("@StartConfirmationNumber", SPR.StartConfirmationNumber);
            }
            else if (SPR.Type == "F")
            {
                // As in the insert, a future range is written with an empty current number.
                dbcmd.Parameters.Add("@CurrentConfirmationNumber", "");
                dbcmd.Parameters.Add("@EndConfirmationNumber", SPR.FutureEndConfirmationNumber);
                dbcmd.Parameters.Add("@StartConfirmationNumber", SPR.FutureStartConfirmationNumber);
            }
            dbcmd.Parameters.Add("@Type", SPR.Type);
            try
            {   dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostReturnsTrackingNumber.cs::UpdateSmartpostReturnsTrackingNumber()::Exception message is " + saex.Message.ToString());
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }
		}
        /// <summary>
        /// Expects table 0 to hold, by position, meter number in column 1, returns account in 2,
        /// type in 3, current number in 4, start in 5 and end in 6; column 0 is not read.
        /// </summary>
        public void updateAllSmartpostReturnsTrackingNumber(DataSet ds,int iMeterNumber,Customer incustomer)
        {
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // The values of a deleted row can't be read through ItemArray; deletions go
                // through deleteSmartpostReturnsTrackingNumber instead.
                if (ds.Tables[0].Rows[i].RowState == DataRowState.Deleted)
                    continue;
                SmartpostReturnsTrackingNumber SPR = new SmartpostReturnsTrackingNumber();
                bool bNewMTRNBR = false;
                // The cast fails when column 1 is DBNull, as in a row just added in the grid; the
                // catch then uses the caller's meter number and marks the row as new.
                try
                {
                    SPR.MeterNumber = (int)ds.Tables[0].Rows[i].ItemArray.GetValue(1); 
                }
                catch
                {
                    SPR.MeterNumber = iMeterNumber;
                    bNewMTRNBR = true;
                }
                SPR.ReturnsAccountNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(2).ToString();// Returns Account Nbr
                SPR.Type = ds.Tables[0].Rows[i].ItemArray.GetValue(3).ToString();
                // A row without a stored meter number is always written as a current ("C") range,
                // whatever column 3 holds.
                if (bNewMTRNBR)
                    SPR.Type = "C";
                if (SPR.Type == "C")
                {
                    SPR.CurrentConfirmationNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(4).ToString();
                    SPR.StartConfirmationNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(5).ToString();
                    SPR.EndConfirmationNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(6).ToString();
                }
                else if (SPR.Type == "F")
                {
                    // For "F" rows, columns 5 and 6 go into the future fields and column 4 is
                    // ignored.
                    SPR.FutureStartConfirmationNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(5).ToString();
                    SPR.FutureEndConfirmationNumber = ds.Tables[0].Rows[i].ItemArray.GetValue(6).ToString();
                }
                // Unchanged rows are built but nothing is written for them.
                if (ds.Tables[0].Rows[i].RowState == DataRowState.Added)
                    insertSmartpostReturnsTrackingNumber(SPR);
                else if (ds.Tables[0].Rows[i].RowState == DataRowState.Modified)
                    updateSmartpostReturnsTrackingNumber(SPR);
            }

        }
		/// <summary>
		/// Removes the record matching meter, account and type; any exception is logged and
		/// swallowed.
		/// </summary>
		public void deleteSmartpostReturnsTrackingNumber(int iMeterNumber,string sReturnsAccountNumber,string sType)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _DeleteSPRRTRKNBR;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Parameters.Add("@_MeterNumber", iMeterNumber);
            dbcmd.Parameters.Add("@_ReturnsAccountNumber", sReturnsAccountNumber);
            dbcmd.Parameters.Add("@_Type", sType);
            dbcmd.Connection = garlato.Connection;
            try
            {
                dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostReturnsTrackingNumber.cs::deleteSmartpostReturnAccountInfo()::Exception message is " + saex.Message.ToString());
            }
            catch(Exception ex)
            {
                garlato.LogException("dbSmartPostReturnsTrackingNumber.cs::deleteSmartpostReturnAccountInfo()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }
		}
        /// <summary>
        /// Sends meter, account, type and a sequence number to the type-update procedure; failures
        /// are logged, not rethrown.
        /// </summary>
        public void updateSmartpostReturnsTrackingNumberType(int iMeterNumber, string sReturnsAccountNumber, string sType, int iSequence)
        {
          
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _UpdateSPRRTRKNBRTYPE;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@MeterNumber", iMeterNumber);
            dbcmd.Parameters.Add("@ReturnsAccountNumber", sReturnsAccountNumber);
            dbcmd.Parameters.Add("@Type", sType); 
            dbcmd.Parameters.Add("@Sequence", iSequence);
            try
            {
                dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostReturnsTrackingNumber.cs::updateSmartpostReturnsTrackingNumberType()::Exception message is " + saex.Message.ToString());
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }
           
	    }
	}
}
