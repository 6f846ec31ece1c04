/*
 * Drives the dghz service through its lookup, validation, single-commodity validation, data-load
 * and dependency-check calls, and asserts on the severities, notification codes and messages that
 * come back. The constructor gives each test instance its own temp folder holding copies of the
 * conf data, the error list and the sac properties. It then writes errh and dghz properties files
 * that point at those copies, so Service builds a Dghz from that folder alone. Commodity, Version,
 * Lookup and Validate assemble the request objects, and ValidateGround fixes the regulation,
 * service type and country. A test that appends to IATAFile.txt changes only its own folder's
 * copy.
 */
using System;
using System.IO;
using com.priravik.nxgen.dghz.v5.ientities;
using com.priravik.nxgen.dghz.v5.service;
using Base = com.priravik.nxgen.@base.v2.ientities;
using IctlUtil = com.priravik.nxgen.ictl.v1.util;
using com.priravik.nxgen.dghz.v5.mapping;
using Xunit;

namespace Backend.Tests.Dghz
{
	/// <summary>
	/// The dghz service over the shipped sample data, copied to a fresh folder per test. The data
	/// tables are static in dghz, so these tests stay in one class and run one after another.
	/// </summary>
	public class DghzTests
	{
		/// <summary>
		/// Unique to each test instance, since xUnit builds a new instance of the class for every
		/// test.
		/// </summary>
		private readonly string folder;

		public DghzTests()
		{
			// The GUID in "N" format (32 hex digits, no hyphens) keeps folders from different
			// tests and runs apart.
			folder = Path.Combine(Path.GetTempPath(), "dghz-" + Guid.NewGuid().ToString("N"));
			// The conf folder must sit under the test assembly's base directory; GetFiles and
			// File.Copy throw if it or a named file is missing, which fails the test in its
			// constructor.
			string conf = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "conf");
			Directory.CreateDirectory(Path.Combine(folder, "data"));
			// Only the top level of conf/data is copied, not any subfolders; the target folder is
			// fresh, so File.Copy never meets an existing file.
			foreach (string file in Directory.GetFiles(Path.Combine(conf, "data")))
				File.Copy(file, Path.Combine(folder, "data", Path.GetFileName(file)));
			File.Copy(Path.Combine(conf, "dghzErrors.properties"), Path.Combine(folder, "dghzErrors.properties"));
			File.Copy(Path.Combine(conf, "sac.properties"), Path.Combine(folder, "sac.properties"));
			// errh is pointed at the errh bundle under conf itself rather than at a copy, with
			// ngl.level set to OFF.
			File.WriteAllText(Path.Combine(folder, "errh.properties"), "errh.bundle.path=" + Path.Combine(conf, "errh") + "\nngl.level=OFF\n");
			// Every path here is absolute and inside this test's folder, so validation and
			// loadData read and write copies only, never conf itself.
			File.WriteAllText(Path.Combine(folder, "dghz.properties"),
				"dataDirectory=" + Path.Combine(folder, "data") + "\nerrListFileName=" + Path.Combine(folder, "dghzErrors.properties") +
				"\nerrh.propFile=" + Path.Combine(folder, "errh.properties") + "\nsac.propFile=" + Path.Combine(folder, "sac.properties") +
				"\nmaxFilesAllowed=3\nngl.level=OFF\n");
		}

		/// <summary>
		/// Builds a new service on each call; a test that needs state across calls, such as a load
		/// followed by lookups, keeps the one instance it gets from here.
		/// </summary>
		private com.priravik.nxgen.dghz.v5.service.Dghz Service()
		{
			return new com.priravik.nxgen.dghz.v5.service.Dghz(Path.Combine(folder, "dghz.properties"));
		}

		/// <summary>
		/// Major 5 and intermediate 1, the same numbers the dependency check is expected to report
		/// as "dghz version 5.1.0".
		/// </summary>
		private static VersionId Version()
		{
			VersionId version = new VersionId();
			version.setServiceId("dghz");
			version.setMajor(5);
			version.setIntermediate(1);
			return version;
		}

		/// <summary>
		/// Only id, packing group, packing instructions and quantity are set; hazard class and
		/// proper shipping name stay unset unless the caller sets them, and null arguments go
		/// straight to the setters.
		/// </summary>
		private static HazardousCommodityContent Commodity(string id, string packingGroup, string packingInstructions, double amount, string units)
		{
			HazardousCommodityPackingDetail packing = new HazardousCommodityPackingDetail();
			packing.setPackingInstructions(packingInstructions);
			HazardousCommodityDescription description = new HazardousCommodityDescription();
			description.setId(id);
			description.setPackingGroup(packingGroup);
			description.setPackingDetails(packing);
			HazardousCommodityQuantityDetail quantity = new HazardousCommodityQuantityDetail();
			quantity.setAmount(amount);
			quantity.setUnits(units);
			HazardousCommodityContent commodity = new HazardousCommodityContent();
			commodity.setDescription(description);
			commodity.setQuantity(quantity);
			return commodity;
		}

