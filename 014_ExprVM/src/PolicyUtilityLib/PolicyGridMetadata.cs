/*
 * Collects grid metadata from text lines: columns, attributes, context details, context
 * expressions and one permission rule. Contexts go into one of two tables, keyed by code when
 * their name resolves to a known code and keyed by name when it does not. All Add calls should run
 * before the Apply methods, which copy type, occurrence and tier from the stored contexts onto the
 * columns already added.
 */
using System;
using System.Collections.Generic;

namespace PolicyUtilityLib
{
	public class PolicyGridMetadata
	{
		private List<PolicyColumnMetadata> cellsMeta = new List<PolicyColumnMetadata>();

		private List<AttributeDetails> attributesMeta = new List<AttributeDetails>();

		private Dictionary<ContextDataCode, ContextDetails> contextsMeta = new Dictionary<ContextDataCode, ContextDetails>();

		private bool mayHaveReservedChars;

		private PermissionDetails permissionMeta;

		private Dictionary<string, ContextDetails> unknownContextsMeta = new Dictionary<string, ContextDetails>();

		private Dictionary<string, ExpressionMetaItem> contextExpressionMeta = new Dictionary<string, ExpressionMetaItem>();

		public List<PolicyColumnMetadata> CellsMeta
		{
			get
			{
				return this.cellsMeta;
			}
			set
			{
				this.cellsMeta = value;
			}
		}

		public List<AttributeDetails> AttributesMeta
		{
			get
			{
				return this.attributesMeta;
			}
			set
			{
				this.attributesMeta = value;
			}
		}

		public Dictionary<ContextDataCode, ContextDetails> ContextsMeta
		{
			get
			{
				return this.contextsMeta;
			}
			set
			{
				this.contextsMeta = value;
			}
		}

		public Dictionary<string, ExpressionMetaItem> ContextExpressionMeta
		{
			get
			{
				return this.contextExpressionMeta;
			}
			set
			{
				this.contextExpressionMeta = value;
			}
		}

		public bool MayHaveReservedChars
		{
			get
			{
				return this.mayHaveReservedChars;
			}
			set
			{
				this.mayHaveReservedChars = value;
			}
		}

		public PermissionDetails PermissionMeta
		{
			get
			{
				return this.permissionMeta;
			}
			set
			{
				this.permissionMeta = value;
			}
		}

		public Dictionary<string, ContextDetails> UnknownContextsMeta
		{
			get
			{
				return this.unknownContextsMeta;
			}
			set
			{
				this.unknownContextsMeta = value;
			}
		}

		public PolicyGridMetadata()
		{
		}

		public void AddColumn(string line)
		{
			this.cellsMeta.Add(new PolicyColumnMetadata(line));
		}

		public void AddAttribute(string line)
		{
			this.attributesMeta.Add(new AttributeDetails(line));
		}

		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so defining the same known code, or the same
		/// unknown name, twice fails here.
		/// </summary>
		public void AddContextDetail(string line)
		{
			ContextDetails contextDetail = new ContextDetails(line);
			if (contextDetail.ContextCode == ContextDataCode.UNKNOWN)
			{
				this.unknownContextsMeta.Add(contextDetail.Name, contextDetail);
			}
			else
			{
				this.contextsMeta.Add(contextDetail.ContextCode, contextDetail);
			}
		}

		/// <summary>
		/// Each call replaces the previous permission rule, so only the last permission line
		/// counts.
		/// </summary>
		public void AddPermissionDetail(string line)
		{
			this.permissionMeta = new PermissionDetails(line);
		}

