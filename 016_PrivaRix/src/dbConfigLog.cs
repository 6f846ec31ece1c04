/*
 * Reads and writes configuration-change log rows through SQL Anywhere stored procedures, using the
 * connection exposed by a dbGARLATO instance. getConfigLog maps each result row to a ConfigLog
 * object, getAllConfigLog returns the same procedure's result as an untyped DataSet, and
 * InsertConfigLog writes one ConfigLog. Each method closes that connection in its finally block
 * once its call has run. Database errors are logged through dbGARLATO rather than thrown.
 */
using System;
using System.Collections;
using System.Data;

using iAnywhere.Data.SQLAnywhere;

using DorreVel;

namespace PrivaRix
{
    public class dbConfigLog
    {

        /// <summary>
        /// Supplies both the connection and the error log for every method here.
        /// </summary>
        dbGARLATO garlato = new dbGARLATO();

        string _InsertConfigLog = "sp_InsertConfigLog";
        string _GetConfigLog = "sp_GetConfigLog";

        public dbConfigLog()
        { }

        /// <summary>
        /// This method gets all the config log entries from the database and loads them
        /// into the ConfigLog entity which is then added to the config log array list
        /// </summary>
        /// <returns></returns>
        public ArrayList getConfigLog()
        {
            ArrayList _ConfigLogList = new ArrayList();

            SACommand cmd = new SACommand();
            cmd.CommandText = _GetConfigLog;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataReader reader = null;
            try
            {

                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    ConfigLog cl = new ConfigLog();
                    // A NULL meter number leaves the ConfigLog default. An empty string becomes 0,
                    // and any other value is parsed, so "1234" gives 1234. A non-numeric value
                    // throws FormatException, which the SAException handler does not catch, so it
                    // reaches the caller after finally runs.
                    if (reader[ConfigLogColumns.MeterNbr.ToString()] != System.DBNull.Value)
                    {
                        cl.MeterNbr = Convert.ToInt32(reader[ConfigLogColumns.MeterNbr.ToString()].Equals("") ? "0" : reader[ConfigLogColumns.MeterNbr.ToString()]);

                    }
                    // Column names are the ConfigLogColumns member names, so renaming a member
                    // changes which column is read. DBNull.ToString yields an empty string, so
                    // NULL text columns become "".
                    cl.FieldName = reader[ConfigLogColumns.FieldName.ToString()].ToString();
                    cl.UserLevel = reader[ConfigLogColumns.UserLevel.ToString()].ToString();
                    if (reader[ConfigLogColumns.DateTime.ToString()] != System.DBNull.Value)
                    {
                        cl.DateTime = Convert.ToDateTime(reader[ConfigLogColumns.DateTime.ToString()]);
                    }
                    cl.NewFieldValue = reader[ConfigLogColumns.NewFieldValue.ToString()].ToString();
                    // The PreviousFieldValue column fills OldFieldValue; InsertConfigLog sends the
                    // same property as @PrevValue.
                    cl.OldFieldValue = reader[ConfigLogColumns.PreviousFieldValue.ToString()].ToString();
                    _ConfigLogList.Add(cl);
                }
            }
            catch (SAException ee)
            {
                garlato.LogException("dbConfigLog.cs::getConfigLog()::Exception message is " + ee.Message.ToString());
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                // The reader is closed before the connection. The connection comes from dbGARLATO, so
                // each call depends on that property supplying a usable connection.
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }
            return _ConfigLogList;
        }

        public DataSet getAllConfigLog()
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetConfigLog;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // Runs the same procedure as getConfigLog but keeps the raw columns and values, with
            // no per-field conversion.
            SADataAdapter da = new SADataAdapter(cmd);
            DataSet _ds = new DataSet();

            try
            {
                da.Fill(_ds);
            }
            catch (SAException ee)
            {
                garlato.LogException("dbConfigLog.cs::getAllConfigLog()::Exception message is " + ee.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            // After a logged SAException, the DataSet is still returned, holding whatever Fill
            // loaded.
            return _ds;
        }


        /// <summary>
        /// This method inserts the config log information to the 
        /// GARLATO ConfigLog table in the database
        /// </summary>
        /// <param name="cl"></param>
        public void InsertConfigLog(ConfigLog cl)
        {
            // A MeterNbr of 0 skips the insert entirely and logs nothing. This includes entries
            // whose meter number was read back as an empty string.
            if (cl.MeterNbr != 0)
            {
                SACommand cmd = new SACommand();
                cmd.CommandText = _InsertConfigLog;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Connection = garlato.Connection;

                cmd.Parameters.Add("@MeterNbr", cl.MeterNbr);
                cmd.Parameters.Add("@FieldName", cl.FieldName);
                cmd.Parameters.Add("@UserLevel", cl.UserLevel);
                cmd.Parameters.Add("@DateTime", cl.DateTime);
                cmd.Parameters.Add("@PrevValue", cl.OldFieldValue);
                cmd.Parameters.Add("@NewValue", cl.NewFieldValue);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (SAException ee)
                {
                    garlato.LogException("dbConfigLog.cs::_InsertConfigLog()::Exception message is " + ee.Message.ToString());
                }
                catch (System.Exception e)
                {
                    garlato.LogException("dbConfigLog.cs::_InsertConfigLog()::Exception message is " + e.Message.ToString());
                }
                finally
                {
                    if (cmd != null && cmd.Connection != null)
                    {
                        cmd.Connection.Close();
                    }
                }
            }

        }

    }
}
