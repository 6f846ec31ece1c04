/*
 * Reads ground tracking number ranges through one stored procedure and offers them either as typed
 * GroundTrackingNumber objects or as a DataSet. It also saves an edited DataSet back through a
 * command builder. Each method gets the shared connection from dbGARLATO, runs one command, and
 * closes the connection in finally. Database errors are logged to the event log, and the method
 * returns what it has instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using iAnywhere.Data.SQLAnywhere;
using DorreVel;
using System.Collections;

namespace PrivaRix
{
    public class dbGroundTrackingNumber
    {
        private dbGARLATO garlato = new dbGARLATO();
        /// <summary>
        /// The same read procedure backs the reader, the DataSet fill and the select command of the
        /// save path.
        /// </summary>
        private string _GetGroundTracking = "sp_GetGroundTracking";		    
			
        /// <summary>
        /// Builds one GroundTrackingNumber per row. Rows read before an SAException are kept, so a
        /// failure midway returns a partial list.
        /// </summary>
        public ArrayList getGroundTracking()
        {
            ArrayList arrlstGrndTrackingNumber = new ArrayList();            
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _GetGroundTracking;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;
            dcGrndTrackingNumber.Connection = garlato.Connection;
            SADataReader drGrndTrackingNumber = null;
            try
            {
                drGrndTrackingNumber = dcGrndTrackingNumber.ExecuteReader();
                while (drGrndTrackingNumber.Read())
                {
                    GroundTrackingNumber _grndTrackingNumber = new GroundTrackingNumber();                    

                    // The three tracking numbers are kept as strings, so a DBNull here becomes an
                    // empty string rather than being skipped.
                    _grndTrackingNumber.CurrentTrackingNumber = drGrndTrackingNumber[GroundTrackingNumberColumns.CurrentTrackingNumber.ToString()].ToString();
                    _grndTrackingNumber.StartTrackingNumber = drGrndTrackingNumber[GroundTrackingNumberColumns.StartTrackingNumber.ToString()].ToString();
                    _grndTrackingNumber.EndTrackingNumber = drGrndTrackingNumber[GroundTrackingNumberColumns.EndTrackingNumber.ToString()].ToString();
                    // Each nullable column is checked against DBNull before conversion. A null
                    // leaves the property at its GroundTrackingNumber default instead of throwing.
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.LastModified.ToString()] != DBNull.Value)
                    {
                        _grndTrackingNumber.LastModified = Convert.ToDateTime(drGrndTrackingNumber[GroundTrackingNumberColumns.LastModified.ToString()]);
                    }
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.CurrentShipmentNumber.ToString()] != DBNull.Value)
                    {
                        // Convert.ToInt32 throws for a value that is not numeric or lies outside
                        // Int32. Only SAException is caught, so such an error leaves the method,
                        // though finally still closes the reader and the connection.
                        _grndTrackingNumber.CurrentShipmentNumber = Convert.ToInt32(drGrndTrackingNumber[GroundTrackingNumberColumns.CurrentShipmentNumber.ToString()]);
                    }
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.StartShipmentNumber.ToString()] != DBNull.Value)
                    {
                        _grndTrackingNumber.StartShipmentNumber = Convert.ToInt32(drGrndTrackingNumber[GroundTrackingNumberColumns.StartShipmentNumber.ToString()]);
                    }
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.EndShipmentNumber.ToString()] != DBNull.Value)
                    {
                        _grndTrackingNumber.EndShipmentNumber = Convert.ToInt32(drGrndTrackingNumber[GroundTrackingNumberColumns.EndShipmentNumber.ToString()]);
                    }
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()] != DBNull.Value)
                    {
                        _grndTrackingNumber.CurrentConfirmationNumber = Convert.ToInt32(drGrndTrackingNumber[GroundTrackingNumberColumns.CurrentConfirmationNumber.ToString()]);
                    }
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.StartConfirmationNumber.ToString()] != DBNull.Value)
                    {
                        _grndTrackingNumber.StartConfirmationNumber = Convert.ToInt32(drGrndTrackingNumber[GroundTrackingNumberColumns.StartConfirmationNumber.ToString()]);
                    }
                    if (drGrndTrackingNumber[GroundTrackingNumberColumns.EndConfirmationNumber.ToString()] != DBNull.Value)
                    {
                        _grndTrackingNumber.EndConfirmationNumber = Convert.ToInt32(drGrndTrackingNumber[GroundTrackingNumberColumns.EndConfirmationNumber.ToString()]);
                    }
                    arrlstGrndTrackingNumber.Add(_grndTrackingNumber);
                }
            }
            catch (SAException e)
            {
                garlato.LogException("dbGroundTrackingNumber.cs::getGroundTracking()::Exception message is " + e.Message.ToString());                 
            }
            finally
            {
                // The reader is closed before its connection. The null check covers ExecuteReader
                // failing before the reader was assigned.
                if (drGrndTrackingNumber != null)
                {
                    drGrndTrackingNumber.Close();
                }
                if (dcGrndTrackingNumber != null && dcGrndTrackingNumber.Connection != null)
                {
                    dcGrndTrackingNumber.Connection.Close();
                }
            }
            return arrlstGrndTrackingNumber;
        }
        
        /// <summary>
        /// Returns the rows as a DataSet that tracks row changes, the form updateAllGroundTracking
        /// takes back. On an SAException the empty or partly filled DataSet is returned.
        /// </summary>
        public DataSet getAllGroundTracking()
        {
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _GetGroundTracking;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;
            dcGrndTrackingNumber.Connection = garlato.Connection;
            SADataAdapter daGrndTrackingNumber = new SADataAdapter(dcGrndTrackingNumber);
            DataSet dsGrndTrackingNumber = new DataSet();
            try
            {
                // Fill leaves an already open connection open, so the finally block is what closes
                // it.
                daGrndTrackingNumber.Fill(dsGrndTrackingNumber);
            }
            catch (SAException e)
            {
                garlato.LogException("dbGroundTrackingNumber.cs::getAllGroundTracking()::Exception message is " + e.Message.ToString());                 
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
        /// Saves the pending changes of ds and returns the same DataSet object, not a fresh read
        /// from the database.
        /// </summary>
        public DataSet updateAllGroundTracking(DataSet ds)
        {
            SACommand dcGrndTrackingNumber = new SACommand();
            dcGrndTrackingNumber.CommandText = _GetGroundTracking;
            dcGrndTrackingNumber.CommandType = CommandType.StoredProcedure;
            dcGrndTrackingNumber.Connection = garlato.Connection;
            SADataAdapter daGrndTrackingNumber = new SADataAdapter(dcGrndTrackingNumber);
            // The builder registers with the adapter and supplies the insert, update and delete
            // commands that Update uses for changed rows. It is not referenced again, but it must
            // exist before Update runs.
            SACommandBuilder cBuilder = new SACommandBuilder(daGrndTrackingNumber);
            try
            {
                // Update picks a command for each row from its RowState and accepts each row it
                // writes. A fully successful call therefore returns ds with no pending changes.
                daGrndTrackingNumber.Update(ds);
            }
            catch (Exception e)
            {
                // Any exception, not only SAException, is logged and swallowed. The returned ds is
                // then the same object whether or not the save completed, with only the rows
                // written so far accepted.
                garlato.LogException("dbGroundTrackingNumber.cs::updateAllGroundTracking()::Exception message is " + e.Message.ToString());              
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
    }
}
