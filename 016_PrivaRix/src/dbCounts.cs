/*
 * Reads and writes per-meter VCycle sequence counts and fetches shipment counts, all through SQL
 * Anywhere stored procedures on the connection supplied by a dbGARLATO instance. getCounts and
 * getAllCounts run the same read procedure: one maps rows to Counts objects, and the other returns
 * a DataSet. InsertCounts and UpdateCounts send the same six Counts values to different
 * procedures. Each method closes the connection in its finally block. Most methods log database
 * errors and return normally, while GetShipmentCount lets them reach the caller.
 */
using System;
using System.Collections;
using System.Data;

using iAnywhere.Data.SQLAnywhere;

using DorreVel;

namespace PrivaRix
{
    public class dbCounts
    {
        dbGARLATO garlato = new dbGARLATO();

        /// <summary>
        /// These stored procedure names must match procedures in the database. The last three are
        /// chosen between by GetShipmentCount.
        /// </summary>
        string _sp_InsertVCycleCounts = "sp_InsertVCycleCounts";
        string _getVCycleCounts = "sp_getVCycleCounts";
        string _UpdateVCycleCounts = "sp_UpdateVCycleCounts";
        string _GetInternationalShipmentCount = "sp_GetInternationalShipmentCount";
        string _GetDomesticShipmentCount = "sp_GetDomesticShipmentCount";
        string _GetGroundShipmentCount = "sp_GetGroundShipmentCount";

        public dbCounts()
        { }

        #region Method

        /// <summary>
        /// Gets all the VCycle counts
        /// </summary>
        /// <returns></returns>
        public ArrayList getCounts()
        {
            ArrayList countList = new ArrayList();

            SACommand cmd = new SACommand();
            cmd.CommandText = _getVCycleCounts;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            SADataReader reader = null;
            try
            {
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    Counts ct = new Counts();
                    // A NULL meter number keeps the Counts default, and an empty string becomes 0,
                    // so "" gives 0 and "42" gives 42.
                    if (reader[CountColumns.MeterNumber.ToString()] != System.DBNull.Value)
                    {
                        ct.MeterNumber = Convert.ToInt32(reader[CountColumns.MeterNumber.ToString()].Equals("") ? "0" : reader[CountColumns.MeterNumber.ToString()]);

                    }

                    // The five sequence columns are kept as strings, and NULL values become empty
                    // strings through DBNull.ToString. Column names come from the CountColumns
                    // member names.
                    ct.VCycleSequence = reader[CountColumns.VCycleSequence.ToString()].ToString();
                    ct.TBDVCycleSequence = reader[CountColumns.TBDVCycleSequence.ToString()].ToString();
                    ct.GroundVCycleSequence = reader[CountColumns.GroundVCycleSequence.ToString()].ToString();
                    ct.SPGVCycleSequence = reader[CountColumns.SPGVCycleSequence.ToString()].ToString();
                    ct.SmartpostVCycleSequence = reader[CountColumns.SmartpostVCycleSequence.ToString()].ToString();
                    countList.Add(ct);
                }
            }
            catch (SAException ee)
            {
                garlato.LogException("dbCounts.cs::getCounts()::Exception message is " + ee.Message.ToString());
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }
            return countList;
        }


        /// Function: InsertCounts
        /// 
        /// Description: This function is to Insert VCycle counts
        /// 
        ///@param countInfo

        public void InsertCounts(Counts ct)
        {
            // Unlike InsertConfigLog, there is no guard on MeterNumber here. The Counts values go
            // to the procedure unchanged, and only SAException is caught, so any other exception
            // reaches the caller.
            SACommand cmd = new SACommand();
            cmd.CommandText = _sp_InsertVCycleCounts;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            cmd.Parameters.Add("@MeterNumber", ct.MeterNumber);
            cmd.Parameters.Add("@VCycleSequence", ct.VCycleSequence);
            cmd.Parameters.Add("@TBDVCycleSequence", ct.TBDVCycleSequence);
            cmd.Parameters.Add("@GroundVCycleSequence", ct.GroundVCycleSequence);
            cmd.Parameters.Add("@SPGVCycleSequence", ct.SPGVCycleSequence);
            cmd.Parameters.Add("@SmartpostVCycleSequence", ct.SmartpostVCycleSequence);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException ee)
            {
                garlato.LogException("dbCounts.cs::InsertCounts()::Exception message is " + ee.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        /// Function: UpdateCounts
        /// 
        /// Description: This function is to Update VCycle counts
        /// 
        ///@param countInfo
        /// 
        public void UpdateCounts(Counts ct)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _UpdateVCycleCounts;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // Sends the same six parameters as InsertCounts. Unlike there, errors other than
            // SAException are also logged here instead of reaching the caller.
            cmd.Parameters.Add("@MeterNumber", ct.MeterNumber);
            cmd.Parameters.Add("@VCycleSequence", ct.VCycleSequence);
            cmd.Parameters.Add("@TBDVCycleSequence", ct.TBDVCycleSequence);
            cmd.Parameters.Add("@GroundVCycleSequence", ct.GroundVCycleSequence);
            cmd.Parameters.Add("@SPGVCycleSequence", ct.SPGVCycleSequence);
            cmd.Parameters.Add("@SmartpostVCycleSequence", ct.SmartpostVCycleSequence);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException ee)
            {
                garlato.LogException("dbCounts.cs::UpdateCounts()::Exception message is " + ee.Message.ToString());
            }
            catch (System.Exception e)
            {
                garlato.LogException("dbCounts.cs::UpdateCounts()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

        }

        public DataSet getAllCounts()
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _getVCycleCounts;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // Runs the same procedure as getCounts and returns the rows as a DataSet. After a
            // logged SAException, it holds whatever Fill loaded.
            SADataAdapter da = new SADataAdapter(cmd);
            DataSet _ds = new DataSet();
            try
            {
                da.Fill(_ds);
            }
            catch (SAException ee)
            {
                garlato.LogException("dbCounts.cs::getAllCounts()::Exception message is " + ee.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }
            return _ds;
        }

        public int GetShipmentCount(int MeterNumber, string ShipmentType)
        {
            SACommand cmd = new SACommand();
            // The match ignores case, so "ground" and "Ground" both select the ground procedure.
            // Any other value leaves CommandText unset. A null ShipmentType throws
            // NullReferenceException before any command runs.
            if (ShipmentType.ToUpper() == "INTERNATIONAL")
            {
                cmd.CommandText = _GetInternationalShipmentCount;

            }
            else if (ShipmentType.ToUpper() == "DOMESTIC")
            {
                cmd.CommandText = _GetDomesticShipmentCount;
            }
            else if (ShipmentType.ToUpper() == "GROUND")
            {
                cmd.CommandText = _GetGroundShipmentCount;
            }

            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;
            cmd.Parameters.Add("@MeterNbr", MeterNumber);

            SADataReader reader = null;
            // k starts at 1, so a procedure returning no rows yields 1 rather than 0. Each row
            // overwrites k, so rows of 5 then 7 give 7.
            int k = 1;


            // Unlike the other methods, nothing here is caught, so errors reach the caller.
            try
            {
                reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    // Only the first column is read. A NULL there becomes "", and Convert.ToInt32
                    // then throws FormatException, which propagates to the caller.
                    k = Convert.ToInt32(reader[0].ToString());
                }
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
                if (cmd != null && cmd.Connection != null)
                {
                    cmd.Connection.Close();
                }
            }

            return k;
        }

        #endregion
    }
}
