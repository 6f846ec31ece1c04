using System;
using DorreVel;
using PrivaRix;
using System.Collections;
using System.Windows.Forms;

namespace ZenviRia
{
	/// <summary>
	/// This is a proxy comparer class implementing the 
	/// IComparer(Binary Search Algorithm). This is used for
	/// searching and sorting the elements for the array list of Master Information Class
	/// </summary>
	internal class CompareCustomer : IComparer 
	{
		/// <summary>
		/// Orders Customer entries by meter number. Callers that binary search must sort with this
		/// same comparer.
		/// </summary>
		public int Compare(object x, object y) 
		{
			return (((Customer)x).MeterNbr).CompareTo(((Customer)y).MeterNbr);
		}		
	}
}
