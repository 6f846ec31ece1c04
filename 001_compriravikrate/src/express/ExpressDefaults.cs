/*
 * Loads the express.defaults resource once, when the class is first used, into a key-to-value map
 * that the typed getters read, splitting comma lists where asked.
 */
namespace com.priravik.rate.express
{
	/// <summary>
	/// Business settings of the express engine that its static fields start from, read from
	/// express.defaults (shipped in the assembly): one key=value a line.
	/// </summary>
	public class ExpressDefaults
	{
		private static readonly System.Collections.Generic.Dictionary<string, string> values = load();

		private static System.Collections.Generic.Dictionary<string, string> load()
		{
			var map = new System.Collections.Generic.Dictionary<string, string>();
			using (var r = new System.IO.StreamReader(typeof(ExpressDefaults).Assembly.GetManifestResourceStream("com.priravik.rate.express.express.defaults")))
			{
				string line;
				while ((line = r.ReadLine()) != null)
				{
					int eq = line.IndexOf('=');
					// Lines without '=', with it first, or starting with '#' are skipped; keys and
					// values are trimmed, and a later duplicate key overwrites an earlier one.
					if (eq > 0 && !line.StartsWith("#"))
						map[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
				}
			}
			return map;
		}

		public static string getString(string key)
		{
			return values[key];
		}

		public static string[] getStrings(string key)
		{
			// Empty items are dropped but items are not trimmed, so "a, b" gives "a" and " b".
			return values[key].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
		}

		public static int getInt(string key)
		{
			return int.Parse(values[key]);
		}

		public static int[] getInts(string key)
		{
			// Items are trimmed before int.Parse, so "1, 2" gives {1, 2}.
			string[] parts = values[key].Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
			int[] ints = new int[parts.Length];
			for (int i = 0; i < parts.Length; i++)
				ints[i] = int.Parse(parts[i].Trim());
			return ints;
		}
	}
}
