/*
 * Static helpers for the integration tools. Logging, publishing and application information all
 * work the same way: a DLL name from settings is joined to the folder of the running assembly,
 * that assembly is loaded, the configured type is created by name, and one interface method is
 * called on it. Failures are swallowed or logged. The process and service methods report each step
 * through LogMessage, so every log line repeats that load. The service methods poll until the
 * target state is reached or five minutes pass.
 */
using System;
using System.Collections.Generic;
using System.ServiceProcess;
using System.Threading;
using System.Reflection;
using System.IO;
using PriraVik.SD.Interfaces;
using PriraVik.SD.Entities;
using System.Diagnostics;
using SolmeFen;

namespace PriraVik.SD.Integration.InstallTools
{

    class IntUtils
    {
        /// <summary>
        /// GetApplicationInformation
        /// 
        /// This method will retrieve application information regarding Master Meter Application name, bin, data location and version
        /// </summary>
        /// <returns>ApplicationInformation Class</returns>
        public static ApplicationInformation GetApplicationInformation()
        {
            // Returned as is, with fields unset, when the DLL is missing or any step throws; the
            // result alone does not tell those cases apart.
            ApplicationInformation appInfo = new ApplicationInformation();

            try
            {    
                string execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                //instantiate app interface
                IAppInterface appInterface;
                // The DLL is looked for only in the folder of the executing assembly, not in the
                // working directory.
                string appILoc = execPath + @"\" + IntSettings.Default.AppInterfaceDLL;
                if (File.Exists(appILoc))
                {
                    Assembly asm = Assembly.LoadFile(appILoc);
                    // The type name is matched ignoring case. If no such type exists,
                    // CreateInstance gives null, the next call throws, and the catch logs it.
                    appInterface = (IAppInterface)asm.CreateInstance(IntSettings.Default.AppInterfaceLocation, true);

                    //set entity fields
                    appInfo.Application = appInterface.GetSoftwareApplication();
                    // All getters run on the same instance; a throw partway leaves the earlier
                    // fields filled and the later ones unset.
                    appInfo.BinLocation = appInterface.GetBinLocation();
                    appInfo.DataLocation = appInterface.GetDataLocation();
                    appInfo.MasterMeter = appInterface.GetMasterMeter();
                    appInfo.SoftwareVersion = appInterface.GetSoftwareVersion();
                }
            }
            catch (Exception ex)
            {
                // Logged through LogMessage, which loads the logging DLL again; if that also
                // fails, the error is lost.
                LogMessage(ex.Message, LogSeverity.Error);
            }
                
            return appInfo;
        }

        /// <summary>
        /// LogMessage
        /// 
        /// This method will log a LogItem class entity
        /// </summary>
        public static void LogMessage(LogItem li)
        {
            // A new logger instance is created on every call, so no logger state carries over
            // between messages. A missing DLL or any exception drops the item without a trace.
            try
            {
                //instantiate logging
                string execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                ILogging log;
                string logILoc = execPath + @"\" + IntSettings.Default.LoggingDLL;
                if (File.Exists(logILoc))
                {
                    Assembly asm = Assembly.LoadFile(logILoc);
                    log = (ILogging)asm.CreateInstance(IntSettings.Default.LoggingLocation, true);

                    //log
                    log.LogMessage(li);
                }
            }
            catch //no error handling here, if logging fails then wtf?
            {
            }
        }

        /// <summary>
        /// LogMessage
        /// 
        /// This method will log a message with the given severity
        /// </summary>
        public static void LogMessage(string logmessage, LogSeverity severity)
        {
            try
            {
                //instantiate logging
                string execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // Packs text and severity into a LogItem, so both overloads reach
                // ILogging.LogMessage the same way.
                LogItem li = new LogItem();
                li.LogText = logmessage;
                li.Severity = severity;
                ILogging log;
                string logILoc = execPath + @"\" + IntSettings.Default.LoggingDLL;
                if (File.Exists(logILoc))
                {
                    Assembly asm = Assembly.LoadFile(logILoc);
                    log = (ILogging)asm.CreateInstance(IntSettings.Default.LoggingLocation, true);

                    //log
                    log.LogMessage(li);
                }
            }
            catch //no error handling here, if logging fails then wtf?
            {
            }
        }

