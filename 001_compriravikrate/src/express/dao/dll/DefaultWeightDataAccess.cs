using System;

namespace com.priravik.rate.express.dao.dll
{
	using System.IO;
	using com.priravik.rate.express.Entities;
	using com.priravik.rate.service;
	
	/// <summary> This class populates the default weight information from a dll file
	/// into memory. If no expanded dll file is found, then files are searched
	/// for and expanded.
	/// </summary>
	public partial class DefaultWeightDataAccess
	{
		public DefaultWeightDataAccess(DataAccessHelper helper)
		{
		}
		
		//
		// Inner functions
		//
		
		/// <summary> Loads an ASCII file from the passed in stream.
		/// The stream is closed at the end of the load.
		/// Save the data in a ob class called DefaultWeight.
		/// </summary>
		/// <param name="r">buffered reader containing the default weight information
		/// </param>
		/// <returns> a DefaultWeight containing the expanded DefaultWeight
		/// </returns>
		public virtual DefaultWeight load(java.io.BufferedReader r)
		{
			// Every line, including any "default" header, is given to addToDefaultWeight, and the
			// reader is closed even when reading fails.
			DefaultWeight answer = new DefaultWeight();
			
			try
			{
				System.String line;
				while ((line = r.readLine()) != null)
					this.addToDefaultWeight(answer, line);
			}
			catch (java.io.IOException e)
			{
				throw new RatingException(999, e.getMessage());
			}
			finally
			{
				try
				{
					r.close();
				}
				catch (java.io.IOException)
				{
				}
			}
			
			return answer;
		}

		/// <summary>
		/// wgtmc3po.tbl record: type (D domestic, I international, C intra-country)~packaging
		/// code~weight~unit of measure. The default line and blank lines add nothing.
		/// </summary>
		private void addToDefaultWeight(com.priravik.rate.express.Entities.DefaultWeight answer, System.String line)
		{
			System.String[] fields = com.priravik.rate.util.Text.split(line.Trim(), '~');
			if (fields.Length < 4 || fields[0].StartsWith("default"))
				return;
			int weight = com.priravik.rate.util.Text.parseInt(fields[2].Trim(), -1);
			if (weight < 0)
				throw new RatingException(502, "Invalid default weight record: " + line);
			switch (fields[0].Trim().ToUpper())
			{
				case "D":
					answer.addDomesticWeight(fields[1].Trim(), weight, fields[3].Trim());
					break;
				case "I":
					answer.addInternationalWeight(fields[1].Trim(), weight, fields[3].Trim());
					break;
				case "C":
					answer.addIntraCountryWeight(fields[1].Trim(), weight, fields[3].Trim());
					break;
				default:
					throw new RatingException(502, "Invalid default weight record: " + line);
			}
		}
	}
}