		/// <summary>
		/// The commodity is matched by id alone; client and transaction details are empty objects
		/// and the application id is fixed.
		/// </summary>
		private HazardousCommoditiesLookupReply Lookup(com.priravik.nxgen.dghz.v5.service.Dghz dghz, string id, string regulation)
		{
			HazardousCommodityDescription match = new HazardousCommodityDescription();
			match.setId(id);
			HazardousCommoditiesLookupRequest request = new HazardousCommoditiesLookupRequest();
			request.setClientDetail(new ClientDetail());
			request.setTransactionDetail(new TransactionDetail());
			request.setVersion(Version());
			request.setApplicationId("dghzclient");
			request.setRegulation(regulation);
			request.setCommodityToMatch(match);
			return dghz.hazardousCommoditiesLookup(request);
		}

		private HazardousCommoditiesValidationReply ValidateGround(params HazardousCommodityContent[] commodities)
		{
			return Validate("DOT", "PRIRAVIK_GROUND", "US", new ClientDetail(), commodities);
		}

		/// <summary>
		/// Puts all commodities into one fiberboard container of one package flagged
		/// HAZARDOUS_MATERIALS. Because of this, messages always say package 1 and container 1, and
		/// commodities are numbered from 1 in argument order. Origin and destination share the same
		/// Address object.
		/// </summary>
		private HazardousCommoditiesValidationReply Validate(string regulation, string serviceType, string country, ClientDetail client, params HazardousCommodityContent[] commodities)
		{
			Address us = new Address();
			us.setCountryCode(country);
			DangerousGoodsContainer container = new DangerousGoodsContainer();
			container.setContainerType("FIBERBOARD_BOX");
			container.setHazardousCommodities(commodities);
			HazardousCommodityPackage package = new HazardousCommodityPackage();
			package.setOptions(new string[] { "HAZARDOUS_MATERIALS" });
			package.setContainers(new DangerousGoodsContainer[] { container });
			HazardousCommoditiesValidationRequest request = new HazardousCommoditiesValidationRequest();
			request.setClientDetail(client);
			request.setTransactionDetail(new TransactionDetail());
			request.setVersion(Version());
			request.setApplicationId("dghzclient");
			request.setRegulation(regulation);
			request.setServiceType(serviceType);
			request.setOrigin(us);
			request.setDestination(us);
			request.setPackages(new HazardousCommodityPackage[] { package });
			return Service().hazardousCommoditiesValidation(request);
		}

		[Fact]
		public void LookupByUnIdFindsTheCommodityInTheDotAndIataTables()
		{
			com.priravik.nxgen.dghz.v5.service.Dghz dghz = Service();

			// UN id 1090 is found in both the DOT and IATA tables, and the DOT reply also carries
			// the version line of the DOT data file.
			HazardousCommoditiesLookupReply dot = Lookup(dghz, "1090", "DOT");
			Assert.Equal("SUCCESS", dot.getHighestSeverity());
			Assert.Equal("Acetone", dot.getMatchedCommodities()[0].getDescription().getProperShippingName());
			Assert.Equal("DOT sample 2026.1", dot.getDataVersion());

			HazardousCommoditiesLookupReply iata = Lookup(dghz, "1090", "IATA");
			Assert.Equal("SUCCESS", iata.getHighestSeverity());
			Assert.Equal("3", iata.getMatchedCommodities()[0].getDescription().getHazardClass());

			// An id with no entry comes back as an ERROR reply with the no-match message, not as
			// an exception.
			HazardousCommoditiesLookupReply none = Lookup(dghz, "9999", "DOT");
			Assert.Equal("ERROR", none.getHighestSeverity());
			Assert.Equal("No hazardous commodity matched the request.", none.getNotifications()[0].getMessage());
		}

