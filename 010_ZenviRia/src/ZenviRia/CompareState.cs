using System.Collections;
using DorreVel;

namespace ZenviRia
{
	partial class CompareState
	{
		/// <summary>
		/// Orders states by their code, as CompareCountry orders countries.
		/// </summary>
		public int Compare(object x, object y)
		{
			return (((States)x).StateCode).CompareTo(((States)y).StateCode);
		}
	}
}
