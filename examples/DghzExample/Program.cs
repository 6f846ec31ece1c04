// Example for 005 (dghz): looks up a UN number in the DOT, ADR or IATA table, or validates the
// package described in a file, with the service's shipped properties and sample data, and prints
// the reply.
using System;
using System.Collections.Generic;
using System.IO;
using com.priravik.nxgen.dghz.v5.ientities;
using Dghz = com.priravik.nxgen.dghz.v5.service.Dghz;

namespace DghzExample
{
    class Program
    {
        /// <summary>
        /// Picks one of two modes by exact argument count: lookup needs three arguments and
        /// validate needs two, and anything else, extra arguments included, prints usage and
        /// returns 2. Exit code 0 means the reply's highest severity was exactly SUCCESS, and 1
        /// means anything else.
        /// </summary>
        static int Main(string[] args)
        {
            bool lookup = args.Length == 3 && args[0] == "lookup";
            bool validate = args.Length == 2 && args[0] == "validate";
            if (!lookup && !validate)
            {
                Console.Error.WriteLine("usage: DghzExample.exe lookup <DOT|ADR|IATA> <UN id>");
                Console.Error.WriteLine("       DghzExample.exe validate <package file>");
                return 2;
            }
            // The package path is made absolute before the working directory changes below;
            // otherwise a relative path would be looked up under the assembly's folder instead of
            // the folder the command was run from.
            string packageFile = validate ? Path.GetFullPath(args[1]) : null;
            // The shipped properties name conf/... relative to the assembly's folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Must come after the directory change, because the properties path given here is
            // relative.
            Dghz dghz = new Dghz("conf/dghz.properties");

            // Both modes share this one VersionId; minor is never set and stays 0.
            VersionId version = new VersionId();
            version.setServiceId("dghz");
            version.setMajor(5);
            version.setIntermediate(1);
            if (lookup)
            {
                // Only the UN id is filled in on the commodity to match, and the regulation
                // argument selects the table.
                HazardousCommodityDescription match = new HazardousCommodityDescription();
                match.setId(args[2]);
                HazardousCommoditiesLookupRequest request = new HazardousCommoditiesLookupRequest();
                // The client and transaction details go out empty, with every field left unset.
                request.setClientDetail(new ClientDetail());
                request.setTransactionDetail(new TransactionDetail());
                request.setVersion(version);
                request.setApplicationId("dghzclient");
                request.setRegulation(args[1]);
                request.setCommodityToMatch(match);
                HazardousCommoditiesLookupReply reply = dghz.hazardousCommoditiesLookup(request);
                Print(reply.getHighestSeverity(), reply.getNotifications());
                // The reply may carry no match list, in which case only the severity and the
                // notifications are printed.
                if (reply.getMatchedCommodities() != null)
                {
                    Console.WriteLine("data version: " + reply.getDataVersion());
                    foreach (HazardousCommodityDetail detail in reply.getMatchedCommodities())
                    {
                        HazardousCommodityDescription d = detail.getDescription();
                        Console.WriteLine("UN" + d.getId() + " " + d.getProperShippingName() + ", class " + d.getHazardClass() + ", packing group " + d.getPackingGroup());
                    }
                }
                return reply.getHighestSeverity() == "SUCCESS" ? 0 : 1;
            }

            HazardousCommoditiesValidationRequest validation = ReadPackage(packageFile);
            validation.setVersion(version);
            HazardousCommoditiesValidationReply validated = dghz.hazardousCommoditiesValidation(validation);
            Print(validated.getHighestSeverity(), validated.getNotifications());
            // Only the first package is printed, and only on SUCCESS with a non-null first entry;
            // for any other severity the notifications printed above are the whole output.
            if (validated.getHighestSeverity() == "SUCCESS" && validated.getPackages() != null && validated.getPackages()[0] != null)
            {
                ValidatedHazardousCommodityPackage package = validated.getPackages()[0];
                Console.WriteLine("accessibility: " + package.getAccessibility());
                foreach (ValidatedHazardousContainer container in package.getContainers())
                {
                    foreach (ValidatedHazardousCommodityContent content in container.getHazardousCommodities())
                    {
                        ValidatedHazardousCommodityDescription d = content.getDescription();
                        Console.WriteLine("UN" + d.getId() + " " + d.getProperShippingName() + ", class " + d.getHazardClass() + ", packing instructions " + d.getPackingInstructions());
                    }
                }
            }
            return validated.getHighestSeverity() == "SUCCESS" ? 0 : 1;
        }

