/*
 * Holds the database connection shared by the data classes and writes their error messages to the
 * Windows Application event log. The connection sits in a static field, so every dbGARLATO
 * instance hands out the same SAConnection object until Initialize replaces it.
 */
using System;
using System.Diagnostics;
using iAnywhere.Data.SQLAnywhere;
using System.Configuration;

namespace PrivaRix
{
    public class dbGARLATO
    {	
        static SAConnection conn;         
        static bool bInitialize = false;		
        EncryptDecrypt EnDc = new EncryptDecrypt();

        /// <summary>
        /// Calls Initialize whenever bInitialize is false. Initialize builds and opens a new
        /// connection and stores it in the static field before the getter returns it.
        /// </summary>
        public SAConnection Connection
        {
            get
            {					
                if (!bInitialize)
                {
                    Initialize();                    
                }
                return conn;
            }
        }		        
        
        private void Initialize()
        {                       
            // The connection string is stored encrypted in the Database app setting and decrypted
            // here. A missing setting makes ToString throw at this line, outside the try.
            string ConnectionString = EnDc.DecryptData("PrideRex", ConfigurationManager.AppSettings["Database"].ToString());
            conn = new SAConnection(ConnectionString);
            try
            {
                // A failed Open is logged and swallowed. The getter then still returns the
                // unopened connection, and the command that uses it fails when it executes.
                conn.Open();                
            }
            catch (SAException e)
            {
                LogException("dbGARLATO.cs::Initialize()::Exception message is " + e.Message.ToString());                 
            }
        }

        public void LogException(string ErrorDescription)
        {
            try
            {
                // The event source is created on first use if it does not exist. Any failure in
                // this block, including a lack of rights to create the source, is swallowed so
                // that logging never throws to its caller.
                EventSourceCreationData objEventData = new EventSourceCreationData("PriraVik", "Application");
                if (!System.Diagnostics.EventLog.SourceExists("PriraVik"))
                {
                    System.Diagnostics.EventLog.CreateEventSource(objEventData);
                }
                System.Diagnostics.EventLog observeApp = new System.Diagnostics.EventLog();
                observeApp.Source = objEventData.Source;
                // OverwriteAsNeeded lets new entries replace old ones when the log is full. The
                // retention-days argument only applies to OverwriteOlder, so 0 has no effect here.
                observeApp.ModifyOverflowPolicy(System.Diagnostics.OverflowAction.OverwriteAsNeeded, 0);
                observeApp.WriteEntry(ErrorDescription, System.Diagnostics.EventLogEntryType.Error, 1000);
            }
            catch (Exception)
            {
            }
        }
    }
}
