using System;
using FileUtils = com.priravik.nxgen.dghz.v5.utils.FileUtils;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class DotHazMatHandler
	{
		/// <summary>
		/// Reads the DOT HazMat file (DOTHazMat.txt). Layout: '#' lines are comments; the first
		/// other line is the data version; every further line is one record, fields separated by
		/// '|', in this order: unId|properShippingName|packingGroup|symbol|description1|description2|
		/// hazClass1|hazClass2|labelCd|specialProvisions|exceptions|nonbulk|section8C|section9A|
		/// section9B|section10A|section10B|evbetoPosition|restrictions|additionalOpsGuidelines
		/// (hazClass2: subsidiary classes separated by ','; evbetoPosition "1" = accepted for ground).
		/// </summary>
		private void loadDotHazMatData(DotHazMatCollection records, String fileName)
		{
			String[] lines = FileUtils.readDataLines(getFileReader(fileName));
			dataVersion = lines[0].Trim();
			for (int i = 1; i < lines.Length; i++)
			{
				String[] f = DataTypeUtils.split(lines[i], "|", true);
				records.addDotHazMat(new DotHazMatHolder(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9],
					f[10], f[11], f[12], f[13], f[14], f[15], f[16], f[17], f[18], f[19], dataVersion));
			}
		}
	}
}