        /// <summary>
        /// Prints the overall severity, then one indented line per notification; a null array
        /// prints the severity alone.
        /// </summary>
        static void Print(string severity, Notification[] notes)
        {
            Console.WriteLine(severity);
            if (notes == null)
                return;
            foreach (Notification note in notes)
                Console.WriteLine("  " + note.getSeverity() + " " + note.getCode() + ": " + note.getMessage());
        }

        /// <summary>
        /// Builds a validation request from a text file of key=value lines. Blank lines and lines
        /// whose first character is '#' are skipped, and keys other than regulation, serviceType,
        /// origin, destination and commodity are ignored.
        /// </summary>
        static HazardousCommoditiesValidationRequest ReadPackage(string file)
        {
            HazardousCommoditiesValidationRequest request = new HazardousCommoditiesValidationRequest();
            request.setClientDetail(new ClientDetail());
            request.setTransactionDetail(new TransactionDetail());
            request.setApplicationId("dghzclient");
            List<HazardousCommodityContent> commodities = new List<HazardousCommodityContent>();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                // Splitting into at most two parts keeps any later '=' in the value. Keys are
                // compared untrimmed and case-sensitively, so 'regulation = X' is ignored, and a
                // non-blank line with no '=' makes pair[1] throw.
                string[] pair = line.Split(new char[] { '=' }, 2);
                string value = pair[1].Trim();
                if (pair[0] == "regulation") request.setRegulation(value);
                else if (pair[0] == "serviceType") request.setServiceType(value);
                else if (pair[0] == "origin") request.setOrigin(Country(value));
                else if (pair[0] == "destination") request.setDestination(Country(value));
                else if (pair[0] == "commodity") commodities.Add(Commodity(value.Split('|')));
            }
            // Every commodity read goes into one FIBERBOARD_BOX container inside one package
            // marked HAZARDOUS_MATERIALS, so the reply's first package covers the whole file.
            DangerousGoodsContainer container = new DangerousGoodsContainer();
            container.setContainerType("FIBERBOARD_BOX");
            container.setHazardousCommodities(commodities.ToArray());
            HazardousCommodityPackage package = new HazardousCommodityPackage();
            package.setOptions(new string[] { "HAZARDOUS_MATERIALS" });
            package.setContainers(new DangerousGoodsContainer[] { container });
            request.setPackages(new HazardousCommodityPackage[] { package });
            return request;
        }

        /// <summary>
        /// The address carries only the country code given in the file.
        /// </summary>
        static Address Country(string code)
        {
            Address address = new Address();
            address.setCountryCode(code);
            return address;
        }

        /// <summary>
        /// Maps the '|'-separated fields of a commodity line by position: 0 UN id, 1 packing group,
        /// 2 packing instructions, 3 amount, 4 units, 5 hazard class. A line with fewer than six
        /// fields throws.
        /// </summary>
        static HazardousCommodityContent Commodity(string[] f)
        {
            HazardousCommodityPackingDetail packing = new HazardousCommodityPackingDetail();
            packing.setPackingInstructions(f[2]);
            HazardousCommodityDescription description = new HazardousCommodityDescription();
            description.setId(f[0]);
            description.setPackingGroup(f[1]);
            description.setPackingDetails(packing);
            description.setHazardClass(f[5]);
            HazardousCommodityQuantityDetail quantity = new HazardousCommodityQuantityDetail();
            // Invariant culture makes 2.5 parse as two and a half whatever the machine's locale;
            // text that is not a number throws FormatException.
            quantity.setAmount(double.Parse(f[3], System.Globalization.CultureInfo.InvariantCulture));
            quantity.setUnits(f[4]);
            HazardousCommodityContent commodity = new HazardousCommodityContent();
            commodity.setDescription(description);
            commodity.setQuantity(quantity);
            return commodity;
        }
    }
}
