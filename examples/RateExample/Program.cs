/*
 * Reads key=value settings from the arguments or from @files, builds a RateRequest and a list of
 * packages from them, passes the request to RateBean with the data directory as its only property,
 * and prints each returned rate with its per-package charges. Settings are applied in the order
 * given, so a repeated key other than package overwrites the earlier value, while each package
 * entry adds one more package.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.priravik.rate;
using com.priravik.rate.service;

namespace RateExample
{
    /// <summary>
    /// Rates one shipment against a data directory through RateBean and prints the rates.
    /// Arguments are key=value pairs (or @file holding one pair a line):
    ///   data=DIR service=01 packaging=01 origin=US:38017:TN destination=US:01001:MA
    ///   meter=1234567 account=123456789 shipdate=20260115 ratetype=01 package=10LBS package=5LBS
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            foreach (string arg in args)
            {
                // An @name argument is replaced by every line of that file; any other argument is
                // treated as a single line.
                IEnumerable<string> lines = arg.StartsWith("@") ? File.ReadAllLines(arg.Substring(1)) : new[] { arg };
                foreach (string line in lines)
                {
                    int eq = line.IndexOf('=');
                    // Blank lines, comment lines (a '#' after any leading whitespace) and lines
                    // with no '=' are skipped without a message.
                    if (line.Trim().Length == 0 || line.TrimStart().StartsWith("#") || eq < 0)
                        continue;
                    // Splits at the first '='. Keys are trimmed and lowercased, so Service=01
                    // works; values are trimmed but keep their case and any further '='.
                    pairs.Add(new KeyValuePair<string, string>(line.Substring(0, eq).Trim().ToLower(), line.Substring(eq + 1).Trim()));
                }
            }
            string data = null;
            var request = new RateRequest();
            var packages = new List<UserPackage>();
            foreach (var p in pairs)
            {
                switch (p.Key)
                {
                    case "data": data = p.Value; break;
                    // The same value is used for both the service and the base service code.
                    case "service": request.setService(p.Value); request.setBaseServiceCd(p.Value); break;
                    case "packaging": request.setPackagingType(p.Value); break;
                    case "origin": request.setOrigin(ParseLocation(p.Value)); break;
                    case "destination": request.setDestination(ParseLocation(p.Value)); break;
                    case "meter": request.setMeterNumber(p.Value); break;
                    case "account": request.setShipperAccountNumber(p.Value); break;
                    case "shipdate": request.setShipDate(p.Value); break;
                    case "ratetype": request.setRateType(p.Value); break;
                    case "package": packages.Add(ParsePackage(p.Value)); break;
                    // An unknown key stops the run at once with 2, before the data check below.
                    default: Console.Error.WriteLine("unknown key " + p.Key); return 2;
                }
            }
            // data is the only key checked here; the other settings are passed on as set, or left
            // unset.
            if (data == null)
            {
                Console.Error.WriteLine("usage: RateExample.exe data=DIR service=.. packaging=.. origin=CC:postal[:state] destination=CC:postal[:state] meter=.. account=.. shipdate=yyyyMMdd [ratetype=01] package=10LBS ... (or @file)");
                return 2;
            }
            request.setUserPackages(packages.ToArray());
            var props = new java.util.Properties();
            props.put("data.directory", data);
            try
            {
                // Only RatingException becomes exit code 1; any other exception is not caught in
                // Main.
                RateResponse response = new RateBean(props).getRate(request);
                foreach (Rate rate in response.getRateList())
                    Print(rate);
                return 0;
            }
            catch (RatingException e)
            {
                Console.WriteLine("rejected (" + e.getErrorCode() + "): " + e.getMessage());
                return 1;
            }
        }

        /// <summary>
        /// Splits CC:postal[:state] on ':'. For US:38017:TN the postal field 38017 is passed first
        /// and US second, and TN is then set as the state; a bare CC passes an empty postal field.
        /// </summary>
        static Location ParseLocation(string s)
        {
            string[] f = s.Split(':');
            var l = new Location(f.Length > 1 ? f[1] : "", f[0]);
            if (f.Length > 2)
                l.setStateOrProvinceCode(f[2]);
            return l;
        }

        /// <summary>
        /// The last three characters are the unit, in uppercase: 10LBS gives 10 and LBS, and 2.5kgs
        /// gives 2.5 and KGS. Input shorter than three characters throws, and each package gets an
        /// empty Dimension and a count of 1.
        /// </summary>
        static UserPackage ParsePackage(string s)
        {
            string uom = s.Substring(s.Length - 3).ToUpper();
            var p = new UserPackage(new Weight(double.Parse(s.Substring(0, s.Length - 3), System.Globalization.CultureInfo.InvariantCulture), uom), new Dimension());
            p.setPackageCount(1);
            return p;
        }

        static void Print(Rate rate)
        {
            Console.WriteLine("{0}: net freight {1:0.00}, discount {2:0.00}, surcharges {3:0.00}, net charge {4:0.00} {5} (scale {6}, zone {7})",
                rate.getRateType(), rate.getTotalNetFreight(), rate.getTotalFreightDiscount(), rate.getTotalSurcharges(),
                rate.getTotalNetCharge(), rate.getCurrencyCode(), rate.getRateScale(), rate.getRateZone());
            // Packages are numbered from 1 in the order the rate lists them.
            int n = 0;
            foreach (PackageRate pr in rate.getPackageRates())
            {
                Console.WriteLine("  package {0}: billed {1} {2}, base {3:0.00}, discount {4:0.00}, net freight {5:0.00}, net charge {6:0.00}",
                    ++n, pr.getBillingWeight().getAmount(), pr.getBillingWeight().getUnitOfMeasure(),
                    pr.getBaseCharge(), pr.getTotalFreightDiscount(), pr.getNetFreight(), pr.getNetCharge());
                foreach (com.priravik.rate.Surcharge sc in pr.getSurcharges())
                    Console.WriteLine("    surcharge {0} {1}: {2:0.00}", sc.getCode(), sc.getDescription(), sc.getAmount());
            }
        }
    }
}
