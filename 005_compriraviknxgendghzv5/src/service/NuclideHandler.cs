/*
 * Loads nuclide data from a file into a NuclideCollection kept in a static field, so all
 * NuclideHandler instances share the most recently loaded collection. The constructor joins the
 * data directory and file name and loads while holding the static syncHash lock, so loads from
 * different threads run one at a time. nuclideTableLoaded belongs to each instance, so every new
 * handler does its own load and replaces the shared collection.
 */
using System.Threading;

using java.io;
using java.util;
using com.priravik.nxgen.ngl.v2.ientities;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
    public partial class NuclideHandler
    {

        private static readonly string classNameWithDot = typeof(NuclideHandler).FullName + ".";
        private NglInterface logger;
        private static NuclideCollection nuclideRecords;
        private string nuclideFileName = "";
        private string dataVersion = null;
        /// <summary>
        /// Prevents a second load through the same instance only; it is set after the new
        /// collection has been published.
        /// </summary>
        private bool nuclideTableLoaded = false;



        private string nuclideTableFileName;

        // Mutex object to sync load time code
        private static object syncHash = new object();

        public NuclideHandler(string dataDirectory, NglInterface logger,    string fileName)  
        {
            this.logger = logger;
            var dataFile = FileUtils.getCompletePath(dataDirectory, fileName);

            // Make sure only one thread loads the nuclide data
            
                lock (syncHash)
                {
                    this.loadNuclideTable(dataFile);
                }
           
        }

        public virtual void loadNuclideTable(string nuclideFileName)   
        {
            if (!nuclideTableLoaded)
            {
                var methodName = "loadNuclideTable";


                // The new collection is filled before it is assigned, so readers outside the lock
                // see either the previous collection or the fully loaded one.
                var records = new NuclideCollection();
                loadNuclideTableData(records, nuclideFileName);
                Volatile.Write(ref nuclideRecords, records);
                logger.debug("Completed Nuclide data", "0", classNameWithDot + methodName);

                nuclideTableLoaded = true;
            }

        }


        /// <summary>
        /// Returns the shared collection, which is null until some instance has finished loading.
        /// </summary>
        public virtual NuclideCollection getNuclideCollection()
        {
            return nuclideRecords;
        }





        /// <summary>
        /// The caller owns the returned reader and must close it; the FileReader constructor throws
        /// if the file cannot be opened.
        /// </summary>
        private BufferedReader getFileReader(string fileName)   
        {
            var file = new FileReader(fileName);
            BufferedReader reader = new BufferedReader(file);
            return reader;
        }


        public virtual string getDataVersion()
        {
            return dataVersion;
        }
    }

}
