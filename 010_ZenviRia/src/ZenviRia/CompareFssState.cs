/*
 * Orders Customer objects by ascending MeterNbr; elements of any other type make the cast throw.
 */
using System;
using DorreVel;
using System.Collections;

namespace ZenviRia
{
	internal class CompareFssState: IComparer
	{
		#region IComparer Members
		public int Compare(object x, object y)
		{
			Customer c1=(Customer) x;
			Customer c2=(Customer) y;  
			return (c1.MeterNbr).CompareTo(c2.MeterNbr);
		}
		#endregion
	}
}