		[Fact]
		public void GroundValidationPassesCompatibleClassesAndRefusesIncompatibleOnes()
		{
			// 1090 with 1203 passes, and the validated commodities come back in request order, so
			// index 1 is the second commodity, 1203.
			HazardousCommoditiesValidationReply compatible = ValidateGround(
				Commodity("1090", "II", null, 1, "L"), Commodity("1203", "II", null, 1, "L"));
			Assert.Equal("SUCCESS", compatible.getHighestSeverity());
			Assert.Equal("Gasoline", compatible.getPackages()[0].getContainers()[0].getHazardousCommodities()[1].getDescription().getProperShippingName());

			// 1428 with 1830 fails with code 013, and the message names them as commodities 1 and
			// 2.
			HazardousCommoditiesValidationReply incompatible = ValidateGround(
				Commodity("1428", "I", null, 1, "KG"), Commodity("1830", "II", null, 1, "L"));
			Assert.Equal("ERROR", incompatible.getHighestSeverity());
			Notification note = incompatible.getNotifications()[0];
			Assert.Equal("013", note.getCode());
			Assert.Equal("Commodities 1 and 2 of package 1 are not compatible.", note.getMessage());

			// Code 015 names the second argument, 1851, as commodity 2.
			HazardousCommoditiesValidationReply offTable = ValidateGround(
				Commodity("1090", "II", null, 1, "L"), Commodity("1851", "II", null, 1, "L"));
			Assert.Equal("015", offTable.getNotifications()[0].getCode());
			Assert.Equal("Commodity 2 of container 1 of package 1 has no entry, or its hazard class is not on the segregation table.", offTable.getNotifications()[0].getMessage());
		}

		[Fact]
		public void AirValidationTakesTheIataPackingData()
		{
			// The air tests set the hazard class by hand, unlike the ground tests, and pass
			// packing instructions, here 353 and 851.
			HazardousCommodityContent acetone = Commodity("1090", "II", "353", 2, "L");
			acetone.getDescription().setHazardClass("3");
			HazardousCommodityContent acid = Commodity("1830", "II", "851", 1, "L");
			acid.getDescription().setHazardClass("8");
			HazardousCommoditiesValidationReply valid = Validate("IATA", "PRIORITY_OVERNIGHT", "US", new ClientDetail(), acetone, acid);
			Assert.Equal("SUCCESS", valid.getHighestSeverity());
			Assert.Equal("ACCESSIBLE", valid.getPackages()[0].getAccessibility());
			// Compared to three decimal places: 2 L of acetone with 1 L of acid gives a Q value of
			// 1.4.
			Assert.Equal(1.4, valid.getPackages()[0].getContainers()[0].getQValue(), 3);
			Assert.Equal("IATA sample 2026.1", valid.getDataVersion());
		}

		[Fact]
		public void AirValidationRefusesWasteWhateverTheCaseOrPlaceOfTheWord()
		{
			// Adds a row for 1263 named "Waste paint" to this test's copy of the IATA file only.
			File.AppendAllText(Path.Combine(folder, "data", "IATAFile.txt"),
				"1263|1|Waste paint|3|||A3|N|Flamm. liquid|N|DEFAULT|Y341|1|L|NET||353|5|L|NET||364|60|L|NET||||||||||||||||||II|Y341|1|L|NET||353|5|L|NET||364|60|L|NET|||||||||||||||||\n");
			HazardousCommodityContent named = Commodity("1090", "II", "353", 2, "L");
			named.getDescription().setHazardClass("3");
			// 1090's own row is not a waste entry, but the proper shipping name given in the
			// request contains "Waste", and that alone yields 062.
			named.getDescription().setProperShippingName("Waste acetone");
			Assert.Equal("062", Validate("IATA", "PRIORITY_OVERNIGHT", "US", new ClientDetail(), named).getNotifications()[0].getCode());

			// No name is given here, so the 062 has to come from the appended table row.
			HazardousCommodityContent listed = Commodity("1263", "II", "353", 2, "L");
			listed.getDescription().setHazardClass("3");
			Assert.Equal("062", Validate("IATA", "PRIORITY_OVERNIGHT", "US", new ClientDetail(), listed).getNotifications()[0].getCode());
		}

		[Fact]
		public void AirValidationRefusesANegativeQuantity()
		{
			// Under IATA, -3 L gives an ERROR reply whose first notification is 078.
			HazardousCommodityContent acetone = Commodity("1090", "II", "353", -3, "L");
			acetone.getDescription().setHazardClass("3");
			HazardousCommoditiesValidationReply reply = Validate("IATA", "PRIORITY_OVERNIGHT", "US", new ClientDetail(), acetone);
			Assert.Equal("ERROR", reply.getHighestSeverity());
			Assert.Equal("078", reply.getNotifications()[0].getCode());
		}

