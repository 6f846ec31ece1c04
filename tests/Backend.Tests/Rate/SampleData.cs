/*
 * Finds the sample rate tables, copies them for tests that edit tables, and builds and rates
 * express requests through RateBean. Shipped is computed once, when the class is first used. If no
 * folder is found, the DirectoryNotFoundException surfaces as a TypeInitializationException on
 * that first use.
 */
using System;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.service;

namespace Backend.Tests.Rate
{
    /// <summary>The sample rate tables shipped in 001_compriravikrate/data, and copies of them.</summary>
    internal static class SampleData
    {
        public static readonly string Shipped = Find();

        static string Find()
        {
            // The search walks from the test binary folder up through each parent and stops after
            // the root, whose Parent is null.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "001_compriravikrate", "data");
                if (Directory.Exists(candidate))
                    return candidate;
            }
            throw new DirectoryNotFoundException("001_compriravikrate/data");
        }

        public static void CopyDirectory(string from, string to)
        {
            Directory.CreateDirectory(to);
            // Files are copied before the recursion into subfolders. File.Copy does not overwrite,
            // so the target must be new or hold none of the same file names.
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        /// <summary>
        /// Rates an express request (service and packaging 01) through RateBean over a data directory.
        /// Places are "country:postal code[:state]"; each package counts once.
        /// </summary>
        public static RateResponse RateExpress(string dataDirectory, string account, string origin, string destination, string meter, string rateType, string shipDate, params UserPackage[] packages)
        {
            var request = new RateRequest();
            request.setService("01");
            request.setBaseServiceCd("01");
            request.setPackagingType("01");
            // The origin needs all three parts, because o[2] is read unconditionally. The
            // destination may omit its state: "DE:10115" and "DE:10115:" both give an empty state.
            string[] o = origin.Split(':'), d = destination.Split(':');
            var from = new Location(o[1], o[0]);
            from.setStateOrProvinceCode(o[2]);
            var to = new Location(d[1], d[0]);
            to.setStateOrProvinceCode(d.Length > 2 ? d[2] : "");
            request.setOrigin(from);
            request.setDestination(to);
            request.setMeterNumber(meter);
            request.setShipperAccountNumber(account);
            request.setShipDate(shipDate);
            request.setRateType(rateType);
            // This sets the count on the caller's own package objects, so each one is rated once.
            foreach (UserPackage package in packages)
                package.setPackageCount(1);
            request.setUserPackages(packages);
            // Each call builds a new RateBean over the given directory.
            var props = new java.util.Properties();
            props.put("data.directory", dataDirectory);
            return new RateBean(props).getRate(request);
        }
    }
}
