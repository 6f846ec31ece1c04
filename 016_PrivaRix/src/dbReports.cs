/*
 * Reads and writes report settings through four stored procedures, using the SQL Anywhere
 * connection held by a dbGARLATO instance. Each method builds a new SACommand of type
 * StoredProcedure, binds named parameters and runs it. A finally block then closes the command's
 * connection, so a failure still releases it. SAException is logged through LogException rather
 * than rethrown, so when the database call fails callers get an empty ArrayList or DataSet, or no
 * change. The three read methods call the same procedure and differ only in the result shape and
 * in how the meter number is bound.
 */
using System;
using System.Data;
using DorreVel;
using System.Collections;
using iAnywhere.Data.SQLAnywhere;

namespace PrivaRix
{
    public class dbReports
    {
        /// <summary>
        /// Every public method takes its connection from this instance's Connection property and
        /// closes that connection before returning.
        /// </summary>
        private dbGARLATO garlato = new dbGARLATO();

        /// <summary>
        /// The procedure names are kept as fields; getReports, getAllReports and getAllReportData
        /// all run this same procedure.
        /// </summary>
        private string _GetReports = "sp_GetReport";
        private string _InsertReports = "sp_InsertReport";
        private string _UpdateReports = "sp_updateReport";
        private string _DeleteReports = "sp_DeleteReport";

        /// <summary>
        /// Maps each reader row to a Reports object by column name. The names come from the
        /// ReportsColumns enum through ToString, so each enum member name must match a column name
        /// in the result set.
        /// </summary>
        public ArrayList getReports()
        {
            // Created before the try, so a failed query still returns this list, either empty or
            // holding the rows read before the error.
            ArrayList arrRNL = new ArrayList();

            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReports;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;

            // Declared outside the try so the finally block can close it; it stays null if
            // ExecuteReader throws.
            SADataReader dr = null;
            try
            {
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    Reports rnl = new Reports();
                    // Nullable numeric columns are checked against DBNull first, because
                    // Convert.ToInt32 throws on DBNull. When the check skips a column, the Reports
                    // object keeps its own default for that field.
                    if (dr[ReportsColumns.MeterNumber.ToString()] != System.DBNull.Value)
                        rnl.MeterNumber = Convert.ToInt32(dr[ReportsColumns.MeterNumber.ToString()].Equals("") ? "0" : dr[ReportsColumns.MeterNumber.ToString()]); ;
                    // Printer, Code and Directory are converted with ToString directly, so a
                    // DBNull in any of them becomes an empty string.
                    rnl.Printer = dr[ReportsColumns.Printer.ToString()].ToString();
                    rnl.Code = dr[ReportsColumns.Code.ToString()].ToString();
                    rnl.Directory = dr[ReportsColumns.Directory.ToString()].ToString();
                    if (dr[ReportsColumns.Copies.ToString()] != System.DBNull.Value)
                        rnl.Copies = Convert.ToInt32(dr[ReportsColumns.Copies.ToString()].Equals("") ? "0" : dr[ReportsColumns.Copies.ToString()]);
                    rnl.Directory = dr[ReportsColumns.Directory.ToString()].ToString();
                    if (dr[ReportsColumns.PrintCloseReportInd.ToString()] != System.DBNull.Value)
                        rnl.PrintCloseReportInd = dr[ReportsColumns.PrintCloseReportInd.ToString()].ToString();
                    arrRNL.Add(rnl);
                } // end while                    

            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbRNL.cs::getReports()::Exception message is " + SQLEx.Message.ToString());
            } // end catch
            finally
            {
                // The reader is closed before its connection.
                if (dr != null)
                    dr.Close();
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            } // end finally

            return arrRNL;
        } // end getReports()

        /// <summary>
        /// Fills a DataSet with the meter number bound as a string. DbDataAdapter.Fill opens a
        /// closed connection itself, so no explicit Open is needed.
        /// </summary>
        public DataSet getAllReports(string sMeterNumber)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReports;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@MeterNumber", sMeterNumber);
            cmd.Connection = garlato.Connection;

            SADataAdapter adap = new SADataAdapter(cmd);
            DataSet ds = new DataSet();

            // On SAException the DataSet is returned as it stands, possibly with no tables, so
            // callers that index Tables[0] should check Tables.Count first.
            try
            {
                adap.Fill(ds);
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbRNL.cs::getAllReports()::Exception message is " + SQLEx.Message.ToString());
            } // end catch
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            } // end finally

            return ds;
        } // end getAllReports

        /// <summary>
        /// Works like getAllReports, except the meter number is bound as an int.
        /// </summary>
        public DataSet getAllReportData(int iMeterNumber)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _GetReports;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@MeterNumber", iMeterNumber);
            cmd.Connection = garlato.Connection;

            SADataAdapter adap = new SADataAdapter(cmd);
            DataSet ds = new DataSet();

            try
            {
                adap.Fill(ds);
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbRNL.cs::getAllReportData()::Exception message is " + SQLEx.Message.ToString());
            } // end catch
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            } // end finally
            return ds;
        } // end getAllReportData

        /// <summary>
        /// Inserts one row from six Reports fields. Both SAException and any other exception are
        /// logged and swallowed, so the caller cannot tell whether the insert succeeded.
        /// </summary>
        public void InsertReports(Reports reports)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _InsertReports;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;
            cmd.Parameters.Add("@MeterNumber", reports.MeterNumber);
            cmd.Parameters.Add("@Code", reports.Code);
            cmd.Parameters.Add("@Printer", reports.Printer);
            cmd.Parameters.Add("@Directory", reports.Directory);
            cmd.Parameters.Add("@Copies", reports.Copies);
            cmd.Parameters.Add("@PrintCloseReportInd", reports.PrintCloseReportInd);

            try
            {
                cmd.ExecuteNonQuery();

            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbRNL.cs::InsertReportDetail()::Exception message is " + SQLEx.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbRNL.cs::InsertReportDetail()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            }
        } // end InsertReports(..)

        /// <summary>
        /// Sends the same six parameters as InsertReports to the update procedure; which row is
        /// matched is decided inside that procedure.
        /// </summary>
        public void UpdateReportDetail(Reports reports)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _UpdateReports;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;
            cmd.Parameters.Add("@MeterNumber", reports.MeterNumber);
            cmd.Parameters.Add("@Code", reports.Code);
            cmd.Parameters.Add("@Printer", reports.Printer);
            cmd.Parameters.Add("@Directory", reports.Directory);
            cmd.Parameters.Add("@Copies", reports.Copies);
            cmd.Parameters.Add("@PrintCloseReportInd", reports.PrintCloseReportInd);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbRNL.cs::UpdateReportDetail()::Exception message is " + SQLEx.Message.ToString());
            }
            catch (Exception ex)
            {
                garlato.LogException("dbRNL.cs::UpdateReportDetail()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            }

        } // end  UpdateReportDetail(..)

        public void DeleteReport(Reports reports)
        {
            SACommand cmd = new SACommand();
            cmd.CommandText = _DeleteReports;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Connection = garlato.Connection;
            cmd.Parameters.Add("@MeterNbr", reports.MeterNumber);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (SAException SQLEx)
            {
                garlato.LogException("dbRNL.cs::DeleteReport()::Exception message is " + SQLEx.Message.ToString());
            } // end catch
            catch (Exception ex)
            {
                garlato.LogException("dbRNL.cs::DeleteReport()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if (cmd != null && cmd.Connection != null)
                    cmd.Connection.Close();
            } // end finally   
        } // end DeleteReport()
    }
}
