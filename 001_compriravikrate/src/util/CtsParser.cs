/*
 * Parses CTS rate request text into key/value tables and fills a request's meter, account and
 * origin from an account properties file. The account lookups and the set of read tags sit in
 * static fields, so every caller shares them, and the accounts load only once.
 */
using System;
namespace com.priravik.rate.util
{
	public partial class CtsParser
	{
		/// <summary>
		/// Keys read through neverNull are recorded here across all calls, so printUnusedTags
		/// reports the fields that no call has read yet.
		/// </summary>
		private static java.util.Hashtable processedTags = new java.util.Hashtable();
		private static java.util.HashMap meterLookupTable;
		private static java.util.HashMap accountLookupTable;
		/// <summary>
		/// Null or empty gives false; otherwise the result is true only for "Y" in any case, and a
		/// non-string argument fails the cast.
		/// </summary>
		public static bool getFlag(object s)
		{
			if (s == null || "".Equals(s))
				return false;
			return "Y".Equals((String) s, StringComparison.OrdinalIgnoreCase);
		}
		private static string neverNull(java.util.Hashtable t, string key)
		{
			Object o = t.get(key);
			if (o == null)
				return "";
			processedTags.put(key, java.lang.Boolean.TRUE);
			return (String) o;
		}
		private static void printUnusedTags(java.util.Hashtable fields)
		{
			String fieldKey;
			java.util.Enumeration enumeration = fields.keys();
			while (enumeration.hasMoreElements())
			{
				fieldKey = (String) enumeration.nextElement();
				if (!processedTags.containsKey(fieldKey))
				{
					java.lang.System.@out.println(" [" + fieldKey + "] was not used!");
				}
			}
		}
		/// <summary>
		/// Parses the text as a long and prints it back, so "000123" becomes "123"; non-numeric
		/// text throws.
		/// </summary>
		private static string stripLeadingZero(string inc)
		{
			java.lang.Long temp = new java.lang.Long(inc.Trim());
			return temp.longValue().ToString();
		}
		/// <summary>
		/// Once both tables exist, later calls return at once, even when given another file. The
		/// master entry from UNIT, ACCTNO, COUNTRY and ZIP is stored under "master", its meter and
		/// its account. Then unit1, unit2 and so on are read as "meter,account,country,postal"
		/// until the first missing number, so a gap ends the list, and a later duplicate replaces
		/// an earlier one.
		/// </summary>
		public static void populateAccountInfo(string accountInfoFile)
		{
			if (meterLookupTable != null && accountLookupTable != null)
				return;
			java.util.Properties properties = new java.util.Properties();
			java.io.FileInputStream input = new java.io.FileInputStream(accountInfoFile);
			try
			{
				properties.load(input);
			}
			finally
			{
				input.close();
			}
			meterLookupTable = new java.util.HashMap();
			accountLookupTable = new java.util.HashMap();
			/* Add the master account and meter for catchall purposes */
			CtsParser.AccountInfo neww = null;
			neww = new CtsParser.AccountInfo();
			neww.meter = properties.getProperty("UNIT");
			neww.meter = stripLeadingZero(neww.meter);
			neww.account = properties.getProperty("ACCTNO");
			neww.account = stripLeadingZero(neww.account);
			neww.origCountryCode = properties.getProperty("COUNTRY");
			neww.origPostal = properties.getProperty("ZIP");
			meterLookupTable.put("master",neww);
			meterLookupTable.put(neww.meter,neww);
			accountLookupTable.put(neww.account,neww);
			for (int i = 1; ; i++)
			{
				//could also have break here...
				String[] fields;
				CtsParser.AccountInfo ai;

				String line = properties.getProperty("unit"+i);
				if (line == null)
					return;
				fields = Text.split(line, ',');
				ai = new CtsParser.AccountInfo();
				ai.meter = stripLeadingZero(fields[0]);
				ai.account = stripLeadingZero(fields[1]);
				ai.origCountryCode = fields[2];
				ai.origPostal = fields[3];
				meterLookupTable.put(ai.meter,ai);
				accountLookupTable.put(ai.account,ai);
			}
		}
		public static RateRequest createRateRequestWithAccountInfo(string cts, string accountInfoFile)
		{
			CtsParser.AccountInfo ai = null;
			RateRequest request = createRateRequest(cts);
			populateAccountInfo(accountInfoFile);
			// The lookup uses the meter when one is given, else the shipper account, else the
			// master entry. Only blank request fields are filled, and nothing is filled when no
			// entry matches.
			if (request.getMeterNumber().Length != 0)
				ai = (CtsParser.AccountInfo) meterLookupTable.get(stripLeadingZero(request.getMeterNumber()));
			else if (request.getShipperAccountNumber().Length != 0)
				ai = (CtsParser.AccountInfo) accountLookupTable.get(stripLeadingZero(request.getShipperAccountNumber()));
			else
				ai = (CtsParser.AccountInfo) meterLookupTable.get("master");
			if (ai != null)
			{
				if (request.getMeterNumber().Length == 0)
					request.setMeterNumber(ai.meter);
				if (request.getShipperAccountNumber().Length == 0)
					request.setShipperAccountNumber(ai.account);
				if (request.getOrigin() == null)
					request.setOrigin(new Location());
				if (request.getOrigin().getCountryCode().Length == 0)
					request.getOrigin().setCountryCode(ai.origCountryCode);
				if (request.getOrigin().getPostalCode().Length == 0)
					request.getOrigin().setPostalCode(ai.origPostal);
			}
			// These trims run whether or not account info was found.
			request.setMeterNumber(request.getMeterNumber().Trim());
			request.setShipperAccountNumber(request.getShipperAccountNumber().Trim());
			request.getOrigin().setCountryCode(request.getOrigin().getCountryCode().Trim());
			request.getOrigin().setPostalCode(request.getOrigin().getPostalCode().Trim());
			request.getOrigin().setStateOrProvinceCode(request.getOrigin().getStateOrProvinceCode().Trim());
			return request;
		}
		private class AccountInfo
		{
			public String meter;
			public String account;
			public String origPostal;
			public String origCountryCode;
		}
		/// <summary>
		/// Drops a prefix ending in a colon when the colon comes before the first comma. Then it
		/// reads key,"value" pairs, each key running straight on from the previous closing quote,
		/// and stops when no comma is left. Example: R:1,"X"2,"Y" gives 1=X and 2=Y.
		/// </summary>
		public static java.util.Hashtable parseCts(string cts)
		{
			java.util.Hashtable h = new java.util.Hashtable();
			int start = cts.IndexOf(':');
			int end   = cts.IndexOf(',');
			if (start > -1 && start < end)
				cts = cts.Substring(start+1);
			String key = null, value = null;
			start = 0; end = 0;
			do
			{
				end = cts.IndexOf(',', start);
				if (end == -1) break;
				key	= cts.Substring(start, end - start);
				int v1 = cts.IndexOf('"', end);
				int v2 = cts.IndexOf('"', (v1+1));
				value = cts.Substring(v1+1, v2 - (v1+1));
				h.put(key,value);
				start = v2+1;
			} while (end > -1);
			return h;
		}
	}
}
