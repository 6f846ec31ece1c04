/*
 * Reads and writes server INI settings through dbINI. getServerINI loads the settings on its first
 * call into a static field shared by all instances and returns that object afterwards.
 * GetUpdateServerINI calls dbINI on every call and bypasses the cache. UpdateServerINI writes
 * without touching the cache.
 */
using DorreVel;
using PrivaRix;



namespace ZenviRia
{
	public class INIDataComponent
    {
        #region Static Variables

        private static ServerINI _serverINI;
        private static bool _initialize = false;

        #endregion


        public ServerINI getServerINI()
        {
            Initialize();
            return _serverINI;
        }

        private void Initialize()
        {
            if (!_initialize)
            {
                dbINI ini = new dbINI();
                _serverINI = ini.getServerINIData();
                _initialize = true;
            }
        }

        public void UpdateServerINI(ServerINI serverINI)
        {
            dbINI dbINIData = new dbINI();
            dbINIData.setServerINIData(serverINI);
        }

        public ServerINI GetUpdateServerINI()
        {
            ServerINI _serverINI;
            dbINI dbINIData = new dbINI();
            _serverINI = dbINIData.getServerINIData();
            return _serverINI;
        }


        /// <summary>
        /// Left-pads to nine characters with zeros, so "1234" becomes "000001234"; longer strings
        /// are left unchanged.
        /// </summary>
        public string PadZeros(string sMeter)
        {
            sMeter = sMeter.PadLeft(9, '0');
            return sMeter;
        }

            }
        }
