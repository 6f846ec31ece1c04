/*
 * Reads and saves ground tracking ranges kept per ground account number. Callers get either a
 * DataSet for one account or write one MultiGrndTrackingRange at a time through insert and update
 * procedures. Every method runs a single command on the shared dbGARLATO connection and closes
 * that connection in its finally block. Database errors are logged to the event log and swallowed,
 * so callers see an empty DataSet or a silent return rather than an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using iAnywhere.Data.SQLAnywhere;
using DorreVel;

namespace PrivaRix
{
    public class dbMultiGrndTrackingRange
    {
        private dbGARLATO garlato = new dbGARLATO();
        private string _GetMultiGroundTrackingRange = "sp_GetMultiGrndTrackingRange";
        private string _InsertMultiGroundTrackingRange = "sp_InsertMultiGrndTrackingRange";
        private string _UpdateMultiGroundTrackingRange = "sp_UpdateMultiGrndTrackingRange";

        /// <summary>
        /// Fetches the ranges of one ground account. On an SAException an empty DataSet comes back,
        /// which looks the same as an account with no ranges.
        /// </summary>
        public DataSet getGroundTrackingNumber(int GroundAccountNumber)
        {
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _GetMultiGroundTrackingRange;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;
            dcGrndTrackingNumber.Connection = garlato.Connection;
            dcGrndTrackingNumber.Parameters.Add("@GroundAccountNumber", GroundAccountNumber);
            SADataAdapter daGrndTrackingNumber = new SADataAdapter(dcGrndTrackingNumber);
            DataSet dsGrndTrackingNumber = new DataSet();
            try
            {
                // Fill leaves the already open connection open, so the finally block closes it.
                daGrndTrackingNumber.Fill(dsGrndTrackingNumber);
            }
            catch (SAException e)
            {
                garlato.LogException("dbMultiGrndTrackingRange.cs::getGroundTrackingNumber()::Exception message is " + e.Message.ToString());                 
            }
            finally
            {
                if (dcGrndTrackingNumber != null && dcGrndTrackingNumber.Connection != null)
                {
                    dcGrndTrackingNumber.Connection.Close();
                }
            }
            return dsGrndTrackingNumber;
        }

        /// <summary>
        /// Saves the pending changes in ds through a command builder over the read procedure and
        /// returns the same DataSet object. After a successful Update its rows are accepted and
        /// carry no pending changes.
        /// </summary>
        public DataSet updateAllGroundTracking(DataSet ds)
        {
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _GetMultiGroundTrackingRange;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;
            dcGrndTrackingNumber.Connection = garlato.Connection;
            SADataAdapter daGrndTrackingNumber = new SADataAdapter(dcGrndTrackingNumber);
           
            // The builder is not referenced again but must be created before Update, because it
            // supplies the adapter's insert, update and delete commands.
            SACommandBuilder cBuilder = new SACommandBuilder(daGrndTrackingNumber);
            try
            {
                daGrndTrackingNumber.Update(ds);
            }
            catch (Exception e)
            {
                // Any exception is logged and swallowed, including one partway through. Some rows
                // may then be saved and accepted while the rest keep their pending changes.
                garlato.LogException("dbMultiGrndTrackingRange.cs::updateAllGroundTracking()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                if (dcGrndTrackingNumber != null && dcGrndTrackingNumber.Connection != null)
                {
                    dcGrndTrackingNumber.Connection.Close();
                }
            }
            return ds;
        }

        /// <summary>
        /// Inserts one range row from six MultiGrndTrackingRange fields. Only SAException is
        /// caught; other exceptions leave after finally closes the connection.
        /// </summary>
        public void InsertGroundTrackingNumber(MultiGrndTrackingRange mgtr)
        {
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _InsertMultiGroundTrackingRange;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;
            dcGrndTrackingNumber.Connection = garlato.Connection;
            dcGrndTrackingNumber.Parameters.Add("@GroundAccountNumber", mgtr.GroundAccountNumber);
            dcGrndTrackingNumber.Parameters.Add("@Type", mgtr.Type);
            dcGrndTrackingNumber.Parameters.Add("@CurrentTrackingNumber", mgtr.CurrentTrackingNumber);
            dcGrndTrackingNumber.Parameters.Add("@StartTrackingNumber", mgtr.StartTrackingNumber);
            dcGrndTrackingNumber.Parameters.Add("@EndTrackingNumber", mgtr.EndTrackingNumber);
            dcGrndTrackingNumber.Parameters.Add("@LastModified", mgtr.LastModified);
            try
            {
                dcGrndTrackingNumber.ExecuteNonQuery();
            }
            catch (SAException e)
            {
                garlato.LogException("dbMultiGrndTrackingRange.cs::InsertGroundTrackingNumber()::Exception message is " + e.Message.ToString());                  
            }
            finally
            {
                if (dcGrndTrackingNumber != null && dcGrndTrackingNumber.Connection != null)
                {
                    dcGrndTrackingNumber.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Sends the same six parameters as InsertGroundTrackingNumber, but to the update
        /// procedure. As with the insert, a failed update is only logged and gives the caller no
        /// signal.
        /// </summary>
        public void UpdateMultiGroundTrackingRange(MultiGrndTrackingRange mgtr)
        {
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _UpdateMultiGroundTrackingRange;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;            
            dcGrndTrackingNumber.Connection = garlato.Connection;
            dcGrndTrackingNumber.Parameters.Add("@GroundAccountNumber", mgtr.GroundAccountNumber);
            dcGrndTrackingNumber.Parameters.Add("@Type", mgtr.Type);
            dcGrndTrackingNumber.Parameters.Add("@CurrentTrackingNumber", mgtr.CurrentTrackingNumber);
            dcGrndTrackingNumber.Parameters.Add("@StartTrackingNumber", mgtr.StartTrackingNumber);
            dcGrndTrackingNumber.Parameters.Add("@EndTrackingNumber", mgtr.EndTrackingNumber);
            dcGrndTrackingNumber.Parameters.Add("@LastModified", mgtr.LastModified);
            try
            {
                dcGrndTrackingNumber.ExecuteNonQuery();
            }
            catch (SAException e)
            {
                garlato.LogException("dbMultiGrndTrackingRange.cs::UpdateMultiGroundTrackingRange()::Exception message is " + e.Message.ToString());               
            }
            finally
            {
                if (dcGrndTrackingNumber != null && dcGrndTrackingNumber.Connection != null)
                {
                    dcGrndTrackingNumber.Connection.Close();
                }
            }
        }       
    }
}
