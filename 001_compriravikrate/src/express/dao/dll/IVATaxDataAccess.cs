/*
 * Parses an IVATax record and its IVATaxRange rows from a reader. The first line holds the tax
 * record, or the second line when the first starts with "default". Each later line, read until the
 * reader reports not ready or returns null, becomes one range. An I/O error is rethrown as
 * RatingException 999. After a successful read, the reader is closed and any close error is
 * ignored.
 */
using System;
using System.Collections;
using com.priravik.rate.express.Entities;
using com.priravik.rate.service;
using IVATax = com.priravik.rate.express.Entities.IVATax;

namespace com.priravik.rate.express.dao.dll
{
	public partial class IVATaxDataAccess
	{
		private DataAccessHelper helper = null;

		public IVATaxDataAccess(DataAccessHelper helper)
		{
			this.helper = helper;
		}

		/// <exception cref="com.priravik.rate.RatingException"></exception>
		public virtual IVATax load(java.io.BufferedReader r)
		{
			IVATax result = null;
			java.util.ArrayList al = new java.util.ArrayList();
			try
			{
				System.String s = r.readLine();
				if (s.StartsWith("default", System.StringComparison.Ordinal))
					s = r.readLine();
				result = dllImport(s);
				// ready() stops the loop once no input is immediately available, and the null
				// check covers end of stream.
				while (r.ready())
				{
					s = r.readLine();
					if (s == null)
						break;
					IVATaxRange ivatr = IVATaxRangeDataAccess.dllImport(s);
					al.add(ivatr);
				}
			}
			catch (java.io.IOException ioe)
			{
				throw new RatingException(999, ioe.getMessage());
			}
			finally
			{
				// Ranges are attached even after an I/O failure, when result was already
				// created.
				if (result != null)
					result.setIVATaxRanges(al);
			}
			try
			{
				r.close();
			}
			catch (java.io.IOException)
			{
			}
			return result;
		}

		private static int MAX_NUMBER_OF_FIELDS;

		/// <summary>Record layout: the IVATax fields below, in this order, `~`-separated.</summary>
		private static readonly string[] FIELDS = {
			"NonBorderTaxPct"
		};

		public static IVATax dllImport(string line)
		{
			// RecordFields.fill maps the line's fields onto a fresh IVATax in the FIELDS order.
			return (IVATax)RecordFields.fill(new IVATax(), line, FIELDS);
		}
	}
}
