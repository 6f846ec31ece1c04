// Stand-in for the ship server's postal service (PriraVik.CALBEREN.Ursa): answers from the small postal
// data file of the stand-in install, <InstallDir>/Data/postal.dat, one "country,postal,state,destination
// id" line per postal code.
using System;
using System.IO;

namespace PriraVik.CALBEREN
{
    public class Ursa
    {
        private static string[] Find(string country, string postal)
        {
            string file = Path.Combine(Path.Combine(CallAdmn.InstallDir, "Data"), "postal.dat");
            string wanted = Clean(postal);
            foreach (string line in File.ReadAllLines(file))
            {
                string[] f = line.Split(',');
                if (f.Length >= 4 && string.Equals(f[0].Trim(), (country ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                    && Clean(f[1]) == wanted)
                    return f;
            }
            return null;
        }

        private static string Clean(string postal)
        {
            return (postal ?? "").Replace(" ", "").Replace("-", "").ToUpperInvariant();
        }

        /// <summary>The postal code as the data file writes it, or "" when the file does not hold it.</summary>
        public static void CleanPostalRequest(mCLEAN_POSTAL_REQ request, mCLEAN_POSTAL_RSP response)
        {
            string[] f = Find(request.location.country, request.location.postal);
            response.header = request.header;
            response.location.cleanedPostal = f == null ? "" : f[1].Trim();
        }

        /// <summary>Destination id and state of the destination postal code ("" when unknown).</summary>
        public static void ZipRequest(mZIPINQ_REQ_PKT_SERV3 request, mZIPINQ_RSP_PKT_SERV2 response, int flag1, int flag2)
        {
            string[] f = Find(request.dest_country, request.dest_zip);
            response.header = request.header;
            response.dest_id = f == null ? "" : f[3].Trim();
            response.dest_state = f == null ? "" : f[2].Trim();
        }
    }
}
