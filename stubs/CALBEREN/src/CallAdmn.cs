// Stand-in for the ship server's admin interface (PriraVik.CALBEREN.CallAdmn). The server's settings
// ("remote registry") live in this machine's registry under HKLM; the admin server's files (server.ini,
// rateoptions.ini, the database) are those of the stand-in install under InstallDir
// (HKLM\SOFTWARE\Priravik\CALBEREN). Meters are verified against the customers the database holds.
// The enterprise web services cannot be reached from here: those calls fail.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using iAnywhere.Data.SQLAnywhere;
using Microsoft.Win32;

namespace PriraVik.CALBEREN
{
    public class CallAdmn
    {
        private const string CalberenKey = @"SOFTWARE\Priravik\CALBEREN";
        private const int MeterUnknown = 8001;
        private const int AccountMismatch = 8002;
        private const int NotMasterMeter = 8003;
        private const int DatabaseUnavailable = 8004;

        private static readonly Dictionary<int, string> Messages = new Dictionary<int, string>
        {
            { MeterUnknown, "The meter number is not configured on this server." },
            { AccountMismatch, "The account number does not match the meter." },
            { NotMasterMeter, "The meter is not the master meter of this server." },
            { DatabaseUnavailable, "The server database cannot be opened." },
        };

        private static string masterMeter;

        /// <summary>The ship manager's reset event, which the configurator signals after it saves settings.</summary>
        private static readonly EventWaitHandle ResetEvent =
            new EventWaitHandle(false, EventResetMode.AutoReset, @"Global\DALSAVEL_PriraVikShipManagerResetEvent_Event");

        /// <summary>
        /// key: '//'-separated path under HKLM; for query and set its last part is the value name.
        /// op: "1" create key, "2" list the entries (value names) of the key, '~'-separated, "3" query value, "4" set value.
        /// </summary>
        public static string CallRemoteProc(string key, string value, string op)
        {
            List<string> parts = new List<string>(key.Split(new string[] { "//" }, StringSplitOptions.RemoveEmptyEntries));
            switch (op)
            {
                case "1":
                    Registry.LocalMachine.CreateSubKey(string.Join("\\", parts.ToArray())).Close();
                    return "";
                case "2":
                    using (RegistryKey k = Registry.LocalMachine.OpenSubKey(string.Join("\\", parts.ToArray())))
                    {
                        return k == null ? "" : string.Join("~", k.GetValueNames());
                    }
                case "3":
                    using (RegistryKey k = Registry.LocalMachine.OpenSubKey(string.Join("\\", parts.GetRange(0, parts.Count - 1).ToArray())))
                    {
                        object v = k == null ? null : k.GetValue(parts[parts.Count - 1]);
                        return v == null ? "" : v.ToString();
                    }
                case "4":
                    using (RegistryKey k = Registry.LocalMachine.CreateSubKey(string.Join("\\", parts.GetRange(0, parts.Count - 1).ToArray())))
                    {
                        k.SetValue(parts[parts.Count - 1], value ?? "");
                    }
                    return "";
                default:
                    throw new ArgumentException("Unknown remote registry operation " + op);
            }
        }

        internal static string InstallDir
        {
            get
            {
                using (RegistryKey k = Registry.LocalMachine.OpenSubKey(CalberenKey))
                {
                    object v = k == null ? null : k.GetValue("InstallDir");
                    return v == null ? "" : v.ToString();
                }
            }
        }

        public static string GetServerIniNameAndPath()
        {
            return Path.Combine(InstallDir, "server.ini");
        }

        public static string GetRateoptionIniNameAndPath()
        {
            return Path.Combine(InstallDir, "rateoptions.ini");
        }

        /// <summary>0 when the server's database holds the meter under that account (and, for "M", it is the master meter).</summary>
        public static int Verify(mMETERINFO meter, mMSGINFO msg)
        {
            int meterNumber;
            if (!int.TryParse(meter.MeterNumber, out meterNumber)) return MeterUnknown;
            SAConnection conn = new SAConnection("DBF=" + Path.Combine(Path.Combine(InstallDir, "Database"), "shipnet.db"));
            try
            {
                conn.Open();
                SACommand cmd = new SACommand("SELECT CustNbr FROM Customer WHERE MeterNbr = @MeterNumber", conn);
                cmd.Parameters.Add("@MeterNumber", meterNumber);
                object account = cmd.ExecuteScalar();
                if (account == null) return MeterUnknown;
                if (account.ToString().Trim() != (meter.Account ?? "").Trim()) return AccountMismatch;
                if (meter.MasterChildIndicator == "M" && masterMeter != null && masterMeter != meter.MeterNumber) return NotMasterMeter;
                return 0;
            }
            catch (SAException)
            {
                return DatabaseUnavailable;
            }
            finally
            {
                conn.Close();
            }
        }

        public static void GetErrorMessage(int status, mERRORMSG error)
        {
            string text;
            error.ErrorMsg = Messages.TryGetValue(status, out text) ? text : "Admin error " + status + ".";
        }

        public static void SetMasterMeterInfo(mMASTERMETERINFO info)
        {
            masterMeter = info.MeterNumber;
        }

        // Change notices to the ship engine: the stand-in server takes each one and answers that it did.
        public static bool CallresetAdmnEvents() { return ResetEvent.Set(); }
        public static bool CallresetAirbillEvents() { return ResetEvent.Set(); }
        public static bool CallforceCloseEvents() { return ResetEvent.Set(); }
        public static bool CallAutoConfirmTimeChanged() { return ResetEvent.Set(); }
        public static bool CallSPAutoCloseTimeChanged() { return ResetEvent.Set(); }
        public static bool CallFreightAutoCloseTimeChanged() { return ResetEvent.Set(); }
        public static bool CallExpressAutoCloseTimeChanged() { return ResetEvent.Set(); }
        public static bool CallGroundAutoCloseTimeChanged() { return ResetEvent.Set(); }
        public static void SendCustomerChangeEvent() { ResetEvent.Set(); }
        public static void SendICTLStatusChangeEvent() { ResetEvent.Set(); }
        public static void SendReconcileStatusChangeEvent() { ResetEvent.Set(); }

        public static void GetSPReturnsAccountInfo(mSP_ACCOUNT_DOWNLOAD_REQ request, mSP_ACCOUNT_DOWNLOAD_RES response)
        {
            throw new InvalidOperationException("The enterprise service cannot be reached from this server.");
        }

        public static void GetBasicCustomerEnterprise(mBASIC_CUST_ENTERPRISE_REQUEST request, mBASIC_CUST_ENTERPRISE_RESPONSE response)
        {
            throw new InvalidOperationException("The enterprise service cannot be reached from this server.");
        }

        public static void GetSPDCNDeactivationInfo(mSP_DCN_DEACTIVATE_REQ request, mSP_DCN_DEACTIVATE_RES response)
        {
            throw new InvalidOperationException("The enterprise service cannot be reached from this server.");
        }
    }
}
