/*
 * Deletes per-meter folders under two install-relative directories, one built from the
 * DotnetRatingPath setting and one from CommPath. Both base paths are fixed once in the
 * constructor. Each remove method appends the meter number to its base path and deletes that
 * folder with all its contents.
 */
using System.IO;
using System.Configuration;

namespace PrivaRix
{
    public class dbGARLATOFolders
    {
        string _sDotnetRatingFolderPath = "";
        string _sCommPath = "";

        public dbGARLATOFolders()
        {
            // get path for DotNetRating folder
            dbRegistry _registry = new dbRegistry();           
            // The registry install path, the setting, and later the meter number are joined by
            // plain concatenation. Any path separators must therefore already be part of these
            // values.
            _sDotnetRatingFolderPath = _registry.getRegistryValues().InstallPath + ConfigurationManager.AppSettings["DotnetRatingPath"].ToString();
            _sCommPath = _registry.getRegistryValues().InstallPath + ConfigurationManager.AppSettings["CommPath"].ToString();            
        }

        /// <summary>
        /// Works on the folder under the CommPath base. It returns true when the folder was deleted
        /// or did not exist, and false only when the recursive delete throws, for example on a file
        /// held open elsewhere.
        /// </summary>
        public bool RemoveZeroAppendedMeterSpecFolder(string mtrnumber)
        {
            DirectoryInfo oDirInfoZeroAppended = new DirectoryInfo(_sCommPath + mtrnumber);
            if (oDirInfoZeroAppended != null)
            {
                if (oDirInfoZeroAppended.Exists)
                {
                    try
                    {
                        oDirInfoZeroAppended.Delete(true);                        
                    }
                    catch
                    {
                        return false;                       
                    }
                }
            }
            return true;           
        }
     
        /// <summary>
        /// Same rule as RemoveZeroAppendedMeterSpecFolder, applied under the DotnetRatingPath base.
        /// A delete that fails partway returns false even though some contents may already be gone.
        /// </summary>
        public bool RemoveMeterSpecFolder(string mtrnumber)
        {
            DirectoryInfo oDirInfo = new DirectoryInfo(_sDotnetRatingFolderPath + mtrnumber);
            if (oDirInfo != null)
            {
                if (oDirInfo.Exists)
                {
                    try
                    {
                        oDirInfo.Delete(true);
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
