using System;
using System.Data;
using iAnywhere.Data.SQLAnywhere;
using System.Collections;
using DorreVel;

namespace PrivaRix
{
    //This class would interact with the data base for the
    //following table:
    //1> ExpressTrackingNumber
    //It will use update the tracking number field for the express profile.
    /// <summary>
    ///  Class that represents Tracking Number logic
    /// </summary>
    public class dbExpressTrackingNumber
    {
        /// <summary>
        /// Each instance holds one dbGARLATO, and every method here closes its Connection when it
        /// finishes.
        /// </summary>
        dbGARLATO garlato= new dbGARLATO();
        string _GetExpressTracking="sp_GetExpressTracking";
        /// <summary>
        /// The insert and update procedure names differ in case and wording from the read
        /// procedure. They must match the names of the procedures in the database exactly.
        /// </summary>
        string _InsertExpressTracking="sp_InsertTrackingNumber";
        string _UpdateExpressTracking="sp_updateTrackingNumber";


        /// <summary>
        /// This would get the info of all the ExpressTracking entries.
        /// </summary>
        /// <returns></returns>
        public ArrayList getExpressTracking()
        {
            ArrayList exps = new ArrayList();
            SACommand arCmd = new SACommand();

            //Set the commmand text property to the name of the store procedure 
            arCmd.CommandText = _GetExpressTracking;
            arCmd.CommandType = CommandType.StoredProcedure;
            arCmd.Connection = garlato.Connection;

            SADataReader dr=null;
            try
            {


                //Execute the store procedure and retrieve the result set.
                dr = arCmd.ExecuteReader();


                //to look thru to get all the enteries.
                while (dr.Read())
                {

                   ExpressTrackingNumber  exp=new ExpressTrackingNumber ();

                   // Tracking numbers are kept as strings. A DBNull value becomes an empty string,
                   // and no numeric conversion is attempted.
                   exp.CurrentTrackingNumber=dr[ExpressTrackingNumberColumns.Tracking_Number.ToString()].ToString();
                   exp.StartTrackingNumber = dr[ExpressTrackingNumberColumns.Start_Tracking_Number.ToString()].ToString();
                   exp.EndTrackingNumber = dr[ExpressTrackingNumberColumns.End_Tracking_Number.ToString()].ToString();
                   if(dr[ExpressTrackingNumberColumns.Last_Modification_Date.ToString()]!=System.DBNull.Value)
                   {
                       exp.LastModified=Convert.ToDateTime(dr[ExpressTrackingNumberColumns.Last_Modification_Date.ToString()]);
                   }
                   if(dr[ExpressTrackingNumberColumns.MeterNumber.ToString()]!=System.DBNull.Value)
                   {
                       // An empty string is mapped to 0 because Convert.ToInt32 throws on "". A
                       // DBNull value leaves the property at its initial value.
                       exp.MeterNumber= Convert.ToInt32(dr[ExpressTrackingNumberColumns.MeterNumber.ToString()].Equals("")? "0":dr[ExpressTrackingNumberColumns.MeterNumber.ToString()]);
                   }
                   if(dr[ExpressTrackingNumberColumns.MeterNumber2.ToString()]!=System.DBNull.Value)
                   {
                       exp.MeterNumber2=Convert.ToInt32(dr[ExpressTrackingNumberColumns.MeterNumber2.ToString()].Equals("")? "0":dr[ExpressTrackingNumberColumns.MeterNumber2.ToString()]);
                   }
                   if (dr[ExpressTrackingNumberColumns.Sequence_Number.ToString()] != System.DBNull.Value)
                   {
                       exp.Sequence = Convert.ToInt32(dr[ExpressTrackingNumberColumns.Sequence_Number.ToString()].Equals("") ? "0" : dr[ExpressTrackingNumberColumns.Sequence_Number.ToString()]);
                   }
                   // The Type value read here, for example "C" or "F", is what
                   // updateExpressTracking branches on.
                   exp.Type=dr[ExpressTrackingNumberColumns.Type.ToString()].ToString();

                
                    exps.Add(exp);

                    

                }
            }

            catch(SAException e)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::getExpressTracking()::Exception message is "+e.Message.ToString());
            }

            finally 
            {
                // The reader must be closed before the connection. dr stays null if ExecuteReader
                // threw.
                if (dr != null)
                {
                    dr.Close();
                }
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }

            return exps; 
        }

        /// <summary>
        /// This would be used to get all the Express tracking for a given profile( or a meter number)
        /// </summary>
        /// <param name="iMeterNumber">The row for a given profile( or a meter number)</param>
        /// <returns></returns>
        public DataSet getAllExpressTracking(int iMeterNumber)
        {
            SACommand arCmd = new SACommand();

            //Set the commmand text property to the name of the store procedure 
            arCmd.CommandText = _GetExpressTracking;
            arCmd.CommandType = CommandType.StoredProcedure;

            
            arCmd.Parameters.Add("@MeterNumber",iMeterNumber);
            arCmd.Connection=garlato.Connection;
            

            // Fill opens the connection itself if it is closed. The finally block then closes it.
            SADataAdapter da=new SADataAdapter(arCmd);
            DataSet ds=new DataSet();

            try
            {


                //Execute the store procedure and retrieve the result set.
                da.Fill(ds);                


                                

                
            }

            catch(SAException e)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::getAllExpressTracking()::Exception message is "+e.Message.ToString());
            }

