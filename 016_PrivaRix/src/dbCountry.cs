/*
 * Loads country reference data from a comma-separated file into a list of Country objects. The
 * constructor fixes the full file path once from the dbRegistry install path plus the CountryData
 * setting, and getCountries reads the whole file on each call. Failures are logged through
 * dbGARLATO, and the rows parsed so far are returned.
 */
using System;
using System.IO;

using DorreVel;

namespace PrivaRix
{
    public class dbCountry
    {

        private string _sCountryDataPath = "";

        dbGARLATO errorlogging = new dbGARLATO();

        public dbCountry()
        {
            dbRegistry dbReg = new dbRegistry();

            _sCountryDataPath = dbReg.getRegistryValues().InstallPath + System.Configuration.ConfigurationManager.AppSettings["CountryData"].ToString();
        }

        #region Methods

        /// <summary>
        /// This method gets the country data from the country.csv file and loads it in to an ArrayList
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList getCountries()
        {

            System.Collections.ArrayList alCountry = new System.Collections.ArrayList();

            FileStream f_country = null;
            StreamReader sr = null;
            try
            {
                // The file is opened read-only. No header line is skipped, so the first line is
                // parsed as a country.
                f_country = File.Open(_sCountryDataPath, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(f_country);
                string sOutput = sr.ReadToEnd();
                string[] arrseg = sOutput.Split('\n');
                foreach (string sInput in arrseg)
                {
                    // Commas separate fields, so a comma inside the country name is stored as '~'
                    // and restored below: "Korea~ Republic of" becomes "Korea, Republic of". Field
                    // 47 is read, so a line with fewer than 48 fields, such as an empty final
                    // line, throws and ends the loop.
                    string[] arrFields = sInput.Split(',');

                    Country cnCountry = new Country();
                    cnCountry.CountryCode = arrFields[0].Trim();
                    cnCountry.CountryName = arrFields[1].Replace("~", ",").Trim();
                    cnCountry.CountryPostalAware = arrFields[13].Trim();
                    cnCountry.CountryETDExportAllowed = arrFields[47].Trim();
                    cnCountry.IntraCountryRoute = arrFields[14].Trim();

                    alCountry.Add(cnCountry);
                }
            }
            catch (System.Exception e)
            {
                errorlogging.LogException("dbCountry.cs::getCountries()::Exception message is " + e.Message.ToString());
            }
            finally
            {
                if (sr != null)
                {
                    sr.Close();
                }
                if (f_country != null)
                {
                    f_country.Close();
                }
            }
            return alCountry;
        }
        #endregion
    }

}
