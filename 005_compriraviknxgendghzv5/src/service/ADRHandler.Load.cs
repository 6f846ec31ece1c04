namespace com.priravik.nxgen.dghz.v5.service
{
using System;
using DataTypeUtils = com.priravik.nxgen.dghz.v5.utils.DataTypeUtils;
using FileUtils = com.priravik.nxgen.dghz.v5.utils.FileUtils;

public partial class ADRHandler
{
	/// <summary>
	/// Reads the ADR file (ADRFile.txt). Layout: '#' lines are comments; the first other line is
	/// the data version; every further line is one record, fields separated by '|', in this order:
	/// unId|properShippingName|packingGroup|hazClass|subHazClass|technicalNameReq|limitedQuantities|
	/// expectedQuantities|subjectedToAdr|permittedFXFullyRegulated|transportCategory|tunnelCode
	/// </summary>
	private void loadAdrData(ADRCollection records, System.String fileName)
	{
		System.String[] lines = FileUtils.readDataLines(getFileReader(fileName));
		dataVersion = lines[0].Trim();
		for (int i = 1; i < lines.Length; i++)
		{
			System.String[] f = DataTypeUtils.split(lines[i], "|", true);
			records.addADR(new ADRHolder(f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], dataVersion));
		}
	}
}
}
