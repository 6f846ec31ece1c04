/*
 * Reads and writes RNL settings rows by calling the sp_GetRNL, sp_InsertRNL, sp_UpdateRNL and
 * sp_DeleteRNL stored procedures over a SQL Anywhere connection taken from one shared dbGARLATO
 * object. getRNL turns each result row into an RNL object, deciding column by column how DBNull
 * and empty values are mapped. getAllRNL returns the same result as a DataSet, and setAllRNL
 * writes a caller's edits to such a DataSet back. InsertRNL, UpdateRNLDetail and DeleteRNL send
 * fields of a single RNL as named parameters. Each method builds its own SACommand on the shared
 * connection and closes that connection in its finally block before returning.
 */
using System;
using DorreVel;
using System.Collections;
using iAnywhere.Data.SQLAnywhere; 
using System.Data;

namespace PrivaRix
{
    /// <summary>
    /// Data access for RNL rows through stored procedures. Every method logs database errors
    /// through garlato and returns normally, so callers cannot tell a failed call from an empty
    /// result or a completed write.
    /// </summary>
    public class dbRNL
    {
        /// <summary>
        /// One dbGARLATO is held per dbRNL instance. Every method takes its connection from this
        /// object and closes that connection in its finally block, so each call depends on
        /// garlato.Connection being usable again after an earlier call closed it.
        /// </summary>
        private dbGARLATO garlato = new dbGARLATO();
        /// <summary>
        /// Stored procedure names. getRNL, getAllRNL and setAllRNL all run _GetRNL, so the object
        /// list, the DataSet and the DataSet write-back share one result shape.
        /// </summary>
        string _GetRNL = "sp_GetRNL";
        /// <summary>
        /// Run by InsertRNL with the same thirty-three named parameters that UpdateRNLDetail sends
        /// to _UpdateRNL.
        /// </summary>
        string _InsertRNL = "sp_InsertRNL";
        string _UpdateRNL = "sp_UpdateRNL";
        /// <summary>
        /// Run by DeleteRNL, which passes only the meter number.
        /// </summary>
        string _DeleteRNL = "sp_DeleteRNL";

