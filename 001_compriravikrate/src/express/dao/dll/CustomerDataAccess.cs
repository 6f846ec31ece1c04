using System;
using System.IO;
using System.Collections;

using com.priravik.rate;
using com.priravik.rate.service;
using com.priravik.rate.express.Entities;

namespace com.priravik.rate.express.dao.dll
{
	/// <summary>
	/// This reads records in the .dll file and
	/// instantiates the Customer entity from them.
	/// </summary>
	public partial class CustomerDataAccess
	{
		private DataAccessHelper helper = null;
		private static int MAX_NUMBER_OF_FIELDS = 50;
		private static IDictionary custDefaults;

		public CustomerDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <summary>
		/// Reads one record line, skipping a single leading "default" line, then closes the reader.
		/// An IOException while reading becomes a RatingException with code 999; a failure on close
		/// is ignored.
		/// </summary>
		virtual public Customer load(StreamReader r)
		{
			Customer customer = null;
			string line;
			try
			{
				line = r.ReadLine();
				// A stream with no lines makes ReadLine return null, so StartsWith throws here
				// instead of yielding a null customer.
				if (line.StartsWith("default"))
					line = r.ReadLine();
				customer = dllImport(line);
			}
			catch (System.IO.IOException e)
			{
				// throw exception
				throw new RatingException(999, e.Message);
			}
			// Closing happens only after a successful read; if dllImport throws, the reader stays
			// open.
			try
			{
				r.Close();
			}
			catch (System.IO.IOException e)
			{
			}
			return customer;
		}

		public static Customer dllImport(string line)
		{
			throw new com.priravik.rate.RatingException(999, "CustomerDataAccess.dllImport() unimplemented.");
		}
	}
}
