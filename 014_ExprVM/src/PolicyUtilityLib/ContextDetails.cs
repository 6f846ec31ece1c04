/*
 * Parses one '~'-separated context definition line into a name, a code looked up from that name, a
 * data type, occurrence, precision, rounding rule and an optional priority tier. A second
 * constructor builds one from any ContextBase by copying only its shared fields.
 */
using System;

namespace PolicyUtilityLib
{
    public class ContextDetails : ContextBase
    {
		private ContextDataCode contextCode;

		private int precision;

		private RoundingRulesType rrt = RoundingRulesType.DOWN;

		public ContextDataCode ContextCode
		{
			get
			{
				return this.contextCode;
			}
			set
			{
				this.contextCode = value;
			}
		}

		public GridColumnDataType Dt
		{
			get
			{
				return this.m_dt;
			}
			set
			{
				this.m_dt = value;
			}
		}

		public string Name
		{
			get
			{
				return this.m_name;
			}
			set
			{
				this.m_name = value;
			}
		}

		public OccurenceType Ot
		{
			get
			{
				return this.m_ot;
			}
			set
			{
				this.m_ot = value;
			}
		}

		public int Precision
		{
			get
			{
				return this.precision;
			}
			set
			{
				this.precision = value;
			}
		}

		public int PriorityTier
		{
			get
			{
				return this.m_tier;
			}
			set
			{
				this.m_tier = value;
			}
		}

		public RoundingRulesType Rrt
		{
			get
			{
				return this.rrt;
			}
			set
			{
				this.rrt = value;
			}
		}

		public ContextDetails(string line)
		{
			// A limit of 7 puts any further '~' text into the last field, index 6, which holds the
			// tier. As in AttributeDetails, field 0 is skipped and a short line stops parsing
			// silently in the catch.
			string[] strArrays = line.Split(new char[] { '~' }, 7);
			int num = 1;
			try
			{
				this.m_name = strArrays[num++];
				this.contextCode = PolicyContext.LookupCode(this.m_name);
				this.m_dt = (GridColumnDataType)strArrays[num++];
				if (strArrays[num] == "SINGLE")
				{
					this.m_ot = OccurenceType.SINGLE;
				}
				else if (strArrays[num] != "MULTIPLE")
				{
					this.m_ot = OccurenceType.NONE;
				}
				else
				{
					this.m_ot = OccurenceType.MULTIPLE;
				}
				num++;
				int.TryParse(strArrays[num++], out this.precision);
				this.rrt = (RoundingRulesType)strArrays[num++];
				// The tier is optional and is read only when index 6 exists. Otherwise m_tier
				// keeps its prior value.
				if ((int)strArrays.GetUpperBound(0) >= num)
				{
					int.TryParse(strArrays[num++], out this.m_tier);
				}
			}
			catch (Exception exception)
			{
			}
		}

		/// <summary>
		/// Only name, type, occurrence and tier are copied. Precision stays 0, the rounding rule
		/// stays DOWN, and ContextCode keeps its default.
		/// </summary>
		public ContextDetails(ContextBase theBase)
		{
			this.m_name = theBase.m_name;
			this.m_dt = theBase.m_dt;
			this.m_ot = theBase.m_ot;
			this.m_tier = theBase.m_tier;
		}
    }
}
