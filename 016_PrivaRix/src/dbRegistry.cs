/*
 * Reads and writes the application's registry settings, mostly by passing a slash-separated key
 * path, a value and a one-character operation code to PriraVik.CALBEREN.CallAdmn.CallRemoteProc.
 * getRegistryValues and setRegistryValues walk the same fixed list of paths in matching order, to
 * fill or save one GARLATORegistry. The smaller methods each read or write a single path, or list
 * a features section. Only getTimeZones and the install-path read open the local machine registry
 * directly. Each method logs exceptions through errorlogging, so failures inside its try blocks
 * reach callers only as log entries and a default or partial result.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;


//Added the following 2 lines when converting to C#
using DorreVel;

namespace PrivaRix
{
    /// <summary>
    /// dbRegistryCS Class.
    /// <para> 
    /// Allow to access database garlato
    /// </para>
    /// 
    /// Description:  Access the Registry
    /// Note:  PowerShip 4.0 Initial Development
    /// </summary>
    public class dbRegistry
    {
        #region Constants

        /// <summary>
        /// These are operation codes passed as CallRemoteProc's third argument, so the same path
        /// string is queried, set, created or listed depending on which one is sent.
        /// </summary>
        private const string REG_CREATE_KEY_EX = "1";
        private const string REG_SECTION_LIST = "2";
        private const string REG_QUERY_VALUE_EX = "3";
        private const string REG_SET_VALUE_EX = "4";
        private const string REG_DELETE_KEY = "6";
        /// <summary>
        /// Base path for the features lookups, with double-slash separators and a trailing
        /// separator, so appending "ictl//" and "features//" yields a complete section path.
        /// </summary>
        private const string FEDEXPOWERSHIPPLUSSERVER_KEY = @"software//altetor//fedexpowershipplusserver//";
		#endregion

		/// <summary>
        /// gets the Time Zone list
        /// </summary>
        /// <returns>array of time zones</returns>
        public ArrayList getTimeZones()
        {
            RegistryKey Key;

            // These lookups sit outside the per-entry try. If the time-zones key is missing,
            // OpenSubKey returns null and GetSubKeyNames throws, and the exception reaches the
            // caller instead of being logged.
            Key = Registry.LocalMachine;
            Key = Key.OpenSubKey(garlatoRK.TimeZonesKey);
            string[] TmpSubKeyNames=Key.GetSubKeyNames();
            Type timeZonesInfo = typeof(TZI);
            // The result is 44 bytes, and any TZI value shorter than that is skipped rather than
            // partly read.
            int structSize = Marshal.SizeOf(timeZonesInfo);
            // Entries are added in the order GetSubKeyNames returns them, and no sorting happens
            // here.
            ArrayList TmpArrayList = new ArrayList();

            foreach (string Tmp in TmpSubKeyNames)
            {
                // A fresh object is created per subkey, so a failed or skipped entry leaves
                // nothing half-filled in the list.
                Win32TimeZone Tmp2 = new Win32TimeZone();
                try
                {
                    RegistryKey SubKey = Key.OpenSubKey(Tmp);
                    // If the Display or Std value is missing, ToString on null throws. The catch
                    // logs it and the loop moves on to the next zone.
                    Tmp2.DisplayName = SubKey.GetValue("Display").ToString();
                    Tmp2.Key = SubKey.GetValue("Std").ToString();
                    // The as-cast yields null when the value is absent or not binary, and the
                    // check below turns that into a skip that is not logged.
                    var valueBytes = SubKey.GetValue("TZI") as byte[];
                   
                    // The subkey is closed before the skip checks, so the continue statements do
                    // not leave it open.
                    SubKey.Close();
                    if (valueBytes == null) continue;             
                    // Because length is checked before pinning, PtrToStructure never reads past
                    // the end of the array.
                    if (valueBytes.Length < structSize) continue;
                    // Pinning stops the garbage collector from moving the array while
                    // PtrToStructure copies its first 44 bytes into a TZI. The handle is released
                    // right after the copy.
                    GCHandle handle = GCHandle.Alloc(valueBytes, GCHandleType.Pinned);
                    IntPtr ptr = handle.AddrOfPinnedObject();
                    TZI tzi = (TZI)Marshal.PtrToStructure(ptr, timeZonesInfo);
                    handle.Free();
                    // The raw int is stored unchanged, so a Bias of 300 gives GMTDifferenceMinutes
                    // 300 with no sign flip or unit change. The other biases and both dates are
                    // ignored.
                    Tmp2.GMTDifferenceMinutes = tzi.Bias;
                    TmpArrayList.Add(Tmp2);
                }
                catch (Exception ex)
                {
                    // Entries that reach this catch are left out of the result, and the loop
                    // continues with the next subkey.
                    errorlogging.LogException("dbRegistry.cs::getTimeZones()::Exception message is " + ex.Message.ToString());  
                }

            }

            // The list can be empty if every subkey failed or was skipped.
            return TmpArrayList;
        }

        /// <summary>
        /// gets the values for the known registry keys 
        /// </summary>
        /// <returns>data as an object</returns>
        public GARLATORegistry getRegistryValues()
        {
            // The object is created before the try, so the caller always gets an object back, even
            // when the first read throws.
            GARLATORegistry garlatoR = new GARLATORegistry();

            // One try covers every read, so the first exception stops all later reads. Fields
            // filled before it keep their values, and the rest are not set by this method.
            try
            {
                //------------------ Admn -----------------,----------------
                #region Admn
                //Required SP
                string registryKey = "software//altetor//fedexpowershipplusserver//admn//hourlyupload//huinterval";
                // Each read sends an empty value with the query code and stores the returned
                // string as is. No parsing or defaulting happens, except for PerformDateTimeSync
                // at the end.
                garlatoR.HourlyUploadInterval = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//admn//hourlyupload//huhistoryfileretention";
                garlatoR.HourlyUploadRetention = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//admn//hourlyupload//hutimelapseforceupload";
                garlatoR.TimeLapseToForceUpload = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ Comm -----------------,----------------
                #region Comm
                //Required SP
                registryKey = "software//priravik//comm//settings//common//file_retention_time";
                // This section and the LDS section use a separate root from the server paths.
                // setRegistryValues writes identical strings, so any change to a path here must be
                // mirrored there.
                garlatoR.CommLogRetention = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//priravik//comm//settings//common//track_file_retention";
                garlatoR.TrackingFileRetention = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ LDS -----------------,----------------
                #region LDS
                //Required SP
                registryKey = "software//priravik//lds//commoninfo//phoneorigin";
                garlatoR.OriginLDSPhoneNumber = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//priravik//lds//commoninfo//defaultdevicetype";
                garlatoR.DeviceType = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ airb -----------------,----------------
                #region airb
                registryKey = "software//altetor//fedexpowershipplusserver//airb//groundtrknbrcurrent";
                // The current, end and start tracking numbers are stored as separate strings, and
                // nothing here checks that the current value lies between start and end.
                garlatoR.GroundTrackingNumberCurrent = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//airb//groundtrknbrend";
                garlatoR.GroundTrackingNumberEnd = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//airb//groundtrknbrstart";
                garlatoR.GroundTrackingNumberStart = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//airb//usenewairb";
                garlatoR.UseNewAirb = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ Install ---------------.----------------
                #region Install
                registryKey = "software//altetor//fedexpowershipplusserver//admn//disable";
                garlatoR.ForceCloseDisable = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ Install -----------------,----------------
                #region Install
                registryKey = "software//altetor//fedexpowershipplusserver//install//softwareversion";
                garlatoR.SoftwareVersion = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//install//softwarerevision";
                garlatoR.SoftwareRevision = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
               
                #endregion
                //------------------ EPDI -----------------,----------------
                #region EPDI
                registryKey = "software//altetor//fedexpowershipplusserver//admn//epdi//epdifileretention";
                garlatoR.EPDIFileRetention = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ GCIU -----------------,----------------
                #region GCIU
                registryKey = "software//altetor//fedexpowershipplusserver//admn//gciu//gciufileretention";
                garlatoR.GCIUFileRetention = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);

                registryKey = "software//altetor//fedexpowershipplusserver//admn//gciu//gciufilepath";
                // The literal "3" has the same value as REG_QUERY_VALUE_EX, so this is an ordinary
                // query like its neighbours.
                garlatoR.GCIUFilePath = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", "3");
                
                registryKey = "software//altetor//fedexpowershipplusserver//admn//gciu//gciubackupdir";
                garlatoR.GCIUBackupDir = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ OpenShip -----------------,----------------
                #region OpenShip
                registryKey = "software//altetor//fedexpowershipplusserver//openship//settings//usedynamicsurcharging";
                garlatoR.UseDynamicSurcharging = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ Events -----------------,----------------
                #region Events
                registryKey = "software//altetor//fedexpowershipplusserver//admn//configevents//eventtype";
                garlatoR.ConfigEvents = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ Install path, ship id -----------------,----------------
                #region Install path
                RegistryKey calberenRegKey = Registry.LocalMachine;
                // The install directory comes straight from the local machine registry, using
                // backslash separators. If the key is missing, OpenSubKey returns null and the
                // next line throws, so every read after this point is skipped.
                calberenRegKey = calberenRegKey.OpenSubKey(@"SOFTWARE\Priravik\CALBEREN");

                // this is the full path plus filename
                garlatoR.InstallPath = calberenRegKey.GetValue("InstallDir").ToString();

                calberenRegKey.Close();
                #endregion
                //------------------ Config -----------------,----------------
                #region Config
                registryKey = "software//altetor//fedexpowershipplusserver//print//masksenderaccountnumberfortcanddt";
                garlatoR.MaskSenderAccountNumberForTCandDT = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//print//labelbuffileretention";
                garlatoR.LabelBufferRetention = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ Limit Shipping -----------------,----------------
                #region Limit Shipping
                registryKey = "software//altetor//fedexpowershipplusserver//openship//settings//limitgroundfutureday";
                garlatoR.LimitGroundFutureDay = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ HAL -----------------,----------------
                #region HAL
                //This will be C (Clean Install/Reload) or V (Upgrade Softre Version) 
                // Clean Load or Soft Upgrade
                registryKey = "software//garlato_install//installationpath";
                // ReadCleanLoadOrUpgrade reads this same path on its own and falls back to "N"
                // when its call fails.
                garlatoR.CleanLoadorUpgrade = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                //------------------ SCNC -----------------,----------------
                #region SCNC
                registryKey = "software//altetor//fedexpowershipplusserver//admn//epdi//standardcarriernumericcode";
                // ReadSCNCCode reads this path alone, with the same "N" fallback.
                garlatoR.SCNCCode = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion                
                #region
                registryKey = "software//altetor//fedexpowershipplusserver//chux//fxrstranflag";
                garlatoR.GarlatoTranFlag = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//chux//fxrstranclientipflag";
                garlatoR.GarlatoTranClientIPFlag = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//shipmanager//fxrstranslogvalue";
                garlatoR.GARLATOTransLogValue = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion
                #region
                registryKey = "software//altetor//fedexpowershipplusserver//rate//rate3rdpartyaccount";
                garlatoR.Rate3rdPartyAccount = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion


                // To get the value of PitStop CR.
                registryKey = "software//altetor//fedexpowershipplusserver//openship//settings//pitstop1b";
                // Pitstop1b and InstallPath are read here, but setRegistryValues never writes
                // them, so changes to either field are not saved by that method.
                garlatoR.Pitstop1b = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);

                #region ICTL
                registryKey = "software//altetor//fedexpowershipplusserver//ictl//ictlenabled";
                // ICTLEnabled and ReconcileEnabled are single flags. The feature lists under the
                // same roots come from GetICTLFeatures and GetReconcileFeatures.
                garlatoR.ICTLEnabled = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion

                #region Reconcile
                registryKey = "software//altetor//fedexpowershipplusserver//Reconcile//Reconcileenabled";
                garlatoR.ReconcileEnabled = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
                #endregion


                registryKey = "software//priravik//comm//settings//common//performdatetimesync";
                // This is the only field converted to a number, and because it comes last, a
                // failure here leaves every other field already set. A null reply gives 0, while a
                // non-numeric reply such as "yes" throws FormatException into the catch.
                garlatoR.PerformDateTimeSync = Convert.ToInt32 (PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX));
                }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::getRegistryValues()::Exception message is " + ex.Message.ToString()); 
            }

            // The object is returned even after a failure, so callers can tell a partial read from
            // a complete one only through the log.
            return garlatoR;
        } 
        
        /// <summary>
        /// Sets the values for the known registry keys 
        /// </summary>
        public void setRegistryValues(GARLATORegistry garlatoR)
        {
            // Writes run in the same order as the reads in getRegistryValues, each sending the
            // field's current string with the set code. One try covers them all, so an exception
            // stops the remaining writes, and writes already sent are not undone here.
            try
            {
                //------------------ Admn -----------------,----------------
                #region Admn
                //Required SP

                string registryKey = "software//altetor//fedexpowershipplusserver//admn//hourlyupload//huinterval";
                // Field values are sent as they are, with no null or format check before the call.
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.HourlyUploadInterval, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//admn//hourlyupload//huhistoryfileretention";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.HourlyUploadRetention, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//admn//hourlyupload//hutimelapseforceupload";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.TimeLapseToForceUpload, REG_SET_VALUE_EX);
                #endregion
                //------------------ Comm -----------------,----------------
                #region Comm
                //Required SP
                registryKey = "software//priravik//comm//settings//common//file_retention_time";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.CommLogRetention, REG_SET_VALUE_EX);
                registryKey = "software//priravik//comm//settings//common//track_file_retention";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.TrackingFileRetention, REG_SET_VALUE_EX);
                #endregion
                //------------------ LDS -----------------,----------------
                #region LDS
                //Required SP
                registryKey = "software//priravik//lds//commoninfo//phoneorigin";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.OriginLDSPhoneNumber, REG_SET_VALUE_EX);
                registryKey = "software//priravik//lds//commoninfo//defaultdevicetype";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.DeviceType, REG_SET_VALUE_EX);
                #endregion
                //------------------ airb -----------------,----------------
                #region airb
                registryKey = "software//altetor//fedexpowershipplusserver//airb//groundtrknbrcurrent";
                // The three tracking-number values are written independently, so a failure between
                // them leaves the range partly updated.
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GroundTrackingNumberCurrent, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//airb//groundtrknbrend";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GroundTrackingNumberEnd, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//airb//groundtrknbrstart";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GroundTrackingNumberStart, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//airb//usenewairb";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.UseNewAirb, REG_SET_VALUE_EX);
                #endregion
                //------------------ Install ---------------.----------------
                #region Install
                registryKey = "software//altetor//fedexpowershipplusserver//admn//disable";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.ForceCloseDisable, REG_SET_VALUE_EX);
                #endregion
                //------------------ Install -----------------,----------------
                #region Install
                registryKey = "software//altetor//fedexpowershipplusserver//install//softwareversion";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.SoftwareVersion, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//install//softwarerevision";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.SoftwareRevision, REG_SET_VALUE_EX);
                

                #endregion
                //------------------ EPDI -----------------,----------------
                #region EPDI
                registryKey = "software//altetor//fedexpowershipplusserver//admn//epdi//epdifileretention";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.EPDIFileRetention, REG_SET_VALUE_EX);
                #endregion
                //------------------ GCIU -----------------,----------------
                #region GCIU
                registryKey = "software//altetor//fedexpowershipplusserver//admn//gciu//gciufileretention";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GCIUFileRetention, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//admn//gciu//gciufilepath";
                // This is the path that getRegistryValues reads with the literal "3", written here
                // with the usual set code.
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GCIUFilePath, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//admn//gciu//gciubackupdir";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GCIUBackupDir, REG_SET_VALUE_EX);
                #endregion
                //------------------ OpenShip -----------------,----------------
                #region OpenShip
                registryKey = "software//altetor//fedexpowershipplusserver//openship//settings//usedynamicsurcharging";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.UseDynamicSurcharging, REG_SET_VALUE_EX);
                #endregion
                //------------------ Events -----------------,----------------
                #region Events
                registryKey = "software//altetor//fedexpowershipplusserver//admn//configevents//eventtype";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.ConfigEvents, REG_SET_VALUE_EX);
                #endregion
                //------------------ Config -----------------,----------------
                #region Config
                registryKey = "software//altetor//fedexpowershipplusserver//print//masksenderaccountnumberfortcanddt";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.MaskSenderAccountNumberForTCandDT, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//print//labelbuffileretention";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.LabelBufferRetention, REG_SET_VALUE_EX);
                #endregion
                //------------------ Limit Shipping -----------------,----------------
                #region Limit Shipping
                registryKey = "software//altetor//fedexpowershipplusserver//openship//settings//limitgroundfutureday";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.LimitGroundFutureDay, REG_SET_VALUE_EX);
                #endregion
                //------------------ HAL -----------------,----------------
                #region HAL
                //This will be C (Clean Install/Reload) or V (Upgrade Softre Version) 
                registryKey = "software//garlato_install//installationpath";
                // Writes the flag back to the same path that ReadCleanLoadOrUpgrade and
                // getRegistryValues read.
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.CleanLoadorUpgrade, REG_SET_VALUE_EX);
                #endregion
                //------------------ SCNC -----------------,----------------
                #region SCNC
                registryKey = "software//altetor//fedexpowershipplusserver//admn//epdi//standardcarriernumericcode";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.SCNCCode, REG_SET_VALUE_EX);
                #endregion
                #region
                registryKey = "software//altetor//fedexpowershipplusserver//chux//fxrstranflag";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GarlatoTranFlag, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//chux//fxrstranclientipflag";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GarlatoTranClientIPFlag, REG_SET_VALUE_EX);
                registryKey = "software//altetor//fedexpowershipplusserver//shipmanager//fxrstranslogvalue";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.GARLATOTransLogValue, REG_SET_VALUE_EX);
	            #endregion
                #region
 	                registryKey = "software//altetor//fedexpowershipplusserver//rate//rate3rdpartyaccount";
                    PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.Rate3rdPartyAccount, REG_SET_VALUE_EX);
                #endregion
                #region ICTL
                registryKey = "software//altetor//fedexpowershipplusserver//ictl//ictlenabled";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.ICTLEnabled, REG_SET_VALUE_EX);
                #endregion
                #region Reconcile

                registryKey = "software//altetor//fedexpowershipplusserver//Reconcile//Reconcileenabled";
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.ReconcileEnabled, REG_SET_VALUE_EX);

                #endregion
                registryKey = "software//priravik//comm//settings//common//performdatetimesync";
                // The int is turned back into text, so 1 becomes "1", matching the Convert.ToInt32
                // on the read side.
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, garlatoR.PerformDateTimeSync.ToString(), REG_SET_VALUE_EX);
                
            }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::setRegistryValues()::Exception message is " + ex.Message.ToString());  
            }
        }

       /// <summary>
       /// Reads one flag by itself. "N" is returned only when the call throws; otherwise the reply
       /// is returned as is, whatever it contains.
       /// </summary>
       public string ReadCleanLoadOrUpgrade()
        {
            string CLUFlag = "N";
            try
            {
                //Clean Load or Soft Upgrade
                string registryKey = "software//garlato_install//installationpath";
				CLUFlag = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
            }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::ReadCleanLoadOrUpgrade()::Exception message is " + ex.Message.ToString()); 
            }
            return CLUFlag;
        } 
        
        /// <summary>
        /// Follows the same pattern as ReadCleanLoadOrUpgrade, including the "N" fallback and the
        /// CLUFlag variable name, but reads the carrier code path that getRegistryValues stores in
        /// SCNCCode.
        /// </summary>
        public string ReadSCNCCode()
        {
            string CLUFlag = "N";
            try
            {
                string registryKey = "software//altetor//fedexpowershipplusserver//admn//epdi//standardcarriernumericcode";
                CLUFlag = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_QUERY_VALUE_EX);
            }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::ReadSCNCCode()::Exception message is " + ex.Message.ToString()); 
            }
            return CLUFlag;
        } 
        
        /// <summary>
        /// Creates a per-meter key and then sets its value, both on the same path.
        /// </summary>
        public void WriteSubMeterFlag(string mtrnumber, string SubMeterFlag)
        {
             try
            {
                // mtrnumber is inserted without checks, so for "123" the path ends in
                // airb//123//SubMeterFlag. Separators inside mtrnumber would add further path
                // levels.
                string registryKey = "software//altetor//fedexpowershipplusserver//airb//" + mtrnumber + "//SubMeterFlag";
				// The create request uses an empty value and is sent before the set request. If it
				// throws, the set call is skipped and only a log entry remains.
				PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, "", REG_CREATE_KEY_EX);
                PriraVik.CALBEREN.CallAdmn.CallRemoteProc(registryKey, SubMeterFlag, REG_SET_VALUE_EX);
            }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::WriteSubMeterFlag()::Exception message is " + ex.Message.ToString()); 
            }
        }

        /// <summary>
        /// Gets the Registry ICTL Features
        /// </summary>
        /// <returns></returns>
        public string[] GetICTLFeatures()
        {
            // Starts as an empty array, so a failed call returns zero features instead of null.
            string[] ictlFeatures = new string[0];

            try
            {
                // Builds the base path plus ictl//features//, which ends in a separator, unlike
                // the value paths used elsewhere.
                string AdminKey = FEDEXPOWERSHIPPLUSSERVER_KEY;
                AdminKey += "ictl//";
                AdminKey += "features//";
                // The section-list code returns all entries as one string. Splitting on '~' turns
                // "a~b~c" into three entries and an empty reply into one empty entry. A null reply
                // throws NullReferenceException, which is logged, and the empty array is returned.
                string regPath = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(AdminKey, "", REG_SECTION_LIST);
                ictlFeatures = regPath.Split('~');
            }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::WriteSubMeterFlag()::Exception message is " + ex.Message.ToString());
            }
            return ictlFeatures;
        }
        /// <summary>
        /// Gets the Registry Reconcile Features
        /// </summary>
        /// <returns></returns>
        public string[] GetReconcileFeatures()
        {
            string[] reconcileFeatures = new string[0];

            try
            {
                // Same steps as GetICTLFeatures but under Reconcile//. Its capital R matches the
                // Reconcileenabled path read in getRegistryValues.
                string AdminKey = FEDEXPOWERSHIPPLUSSERVER_KEY;
                AdminKey += "Reconcile//";
                AdminKey += "features//";
                string regPath = PriraVik.CALBEREN.CallAdmn.CallRemoteProc(AdminKey, "", REG_SECTION_LIST);
                // The same '~' splitting rules as in GetICTLFeatures apply, including one empty
                // entry for an empty reply.
                reconcileFeatures = regPath.Split('~');
             }
            catch (Exception ex)
            {
                errorlogging.LogException("dbRegistry.cs::WriteSubMeterFlag()::Exception message is " + ex.Message.ToString()); 
            }
            return reconcileFeatures;
        }

		#region Class Variables
        /// <summary>
        /// garlatoRK supplies TimeZonesKey. errorlogging is used here only to log exceptions.
        /// </summary>
        private GARLATORegistryKeys garlatoRK = new GARLATORegistryKeys();        
        private dbGARLATO errorlogging = new dbGARLATO();
        #endregion
    }
}
