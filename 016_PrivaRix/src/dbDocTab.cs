/*
 * Moves DocTab records between SQL Anywhere stored procedures and the application. Reads come back
 * either as an ArrayList of DocTab objects or as a raw DataSet, and writes send every property of
 * one DocTab as a named parameter. Each public method builds its own SACommand on the Connection
 * of the instance's dbGARLATO, runs one procedure, and closes that connection in a finally block.
 * When a column is DBNull, the matching property is left as the new DocTab set it, and numeric
 * columns holding an empty string become 0. SAExceptions are logged and not rethrown, so callers
 * get empty or partial results, or no sign of a failed write.
 */
using System;
using System.Data;
using iAnywhere.Data.SQLAnywhere;
using System.Collections;
using DorreVel;

namespace PrivaRix
{
    //This class would interact with the data base for the
    //following tables:
    //1> DocTab
    //It will user get docTabs data for a given profile.
    /// <summary>
    ///  Class that represents a DocTab and its accessZ
    /// </summary>
    public class dbDocTab
    {
        /// <summary>
        /// Each instance holds one dbGARLATO, and every method here closes its Connection when it
        /// finishes, so no method relies on the connection staying open between calls.
        /// </summary>
        dbGARLATO garlato= new dbGARLATO();
        string _GetDocTab ="sp_GetDocTab";
        string _InsertDocTab ="sp_InsertDocTab";
        string _UpdateDocTab ="sp_UpdateDocTab";