        /// <summary>
        /// PublishPercentage
        /// 
        /// This method will publish the event and the percentage
        /// </summary>
        public static void PublishPercentage(int li)
        {
            // Same load-per-call pattern as logging. The value goes straight to
            // IPublishing.PublishPercentage, and any failure is ignored.
            try
            {
                //instantiate publishing
                string execPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                IPublishing publish;
                string pubILoc = execPath + @"\" + IntSettings.Default.PublishingDLL;
                if (File.Exists(pubILoc))
                {
                    Assembly asm = Assembly.LoadFile(pubILoc);
                    publish = (IPublishing)asm.CreateInstance(IntSettings.Default.PublishingLocation, true);

                    //publish an event
                    publish.PublishPercentage(li);
                }
            }
            catch //no error handling here, if publish fails then wtf?
            {
            }
        }

        /// <summary>
        /// Finds every process whose executable path contains executeDir, except names in
        /// procsToSkip, then stops each one. It first asks the main window to close and kills the
        /// process if that does not end it within five seconds. Skip entries are compared against
        /// upper-cased names with and without the extension, so they must be upper case: "APP.EXE"
        /// or "APP" skips app.exe.
        /// </summary>
        public static void StopWin32Processes(string executeDir, List<string> procsToSkip)
        {
            LogMessage("Entering Function", LogSeverity.Debug);

            LogMessage("Stopping all the running processes in " + executeDir, LogSeverity.Debug);
            try
            {
                // A null skip list means every matching process is stopped.
                if (procsToSkip == null)
                    procsToSkip = new List<string>();

                List<Process> procIdsToStop = new List<Process>();
                // Both sides are upper-cased so the match ignores case. Contains matches the
                // directory anywhere in the path, not only as a prefix.
                executeDir = executeDir.ToUpper();

                LogMessage("Listing all the running processes", LogSeverity.Debug);
                
                foreach (Process pr in Process.GetProcesses())
                {
                    
                    try
                    {
                        // When VistaTools.IsVista is true, process IDs 0 and 4 are passed over
                        // before their path is read.
                        if (VistaTools.IsVista())
                            if(pr.Id == 0 || pr.Id == 4)
                            continue;

                        string procPath = VistaTools.GetExecutablePath(pr);
                        // Processes whose path can't be read are left running.
                        if (string.IsNullOrEmpty(procPath)) continue;

                        FileInfo fi = new FileInfo(procPath);
                        procPath = procPath.ToUpper();
                        string prName = fi.Name;

                        LogMessage("Process Name: " + prName + "     - Path: " + procPath, LogSeverity.Debug);

                        if (procPath.Contains(executeDir))
                        {
                            string prName2 = Path.GetFileNameWithoutExtension(prName);
                            if (procsToSkip.Contains(prName.ToUpper()) || procsToSkip.Contains(prName2.ToUpper()))
                            {
                                LogMessage("Not stopping " + prName, LogSeverity.Debug);
                            }
                            else
                            {
                                LogMessage("Adding " + prName + " to the kill list", LogSeverity.Debug);
                                procIdsToStop.Add(pr);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one process is logged and the scan moves on to the next.
                        LogMessage("Error retrieving info for  " + pr.ProcessName + " Error: " + ex.ToString(), LogSeverity.Error);
                    }   
                }



                // All matches are collected first and stopped in a second pass, after the
                // enumeration has finished.
                foreach (Process prIdToStop in procIdsToStop)
                {
                    bool errors = false;
                    try
                    {
                        LogMessage("Requesting graceful close for " + prIdToStop.ProcessName, LogSeverity.Debug);

                        try
                        {
                            // start by requesting a graceful close of the program
                            if (prIdToStop.CloseMainWindow())
                            {
                                // Here errors becomes true when the process exited within 5000 ms.
                                // It stays false when CloseMainWindow returned false (for example,
                                // no main window) or threw.
                                errors = prIdToStop.WaitForExit(5000);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogMessage("Error closing " + prIdToStop.ProcessName + " gracefully, attempting kill. Error: " + ex.ToString(), LogSeverity.Error);
                        }

                        // if not - do the kill
                        if (!errors)
                        {
                            LogMessage("About to kill " + prIdToStop.ProcessName, LogSeverity.Debug);
                            prIdToStop.Kill();
                        }
                    }
                    catch (Exception prErr)
                    {
                        LogMessage("Caught error stopping " + prIdToStop.ProcessName + "   Error: " + prErr.Message, LogSeverity.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the per-process handlers, such as a null executeDir at ToUpper,
                // end the method here after logging.
                LogMessage("Method execution failed", LogSeverity.Error);
                LogMessage(ex.Message, LogSeverity.Error);
            }
            LogMessage("Leavning Function", LogSeverity.Debug);
        }

        /// <summary>
        /// Starts the service if it isn't running and waits for Running. Returns true only when the
        /// final status is Running. Returns false if the service reaches Stopped while starting, is
        /// still not Running after 300000 ms, or any step throws (for example, reading Status for
        /// an unknown service name).
        /// </summary>
        public static bool StartService(string serviceName)
        {
            LogMessage("Entering Function", LogSeverity.Debug);
            bool results = true;

            try
            {
                ServiceController sc = new ServiceController(serviceName);

                if (sc.Status != ServiceControllerStatus.Running)
                {
                    LogMessage(serviceName + " is not running ... calling Start()", LogSeverity.Debug);

                    sc.Start();

                    //continue to check the service until the allowed timeout is past or the service stops
                    bool keepWaiting = true;
                    // The stopwatch measures real elapsed time, so the five-minute limit includes
                    // the Sleep and Refresh time.
                    Stopwatch waitTimer = Stopwatch.StartNew();
                    while (keepWaiting)
                    {
                        // Polls about once a millisecond. Refresh is required because
                        // ServiceController keeps returning a cached Status until refreshed.
                        Thread.Sleep(1);

                        sc.Refresh();

                        //don't wait longer than 5 minutes
                        if (sc.Status == ServiceControllerStatus.Running || waitTimer.ElapsedMilliseconds > 300000)
                            keepWaiting = false;

                        // Stopped during a start ends the wait at once with false instead of
                        // waiting out the limit.
                        if (sc.Status == ServiceControllerStatus.Stopped)
                        {
                            LogMessage(serviceName + " went to STOPPED state while trying to start.  Something bad happened.", LogSeverity.Warning);
                            results = false;
                            keepWaiting = false;
                        }
                    }
                }


                // Checked again after the loop, so a timeout that leaves the service StartPending
                // returns false. An already-running service skips the loop and lands here as a
                // success.
                if (sc.Status == ServiceControllerStatus.Running)
                {
                    LogMessage(serviceName + " was started successsfully", LogSeverity.Debug);
                }
                else
                {
                    LogMessage(serviceName + " failed to start", LogSeverity.Warning);
                    results = false;
                }


            }
            catch (Exception ex)
            {
                string errMsg = "Caught error: " + ex.Message;
                LogMessage(errMsg, LogSeverity.Error);
                results = false;
            }

            LogMessage("Leaving Function", LogSeverity.Debug);

            return results;
        }

        /// <summary>
        /// Stops the service unless it is already Stopped, waiting up to 300000 ms by stopwatch for
        /// Stopped. Returns true only when the final status is Stopped.
        /// </summary>
        public static bool StopService(string serviceName)
        {
            LogMessage("Entering Function", LogSeverity.Debug);
            bool results = true;

            try
            {
                ServiceController sc = new ServiceController(serviceName);

                if (sc.Status != ServiceControllerStatus.Stopped)
                {
                    LogMessage(serviceName + " is not stopped ... calling Stop()", LogSeverity.Warning); ;

                    sc.Stop();


                    //continue to check the service until the allowed timeout is past or the service stops
                    bool keepWaiting = true;
                    // Counts loop passes, not milliseconds: it rises by one per pass no matter how
                    // long Sleep and Refresh take.
                    int current_elapsed_milliseconds = 0;
                    Stopwatch waitTimer = Stopwatch.StartNew();
                    while (keepWaiting)
                    {
                        Thread.Sleep(1);

                        sc.Refresh();


                        //don't wait longer than 5 minutes
                        if (sc.Status == ServiceControllerStatus.Stopped || waitTimer.ElapsedMilliseconds > 300000)
                            keepWaiting = false;

                        //check to see if we are in start pending - if so - then the probably have more to do - go ahead and call teh stop a second time
                        if (current_elapsed_milliseconds % 5000 == 0)
                        {
                            // The modulo test is true on passes 0, 5000, 10000 and so on. On those
                            // passes, a service still in StartPending is sent Stop() again.
                            if (sc.Status == ServiceControllerStatus.StartPending)
                            {
                                LogMessage(serviceName + " is in StartPending state... calling Stop() again", LogSeverity.Warning);
                                sc.Stop();
                            }
                        }

                        current_elapsed_milliseconds++;
                    }
                }

                // This final check covers both the timeout and the case where the loop was
                // skipped.
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    LogMessage(serviceName + " was stopped successsfully", LogSeverity.Debug);
                }
                else
                {
                    LogMessage(serviceName + " failed to stop", LogSeverity.Warning);
                    results = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as Stop throwing for a service that cannot be stopped, gives
                // false after logging.
                string errMsg = "Caught error: " + ex.Message;
                LogMessage(errMsg, LogSeverity.Error);
                results = false;
            }


            LogMessage("Leaving Function", LogSeverity.Debug);

            return results;
        }
    }
}
