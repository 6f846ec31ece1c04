using System;
using java.io;
using java.util;
using com.priravik.rate.express;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;


namespace com.priravik.rate.express.dao.dll {
	public partial class IntlRateTableDataAccess {
		/// <summary>
		/// Loads an international rate table from a text reader. The first line is the header,
		/// optionally preceded by a line starting with "default", and every remaining line is a
		/// detail row.
		/// </summary>
		private static int MAX_NUMBER_OF_FIELDS;
		private static String DEFAULT_WAIVER;
		private static HashMap intlDefaults;

		/** Constructor.
		 * @param helper The DataAccessHelper used for data access functions.
		 */
		public IntlRateTableDataAccess(DataAccessHelper helper) : base() {
		}

		/** Peforms the activity sepcific to loading a rate table from a .tab type file.
		 * @param r The reader the table is read from.
		 * @return The fully loaded rate table.
		 * @throws RatingException if a file system error occurs.
		 */
		public virtual IntlRateTable load(BufferedReader r) {
			IntlRateTable irt = null;
			String line;
			ArrayList lines;

			try {
				line = r.readLine();
                // Prefix match, case-sensitive: only a line starting with lowercase "default" is
                // skipped. At most one such line is skipped.
                if (line.StartsWith("default", StringComparison.Ordinal))
                {
                    // Read in the next line
                    line = r.readLine();
                }

                irt = dllImport(line);
                lines = new ArrayList();

                // Reading stops when the reader reports no more ready input or when readLine
                // returns null, whichever comes first.
                while (r.ready())
                {
					line = r.readLine();

					if (line == null) {
						break;
					}
					lines.add(line);
				}
				// Details are applied only after every line has been read, so the handler sees the
				// whole row set at once.
				SpecialTables.handleIntlRateTableDetails(irt, (String[]) lines.toArray(new String[0]));
			}
			catch(IOException e) {
                // Any I/O failure is reported as RatingException 999, carrying the underlying
                // message.
                throw new RatingException(999, e.getMessage());
			}

			try {
				// Errors on close are ignored, because the table is already fully built by this
				// point.
				r.close();
			} catch (IOException) {
				// do nothing
			}

			return irt;
		}

        public new virtual object MemberwiseClone()  {
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		} //end:clone

		public override System.String ToString() {
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		/// <summary>Record layout (header record): four fields, start date, end date and account at the positions implement.ExpressFile reads the dates from (4 and 5), then the rest; `~`-separated, empty names are fields this entity does not keep.</summary>
		private static readonly string[] FIELDS = {
			"CurrencyRoundingFactorFromDLL", "PriorityAlertFlat", "PriorityAlertUnit", "PriorityAlertPlusFlat",
			"StartDate", "EndDate", "AccountNumber", "PriorityAlertPlusUnit", "PriorityAlertWaiver",
			"PriorityAlertPlusWaiver", "OffshoreWaiver", "SaturdayPickupWaiver", "TableName", "ServiceCode",
			"ListRateDifferencial", "SpecRateScale", "MinimumCharge", "HeavyWgtBase", "WeightCode",
			"CurrencyCode", "DropoffDisc", "IdgCharge", "AdgCharge", "FuelCharge", "OffshoreCharge",
			"SatPuChg", "SatDlvChg", "IesPerPieceMinimum", "FuelWaiver", "H3Pickup", "OdaCharge", "OdaRate",
			"OpaRate", "OpaMinCharge", "OpaWaiver", "MaxDiscount", "DeclValRate", "DeclValBase",
			"DeclValWaiver", "DeclValMax", "MaxIntlDiscFlag", "DeclValLb", "_100_200Minimum", "IpfsPickupChg",
			"IpfsDropMaximum", "IpfsDropFlat", "IpfsDropUnitAmt", "IpfsHalMaximum", "IpfsHalFlat",
			"IpfsHalUnitAmt", "IpfsBsoMaximum", "IpfsBsoFlat", "IpfsBsoUnitAmt", "IdgPerLbs", "IdgWaiver",
			"AdgPerLbs", "AdgWaiver", "OwlCharge", "OwlWaiver", "RatingEnableFlag", "OdaWaiver", "DcvMinimum",
			"DspSurcharge", "DspWaiver", "DeaSurcharge", "DeaWaiver", "XptSurcharge", "XptWaiver",
			"CrntSurcharge", "CrntWaiver", "NbdSurcharge", "NbdWaiver", "EbWaiver", "SatDelWaiver",
			"TpcWaiver", "TpcSurcharge", "DryIceSurcharge", "DryIcewaiver", "ResiFee", "ResiWaiver",
			"AhsWeightSurcharge", "AhsWeightWaiver", "AhsDimSurcharge", "AhsDimWaiver", "AhsPkgSurcharge",
			"AhsPkgWaiver", "AhsFreightSurcharge", "AhsFreightWaiver", "DryIcePerWeight", "FuelCapPercentage",
			"GlobalFuelIndicator"
		};

		public static IntlRateTable dllImport(string line)
		{
			return (IntlRateTable)RecordFields.fill(new IntlRateTable(), line, FIELDS);
		}
	}
}
