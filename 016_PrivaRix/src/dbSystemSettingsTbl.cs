/*
 * Loads and saves the system settings through two stored procedures, run on the SQL Anywhere
 * connection that dbGARLATO exposes. getSystemSettingsTbl copies reader columns into a
 * SystemSettingsTbl, and UpdateSystemSettingsTbl sends such an object back as named parameters.
 * Both close that connection in their finally blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using iAnywhere.Data.SQLAnywhere;


//Added the following 2 lines when converting to C#
using DorreVel;

namespace PrivaRix
{
    /// <summary>
    /// dbSystemSettingsTblCS Class.
    /// <para> 
    /// Allow to access database garlato
    /// </para>
    /// 
    /// Description:  Configure the Software via link tbl
    /// Note:  PowerShip 4.0 Initial Development
    /// </summary>
    public class dbSystemSettingsTbl
    {
        /// <summary>
        /// gets the system settings 
        /// </summary>
        /// <returns>data as an object</returns> 
        public SystemSettingsTbl getSystemSettingsTbl()
        {
            SACommand s9cmd = new SACommand();
            s9cmd.CommandText = _GetSystemSettingsTbl;
            s9cmd.CommandType = CommandType.StoredProcedure;
            s9cmd.Connection = garlato.Connection;

            SADataReader s9dbr = null;
            SystemSettingsTbl sst = new SystemSettingsTbl();
            try
            {
                // Every returned row overwrites the same object, so with several rows the last one
                // wins, and with none, sst keeps its initial values.
                s9dbr = s9cmd.ExecuteReader();

                while (s9dbr.Read())
                {
                    // If MasterMeterNbr is DBNull it is left unset, an empty string becomes "0"
                    // and so 0, and anything else goes through Convert.ToInt32, for example "4"
                    // gives 4.
                    if (s9dbr[SystemSettingsTblColumns.MasterMeterNbr.ToString()] != System.DBNull.Value)
                        sst.MasterMeterNbr = Convert.ToInt32(s9dbr[SystemSettingsTblColumns.MasterMeterNbr.ToString()].Equals("")? "0" : s9dbr[SystemSettingsTblColumns.MasterMeterNbr.ToString()]);
                    // A non-null BackupTime must already be a TimeSpan. Any other type throws
                    // InvalidCastException, which the SAException catch does not handle, so it
                    // reaches the caller after the finally runs.
                    if (s9dbr[SystemSettingsTblColumns.BackupTime.ToString()] != System.DBNull.Value)
                        sst.BackupTime = (TimeSpan)s9dbr[SystemSettingsTblColumns.BackupTime.ToString()];
                    // These three strings need no null check, because DBNull.ToString() gives an
                    // empty string.
                    sst.BackupToDir1 = s9dbr[SystemSettingsTblColumns.BackupToDir1.ToString()].ToString();
                    sst.BackupToDir2 = s9dbr[SystemSettingsTblColumns.BackupToDir2.ToString()].ToString();
                    sst.MasterAcctNbr = s9dbr[SystemSettingsTblColumns.MasterAcctNbr.ToString()].ToString();
                }
            }
            catch (SAException s9excp)
            {
                garlato.LogException("dbSystemSettings.cs::getSysSetTbl()::Exception message is " + s9excp.Message.ToString()); 
            }
            finally
            {
                // This closes the connection shared through garlato on every path, including when an
                // exception passes through.
                if (s9cmd != null && s9cmd.Connection != null)   
                    s9cmd.Connection.Close();
            }

            return sst;
        }


        /// <summary>
        /// updates the system settings 
        /// </summary>
        public void UpdateSystemSettingsTbl(SystemSettingsTbl sst)
        {
            // A meter number of 0, which is what an empty column reads as, skips the update
            // entirely and writes no log entry.
            if (sst.MasterMeterNbr != 0)
            {

                SACommand s9cmd = new SACommand();
                s9cmd.CommandText = _UpdateSystemSettingsTbl;
                s9cmd.CommandType = CommandType.StoredProcedure;
                s9cmd.Connection = garlato.Connection;
                // Parameter names must match those of the stored procedure, and values go in as
                // they are, for example BackupTime as a TimeSpan.
                s9cmd.Parameters.Add("@MasterMeterNbr", sst.MasterMeterNbr);
                s9cmd.Parameters.Add("@BackupTime", sst.BackupTime);
                s9cmd.Parameters.Add("@BackupToDir1", sst.BackupToDir1);
                s9cmd.Parameters.Add("@BackupToDir2", sst.BackupToDir2);
                s9cmd.Parameters.Add("@MasterAcctNbr", sst.MasterAcctNbr);
                try
                {
                    s9cmd.ExecuteNonQuery();
                }
                catch (SAException s9excp)
                {
                    garlato.LogException("dbSystemSettings.cs::UpdateSysSetTbl()::Exception message is " + s9excp.Message.ToString()); 
                }
                catch (Exception excp)
                {
                    // Any other exception is logged with the same text, so failures from
                    // ExecuteNonQuery do not reach the caller.
                    garlato.LogException("dbSystemSettings.cs::UpdateSysSetTbl()::Exception message is " + excp.Message.ToString()); 
                }
                finally
                {
                    if (s9cmd != null && s9cmd.Connection != null)   
                        s9cmd.Connection.Close();
                }
            }
        }


        #region Class Variables
        private dbGARLATO garlato = new dbGARLATO();
        /// <summary>
        /// These stored procedure names are used as CommandText together with
        /// CommandType.StoredProcedure.
        /// </summary>
        private string _GetSystemSettingsTbl = "sp_GetSystemSettings";
        private string _UpdateSystemSettingsTbl = "sp_updateSystemSettings";
        #endregion
    }
}