        /// <summary>
        /// gets the data of all RNL accounts
        /// </summary>
        /// <returns>list of rnl entities containing all the info from RNL</returns>
        public ArrayList getRNL()
        {
            // Created before the try and returned after it, so a database error part way through
            // reading still returns the rows already added. An error on the first read returns an
            // empty list.
            ArrayList _rnlList = new ArrayList();

            SACommand command = new SACommand();
            command.CommandText = _GetRNL;
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = garlato.Connection;
            // Starts as null so the finally block can tell whether ExecuteReader got far enough to
            // return a reader that needs closing.
            SADataReader reader = null;
            try
            {
                // The command is never told to open the connection, so ExecuteReader relies on
                // garlato.Connection already being open.
                reader = command.ExecuteReader();

                // Read returns false once the rows run out. Each row produces exactly one RNL, so
                // the list order is the order the procedure returns rows in.
                while (reader.Read())
                {
                    // A column skipped by a DBNull check below keeps whatever value this new RNL
                    // object starts with, rather than being set to zero.
                    RNL mRNL = new RNL();
                    // Numeric columns follow one pattern: DBNull leaves the property alone, an
                    // empty string becomes "0", and anything else goes to Convert.ToInt32. For
                    // example, "" gives 0 and "12" gives 12. A numeric value that is not a string
                    // fails Equals("") and is converted directly. A non-numeric string such as
                    // "ab" throws FormatException, which the SAException catch does not handle, so
                    // the exception leaves the method after the finally block runs.
                    if (reader[RNLColumns.MeterNumber.ToString()] != DBNull.Value)
                    {
                        mRNL.MeterNumber = Convert.ToInt32(reader[RNLColumns.MeterNumber.ToString()].Equals("") ? "0" : reader[RNLColumns.MeterNumber.ToString()]);
                    }
                    if (reader[RNLColumns.LastModified.ToString()] != DBNull.Value)
                    {
                        // Convert.ToDateTime passes a DateTime value through unchanged, and parses
                        // a string value using the current culture.
                        mRNL.LastModified =  Convert.ToDateTime(reader[RNLColumns.LastModified.ToString()]);
                    }
           
                    // String columns take no DBNull check because DBNull.ToString() returns an
                    // empty string, so a null LaserLabel ends up as "".
                    mRNL.LaserLabel = reader[RNLColumns.LaserLabel.ToString()].ToString();
                    mRNL.ThermalLabel = reader[RNLColumns.ThermalLabel.ToString()].ToString();
                    mRNL.ThermalType = reader[RNLColumns.ThermalType.ToString()].ToString();

                    if (reader[RNLColumns.NumberManifestCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.NumberManifestCopies = Convert.ToInt32(reader[RNLColumns.NumberManifestCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.NumberManifestCopies.ToString()]);
                    }
                    if (reader[RNLColumns.NumberShipperCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.NumberShipperCopies = Convert.ToInt32(reader[RNLColumns.NumberShipperCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.NumberShipperCopies.ToString()]);
                    }
                    if (reader[RNLColumns.NumberCustomsCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.NumberCustomsCopies = Convert.ToInt32(reader[RNLColumns.NumberCustomsCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.NumberCustomsCopies.ToString()]);
                    }
                    mRNL.MAWBPrinter = reader[RNLColumns.MAWBPrinter.ToString()].ToString();
                    mRNL.MAWBFormType = reader[RNLColumns.MAWBFormType.ToString()].ToString();
                    mRNL.ReportDisclaimerInd = reader[RNLColumns.ReportDisclaimerInd.ToString()].ToString();
                    if (reader[RNLColumns.MAWBCustomsCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.MAWBCustomsCopies = Convert.ToInt32(reader[RNLColumns.MAWBCustomsCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.MAWBCustomsCopies.ToString()]);
                    }
                    if (reader[RNLColumns.MAWBManifestCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.MAWBManifestCopies = Convert.ToInt32(reader[RNLColumns.MAWBManifestCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.MAWBManifestCopies.ToString()]);
                    }
                    if (reader[RNLColumns.MAWBRecipientCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.MAWBRecipientCopies = Convert.ToInt32(reader[RNLColumns.MAWBRecipientCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.MAWBRecipientCopies.ToString()]);
                    }
                    if (reader[RNLColumns.MAWBSenderCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.MAWBSenderCopies = Convert.ToInt32(reader[RNLColumns.MAWBSenderCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.MAWBSenderCopies.ToString()]);
                    }
                    mRNL.MaskCustomsValue = reader[RNLColumns.MaskCustomsValue.ToString()].ToString();
                    mRNL.MultipackPieceLabelFlag = reader[RNLColumns.MultipackPieceLabelFlag.ToString()].ToString();
                    mRNL.DoNotShipFlg = reader[RNLColumns.DoNotShipFlg.ToString()].ToString();
                    if (reader[RNLColumns.IPDOLCount.ToString()] != DBNull.Value)
                    {
                        mRNL.IPDOLCount = Convert.ToInt32(reader[RNLColumns.IPDOLCount.ToString()].Equals("") ? "0" : reader[RNLColumns.IPDOLCount.ToString()]);
                    }
                    mRNL.LblFileReturnDir = reader[RNLColumns.LblFileReturnDir.ToString()].ToString();
                    if (reader[RNLColumns.PaperSize.ToString()] != DBNull.Value)
                    {
                        mRNL.PaperSize = Convert.ToInt32(reader[RNLColumns.PaperSize.ToString()].Equals("") ? "0" : reader[RNLColumns.PaperSize.ToString()]);
                    }
                    if (reader[RNLColumns.ShippersDeclarationForDGFormType.ToString()] != DBNull.Value)
                    {
                        mRNL.ShippersDeclarationForDGFormType = Convert.ToInt32(reader[RNLColumns.ShippersDeclarationForDGFormType.ToString()].Equals("") ? "0" : reader[RNLColumns.ShippersDeclarationForDGFormType.ToString()]);
                    }
                    mRNL.SuppressCALabel = reader[RNLColumns.SuppressCALabel.ToString()].ToString();
                    
                    if (reader[RNLColumns.CustomerLetterHeadSize.ToString()] != DBNull.Value)
                    {
                        mRNL.CustomerLetterHeadSize = Convert.ToInt32(reader[RNLColumns.CustomerLetterHeadSize.ToString()].Equals("") ? "0" : reader[RNLColumns.CustomerLetterHeadSize.ToString()]);
                    }

                    mRNL.PrintOnConsigneeLabels = reader[RNLColumns.PrintOnConsigneeLabels.ToString()].ToString();
                    mRNL.CustomCRNReportFlag = reader[RNLColumns.CustomCRNReportFlag.ToString()].ToString();
                   
                    // Unlike the other string columns, an empty GroundCODReturnReference is stored
                    // as the string "0", while DBNull leaves the property unset. For example, ""
                    // gives "0" and "R1" gives "R1".
                    if (reader[RNLColumns.GroundCODReturnReference.ToString()] != DBNull.Value)
                    {
                        mRNL.GroundCODReturnReference = reader[RNLColumns.GroundCODReturnReference.ToString()].Equals("") ? "0" : reader[RNLColumns.GroundCODReturnReference.ToString()].ToString();
                    }
                    mRNL.DigitalLetterheadIndicator = reader[RNLColumns.DigitalLetterheadIndicator.ToString()].ToString();
                    mRNL.DigitalSignatureIndicator = reader[RNLColumns.DigitalSignatureIndicator.ToString()].ToString();
                    mRNL.DigitalLetterheadImagePath = reader[RNLColumns.DigitalLetterheadImagePath.ToString()].ToString();
                    mRNL.DigitalSignatureImagePath = reader[RNLColumns.DigitalSignatureImagePath.ToString()].ToString();

                    mRNL.ETDDocumentGeneration = reader[RNLColumns.ETDDocumentGeneration.ToString()].ToString();
                    if (reader[RNLColumns.FreightLabelCopies.ToString()] != DBNull.Value)
                    {
                        mRNL.FreightLabelCopies = Convert.ToInt32(reader[RNLColumns.FreightLabelCopies.ToString()].Equals("") ? "0" : reader[RNLColumns.FreightLabelCopies.ToString()]);
                    }
                    if (reader[RNLColumns.BOLFormat.ToString()] != DBNull.Value)
                    {
                        // An empty BOLFormat stays "", and DBNull leaves the property unset. The
                        // result therefore differs from the plain ToString() columns only when the
                        // value is DBNull.
                        mRNL.BOLFormat = reader[RNLColumns.BOLFormat.ToString()].Equals("") ? "" : reader[RNLColumns.BOLFormat.ToString()].ToString();
                    }

                    _rnlList.Add(mRNL);
                }
            }
            catch (SAException sae)
            {
                // Only SAException is caught here. A conversion error from the mapping above
                // propagates to the caller instead of being logged.
                garlato.LogException("dbRNL.cs::getRNL()::Exception message is " + sae.Message.ToString());
            }
            finally
            {
                if (reader != null)
                {
                    // The reader is closed before the connection, because an open data reader
                    // holds the connection.
                    reader.Close();
                }
                // command is never null here, so the check that matters is the connection. Closing
                // it here ends the connection for garlato as well, because the same object is
                // shared.
                if (command != null && command.Connection != null)
                {
                    command.Connection.Close();
                }
            }
            return _rnlList;
        }

       
        /// <summary>
        /// Returns the sp_GetRNL result as a DataSet. A database error is logged and an empty or
        /// partly filled DataSet is returned, which a caller cannot tell apart from a real result.
        /// </summary>
        public DataSet getAllRNL()
        {
            
            SACommand command = new SACommand();
            command.CommandText = _GetRNL;
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = garlato.Connection;
            // The adapter uses this command as its SelectCommand. Fill opens a closed connection
            // itself and fills a table given the default name "Table".
            SADataAdapter adapter = new SADataAdapter(command);
            DataSet ds = new DataSet();
            try
            {
                adapter.Fill(ds);
            }
            catch (SAException sae)
            {
                garlato.LogException("dbRNL.cs::getAllRNL()::Exception message is " + sae.Message.ToString());
            }
            finally
            {
                if (command != null && command.Connection != null)
                {
                    // Fill restores the connection state it found, so this Close matters when the
                    // connection was already open on entry.
                    command.Connection.Close();
                }
            }
            return ds; 
        }

        /// <summary>
        /// The command builder derives the insert, update and delete commands from the select, so
        /// ds must have the shape sp_GetRNL returns. Rows are written by row state. A DataSet with
        /// no pending changes goes through without writing anything.
        /// </summary>
        public void setAllRNL(DataSet ds)
        {
            // Built exactly like the command in getAllRNL, so the command builder sees the same
            // select that produced the DataSet.
            SACommand command = new SACommand();

            command.CommandText = _GetRNL;
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = garlato.Connection;
            SADataAdapter adapter = new SADataAdapter(command);
            // The builder attaches to the adapter and supplies the insert, update and delete
            // commands when Update needs them. Without it, Update has no commands for changed
            // rows.
            SACommandBuilder builder = new SACommandBuilder(adapter);
            try
            {
                // Update(DataSet) works on the table mapped from the default name "Table", which
                // is the name getAllRNL's Fill gives its table. Rows that are written have their
                // changes accepted, so a second call with the same DataSet writes nothing again.
                adapter.Update(ds);
            }
            catch (SAException sae)
            {
                // Only SAException is logged. Any other exception from Update, or from the builder
                // creating commands, reaches the caller.
                garlato.LogException("dbRNL.cs::setAllRNL()::Exception message is " + sae.Message.ToString());
            }
            finally
            {
                if (command != null && command.Connection != null)
                {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Inserts an RNL account into the database
        /// </summary>
        /// <param name="rnl">containing all the fields that are to be inserted</param>
        public void InsertRNL(RNL rnl)
        {
            // rnl is read while the parameters are added, before the try block. A null rnl
            // therefore throws NullReferenceException to the caller instead of being logged.
            SACommand command = new SACommand();
            command.CommandText = _InsertRNL;
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = garlato.Connection;
            // Values are passed as they are, so an unset string property is sent as null and an
            // int property that was never set is sent as its default of 0.
            command.Parameters.Add("@MeterNumber", rnl.MeterNumber);
            command.Parameters.Add("@LaserLabel", rnl.LaserLabel);
            command.Parameters.Add("@ThermalLabel", rnl.ThermalLabel);
            command.Parameters.Add("@ThermalType", rnl.ThermalType);
            command.Parameters.Add("@NumberManifestCopies", rnl.NumberManifestCopies);
            command.Parameters.Add("@NumberShipperCopies", rnl.NumberShipperCopies);
            command.Parameters.Add("@NumberCustomsCopies", rnl.NumberCustomsCopies);
            command.Parameters.Add("@MAWBPrinter", rnl.MAWBPrinter);
            command.Parameters.Add("@MAWBFormType", rnl.MAWBFormType);
            command.Parameters.Add("@ReportDisclaimerInd", rnl.ReportDisclaimerInd);
            command.Parameters.Add("@MAWBCustomsCopies", rnl.MAWBCustomsCopies);
            command.Parameters.Add("@MAWBManifestCopies", rnl.MAWBManifestCopies);
            command.Parameters.Add("@MAWBRecipientCopies", rnl.MAWBRecipientCopies);
            command.Parameters.Add("@MAWBSenderCopies", rnl.MAWBSenderCopies);
            command.Parameters.Add("@MaskCustomsValue", rnl.MaskCustomsValue);
            command.Parameters.Add("@MultipackPieceLabelFlag", rnl.MultipackPieceLabelFlag);
            command.Parameters.Add("@DoNotShipFlg", rnl.DoNotShipFlg);
            command.Parameters.Add("@IPDOLCount", rnl.IPDOLCount);
            command.Parameters.Add("@LblFileReturnDir", rnl.LblFileReturnDir);
            command.Parameters.Add("@PaperSize", rnl.PaperSize);
            command.Parameters.Add("@ShippersDeclarationForDGFormType", rnl.ShippersDeclarationForDGFormType);
            command.Parameters.Add("@SuppressCALabel", rnl.SuppressCALabel);
            command.Parameters.Add("@CustomerLetterHeadSize", rnl.CustomerLetterHeadSize);
            command.Parameters.Add("@PrintOnConsigneeLabels", rnl.PrintOnConsigneeLabels);
            command.Parameters.Add("@CustomCRNReportFlag", rnl.CustomCRNReportFlag);
            command.Parameters.Add("@GroundCODReturnReference", rnl.GroundCODReturnReference);
            command.Parameters.Add("@DigitalLetterheadIndicator", rnl.DigitalLetterheadIndicator);
            command.Parameters.Add("@DigitalSignatureIndicator", rnl.DigitalSignatureIndicator);
            command.Parameters.Add("@DigitalLetterheadImagePath", rnl.DigitalLetterheadImagePath);
            command.Parameters.Add("@DigitalSignatureImagePath", rnl.DigitalSignatureImagePath);
            command.Parameters.Add("@ETDDocumentGeneration", rnl.ETDDocumentGeneration);
            command.Parameters.Add("@FreightLabelCopies", rnl.FreightLabelCopies);
            command.Parameters.Add("@BOLFormat", rnl.BOLFormat);
            try
            {

                // The return value, which is the number of affected rows, is discarded. A write
                // that changes nothing looks the same to the caller as one that succeeds.
                command.ExecuteNonQuery();
            }
            catch (SAException sae)
            {
                garlato.LogException("dbRNL.cs::InsertRNL()::Exception message is " + sae.Message.ToString());
            }
            catch (Exception exp)
            {
                garlato.LogException("dbRNL.cs::InsertRNL()::Exception message is " + exp.Message.ToString());
            }
            finally
            {
                if (command != null && command.Connection != null)
                {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// updates the RNL data for the given meter number
        /// </summary>
        /// <param name="rnl">containing all updated fields</param>
        public void UpdateRNLDetail(RNL rnl)
        {
            // The command is built the same way as in InsertRNL, with the same thirty-three
            // parameter names and values in the same order. A field added to RNL must be added to
            // both methods and to both procedures.
            SACommand command = new SACommand();
            command.CommandText = _UpdateRNL;
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = garlato.Connection;
            command.Parameters.Add("@MeterNumber", rnl.MeterNumber);
            command.Parameters.Add("@LaserLabel", rnl.LaserLabel);
            command.Parameters.Add("@ThermalLabel", rnl.ThermalLabel);
            command.Parameters.Add("@ThermalType", rnl.ThermalType);
            command.Parameters.Add("@NumberManifestCopies", rnl.NumberManifestCopies);
            command.Parameters.Add("@NumberShipperCopies", rnl.NumberShipperCopies);
            command.Parameters.Add("@NumberCustomsCopies", rnl.NumberCustomsCopies);
            command.Parameters.Add("@MAWBPrinter", rnl.MAWBPrinter);
            command.Parameters.Add("@MAWBFormType", rnl.MAWBFormType);
            command.Parameters.Add("@ReportDisclaimerInd", rnl.ReportDisclaimerInd);
            command.Parameters.Add("@MAWBCustomsCopies", rnl.MAWBCustomsCopies);
            command.Parameters.Add("@MAWBManifestCopies", rnl.MAWBManifestCopies);
            command.Parameters.Add("@MAWBRecipientCopies", rnl.MAWBRecipientCopies);
            command.Parameters.Add("@MAWBSenderCopies", rnl.MAWBSenderCopies);
            command.Parameters.Add("@MaskCustomsValue", rnl.MaskCustomsValue);
            command.Parameters.Add("@MultipackPieceLabelFlag", rnl.MultipackPieceLabelFlag);
            command.Parameters.Add("@DoNotShipFlg", rnl.DoNotShipFlg);
            command.Parameters.Add("@IPDOLCount", rnl.IPDOLCount);
            command.Parameters.Add("@LblFileReturnDir", rnl.LblFileReturnDir);
            command.Parameters.Add("@PaperSize", rnl.PaperSize);
            command.Parameters.Add("@ShippersDeclarationForDGFormType", rnl.ShippersDeclarationForDGFormType);
            command.Parameters.Add("@SuppressCALabel", rnl.SuppressCALabel);
            command.Parameters.Add("@CustomerLetterHeadSize", rnl.CustomerLetterHeadSize);
            command.Parameters.Add("@PrintOnConsigneeLabels", rnl.PrintOnConsigneeLabels);
            command.Parameters.Add("@CustomCRNReportFlag", rnl.CustomCRNReportFlag);
            command.Parameters.Add("@GroundCODReturnReference", rnl.GroundCODReturnReference);
            command.Parameters.Add("@DigitalLetterheadIndicator", rnl.DigitalLetterheadIndicator);
            command.Parameters.Add("@DigitalSignatureIndicator", rnl.DigitalSignatureIndicator);
            command.Parameters.Add("@DigitalLetterheadImagePath", rnl.DigitalLetterheadImagePath);
            command.Parameters.Add("@DigitalSignatureImagePath", rnl.DigitalSignatureImagePath);
            command.Parameters.Add("@ETDDocumentGeneration", rnl.ETDDocumentGeneration);
            command.Parameters.Add("@FreightLabelCopies", rnl.FreightLabelCopies);
            command.Parameters.Add("@BOLFormat", rnl.BOLFormat);
            try
            {

                // As in InsertRNL, the affected-row count is dropped, so updating a meter number
                // with no matching row raises no error here.
                command.ExecuteNonQuery();
            }
            catch (SAException sae)
            {
                garlato.LogException("dbRNL.cs::UpdateRNLDetail()::Exception message is " + sae.Message.ToString());
            }
            catch (Exception exp)
            {
                // Like InsertRNL, this method logs any exception raised by the execution and
                // returns normally.
                garlato.LogException("dbRNL.cs::UpdateRNLDetail()::Exception message is " + exp.Message.ToString());
            }
            finally
            {
                if (command != null && command.Connection != null)
                {
                    command.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Deletes a particular meter number RNL account in the database
        /// </summary>
        /// <param name="rnl">rnl entity containing the meter number</param>
        public void DeleteRNL(RNL rnl)
        {
            // Only rnl.MeterNumber is read, so the other fields of the RNL passed in have no
            // effect on the delete.
            SACommand command = new SACommand();
            command.CommandText = _DeleteRNL;
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = garlato.Connection;
            // The parameter name here is @MeterNbr, unlike the @MeterNumber used by InsertRNL and
            // UpdateRNLDetail. It must match the parameter name that sp_DeleteRNL declares.
            command.Parameters.Add("@MeterNbr", rnl.MeterNumber);
            try
            {

                command.ExecuteNonQuery();
            }
            catch (SAException sae)
            {
                garlato.LogException("dbRNL.cs::DeleteRNL()::Exception message is " + sae.Message.ToString());
            }
            catch (Exception exp)
            {
                garlato.LogException("dbRNL.cs::DeleteRNL()::Exception message is " + exp.Message.ToString());
            }
            finally
            {
                if (command != null && command.Connection != null)
                {
                    // As in every other method, this closes the connection shared through garlato,
                    // so the next call on this dbRNL starts with that connection closed.
                    command.Connection.Close();
                }
            }
        }

    }
}
