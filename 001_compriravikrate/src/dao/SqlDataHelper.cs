/*
 * Converts SQL date and decimal values into the string and implied-decimal integer forms used in
 * rating.
 */
using System;
using com.priravik.rate.logging;
using java.math;
using java.sql;
namespace com.priravik.rate.dao
{
	public class SqlDataHelper
	{
		public static String sqlDateToString(Date sqlDate)
		{
			String date = "";
			if (sqlDate != null && sqlDate.ToString().Length >= 10)
			{
				date = sqlDate.ToString().Substring(0, 10);
			}
			return date;
		}
		
		public static int sqlDecimalToImpliedDecimal(BigDecimal sqlDecimal)
		{
			if (sqlDecimal == null)
				return 0;
			// Scales by 100 and truncates, so 12.345 becomes 1234; a null decimal yields 0.
			return sqlDecimal.multiply(new BigDecimal(100d)).intValue();
		}
	}
}
