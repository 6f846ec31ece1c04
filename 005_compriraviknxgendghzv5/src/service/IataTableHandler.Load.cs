using System;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class IataTableHandler
	{
		/// <summary>
		/// Reads the IATA table file (IATAFile.txt). Layout: '#' lines are comments; the first other
		/// line is the data version; every further line is one record, fields separated by '|':
		/// unIdNbr|sequenceNbr|properShippingName|hazClass|subsidiaryRisk1|subsidiaryRisk2|
		/// specialProvisions|technicalName|labelText|cargoAircraftOnly (Y/N), then 16 fields for each
		/// packing group of the record: packingGroupType|ltdPackingInstr|ltdMaxQty|ltdUOM|ltdGrossInd|
		/// ltdCriteriaFlg|pasPackingInstr|pasMaxQty|pasUOM|pasGrossInd|pasCriteriaFlg|carPackingInstr|
		/// carMaxQty|carUOM|carGrossInd|carCriteriaFlg (an empty quantity reads 0).
		/// </summary>
		private void loadIataTableData(IataTableCollection records, string fileName)
		{
			string[] lines = FileUtils.readDataLines(getFileReader(fileName));
			dataVersion = lines[0].Trim();
			for (int i = 1; i < lines.Length; i++)
			{
				string[] f = DataTypeUtils.split(lines[i], "|", true);
				PackingGroup[] groups = new PackingGroup[(f.Length - 10) / 16];
				for (int g = 0; g < groups.Length; g++)
				{
					int p = 10 + g * 16;
					groups[g] = new PackingGroup(f[p], f[p + 1], quantity(f[p + 2]), f[p + 3], f[p + 4], f[p + 5],
						f[p + 6], quantity(f[p + 7]), f[p + 8], f[p + 9], f[p + 10],
						f[p + 11], quantity(f[p + 12]), f[p + 13], f[p + 14], f[p + 15]);
				}
				records.addIataTable(new IataTableHolder(dataVersion, f[0], java.lang.Integer.parseInt(f[1]), f[2], f[3], f[4], f[5],
					f[6], f[7], f[8], string.Equals(f[9], "Y", StringComparison.OrdinalIgnoreCase), groups));
			}
		}

		private static double quantity(string field)
		{
			return field.Length == 0 ? 0.0 : double.Parse(field, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
