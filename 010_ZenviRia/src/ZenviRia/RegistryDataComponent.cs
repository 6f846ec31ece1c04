using System;
using PrivaRix;
using DorreVel;
using System.Threading;

namespace ZenviRia
{
    /// <summary>
    /// Loads registry values once per process into static fields shared by all instances.
    /// </summary>
    public class RegistryDataComponent
    {
        PrivaRix.dbGARLATO errorlogging = new dbGARLATO();
        private static GARLATORegistry _registry;
        private static bool _initialize = false;


        private void Initialize()
        {
            try
            {
                // After a failed load the flag stays false, so the next call tries again and
                // _registry may be null meanwhile.
                if (_initialize == false)
                {

                    dbRegistry objRegistry = new dbRegistry();

                    //read from the DB
                    _registry = objRegistry.getRegistryValues();

                    _initialize = true;
                }
            }
            catch (Exception e)
            {
                errorlogging.LogException("RegistryDataComponent.cs::Initialize()::Exception message is " + e.Message.ToString() + ". This is because of Registry dll or Registry Service issue");
            }
        }


        /// <summary>
        /// Static constructor
        /// </summary>
        static RegistryDataComponent()
        {
        }

        /// <summary>
        /// Get GARLATO registry information
        /// </summary>
        /// <returns></returns>
        public GARLATORegistry getRegistrydata()
        {

            Initialize();

            // Can return null if the first load failed.
            return _registry;
        }

        /// <summary>
        /// Sets the GARLATO registry information
        /// </summary>
        public void setRegistryData()
        {
            dbRegistry Registry = new dbRegistry();
            // Writes the cached static values; call getRegistrydata first or a null is passed.
            Registry.setRegistryValues(_registry);

            // AW3:16370: dbregistry is expecting a Reset event to be Signaled,
            // so signal the event it is waiting on.
            EventWaitHandle ewh = EventWaitHandle.OpenExisting(@"Global\DALSAVEL_PriraVikShipManagerResetEvent_Event");
            ewh.Set();

        }

        /// <summary>
        /// Write SubMeter Flag
        /// </summary>
        public void WriteSubMeterFlag(string mtrnumber, string SubMeterFlag)
        {
            dbRegistry Registry = new dbRegistry();
            Registry.WriteSubMeterFlag(mtrnumber,SubMeterFlag);

        }

        /// <summary>
        /// Method to get the available ICTL
        /// Added as a part of AD3:16985
        /// </summary>
        /// <returns></returns>
        public string[] GetICTLFeatures()
        {
            dbRegistry Registry = new dbRegistry();
            return Registry.GetICTLFeatures();
        }
        //NPI: 6435
        //GetReconcileFeature is added to get ReconcileFeatuers
        public string[] GetReconcileFeatures()
        {
            dbRegistry Registry = new dbRegistry();
            return Registry.GetReconcileFeatures();
        }


    }
}
