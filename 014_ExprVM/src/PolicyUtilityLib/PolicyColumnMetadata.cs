/*
 * Parses one '~'-separated column definition into a context code string, the code looked up from
 * it, an operator and an optional data type. PolicyGridMetadata fills in the type, occurrence and
 * tier afterwards.
 */
using System;

namespace PolicyUtilityLib
{
    public class PolicyColumnMetadata
    {
		private ContextDataCode contextCode;

		private string contextCodeString;

		private PolicyColumnOperator oper;

		private GridColumnDataType dataType;

		private OccurenceType ot;

		private int priorityTier;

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

		public string ContextCodeString
		{
			get
			{
				return this.contextCodeString;
			}
			set
			{
				this.contextCodeString = value;
			}
		}

		internal GridColumnDataType DataType
		{
			get
			{
				return this.dataType;
			}
			set
			{
				this.dataType = value;
			}
		}

        public OccurenceType Ot
		{
			get
			{
				return this.ot;
			}
			set
			{
				this.ot = value;
			}
		}

        public PolicyColumnOperator Oper
		{
			get
			{
				return this.oper;
			}
			set
			{
				this.oper = value;
			}
		}

		public int PriorityTier
		{
			get
			{
				return this.priorityTier;
			}
			set
			{
				this.priorityTier = value;
			}
		}

		public PolicyColumnMetadata(string line)
		{
			// Field 0 is skipped. There is no try/catch here, so a line with fewer than three
			// fields throws to the caller.
			string[] strArrays = line.Split(new char[] { '~' }, 5);
			int num = 1;
			this.contextCodeString = strArrays[num++];
			this.contextCode = PolicyContext.LookupCode(this.contextCodeString);
			this.oper = (PolicyColumnOperator)strArrays[num++];
			// Data type is read only when field 3 exists. Anything after it ends up in field 4,
			// which is ignored.
			if ((int)strArrays.Length > num)
			{
				this.dataType = (GridColumnDataType)strArrays[num++];
			}
		}
    }
}
