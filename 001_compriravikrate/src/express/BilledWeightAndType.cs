/*
 * Public-field holder for two Weight values, a rated-weight type string and a divisor; references
 * start null.
 */
using System;

namespace com.priravik.rate.express
{
	public class BilledWeightAndType
	{
		public Weight billedWeight;

		public Weight dimWeight;

		public String typeOfRatedWeight;

		public int dimDivisor;

		public BilledWeightAndType()
		{
			billedWeight = null;
			dimWeight = null;
			typeOfRatedWeight = null;
		}
	}
}