		[Fact]
		public void AirValidationAsksInitiativeControlWhetherClass1NeedsItsNetExplosiveDetail()
		{
			// Class 1.4G with no packing group; without an initiative manifest on the client, the
			// first notification is 149.
			HazardousCommodityContent fireworks = Commodity("0336", null, "135", 2, "KG");
			fireworks.getDescription().setHazardClass("1.4G");
			HazardousCommoditiesValidationReply required = Validate("IATA", "PRIORITY_OVERNIGHT", "US", new ClientDetail(), fireworks);
			Assert.Equal("149", required.getNotifications()[0].getCode());

			ClientDetail client = new ClientDetail();
			client.setMeterNumber("123456789");
			// The rule enables initiative NEM.CLASS1_DG for domain SHIPPING and service dghz.
			IctlUtil.DecodedManifestRule rule = new IctlUtil.DecodedManifestRule();
			rule.setInitiativeId("NEM.CLASS1_DG");
			rule.setDomain("SHIPPING");
			rule.setServiceId("dghz");
			rule.setStatus("ENABLED");
			IctlUtil.DecodedManifest manifest = new IctlUtil.DecodedManifest(new IctlUtil.DecodedManifestVersion(1, 0),
				new IctlUtil.DecodedManifestRule[] { rule }, MapDghzIctl.toIctl(client), "VALID");
			// The client is mapped to its ictl form only after its meter number is set, and that
			// form is encoded with null as the second argument. The result is then mapped back
			// onto the same client, which turns the same fireworks request into SUCCESS.
			client.setInitiativeManifest(MapDghzIctl.fromIctl(IctlUtil.InitiativeManifestEncoder.encode(manifest, null)));
			Assert.Equal("SUCCESS", Validate("IATA", "PRIORITY_OVERNIGHT", "US", client, fireworks).getHighestSeverity());
		}

		[Fact]
		public void AdrValidationGivesTheMassPointsOfTheTransportCategory()
		{
			// ADR from GB: 20 L of 1203 comes back with the name PETROL and 60 mass points.
			HazardousCommoditiesValidationReply reply = Validate("ADR", "INTERNATIONAL_GROUND", "GB", new ClientDetail(), Commodity("1203", "II", null, 20, "L"));

			Assert.Equal("SUCCESS", reply.getHighestSeverity());
			ValidatedHazardousCommodityContent petrol = reply.getPackages()[0].getContainers()[0].getHazardousCommodities()[0];
			Assert.Equal("PETROL", petrol.getDescription().getProperShippingName());
			Assert.Equal(60.0, (double) petrol.getMassPoints());
		}

		[Fact]
		public void AnErrorReplyCarriesItsText()
		{
			// ADR reuses code 078 for a negative quantity, and the notification carries the full
			// message text as well as the code.
			Notification note = Validate("ADR", "INTERNATIONAL_GROUND", "GB", new ClientDetail(), Commodity("1203", "II", null, -3, "L")).getNotifications()[0];
			Assert.Equal("078", note.getCode());
			Assert.Equal("Commodity 1 of container 1 of package 1 has a negative quantity, or (ADR) a quantity that gives no mass points.", note.getMessage());
		}

		[Fact]
		public void SingleValidationRefusesAQuantityOverTheLimit()
		{
			SingleHazardousCommodityValidationRequest request = new SingleHazardousCommodityValidationRequest();
			request.setClientDetail(new ClientDetail());
			request.setTransactionDetail(new TransactionDetail());
			request.setVersion(Version());
			request.setApplicationId("dghzclient");
			request.setRegulation("IATA");
			// 5 L of 1090 under instruction 353 passes, while 10 L fails with 038. The same
			// service and request object are reused, and only the commodity is swapped.
			request.setCommodity(Commodity("1090", "II", "353", 5, "L"));
			com.priravik.nxgen.dghz.v5.service.Dghz dghz = Service();
			Assert.Equal("SUCCESS", dghz.singleHazardousCommodityValidation(request).getHighestSeverity());

			request.setCommodity(Commodity("1090", "II", "353", 10, "L"));
			SingleHazardousCommodityValidationReply reply = dghz.singleHazardousCommodityValidation(request);
			Assert.Equal("ERROR", reply.getHighestSeverity());
			Assert.Equal("038", reply.getNotifications()[0].getCode());
			Assert.Equal("The quantity exceeds the maximum quantity allowed.", reply.getNotifications()[0].getMessage());
		}

