using System.Collections;
using DorreVel;

namespace ZenviRia
{
	internal partial class CompareClearance
	{
		/// <summary>
		/// Orders clearance locations by destination, then by location id.
		/// </summary>
		public int Compare(object x, object y)
		{
			int result = ((Clearance)x).Dest_Clear.CompareTo(((Clearance)y).Dest_Clear);
			return result != 0 ? result : ((Clearance)x).LocID.CompareTo(((Clearance)y).LocID);
		}
	}
}
