/*
 * Reads a tilde-delimited clearance file from disk into a list of Clearance objects. Each
 * constructor fixes the file location once, joining the install path from dbRegistry with a path
 * taken from application settings, and getClearanceData opens that combined path on each call. The
 * overload taking a string only selects a different settings key; its value is never read. Read
 * errors are logged through dbGARLATO rather than thrown, so callers get whatever rows were parsed
 * before the failure.
 */
using System;
using System.IO;


using DorreVel;

namespace PrivaRix
{
    public class dbClearance
    {

        private string _sClearanceDataPath = "";
        private string _sInstallPath = "";

        dbGARLATO errorlogging = new dbGARLATO();

        public dbClearance()
        {
            // If the ClearanceData key is missing, the indexer returns null and ToString throws,
            // so construction fails.
            _sClearanceDataPath = System.Configuration.ConfigurationManager.AppSettings["ClearanceData"].ToString();
            dbRegistry dbReg = new dbRegistry();
            _sInstallPath = dbReg.getRegistryValues().InstallPath;
        }
        public dbClearance(string str)
        {
            _sClearanceDataPath = System.Configuration.ConfigurationManager.AppSettings["ClearanceLocationData"].ToString();
            dbRegistry dbReg = new dbRegistry();
            _sInstallPath = dbReg.getRegistryValues().InstallPath;
        }

        #region Methods

        /// <summary>
        /// This method gets the clearance data from the .csv file and loads them to the ClearanceData entity
        /// which is then added to the clearange array list
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList getClearanceData()
        {

            System.Collections.ArrayList alClearance = new System.Collections.ArrayList();

            FileStream f_country = null;
            StreamReader sr = null;
            try
            {
                // The two paths are joined with no separator added, so the settings value must
                // continue the install path directly. FileMode.Open without an access argument
                // opens the file for read/write with no sharing.
                f_country = File.Open(_sInstallPath + _sClearanceDataPath, FileMode.Open);
                sr = new StreamReader(f_country);
                // Discards the first line, which is treated as a header row.
                string dummy = sr.ReadLine();
                string sOutput = sr.ReadToEnd();

                // Lines split on '\n' keep any trailing '\r', which Trim removes from the last
                // field. A line with fewer than sixteen '~' fields, such as an empty final line,
                // throws IndexOutOfRangeException. The general catch logs it, and rows added
                // before it are kept.
                foreach (string sInput in sOutput.Split('\n'))
                {
                    string[] arrFields = sInput.Split('~');

                    Clearance cdClearance = new Clearance();
                    cdClearance.Dest_Clear = arrFields[0].Trim();
                    cdClearance.LocID = arrFields[1].Trim();
                    cdClearance.SPOC_YN = arrFields[2].Trim();
                    cdClearance.FEC_AddrLn1 = arrFields[3].Trim();
                    cdClearance.FEC_AddrLn2 = arrFields[4].Trim();
                    cdClearance.City = arrFields[5].Trim();
                    cdClearance.St_Pv = arrFields[6].Trim();
                    cdClearance.Zip_Postal = arrFields[7].Trim();
                    cdClearance.FEC_Phone = arrFields[8].Trim();
                    cdClearance.FEC_Phone_Ext = arrFields[9].Trim();
                    cdClearance.Ult_Dest = arrFields[10].Trim();
                    cdClearance.IPD_YN = arrFields[11].Trim();
                    cdClearance.IDF_YN = arrFields[12].Trim();
                    cdClearance.APD_YN = arrFields[13].Trim();
                    cdClearance.PCV_YN = arrFields[14].Trim();
                    cdClearance.IED_YN = arrFields[15].Trim();

                    alClearance.Add(cdClearance);

                }
            }
            catch (IOException ioe)
            {
                errorlogging.LogException("dbClearance.cs::getClearanceData()::Exception message is " + ioe.Message.ToString());
            }
            catch (System.Exception e)
            {
                errorlogging.LogException("dbClearance.cs::getClearanceData()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                // Both readers are closed only when the file opened; a failed File.Open leaves sr
                // null as well.
                if (f_country != null)
                {
                    sr.Close();
                    f_country.Close();
                }
            }
            return alClearance;
        }

        #endregion

    }
}
