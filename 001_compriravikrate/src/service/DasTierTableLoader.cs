namespace com.priravik.rate.service
{
	/// <summary>
	/// The loading half of DasTierTable: reads the DAS tier files of the express data directory.
	/// das_postal_tier.tbl holds postalCode~dasTier~extendedDasTier (items TIER_DAS and
	/// TIER_EXTENDED_DAS), smartpost_das_postal_tier.tbl holds postalCode~tier (item
	/// TIER_ALASKA, which SmartPost services read); a leading default line is skipped and a
	/// file that is not there adds no tiers.
	/// </summary>
	public partial class DasTierTable
	{
		private void loadDasTierInfo(bool onlineMode)
		{
			dasTiersNybbleMemoryStorage = new NybbleMemoryStorage(NybbleMemoryStorage.MAX_NUM_ITEMS, 100000);
			loadTiers(directory + "/das_postal_tier.tbl", TIER_DAS);
			loadTiers(directory + "/smartpost_das_postal_tier.tbl", TIER_ALASKA);
		}

		private void loadTiers(string file, int firstItem)
		{
			if (!System.IO.File.Exists(file))
			{
				logger.warn("no DAS tier file " + file);
				return;
			}
			foreach (string line in System.IO.File.ReadAllLines(file))
			{
				string[] fields = line.Trim().Split('~');
				if (fields.Length < 2 || fields[0].StartsWith("default"))
					continue;
				int postal = com.priravik.rate.util.Text.parseInt(fields[0].Trim(), -1);
				if (postal < 0)
					throw new RatingException(502, "Invalid DAS tier record in " + file + ": " + line);
				for (int i = 1; i < fields.Length && firstItem + i - 1 <= NybbleMemoryStorage.MAX_NUM_ITEMS; i++)
					dasTiersNybbleMemoryStorage.storeNybble(firstItem + i - 1, com.priravik.rate.util.Text.parseInt(fields[i].Trim(), 0), postal);
			}
		}
	}
}
