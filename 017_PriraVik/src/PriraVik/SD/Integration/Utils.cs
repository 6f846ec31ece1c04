/*
 * Registry and service helpers for the integration layer. Both registry checks read the same HKLM
 * key and swallow every exception, so in an error case they return whatever result held when the
 * exception hit. StartService polls without logging. DetectAllProcessesSpawnedBy queries WMI for
 * the children of a process and logs their count through IntUtils.
 */
using Microsoft.Win32;
using System;
using System.ServiceModel;
using System.ServiceProcess;
using System.Threading;
using PriraVik.SD.Entities;
using System.Management;
using PriraVik.SD.Integration.InstallTools;

namespace PriraVik.SD.Integration
{
    public class Utils
    {
        /// <summary>
        /// A missing key sets notInstalled, but the Close call on the null key throws into the
        /// empty catch, so the method returns false. An existing key returns true.
        /// </summary>
        public static bool IsCAMDMInstalled()
        {
            bool result = false;

            try
            {
                {
                    ChannelResponse UICResponse = new ChannelResponse();
                    bool notInstalled = false;


                    RegistryKey pathKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CAMDM\CAMDM\Client", false);
                    if (pathKey == null)
                        notInstalled = true;
                    pathKey.Close();

                    if (notInstalled == true)
                    {
                        result = false;
                    }
                    else
                    {
                        result = true;
                    }
                }
            }
            catch { }
            return result;
        }

        /// <summary>
        /// Reads ProductUpdateInProgress as an integer. Zero or a missing value (Convert.ToInt32 of
        /// null is 0) gives false; any other number gives true. A missing key sets result to true,
        /// then GetValue throws into the catch, so true is returned. A non-numeric value throws
        /// with result still false.
        /// </summary>
        public static bool AreWeUpGrading()
        {            
            bool result = false;

            try
            {
                ChannelResponse UICResponse = new ChannelResponse();
                RegistryKey pathKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\CAMDM\CAMDM\Client", false);
                if (pathKey == null)
                {
                    result = true;
                }


                int upgradeInProgress = System.Convert.ToInt32(pathKey.GetValue("ProductUpdateInProgress"));

                if (upgradeInProgress == 0)
                {
                    result = false;
                }
                else
                {
                    result = true;
                }


                pathKey.Close();
            }
            catch { }
            return result;
            
        }

        /// <summary>
        /// Polls every 100 ms and adds 100 per pass, so the five-minute limit counts only sleep
        /// time. Returns false only if the service reaches Stopped or a call throws; reaching the
        /// limit ends the wait with results still true.
        /// </summary>
        public static bool StartService(string serviceName)
        {
            bool results = true;

            try
            {
                ServiceController sc = new ServiceController(serviceName);

                if (sc.Status != ServiceControllerStatus.Running)
                {
                    sc.Start();

                    //continue to check the service until the allowed timeout is past or the service stops
                    bool keepWaiting = true;
                    int current_elapsed_milliseconds = 0;
                    while (keepWaiting)
                    {
                        Thread.Sleep(100);

                        sc.Refresh();

                        //don't wait longer than 5 minutes
                        if (sc.Status == ServiceControllerStatus.Running || current_elapsed_milliseconds > 300000)
                            keepWaiting = false;

                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            results = false;
                            keepWaiting = false;
                        }

                        current_elapsed_milliseconds += 100;
                    }
                }
            }
            catch (Exception)
            {
                results = false;
            }

            return results;
        }

        /// <summary>
        /// Builds a WQL query for Win32_Process rows whose ParentProcessId equals the given id.
        /// Returns true when at least one exists and logs the count at Debug level. WMI exceptions
        /// are not caught here and reach the caller.
        /// </summary>
        public static bool DetectAllProcessesSpawnedBy(int parentProcessId)
        {
            bool procsDetected = false;
            ManagementObjectSearcher srch = new ManagementObjectSearcher("SELECT * FROM Win32_Process WHERE ParentProcessId=" + parentProcessId);
            ManagementObjectCollection moc = srch.Get();

            if (moc.Count > 0)
            {
                LogItem li = new LogItem();
                li.LogText = moc.Count.ToString() + " processes spawned by process with Id [" + parentProcessId + "]";
                li.Severity = LogSeverity.Debug;
                IntUtils.LogMessage(li);

                procsDetected = true;
            }

            return procsDetected;
        }
    }
}
