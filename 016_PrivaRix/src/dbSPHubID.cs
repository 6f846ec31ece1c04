/*
 * Builds a list of SPHubID entries for a meter from a comma-separated text table on disk. The
 * constructor forms two paths from the registry install path plus two app settings: a per-meter
 * folder prefix and a default file. getSPHubIDs opens the meter's own SPHubID.tbl if it exists and
 * the default file otherwise, splits the text into lines and each line into fields, and turns the
 * first two fields into a value and a display name. Any failure is logged and swallowed, so
 * callers always get a list back, which may be empty or only partly filled.
 */
using System;
using System.IO ;
using System.Data.SqlClient;
using System.Collections;
using DorreVel;
using iAnywhere.Data.SQLAnywhere;
using System.Configuration;
namespace PrivaRix
{
	/// <summary>
	/// Summary description for dbSPHubID.
	/// </summary>
	public class dbSPHubID
	{
		private string _sSPHubIDPath = "";
		private string _sSPHubIDDefPath = "";
        private dbGARLATO garlato = new dbGARLATO();
		public dbSPHubID()
		{
		    dbRegistry reg = new dbRegistry();
            GARLATORegistry objRegistry = reg.getRegistryValues();
            // getSPHubIDs appends the meter number and "\SPHubID.tbl" straight onto this value, so
            // any folder separator before the meter number must come from the setting itself.
            _sSPHubIDPath = objRegistry.InstallPath + System.Configuration.ConfigurationManager.AppSettings["DotnetRatingPath"].ToString();
			// Unlike the prefix above, this path is opened directly as a file.
			_sSPHubIDDefPath = objRegistry.InstallPath + System.Configuration.ConfigurationManager.AppSettings["SPHubIDDefaultPath"].ToString();
		}

		public ArrayList  getSPHubIDs(int Meternumber)
		{
			ArrayList list = new ArrayList();		
			FileStream fs = null;
			StreamReader sr = null;
            try
            {
                // Example: meter 4711 gives _sSPHubIDPath + "4711\SPHubID.tbl".
                string sSPHubIDFile = _sSPHubIDPath + Meternumber.ToString() + "\\SPHubID.tbl";
                if (File.Exists(sSPHubIDFile))
                {
                    fs = File.Open(sSPHubIDFile, FileMode.Open, FileAccess.Read);

                }
                else if (File.Exists(_sSPHubIDDefPath))
                {
                    fs = File.Open(_sSPHubIDDefPath, FileMode.Open, FileAccess.Read);

                }
                if (fs != null)
                {

                    sr = new StreamReader(fs);
                    string str = sr.ReadToEnd();
                    string[] arrsphubids;
                    string[] arrsphubid;
                    SPHubID sphubid;
                    // Splitting on '\n' alone leaves a '\r' at the end of CRLF lines; the Trim
                    // calls below remove it from the fields.
                    arrsphubids = str.Split('\n');


                    foreach (string sid in arrsphubids)
                    {
                        // Only exactly empty strings are skipped, such as the one after a final
                        // newline.
                        if (sid != "")
                        {
                            arrsphubid = sid.Split(',');
                            sphubid = new SPHubID();
                            // Example: the line "A1, North Hub" gives SPHubIDVal "A1" and
                            // SPHubLocationName "A1 - North Hub".
                            sphubid.SPHubIDVal = arrsphubid[0].Trim();
                            sphubid.SPHubLocationName = sphubid.SPHubIDVal + " - " + arrsphubid[1].Trim();
                            list.Add(sphubid);

                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // An exception, for example from a line with no second field, ends parsing; the
                // entries already added stay in the returned list.
                garlato.LogException("dbSPHubID.cs::getSPHubIDs()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                // A non-null fs means one of the two files was opened; the reader is closed before
                // its underlying stream.
                if (fs != null)
                {
                    sr.Close();
                    fs.Close();
                }
            }
		
			// Empty when neither file exists.
			return list;
		}
	}
}
