/*
 * Reads, inserts and updates FssState rows through SQL Anywhere stored procedures. It offers a
 * typed ArrayList path, plus a DataSet path that callers edit and hand back for a batch save.
 * Every method takes the connection from a dbGARLATO instance, binds it to a new SACommand, and
 * closes that connection in its finally block, so each call stands alone. Database errors are
 * written to the event log through dbGARLATO.LogException and are not rethrown. Callers then get
 * an empty or partial result, or no change, instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using iAnywhere.Data.SQLAnywhere;
using DorreVel;
using System.Collections;

namespace PrivaRix
{
    public class dbFssState
    {
        /// <summary>
        /// Supplies both the connection and the event-log writer. The SAConnection it returns lives
        /// in a static field of dbGARLATO, so closing it here closes the same object other
        /// instances hand out.
        /// </summary>
        private dbGARLATO garlato = new dbGARLATO();
        /// <summary>
        /// The read procedure backs the reader path, the DataSet fill and the select command that
        /// UpdateAllFssState's command builder works from.
        /// </summary>
        private string _GetFssState = "sp_GetFssState";
        private string _InsertFssState = "sp_InsertFssState";
        private string _UpdateFssState = "sp_UpdateFssState";       

        /// <summary>
        /// Runs the read procedure through a forward-only reader and turns each row into an
        /// FssState. Rows read before an SAException stay in the list, so a failure midway returns
        /// a partial list rather than an empty one.
        /// </summary>
        public ArrayList getFssState()
        {
            ArrayList arrlstFssStates = new ArrayList();
            SACommand dcFssStates = new SACommand();
            dcFssStates.CommandText = _GetFssState;
            dcFssStates.CommandType = CommandType.StoredProcedure;
            dcFssStates.Connection = garlato.Connection;
            SADataReader drFssStates = null;
            try
            {
                drFssStates = dcFssStates.ExecuteReader();
                while (drFssStates.Read())
                {
                    FssState _fssState = new FssState();

                    // A DBNull meter number skips the conversion and leaves MeterNbr as FssState
                    // initialises it.
                    if (drFssStates[FssStateColumns.MeterNbr.ToString()] != DBNull.Value)
                    {
                        // An empty string is replaced by "0" before Convert.ToInt32, so a blank
                        // value and a real zero both end as MeterNbr 0, which InsertFssState then
                        // refuses to insert.
                        _fssState.MeterNbr = Convert.ToInt32(drFssStates[FssStateColumns.MeterNbr.ToString()].Equals("") ? "0" : drFssStates[FssStateColumns.MeterNbr.ToString()]);
                    }
                    // ToString turns a DBNull flag into an empty string instead of throwing, so a
                    // null in these two columns never stops the loop.
                    _fssState.Enabled = drFssStates[FssStateColumns.Enabled.ToString()].ToString();
                    _fssState.AccountInfoChanged = drFssStates[FssStateColumns.AccountInfoChanged.ToString()].ToString();
                   
                    arrlstFssStates.Add(_fssState);
                }
            }
            catch (SAException e)
            {
                garlato.LogException("dbFssState.cs::getFssState()::Exception message is " + e.Message.ToString());                 
            }
            finally
            {
                // The reader is closed before the connection. The null check covers ExecuteReader
                // throwing before drFssStates was assigned.
                if (drFssStates != null)
                {
                    drFssStates.Close();
                }
                if (dcFssStates != null && dcFssStates.Connection != null)
                {
                    dcFssStates.Connection.Close();
                }
            }
            return arrlstFssStates;
        }

        /// <summary>
        /// Returns the same rows as getFssState, but as a DataSet that tracks row state, which is
        /// the form UpdateAllFssState takes back after the caller edits it.
        /// </summary>
        public DataSet getAllFssState()
        {
            SACommand dcFssState = new SACommand();
            dcFssState.CommandText = _GetFssState;
            dcFssState.CommandType = CommandType.StoredProcedure;
            dcFssState.Connection = garlato.Connection;

            SADataAdapter daFssState = new SADataAdapter(dcFssState);

            DataSet dsFssState = new DataSet();

            try
            {              
                // The connection is already open when it comes from dbGARLATO, so Fill leaves it
                // open and the finally block is what closes it. On an SAException the empty or
                // partly filled DataSet is still returned.
                daFssState.Fill(dsFssState);
            }
            catch (SAException e)
            {
                garlato.LogException("dbFssState.cs::getAllFssState()::Exception message is " + e.Message.ToString());              
            }
            finally
            {
                if (dcFssState != null && dcFssState.Connection != null)
                {
                    dcFssState.Connection.Close();
                }
            }
            return dsFssState;
        }

        /// <summary>
        /// Writes the pending changes in ds back to the database, with each row's RowState choosing
        /// insert, update or delete, through an adapter built on the read procedure.
        /// </summary>
        public void UpdateAllFssState(DataSet ds)
        {
            SACommand dcFssState = new SACommand();
            dcFssState.CommandText = _GetFssState;
            dcFssState.CommandType = CommandType.StoredProcedure;
            dcFssState.Connection = garlato.Connection;

            SADataAdapter daFssState = new SADataAdapter(dcFssState);

            // The builder attaches itself to the adapter and supplies the insert, update and
            // delete commands that Update needs. It is not referenced again, but without it Update
            // has no commands for changed rows.
            SACommandBuilder cBuilder = new SACommandBuilder(daFssState);
            try
            {
                // Rows written successfully are accepted by the adapter, so after a full success
                // the caller's ds has no pending changes. Rows not reached before a failure keep
                // theirs, and the failure is only logged.
                daFssState.Update(ds);
            }
            catch (SAException e)
            {
                garlato.LogException("dbFssState.cs::updateAllFssState()::Exception message is " + e.Message.ToString());
            }
            catch (Exception e)
            {
                garlato.LogException("dbFssState.cs::updateAllFssState()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                if (dcFssState != null && dcFssState.Connection != null)
                {
                    dcFssState.Connection.Close();
                }
            }
        }

        public void InsertFssState(FssState fs)
        {
            // A meter number of 0 skips the insert entirely and writes no log entry. For example,
            // a row read by getFssState with an empty MeterNbr becomes 0 and is dropped here.
            if (fs.MeterNbr != 0)
            {
                SACommand dcFssStates = new SACommand();
                dcFssStates.CommandText = _InsertFssState;
                dcFssStates.CommandType = CommandType.StoredProcedure;
                dcFssStates.Connection = garlato.Connection;
                dcFssStates.Parameters.Add("@MeterNbr", fs.MeterNbr);
                dcFssStates.Parameters.Add("@Enabled", fs.Enabled);
                dcFssStates.Parameters.Add("@AccountInfoChanged", fs.AccountInfoChanged);

                try
                {
                    dcFssStates.ExecuteNonQuery();
                }
                catch (SAException e)
                {
                    garlato.LogException("dbFssState.cs::InsertFssState()::Exception message is " + e.Message.ToString());                   
                }
                catch (Exception e)
                {
                    garlato.LogException("dbFssState.cs::InsertFssState()::Exception message is " + e.Message.ToString());                   
                }
                finally
                {
                    if (dcFssStates != null && dcFssStates.Connection != null)
                    {
                        dcFssStates.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Sends all three fields to the update procedure without the MeterNbr check that
        /// InsertFssState applies, so a meter number of 0 reaches the database here.
        /// </summary>
        public void UpdateFssState(FssState fs)
        {
            SACommand dcFssStates = new SACommand();
            dcFssStates.CommandText = _UpdateFssState;
            dcFssStates.CommandType = CommandType.StoredProcedure;
            dcFssStates.Connection = garlato.Connection;
            dcFssStates.Parameters.Add("@MeterNbr", fs.MeterNbr);
            dcFssStates.Parameters.Add("@Enabled", fs.Enabled);
            dcFssStates.Parameters.Add("@AccountInfoChanged", fs.AccountInfoChanged);

            try
            {
                dcFssStates.ExecuteNonQuery();
            }
            catch (SAException e)
            {
                garlato.LogException("dbFssState.cs::UpdateFssState()::Exception message is " + e.Message.ToString());                
            }
            catch (Exception e)
            {
                garlato.LogException("dbFssState.cs::UpdateFssState()::Exception message is " + e.Message.ToString());                
            }
            finally
            {
                if (dcFssStates != null && dcFssStates.Connection != null)
                {
                    dcFssStates.Connection.Close();
                }
            }
        }
    }
}
