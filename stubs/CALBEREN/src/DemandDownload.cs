// Stand-in for the admin server's demand download (PriraVik.CALBEREN): the server takes a request for
// components of a meter (rates, tracking numbers, system tables...), fetches them over its comm line,
// implements them, or reconciles a meter. Here each step is recorded, one line each, in
// <InstallDir>/Comm/demand.log; a meter the server's database does not hold fails as the real comm session
// would. The comm progress is published in CommPercent/CommText, as the server publishes it in its shared
// status block, for the status windows to read.
using System;
using System.IO;
using System.Threading;

namespace PriraVik.CALBEREN
{
    public class DemandDownload
    {
        private const int NotDownloaded = 8005;
        private static readonly object Gate = new object();
        private static int commPercent;
        private static string commText = "";

        public static int CommPercent { get { lock (Gate) return commPercent; } }
        public static string CommText { get { lock (Gate) return commText; } }

        public static string LogFile
        {
            get { return Path.Combine(Path.Combine(CallAdmn.InstallDir, "Comm"), "demand.log"); }
        }

        /// <summary>0 when the components were fetched for the meter; else the admin error code.</summary>
        public static int Download(mMETERINFO meter, int[] components)
        {
            string[] lines = new string[components.Length];
            for (int i = 0; i < components.Length; i++)
                lines[i] = "DOWNLOADED " + meter.MeterNumber + " " + components[i];
            return Session(meter, "Downloading", lines);
        }

        /// <summary>0 when the meter was reconciled; else the admin error code.</summary>
        public static int Reconcile(mMETERINFO meter)
        {
            return Session(meter, "Reconciling", new string[] { "RECONCILED " + meter.MeterNumber });
        }

        /// <summary>0 when a downloaded component was put in place; NotDownloaded when it was never fetched.</summary>
        public static int Implement(string meterNumber, int component)
        {
            lock (Gate)
            {
                string downloaded = "DOWNLOADED " + meterNumber + " " + component;
                if (!File.Exists(LogFile) || Array.IndexOf(File.ReadAllLines(LogFile), downloaded) < 0) return NotDownloaded;
                File.AppendAllText(LogFile, "IMPLEMENTED " + meterNumber + " " + component + Environment.NewLine);
                return 0;
            }
        }

        private static int Session(mMETERINFO meter, string doing, string[] lines)
        {
            int status = CallAdmn.Verify(meter, new mMSGINFO());
            if (status != 0)
            {
                mERRORMSG error = new mERRORMSG();
                CallAdmn.GetErrorMessage(status, error);
                SetComm(0, error.ErrorMsg);
                return status;
            }
            for (int percent = 0; percent < 100; percent += 10)
            {
                SetComm(percent, doing + " for meter " + meter.MeterNumber);
                Thread.Sleep(100);
            }
            lock (Gate)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile));
                foreach (string line in lines)
                    File.AppendAllText(LogFile, line + Environment.NewLine);
            }
            SetComm(100, doing + " for meter " + meter.MeterNumber + " done");
            return 0;
        }

        private static void SetComm(int percent, string text)
        {
            lock (Gate)
            {
                commPercent = percent;
                commText = text;
            }
        }
    }
}