        /// <summary>
        /// This would get the info of a DocTab
        /// </summary>
        /// <returns></returns>
        public ArrayList getDocTab()
        {
            // The list is created before the try so the method can return it even when reading
            // fails; rows added before an SAException stay in it.
            ArrayList docTabs = new ArrayList();
            // A new command is built on every call; the dbGARLATO field is the only thing the
            // methods share.
            SACommand arCmd = new SACommand();

            //Set the commmand text property to the name of the store procedure 
            arCmd.CommandText = _GetDocTab;
            // StoredProcedure makes the provider treat CommandText as a procedure name rather than
            // as SQL text.
            arCmd.CommandType = CommandType.StoredProcedure;
            // The connection comes from the shared dbGARLATO object and is closed in the finally
            // block below, whatever the outcome.
            arCmd.Connection = garlato.Connection;

            // Declared outside the try and set to null so the finally block can skip Close when
            // ExecuteReader throws before a reader exists.
            SADataReader dr=null;
            try
            {


                //Execute the store procedure and retrieve the result set.
                dr = arCmd.ExecuteReader();


                //to look thru to get all the enteries.
                while (dr.Read())
                {

                    // A fresh DocTab is made for each row. Each nullable column below is copied
                    // only when it is not DBNull, so a null leaves the property at the value
                    // DocTab starts with.
                    DocTab  Dt=new DocTab ();

                    //we will check if the return value was nulll or not.
                    if(dr[DocTabColumns.Meter_Number.ToString()]!=System.DBNull.Value)
                    {
                        // Equals("") is true only when the value is an empty string, which is
                        // swapped for "0" first. So "" gives 0, "12" gives 12, and a numeric
                        // column value of 7 gives 7. Any other non-numeric text makes
                        // Convert.ToInt32 throw FormatException, which the SAException handler
                        // does not catch, so it leaves the method after the finally block closes
                        // the reader and connection.
                        Dt.MeterNumber=Convert.ToInt32(dr[DocTabColumns.Meter_Number.ToString()].Equals("")?"0":dr[DocTabColumns.Meter_Number.ToString()]);
                    }
                    if (dr[DocTabColumns.Orientation.ToString()] != System.DBNull.Value)
                    {
                        // Same empty-string-to-0 rule as the meter number above.
                        Dt.Orientation = Convert.ToInt32(dr[DocTabColumns.Orientation.ToString()].Equals("") ? "0" : dr[DocTabColumns.Orientation.ToString()]);
                    }
                    if (dr[DocTabColumns.ReferenceFlag.ToString()] != System.DBNull.Value)
                    {
                        Dt.ReferenceFlag = Convert.ToInt32(dr[DocTabColumns.ReferenceFlag.ToString()].Equals("") ? "0" : dr[DocTabColumns.ReferenceFlag.ToString()]);
                    }
                    // Read without a DBNull check: DBNull.ToString returns an empty string, so a
                    // null type becomes "" rather than leaving the property unset.
                    Dt.Type=dr[DocTabColumns.Doc_Tab_Type.ToString()].ToString();
                    if(dr[DocTabColumns.Last_Modification_Date.ToString()]!=System.DBNull.Value)
                    {
                        // Only assigned for non-null dates, since Convert.ToDateTime throws on
                        // DBNull.
                        Dt.LastModified=Convert.ToDateTime(dr[DocTabColumns.Last_Modification_Date.ToString()]);
                    }

                    // Field_1 through Field_12 each follow the same pattern: skipped on DBNull, ""
                    // read as 0, anything else converted to int.
                    if (dr[DocTabColumns.Field_1.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field1 = Convert.ToInt32(dr[DocTabColumns.Field_1.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_1.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_2.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field2 = Convert.ToInt32(dr[DocTabColumns.Field_2.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_2.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_3.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field3 = Convert.ToInt32(dr[DocTabColumns.Field_3.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_3.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_4.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field4 = Convert.ToInt32(dr[DocTabColumns.Field_4.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_4.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_5.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field5 = Convert.ToInt32(dr[DocTabColumns.Field_5.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_5.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_6.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field6 = Convert.ToInt32(dr[DocTabColumns.Field_6.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_6.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_7.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field7 = Convert.ToInt32(dr[DocTabColumns.Field_7.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_7.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_8.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field8 = Convert.ToInt32(dr[DocTabColumns.Field_8.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_8.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_9.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field9 = Convert.ToInt32(dr[DocTabColumns.Field_9.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_9.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_10.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field10 = Convert.ToInt32(dr[DocTabColumns.Field_10.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_10.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_11.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field11 = Convert.ToInt32(dr[DocTabColumns.Field_11.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_11.ToString()]);
                    }
                    if (dr[DocTabColumns.Field_12.ToString()] != System.DBNull.Value)
                    {
                        Dt.Field12 = Convert.ToInt32(dr[DocTabColumns.Field_12.ToString()].Equals("") ? "0" : dr[DocTabColumns.Field_12.ToString()]);
                    }

                    //Get the Field1text.
                    Dt.Field1Text=dr[DocTabColumns.Field_1_Text.ToString()].ToString();

                    //Get the Field2text.
                    Dt.Field2Text=dr[DocTabColumns.Field_2_Text.ToString()].ToString();

                    //Get the Field3text.
                    Dt.Field3Text=dr[DocTabColumns.Field_3_Text.ToString()].ToString();

                    //Get the Field4text.
                    Dt.Field4Text=dr[DocTabColumns.Field_4_Text.ToString()].ToString();	

                    //Get the Field5text.
                    Dt.Field5Text=dr[DocTabColumns.Field_5_Text.ToString()].ToString();

                    //Get the Field6text.
                    Dt.Field6Text=dr[DocTabColumns.Field_6_Text.ToString()].ToString();

                    //Get the Field7text.
                    Dt.Field7Text=dr[DocTabColumns.Field_7_Text.ToString()].ToString();

                    //Get the Field8text.
                    Dt.Field8Text=dr[DocTabColumns.Field_8_Text.ToString()].ToString();

                    //Get the Field9text.
                    Dt.Field9Text=dr[DocTabColumns.Field_9_Text.ToString()].ToString();

                    //Get the Field10text.
                    Dt.Field10Text=dr[DocTabColumns.Field_10_Text.ToString()].ToString();

                    //Get the Field11text.
                    Dt.Field11Text=dr[DocTabColumns.Field_11_Text.ToString()].ToString();

                    //Get the Field12text.
                    Dt.Field12Text=dr[DocTabColumns.Field_12_Text.ToString()].ToString();

                    //We will check for a null condition.
                    if(dr[DocTabColumns.LabelStockType.ToString()]!= System.DBNull.Value)
                    {
                        // Same null check and empty-string-to-0 conversion as the numeric fields.
                        Dt.LabelStockType=Convert.ToInt32(dr[DocTabColumns.LabelStockType.ToString()].Equals("")?"0":dr[DocTabColumns.LabelStockType.ToString()]);
                    }

									// Kept as a string rather than converted, so whatever text the
									// column holds passes through unchanged; on DBNull the
									// property is not set.
									if (dr[DocTabColumns.TotalDocTabLabelFlag.ToString()] != System.DBNull.Value)
									{
										Dt.TotalDocTabLabelFlag = dr[DocTabColumns.TotalDocTabLabelFlag.ToString()].ToString();
									}
									//Add it to the arraylist
									docTabs.Add(Dt);

                    

                }
            }

            catch(SAException e)
            {                
                // The SAException is logged and swallowed. The caller receives whatever rows were
                // read before the failure, possibly none, with no exception to show the list is
                // incomplete.
                garlato.LogException("dbDocTab.cs::getDocTab()::Exception message is "+e.Message.ToString());
            }

            finally 
            {
                // The reader is closed before its connection.
                if (dr != null)
                {
                    dr.Close();
                }
                // Runs on success, after a caught SAException, and while any other exception is
                // leaving the method, so the connection is closed in every case.
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }

            // Never null; an empty list means either no rows or a logged failure.
            return docTabs; 
        }

        /// <summary>
        /// This would be used to get all the doc tabs for a given profile( or a meter number)
        /// </summary>
        /// <param name="iMeterNumber">The row for a given profile( or a meter number)</param>
        /// <returns></returns>
        public DataSet getAllDocTabs(int iMeterNumber)
        {
            SACommand arCmd = new SACommand();

            //Set the commmand text property to the name of the store procedure 
            arCmd.CommandText = _GetDocTab;
            arCmd.CommandType = CommandType.StoredProcedure;

            
            // The meter number is the only input here; getDocTab calls the same procedure without
            // it.
            arCmd.Parameters.Add("@MeterNumber",iMeterNumber);
            arCmd.Connection=garlato.Connection;
            

            // The adapter runs arCmd when Fill is called, and each result set the procedure
            // returns becomes a table in ds.
            SADataAdapter da=new SADataAdapter(arCmd);
            // Created before the try, so a non-null DataSet is returned even after a logged
            // SAException; in that case it is empty or only partly filled.
            DataSet ds=new DataSet();

            try
            {


                //Execute the store procedure and retrieve the result set.
                da.Fill(ds);                


                                

                
            }

            catch(SAException e)
            {                
                // Only SAException is caught here; any other exception leaves the method after the
                // finally block closes the connection.
                garlato.LogException("dbDocTab.cs::getAllDocTabs()::Exception message is "+e.Message.ToString());
            }

            finally 
            {
                
                // No reader is used in this method, so only the connection needs closing.
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }

            return ds; 
        }

        /// <summary>
        /// This would insert a new docTab into the database.
        /// </summary>
        /// <param name="dt">The docTab that has to be inserted.</param>
        public void InsertDocTab(DocTab dt)
        {
            SACommand arCmd = new SACommand();
            arCmd.CommandText=_InsertDocTab;
            arCmd.CommandType = CommandType.StoredProcedure;
            arCmd.Connection=garlato.Connection;

            //Add the parameters.
            arCmd.Parameters.Add("@MeterNumber",dt.MeterNumber);
            // The type goes to the insert procedure as @DocType, while UpdateDocTab sends it as
            // @Type.
            arCmd.Parameters.Add("@DocType",dt.Type);
            arCmd.Parameters.Add("@Orientation",dt.Orientation);
            // Numeric fields and their text go in pairs, Field1 then Field1Text, up to
            // Field12Text. Values are taken as dt holds them, with no null or range checks here.
            arCmd.Parameters.Add("@Field1",dt.Field1);
            arCmd.Parameters.Add("@Field1Text",dt.Field1Text);
            arCmd.Parameters.Add("@Field2",dt.Field2);
            arCmd.Parameters.Add("@Field2Text",dt.Field2Text);
            arCmd.Parameters.Add("@Field3",dt.Field3);
            arCmd.Parameters.Add("@Field3Text",dt.Field3Text);
            arCmd.Parameters.Add("@Field4",dt.Field4);
            arCmd.Parameters.Add("@Field4Text",dt.Field4Text);
            arCmd.Parameters.Add("@Field5",dt.Field5);
            arCmd.Parameters.Add("@Field5Text",dt.Field5Text);
            arCmd.Parameters.Add("@Field6",dt.Field6);
            arCmd.Parameters.Add("@Field6Text",dt.Field6Text);
            arCmd.Parameters.Add("@Field7",dt.Field7);
            arCmd.Parameters.Add("@Field7Text",dt.Field7Text);
            arCmd.Parameters.Add("@Field8",dt.Field8);
            arCmd.Parameters.Add("@Field8Text",dt.Field8Text);
            arCmd.Parameters.Add("@Field9",dt.Field9);
            arCmd.Parameters.Add("@Field9Text",dt.Field9Text);
            arCmd.Parameters.Add("@Field10",dt.Field10);
            arCmd.Parameters.Add("@Field10Text",dt.Field10Text);
            arCmd.Parameters.Add("@Field11",dt.Field11);
            arCmd.Parameters.Add("@Field11Text",dt.Field11Text);
            arCmd.Parameters.Add("@Field12",dt.Field12);
            arCmd.Parameters.Add("@Field12Text",dt.Field12Text);
            // ReferenceFlag, LabelStockType and TotalDocTabLabelFlag follow the field pairs;
            // LastModified is not passed to the procedure.
            arCmd.Parameters.Add("@ReferenceFlag",dt.ReferenceFlag);
            arCmd.Parameters.Add("@LabelStockType",dt.LabelStockType);
						arCmd.Parameters.Add("@TotalDocTabLabelFlag", dt.TotalDocTabLabelFlag);
						try
            {
                // The row count ExecuteNonQuery returns is discarded; the method reports nothing
                // back to the caller.
                arCmd.ExecuteNonQuery();
            }

            catch(SAException e)
            {                
                // A failed insert is logged and the method returns normally, so only the log shows
                // it. Exceptions other than SAException are not caught and propagate once the
                // connection is closed.
                garlato.LogException("dbDocTab.cs::InsertDocTab()::Exception message is "+e.Message.ToString());
            }

            finally 
            {
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }
        }


        /// <summary>
        /// This would update the docTab.
        /// </summary>
        /// <param name="dt">The docTab that has be updated.</param>
        public void UpdateDocTab(DocTab dt)
        {
            SACommand arCmd = new SACommand();
            arCmd.CommandText=_UpdateDocTab;
            arCmd.CommandType = CommandType.StoredProcedure;
            arCmd.Connection=garlato.Connection;

            //Add the parameters.
            arCmd.Parameters.Add("@MeterNumber",dt.MeterNumber);
            // Same properties in the same order as InsertDocTab, except that the type is sent as
            // @Type rather than @DocType.
            arCmd.Parameters.Add("@Type",dt.Type);
            arCmd.Parameters.Add("@Orientation",dt.Orientation);
            arCmd.Parameters.Add("@Field1",dt.Field1);
            arCmd.Parameters.Add("@Field1Text",dt.Field1Text);
            arCmd.Parameters.Add("@Field2",dt.Field2);
            arCmd.Parameters.Add("@Field2Text",dt.Field2Text);
            arCmd.Parameters.Add("@Field3",dt.Field3);
            arCmd.Parameters.Add("@Field3Text",dt.Field3Text);
            arCmd.Parameters.Add("@Field4",dt.Field4);
            arCmd.Parameters.Add("@Field4Text",dt.Field4Text);
            arCmd.Parameters.Add("@Field5",dt.Field5);
            arCmd.Parameters.Add("@Field5Text",dt.Field5Text);
            arCmd.Parameters.Add("@Field6",dt.Field6);
            arCmd.Parameters.Add("@Field6Text",dt.Field6Text);
            arCmd.Parameters.Add("@Field7",dt.Field7);
            arCmd.Parameters.Add("@Field7Text",dt.Field7Text);
            arCmd.Parameters.Add("@Field8",dt.Field8);
            arCmd.Parameters.Add("@Field8Text",dt.Field8Text);
            arCmd.Parameters.Add("@Field9",dt.Field9);
            arCmd.Parameters.Add("@Field9Text",dt.Field9Text);
            arCmd.Parameters.Add("@Field10",dt.Field10);
            arCmd.Parameters.Add("@Field10Text",dt.Field10Text);
            arCmd.Parameters.Add("@Field11",dt.Field11);
            arCmd.Parameters.Add("@Field11Text",dt.Field11Text);
            arCmd.Parameters.Add("@Field12",dt.Field12);
            arCmd.Parameters.Add("@Field12Text",dt.Field12Text);
            arCmd.Parameters.Add("@ReferenceFlag",dt.ReferenceFlag);
            arCmd.Parameters.Add("@LabelStockType",dt.LabelStockType);
						arCmd.Parameters.Add("@TotalDocTabLabelFlag", dt.TotalDocTabLabelFlag);
						try
            {
                // As in InsertDocTab, the row count is discarded, so an update that changes no row
                // looks the same to the caller as one that does.
                arCmd.ExecuteNonQuery();
            }

            catch(SAException e)
            {                
                garlato.LogException("dbDocTab.cs::UpdateDocTab()::Exception message is "+e.Message.ToString());
            }
            catch (Exception e)
            {
                // This general handler also swallows the exception, so unlike InsertDocTab, no
                // failure from ExecuteNonQuery reaches the caller of this method; only the log
                // records it.
                garlato.LogException("dbDocTab.cs::UpdateDocTab()::Exception message is " + e.Message.ToString());
            }
            finally 
            {
                // Closes the connection on every path out of the try, including after either
                // handler has logged an error.
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }
        }

    }
}