		/// <summary>
		/// Field 1 is the expression name, field 2 is its expression text and the optional field 3
		/// is its tier. The result is registered only when Build_Stack returns 0 through num, and
		/// num is returned either way.
		/// </summary>
		public int AddContextExpression(string line)
		{
			int num = 0;
			string[] strArrays = line.Split(new char[] { '~' }, 4);
			ExpressionMetaItem expressionMetaItem = ExpressionCommandFactory.Build_Stack(this, strArrays[1], strArrays[2], out num);
			if (num == 0)
			{
				if (strArrays.GetUpperBound(0) >= 3)
				{
					int.TryParse(strArrays[3], out expressionMetaItem.m_tier);
				}
				this.contextExpressionMeta.Add(strArrays[1], expressionMetaItem);
				// The expression is stored in two places: under its name in contextExpressionMeta,
				// and as ContextDetails in either the unknown table (by field 1) or the known
				// table (by code). Duplicates throw as in AddContextDetail.
				ContextDetails contextDetail = new ContextDetails(expressionMetaItem);
				ContextDataCode contextDataCode = PolicyContext.LookupCode(expressionMetaItem.Name);
				if (contextDataCode == ContextDataCode.UNKNOWN)
				{
					this.unknownContextsMeta.Add(strArrays[1], contextDetail);
				}
				else
				{
					this.contextsMeta.Add(contextDataCode, contextDetail);
				}
			}
			return num;
		}

		/// <summary>
		/// Does nothing unless an unknown context exists. Only columns whose code is UNKNOWN are
		/// touched, and an expression with the same name takes priority over a plain unknown
		/// context. Unmatched columns are left unchanged.
		/// </summary>
		public void ApplyUnknownContextsToColumns()
		{
			if (this.unknownContextsMeta.Count > 0)
			{
				foreach (PolicyColumnMetadata cellsMetum in this.cellsMeta)
				{
					ContextDetails contextDetail = null;
					if (cellsMetum.ContextCode != ContextDataCode.UNKNOWN)
					{
						continue;
					}
					ExpressionMetaItem expressionMetaItem = null;
					if (this.contextExpressionMeta.Count > 0 && this.contextExpressionMeta.TryGetValue(cellsMetum.ContextCodeString, out expressionMetaItem))
					{
						cellsMetum.DataType = expressionMetaItem.Dt;
						cellsMetum.Ot = expressionMetaItem.Ot;
						cellsMetum.PriorityTier = expressionMetaItem.PriorityTier;
					}
					else if (!this.unknownContextsMeta.TryGetValue(cellsMetum.ContextCodeString, out contextDetail))
					{
						continue;
					}
					else
					{
						cellsMetum.DataType = contextDetail.Dt;
						cellsMetum.Ot = contextDetail.Ot;
						cellsMetum.PriorityTier = contextDetail.PriorityTier;
					}
				}
			}
		}

		/// <summary>
		/// Does nothing at all when no known context exists, not even the resets. A known code
		/// without details resets the column to STRING, NONE and tier 0. Unknown codes follow the
		/// same lookup as ApplyUnknownContextsToColumns.
		/// </summary>
		public void ApplyContextsToColumns()
		{
			if (this.contextsMeta.Count > 0)
			{
				foreach (PolicyColumnMetadata cellsMetum in this.cellsMeta)
				{
					ContextDetails contextDetail = null;
					if (this.contextsMeta.TryGetValue(cellsMetum.ContextCode, out contextDetail))
					{
						cellsMetum.DataType = contextDetail.Dt;
						cellsMetum.Ot = contextDetail.Ot;
						cellsMetum.PriorityTier = contextDetail.PriorityTier;
					}
					else if (cellsMetum.ContextCode != ContextDataCode.UNKNOWN)
					{
						cellsMetum.DataType = GridColumnDataType.STRING;
						cellsMetum.Ot = OccurenceType.NONE;
						cellsMetum.PriorityTier = 0;
					}
					else
					{
						ExpressionMetaItem expressionMetaItem = null;
						if (this.contextExpressionMeta.Count > 0 && this.contextExpressionMeta.TryGetValue(cellsMetum.ContextCodeString, out expressionMetaItem))
						{
							cellsMetum.DataType = expressionMetaItem.Dt;
							cellsMetum.Ot = expressionMetaItem.Ot;
							cellsMetum.PriorityTier = expressionMetaItem.PriorityTier;
						}
						else if (!this.unknownContextsMeta.TryGetValue(cellsMetum.ContextCodeString, out contextDetail))
						{
							continue;
						}
						else
						{
							cellsMetum.DataType = contextDetail.Dt;
							cellsMetum.Ot = contextDetail.Ot;
							cellsMetum.PriorityTier = contextDetail.PriorityTier;
						}
					}
				}
			}
		}
	}
}
