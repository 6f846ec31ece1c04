/*
 * Supplies lists of state or province codes and names from a data file whose path is the registry
 * install path plus the "StateData" setting. The constructor reads the whole file once and splits
 * it on ';' into sections. getUSStates, getCanadaStates and getBrazilStates each take one section
 * by index and parse lines of the form "key=CODE - Name", then close the shared reader and stream.
 * Because they work from the cached sections, a later call still gets data after an earlier one
 * closed the file. getCanadaStates1 instead reads the [provinces] section directly with the Win32
 * INI reader.
 */
using System;
using System.IO ;
using System.Collections;
using DorreVel;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
namespace PrivaRix
{
	/// <summary>
	/// Summary description for dbStates.
	/// </summary>
	public class dbStates
	{
		/// <summary>
		/// Copies the value of a key in a section of an INI-style file into the buffer, or the
		/// default when the key is absent.
		/// </summary>
		[DllImport("kernel32.dll")]
		static extern uint GetPrivateProfileString(
			string lpAppName,
			string lpKeyName,
			string lpDefault,
			StringBuilder lpReturnedString,
			uint nSize,
			string lpFileName);
		/// <summary>
		/// Opened by the constructor and closed by the getters' finally blocks.
		/// </summary>
		private FileStream fs;
		private StreamReader sr;

        /// <summary>
        /// File sections split on ';'; getUSStates, getCanadaStates and getBrazilStates read
        /// indices 1, 2 and 5.
        /// </summary>
        private String []sAllStatesArray;
        private string _sStateDataPath = "";
        private dbGARLATO garlato = new dbGARLATO();
		public dbStates()
		{
            try
            {
                dbRegistry reg = new dbRegistry();
                GARLATORegistry objRegistry = reg.getRegistryValues();
                _sStateDataPath = objRegistry.InstallPath + System.Configuration.ConfigurationManager.AppSettings["StateData"].ToString();
                // FileShare.Read lets other readers open the file while it is held open here.
                fs = File.Open(_sStateDataPath, FileMode.Open, FileAccess.Read, FileShare.Read);
                sr = new StreamReader(fs);
                string AllStates;
                AllStates = sr.ReadToEnd();
                // Example: text "x;US...;CA..." gives sections "x", "US..." and "CA...", so index
                // 1 is the US block.
                sAllStatesArray = AllStates.Split(';');

            }
            catch (Exception ex)
            {
                // If this fails, sAllStatesArray stays null and the getters' parsing fails into
                // their own handlers.
                garlato.LogException("dbStates.cs::dbStates()::Exception message is " + ex.Message.ToString());
            }
		}
		public ArrayList getUSStates()
		{
			ArrayList states = new ArrayList();

            try
            {
                string[] sCountries = (sAllStatesArray[1]).Split('\n');
                // Skips the first two and last two lines of the section; for a section of 10
                // lines, indices 2 through 7 are parsed.
                for (int i = 2; i < sCountries.Length - 2; i++)
                {
                    // Example: "3=AL - Alabama" gives "AL - Alabama", split on '-' into code "AL"
                    // and name "Alabama"; a name containing a hyphen keeps only the text before
                    // it.
                    string sState = (sCountries[i].Substring(sCountries[i].IndexOf('=') + 1));
                    string[] sStateElements = sState.Split('-');
                    DorreVel.States obj = new DorreVel.States();
                    obj.StateCode = sStateElements[0].ToString().Trim();
                    obj.StateName = sStateElements[1].ToString().Trim();
                    states.Add(obj);

                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing section, is logged and the states parsed so far
                // are returned.
                garlato.LogException("dbStates.cs::getUSStates()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // Only the file handle is released here; the parsed sections stay cached for the
                // other getters.
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
			return (states) ;
		}

		public ArrayList getCanadaStates()
		{
            ArrayList states = new ArrayList();
            
            try
            {
                string[] sCountries = (sAllStatesArray[2]).Split('\n');
                // Same line range as the US list, but parsing also stops at the first blank code.
                for (int i = 2; i < sCountries.Length - 2; i++)
                {
                    string sState = (sCountries[i].Substring(sCountries[i].IndexOf('=') + 1));
                    string[] sStateElements = sState.Split('-');
                    if (sStateElements[0].ToString().Trim()=="")
                        break;
                    DorreVel.States obj = new DorreVel.States();
                    obj.StateCode = sStateElements[0].ToString().Trim();
                    obj.StateName = sStateElements[1].ToString().Trim();
                    states.Add(obj);

                }
            }
            catch (System.IO.IOException ioex)
            {
                garlato.LogException("dbStates.cs::getCanadaStates()::Exception message is " + ioex.Message.ToString());
            }
            finally
            {
                sr.Close();
                fs.Close();
            }
			return states ;
		}
		/// <summary>
		/// Reads keys 1 through 15 of the [provinces] section. A missing or blank key returns "",
		/// which ends the list as a blank code does in getCanadaStates.
		/// </summary>
		public ArrayList getCanadaStates1()
		{
           
			ArrayList statelist=new ArrayList();
               
			for(int i=1;i<16;i++)
			{
                // A 100-character buffer; the API truncates longer values to fit.
                StringBuilder sReturn = new StringBuilder(100);
                // Reads the file by path, so it does not depend on the stream that the other
                // getters close.
                GetPrivateProfileString("provinces", i.ToString(), "", sReturn, (uint)sReturn.Capacity, _sStateDataPath);
				string sinfo;
				sinfo=sReturn.ToString();
				string[] sElements;
				sElements=sinfo.Split('-');
				if (sElements[0].Trim()=="")
					break;
				DorreVel.States obj = new DorreVel.States();
				obj.StateCode = sElements[0].Trim();
				obj.StateName = sElements[1].Trim();
				statelist.Add(obj);               
			}
			return statelist;
		}
		public ArrayList getBrazilStates()
        {
            ArrayList states = new ArrayList();
            
            try
            {
                string[] sCountries = (sAllStatesArray[5]).Split('\n');
                // Unlike the US and Canada lists, this runs to the section's last line and relies
                // on the blank-code check below to stop.
                for (int i = 2; i < sCountries.Length ; i++)
                {
                    string sState = (sCountries[i].Substring(sCountries[i].IndexOf('=') + 1));
                    string[] sStateElements = sState.Split('-');
                    if (sStateElements[0].ToString().Trim()=="")
                        break;
                    DorreVel.States obj = new DorreVel.States();
                    obj.StateCode = sStateElements[0].ToString().Trim();
                    obj.StateName = sStateElements[1].ToString().Trim();                    
                    states.Add(obj);
                }
            }
            catch (System.IO.IOException ioex)
            {
                garlato.LogException("dbStates.cs::getBrazilStates()::Exception message is " + ioex.Message.ToString());
            }
            finally
            {
                sr.Close();
                fs.Close();
            }
			return states ;
		}
	}
}
