using System;
using com.priravik.nxgen.dghz.v5.utils;

namespace com.priravik.nxgen.dghz.v5.service
{
	public partial class IataSegHandler
	{
		/// <summary>
		/// Reads the IATA loading chart (IATASeg.txt). Layout: '#' lines are comments; the first
		/// other line is the data version; the next is the header CLASS|c1|...|c8 naming the hazard
		/// classes of the columns, which take positions 1 to 8; every further line is a row
		/// class|s1|...|s8 with the status against each column class (N = not to be loaded
		/// together). The row of position p is matrix[p-1]: cell 0 holds the class, cell k the
		/// status against the class of position k.
		/// </summary>
		private void loadIataSegData(string[][] matrix, string fileName)
		{
			string[] lines = FileUtils.readDataLines(getFileReader(fileName));
			dataVersion = lines[0].Trim();
			string[] header = DataTypeUtils.split(lines[1], "|", true);
			hazClassMap.clear();
			for (int k = 1; k < header.Length; k++)
				hazClassMap.put(header[k].ToUpper(), System.Convert.ToString(k));
			for (int i = 2; i < lines.Length; i++)
			{
				string[] f = DataTypeUtils.split(lines[i], "|", true);
				string[] row = matrix[java.lang.Integer.parseInt(getHazMapLocNbr(f[0])) - 1];
				for (int k = 0; k < f.Length; k++)
					row[k] = f[k];
			}
		}

		/// <summary>
		/// The chart position (1 to 8) of a hazard class, as text; "" for a class not on the chart.
		/// </summary>
		public virtual string getHazMapLocNbr(string hazClass)
		{
			string position = hazClass == null ? null : (string) hazClassMap.get(hazClass.Trim().ToUpper());
			return position == null ? "" : position;
		}
	}
}
