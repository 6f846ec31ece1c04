/*
 * Reads a sectioned text file under the install path and builds a Hashtable that maps each
 * two-character section key to one flag character. That character comes from the line directly
 * after the section's header. The caller's intraCountryFlag picks which character of that line's
 * third comma-separated field is used.
 */
using System;
using System.Configuration;
using System.Collections;
using System.IO;
using System.Security;
using System.Security.Permissions;

namespace PrivaRix
{
    public class dbIntracountry
    {
        string _sIntraCountryDataPath = "";
        bool readFirstLine;
        dbGARLATO errorlogging = new dbGARLATO();
        string str = string.Empty;
        string strVal = string.Empty;
        /// <summary>
        /// Intra Country Data File Path
        /// </summary>
        public dbIntracountry()
        {
            // get path for IntraCountry folder
            dbRegistry _registry = new dbRegistry();
            // The file path is the registry install path with the IntraCountry setting appended,
            // so the setting must name the file itself.
            _sIntraCountryDataPath = _registry.getRegistryValues().InstallPath + ConfigurationManager.AppSettings["IntraCountry"].ToString();
        }
        /// <summary>
        /// To get the Intra country data.
        /// </summary>
        public Hashtable getDetails(int intraCountryFlag)
        {
            Hashtable _hstCountries = new Hashtable();
            // Open the file for reading
            FileStream fileStream = null;
            StreamReader _data =null;
            try
            {               
                fileStream = File.Open(_sIntraCountryDataPath, FileMode.Open, FileAccess.Read);
                _data = new StreamReader(fileStream);

                //Read all records and fills the text in string 'readfile'.               
                string readfile = _data.ReadToEnd();                
                // Splitting on '\n' alone leaves a trailing '\r' on lines from a CRLF file. That
                // '\r' sits after the field text, so it changes neither the two-character key nor
                // a flag index inside the field.
                string[] lines = readfile.Split('\n');

                string[] sCountry;
                string[] sLines;
                foreach (string sLine in lines)
                {
                    if (sLine.StartsWith("["))
                    {
                        sLines = sLine.Split('[');
                        str = sLines[1].Substring(0, 2);
                        readFirstLine = true;
                    }
                    else if (readFirstLine)
                    {
                        sCountry = sLine.Split(',');
                        strVal = sCountry[2];
                        // Hashtable.Add throws on a duplicate key, and an index throws on a short
                        // header, too few fields or a flag past the field's end. The catch then
                        // logs the error, and the entries added so far are returned.
                        _hstCountries.Add(str, strVal[intraCountryFlag]);
                        readFirstLine = false;
                    }
                       
                }
            }
            catch (Exception ex)
            {
                errorlogging.LogException("dbIntracountry.cs::getDetails()::Exception message is " + ex.Message.ToString());
            }
            finally
            {
                if(_data != null && fileStream != null)
                {
                _data.Close();
                fileStream.Close();
                }                
            }
            return _hstCountries;
        }
    }
}
