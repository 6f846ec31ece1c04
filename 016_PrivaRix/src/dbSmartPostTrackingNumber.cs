/*
 * Reads and writes outbound tracking-number ranges per meter through SQL Anywhere stored
 * procedures. getAllSmartPostTracking fills a DataSet and swallows errors, while
 * updateAllSmartPostTracking writes that DataSet's edits back through a command builder attached
 * to the same select procedure. The single-record insert, update and type-update methods log and
 * then rethrow errors, so callers see failures. Every method closes the connection in finally.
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
	/// Summary description for dbSmartPostTrackingNumber.
	/// </summary>
	public class dbSmartPostTrackingNumber
	{
        private string _GetSmartpostTracking = "sp_GetSmartpostTracking";
        private string _InsertSmartpostTracking = "sp_InsertSmartpostTrackingNumber";
        private string _UpdateSmartpostTracking = "sp_UpdateSmartpostTrackingNumber";
        private string _UpdateSmartpostTrackingType = "sp_UpdateSmartpostTrackingNumberType";
        private dbGARLATO garlato = new dbGARLATO();
		public dbSmartPostTrackingNumber()
		{
		}
        /// <summary>
        /// Errors are logged only; the caller then receives a DataSet that may have no tables.
        /// </summary>
        public DataSet getAllSmartPostTracking(int iMeterNumber)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _GetSmartpostTracking;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Parameters.Add("@MeterNumber", iMeterNumber);
            dbcmd.Connection = garlato.Connection;

            SADataAdapter spda = new SADataAdapter(dbcmd);
            DataSet ds = new DataSet();
            try
            {
                spda.Fill(ds);
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::getAllSmartPostTracking()::Exception message is " + saex.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::getAllSmartPostTracking()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }

            return ds;
		}
        /// <summary>
        /// Rebuilds the same select command as getAllSmartPostTracking, because the command builder
        /// derives its insert, update and delete statements from the adapter's select command.
        /// </summary>
        public void updateAllSmartPostTracking(DataSet ds, int iMeterNumber)
        {
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _GetSmartpostTracking;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Parameters.Add("@MeterNumber", iMeterNumber);
            dbcmd.Connection = garlato.Connection;

            SADataAdapter spda = new SADataAdapter(dbcmd);
            // Creating the builder with spda attaches it to the adapter; the variable is not
            // otherwise touched.
            SACommandBuilder SAcb = new SACommandBuilder(spda);
            try
            {
                // Update writes each Added, Modified and Deleted row of the DataSet; with a
                // DataSet argument the adapter looks for the default table name that Fill assigns,
                // so ds should come from getAllSmartPostTracking.
                spda.Update(ds);

            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::updateAllSmartPostTracking()::Exception message is " + saex.Message.ToString());
                // Rethrowing keeps the original stack trace; the finally block still closes the
                // connection.
                throw;
            }
            catch (Exception ex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::updateAllSmartPostTracking()::Exception message is " + ex.Message.ToString());
                throw;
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
        /// Sends current, start and end numbers whatever Type is, unlike updateSmartPostTracking,
        /// which chooses fields by Type.
        /// </summary>
        public void InsertSmartPostTrackingNumber(DorreVel.SmartPostTrackingNumber sptn)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _InsertSmartpostTracking;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@MeterNumber", sptn.MeterNumber);
            dbcmd.Parameters.Add("@CurrentTrackingNumber", sptn.CurrentConfirmationNumber);
            dbcmd.Parameters.Add("@StartTrackingNumber", sptn.StartConfirmationNumber);
            dbcmd.Parameters.Add("@EndTrackingNumber", sptn.EndConfirmationNumber);
            dbcmd.Parameters.Add("@Type", sptn.Type);
            try
            {
                dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::InsertSmartPostTrackingNumber()::Exception message is " + saex.Message.ToString());
                throw;
            }
            catch (Exception ex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::InsertSmartPostTrackingNumber()::Exception message is " + ex.Message.ToString());
                throw;
            }
            finally
            {
                if (dbcmd != null && dbcmd.Connection != null)
                {

                    dbcmd.Connection.Close();
                }
            }
		}
        public void updateSmartPostTracking(DorreVel.SmartPostTrackingNumber sptn)
		{
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _UpdateSmartpostTracking;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@MeterNumber", sptn.MeterNumber);
            if (sptn.Type == "C")
            {
                dbcmd.Parameters.Add("@CurrentTrackingNumber", sptn.CurrentConfirmationNumber);
                dbcmd.Parameters.Add("@EndTrackingNumber", sptn.EndConfirmationNumber);
                dbcmd.Parameters.Add("@StartTrackingNumber", sptn.StartConfirmationNumber);
            }
            else if (sptn.Type == "F")
            {
                // For a future range the future start is sent as both current and start; for
                // example, future start 500 and end 900 give current 500, start 500, end 900.
                dbcmd.Parameters.Add("@CurrentTrackingNumber", sptn.FutureStartConfirmationNumber);
                dbcmd.Parameters.Add("@EndTrackingNumber", sptn.FutureEndConfirmationNumber);
                dbcmd.Parameters.Add("@StartTrackingNumber", sptn.FutureStartConfirmationNumber);
            }
            // Bound as a one-character value, matching the "C" and "F" codes tested above.
            dbcmd.Parameters.Add("@Type", SADbType.Char, 1).Value = sptn.Type;
            try
            {
                dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::updateSmartPostTracking()::Exception message is " + saex.Message.ToString());
                throw;
            }
            catch (Exception ex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::updateSmartPostTracking()::Exception message is " + ex.Message.ToString());
                throw;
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
        /// Changes a meter's type for a given sequence; errors are logged and rethrown.
        /// </summary>
        public void updateSmartPostTrackingType(DorreVel.SmartPostTrackingNumber sptn)
        {
            SACommand dbcmd = new SACommand();

            dbcmd.CommandText = _UpdateSmartpostTrackingType;
            dbcmd.CommandType = CommandType.StoredProcedure;
            dbcmd.Connection = garlato.Connection;
            dbcmd.Parameters.Add("@MeterNumber", sptn.MeterNumber);
            dbcmd.Parameters.Add("@Type", SADbType.Char, 1).Value = sptn.Type;
            dbcmd.Parameters.Add("Sequence", sptn.Sequence);
            try
            {
                dbcmd.ExecuteNonQuery();
            }
            catch (SAException saex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::updateSmartPostTrackingType()::Exception message is " + saex.Message.ToString());
                throw;
            }
            catch (Exception ex)
            {
                garlato.LogException("dbSmartPostTrackingNumber.cs::updateSmartPostTrackingType()::Exception message is " + ex.Message.ToString());
                throw;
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