		[Fact]
		public void SingleValidationConvertsKilogramsToTheMilligramsOfTheTable()
		{
			// The appended row limits instruction 652 to 500 MG, and 2 KG is 2,000,000 MG. The
			// reply is therefore 038 only if the kilograms are converted before the comparison.
			File.AppendAllText(Path.Combine(folder, "data", "IATAFile.txt"),
				"3249|1|Medicine, solid, toxic, n.o.s.|6.1|||A3|N|Toxic|N|DEFAULT|Y641|100|MG|NET||652|500|MG|NET||662|1000|MG|NET||||||||||||||||||II|Y641|100|MG|NET||652|500|MG|NET||662|1000|MG|NET|||||||||||||||||\n");
			SingleHazardousCommodityValidationRequest request = new SingleHazardousCommodityValidationRequest();
			request.setClientDetail(new ClientDetail());
			request.setTransactionDetail(new TransactionDetail());
			request.setVersion(Version());
			request.setApplicationId("dghzclient");
			request.setRegulation("IATA");
			request.setCommodity(Commodity("3249", "II", "652", 2, "KG"));
			SingleHazardousCommodityValidationReply reply = Service().singleHazardousCommodityValidation(request);
			Assert.Equal("ERROR", reply.getHighestSeverity());
			Assert.Equal("038", reply.getNotifications()[0].getCode());
		}

		[Fact]
		public void LoadDataReplacesTheDataFileAndCheckDependenciesReportsItsVersion()
		{
			com.priravik.nxgen.dghz.v5.service.Dghz dghz = Service();
			string newFile = Path.Combine(folder, "NewDOTHazMat.txt");
			// The first line of the new file is its data version, and the rest is a single DOT row
			// for 1993.
			File.WriteAllText(newFile, "DOT sample 2026.2\n1993|Diesel fuel|III||UN1993, Diesel fuel, 3, PG III||3||3|144|150|203|242|60 L|220 L|A||1||\n");
			Base.LoadResourceParameter parameter = new Base.LoadResourceParameter();
			// The parameter id selects the table to replace, here DOT; the value is the path of
			// the source file.
			parameter.setId("DOT");
			parameter.setValue(newFile);
			Base.LoadResourceDetail detail = new Base.LoadResourceDetail();
			detail.setType("LOAD");
			detail.setParameters(new Base.LoadResourceParameter[] { parameter });
			Base.LoadDataRequest request = new Base.LoadDataRequest();
			request.setResourceDetail(detail);

			Base.LoadDataReply reply = dghz.loadData(request);

			Assert.Equal("SUCCESS", reply.getHighestSeverity());
			Assert.Equal("DOT sample 2026.2", reply.getParameters()[0].getValue());
			Assert.Equal("Diesel fuel", Lookup(dghz, "1993", "DOT").getMatchedCommodities()[0].getDescription().getProperShippingName());
			// 1090 was only in the old table, so its lookup now fails: the load replaces the DOT
			// table rather than adding to it.
			Assert.Equal("ERROR", Lookup(dghz, "1090", "DOT").getHighestSeverity());

			Base.Notification[] notes = dghz.checkDependencies().getNotifications();
			Assert.StartsWith("dghz version 5.1.0", notes[0].getMessage());
			// The loaded DOT file is reported as DOTHazMat.txt with a 14-digit suffix, while the
			// untouched IATA file keeps its plain name and old version.
			Assert.Matches("^DOT HazMat File Version: DOTHazMat\\.txt\\.[0-9]{14}, DOT sample 2026\\.2$", notes[2].getMessage());
			Assert.Equal("IATA File Version: IATAFile.txt, IATA sample 2026.1", notes[4].getMessage());
		}

		[Fact]
		public void LoadDataReportsAFileThatCannotBeCopied()
		{
			Base.LoadResourceParameter parameter = new Base.LoadResourceParameter();
			parameter.setId("IATA");
			// A source path that does not exist gives an ERROR reply with code 1087, not an
			// exception.
			parameter.setValue(Path.Combine(folder, "missing.txt"));
			Base.LoadResourceDetail detail = new Base.LoadResourceDetail();
			detail.setType("LOAD");
			detail.setParameters(new Base.LoadResourceParameter[] { parameter });
			Base.LoadDataRequest request = new Base.LoadDataRequest();
			request.setResourceDetail(detail);

			Base.LoadDataReply reply = Service().loadData(request);

			Assert.Equal("ERROR", reply.getHighestSeverity());
			Assert.Equal("1087", reply.getNotifications()[0].getCode());
		}

		[Fact]
		public void ConvertZipGivesTheFiveDigitFormOfANumberAsOfThreeCharacters()
		{
			// A string argument and an int argument both come back as five characters, zero-padded
			// on the left.
			Assert.Equal("02203", com.priravik.nxgen.dghz.v5.utils.Text.convertZip("B2C"));
			Assert.Equal("00123", com.priravik.nxgen.dghz.v5.utils.Text.convertZip(123));
		}
	}
}