            catch(Exception ex)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::getAllExpressTracking()::Exception message is "+ex.Message.ToString());
            }

            finally 
            {
                
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }

            return ds;
        }

        

        /// <summary>
        /// This would update all the tracking numbers for a given profile( or a meter number)
        /// </summary>
        /// <param name="ds">The dataset to update</param>
        /// <param name="iMeterNumber">The row for a given profile( or a meter number)</param>
        /// <returns></returns>
        public  void updateAllExpressTracking(DataSet ds,int iMeterNumber)
        {
            SACommand arCmd = new SACommand();

            //Set the commmand text property to the name of the store procedure 
            arCmd.CommandText = _GetExpressTracking;
            arCmd.CommandType = CommandType.StoredProcedure;

            
            arCmd.Parameters.Add("@MeterNumber",iMeterNumber);
            arCmd.Connection=garlato.Connection;
            

            SADataAdapter da=new SADataAdapter(arCmd);
            // The builder has to be created before Update runs. It attaches itself to the adapter
            // and generates the insert, update and delete commands on demand, and its variable is
            // otherwise never used.
            SACommandBuilder cmd=new SACommandBuilder(da);

            try
            {


                //Update the data.
                da.Update(ds);                


                                

                
            }

            catch(SAException e)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::updateAllExpressTracking()::Exception message is "+e.Message.ToString());
                throw;
            }

            catch(Exception ex)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::updateAllExpressTracking()::Exception message is "+ex.Message.ToString());
                throw;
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
        /// This will insert a new tracking number into the database.
        /// </summary>
        /// <param name="etn">The Express tracking number to insert into the db.</param>
        public void InsertTrackingNumber(ExpressTrackingNumber etn)
        {
            SACommand arCmd = new SACommand();
            arCmd.CommandText=_InsertExpressTracking;
            arCmd.CommandType = CommandType.StoredProcedure;
            arCmd.Connection=garlato.Connection;

            arCmd.Parameters.Add("@MeterNumber",etn.MeterNumber);
            arCmd.Parameters.Add("@MeterNumber2",etn.MeterNumber2);
            arCmd.Parameters.Add("@CurrentTrackingNumber",etn.CurrentTrackingNumber);
            arCmd.Parameters.Add("@StartTrackingNumber",etn.StartTrackingNumber);
            arCmd.Parameters.Add("@EndTrackingNumber",etn.EndTrackingNumber);
            arCmd.Parameters.Add("@Type",etn.Type);            

            // Both SAException and every other exception are logged and rethrown, so the caller
            // can tell whether the row was inserted.
            try
            {
                arCmd.ExecuteNonQuery();
            }

            catch(SAException e)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::InsertTrackingNumber()::Exception message is "+e.Message.ToString());
                throw;
            }

            catch(Exception ex)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::InsertTrackingNumber()::Exception message is "+ex.Message.ToString());
                throw;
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
        /// This will update the tracking number for a meter number.
        /// </summary>
        /// <param name="etn">The express tracking no class.</param>
        public void updateExpressTracking(ExpressTrackingNumber etn)
        {
            SACommand arCmd = new SACommand();
            arCmd.CommandText=_UpdateExpressTracking;
            arCmd.CommandType = CommandType.StoredProcedure;
            arCmd.Connection=garlato.Connection;

            arCmd.Parameters.Add("@MeterNumber",etn.MeterNumber);

            // The comparison uses string equality and is case-sensitive, so "c" matches neither
            // branch.
            if (etn.Type == "C")
            {
                arCmd.Parameters.Add("@CurrentTrackingNumber",etn.CurrentTrackingNumber);
                arCmd.Parameters.Add("@EndTrackingNumber",etn.EndTrackingNumber);
                arCmd.Parameters.Add("@StartTrackingNumber", etn.StartTrackingNumber);
            }
            else
                if (etn.Type == "F")
                {
                    arCmd.Parameters.Add("@CurrentTrackingNumber",etn.FutureStartTrackingNumber);
                    arCmd.Parameters.Add("@EndTrackingNumber",etn.FutureEndTrackingNumber);
                    arCmd.Parameters.Add("@StartTrackingNumber",etn.FutureStartTrackingNumber);
                }
            // @Type1 is declared as a one-character Char parameter and is always added last, after
            // whichever branch ran.
            arCmd.Parameters.Add("@Type1",SADbType.Char,1).Value=etn.Type; 

            try
            {
                // Errors of every kind are logged and rethrown, and the connection is closed in
                // finally.
                arCmd.ExecuteNonQuery();
            }

            catch(SAException e)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::updateExpressTracking()::Exception message is "+e.Message.ToString());
                throw;
            }

            catch(Exception ex)
            {                
                garlato.LogException("dbExpressTrackingNumber.cs::updateExpressTracking()::Exception message is "+ex.Message.ToString());
                throw;
            }

            finally 
            {
                if(arCmd!=null && arCmd.Connection!=null)
                {
                    arCmd.Connection.Close();
                }                
            }
        }
        
    }
}
