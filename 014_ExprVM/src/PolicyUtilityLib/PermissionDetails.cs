/*
 * Holds the two permission values of a grid and the aggregation rule that combines two permissions
 * into one. The constructor parses "~aggregation~min,max", and Combine always returns either min
 * or max.
 */
using System;

namespace PolicyUtilityLib
{
    public class PermissionDetails
    {
		private PermissionType max = PermissionType.DISALLOWED;

		private PermissionType min;

        public AggregationType At
		{
			get
			{
				return this.at;
			}
			set
			{
				this.at = value;
			}
		}

		private AggregationType at = AggregationType.NONE;

		public PermissionDetails(string line)
		{
			string[] strArrays = line.Split(new char[] { '~' });
			try
			{
				this.at = (AggregationType)strArrays[1];
				string[] strArrays1 = strArrays[2].Split(new char[] { ',' });
				// An empty min field defaults to ALLOWED, and an empty max field defaults to
				// DISALLOWED.
				if (string.IsNullOrEmpty(strArrays1[0]))
				{
					this.min = PermissionType.ALLOWED;
				}
				else
				{
					this.min = (PermissionType)(PermissionTypeClass)strArrays1[0];
				}
				if (string.IsNullOrEmpty(strArrays1[1]))
				{
					this.max = PermissionType.DISALLOWED;
				}
				else
				{
					this.max = (PermissionType)(PermissionTypeClass)strArrays1[1];
				}
				// If either side is NONE, both sides reset to the ALLOWED/DISALLOWED pair.
				if (this.min == PermissionType.NONE || this.max == PermissionType.NONE)
				{
					this.min = PermissionType.ALLOWED;
					this.max = PermissionType.DISALLOWED;
				}
			}
			catch (Exception exception)
			{
				// A min,max field with no comma throws on index 1 and lands here, where the same
				// reset rule applies.
				if (this.min == PermissionType.NONE || this.max == PermissionType.NONE)
				{
					this.min = PermissionType.ALLOWED;
					this.max = PermissionType.DISALLOWED;
				}
			}
		}

		/// <summary>
		/// MAXIMUM returns max if either input equals max, otherwise min. Any other aggregation
		/// returns min if either input equals min, otherwise max. With ALLOWED/DISALLOWED and
		/// MAXIMUM, (ALLOWED, DISALLOWED) gives DISALLOWED.
		/// </summary>
		public PermissionType Combine(PermissionType p1, PermissionType p2)
		{
			PermissionType permissionType;
			if (this.at == AggregationType.MAXIMUM)
			{
				if (p1 == this.max || p2 == this.max)
				{
					permissionType = this.max;
				}
				else
				{
					permissionType = this.min;
				}
			}
			else if (p1 == this.min || p2 == this.min)
			{
				permissionType = this.min;
			}
			else
			{
				permissionType = this.max;
			}
			return permissionType;
		}
    }
}
