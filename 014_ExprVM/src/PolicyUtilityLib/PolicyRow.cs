/*
 * Represents one policy row as a list of cells plus the same cells grouped by priority tier. It
 * supports row-to-row ordering, either flat or tier by tier, and checks whether every cell matches
 * a context.
 */
using System.Collections.Generic;

namespace PolicyUtilityLib
{
    public class PolicyRow
    {
		protected List<PolicyCell> columns;

		protected List<List<PolicyCell>> tieredColumns;

		protected PolicyOutcome outcome;

		public PolicyOutcome Outcome
		{
			get
			{
				return this.outcome;
			}
			set
			{
				this.outcome = value;
			}
		}

		public PolicyRow()
		{
			this.columns = new List<PolicyCell>();
			this.tieredColumns = new List<List<PolicyCell>>();
		}

		public void AddCell(PolicyCell pc)
		{
			this.columns.Add(pc);
			// At most one tier list is added per call, so tiers must arrive without gaps. With
			// tiers {0} present, a cell with tier 2 adds list 1, and then indexing list 2 throws.
			if (pc.PriorityTier > this.tieredColumns.Count - 1)
			{
				this.tieredColumns.Add(new List<PolicyCell>());
			}
			this.tieredColumns[pc.PriorityTier].Add(pc);
		}

		/// <summary>
		/// Cells are compared in order, and the first result of exactly -1 or 1 decides. If none
		/// decides, the result is 0. row2 must have at least as many cells as row1.
		/// </summary>
		public static int Compare(PolicyRow row1, PolicyRow row2)
		{
			int num = 0;
			for (int i = 0; i < row1.columns.Count; i++)
			{
				int num1 = row1.columns[i].Compare(row1.columns[i], row2.columns[i]);
				if (num1 == -1)
				{
					num = num1;
					break;
				}
				else if (num1 == 1)
				{
					num = num1;
					break;
				}
			}
			return num;
		}

		/// <summary>
		/// Tiers are compared from 0 upward, and within a tier the first cell result of -1 or 1
		/// decides for the whole row. row2 must have the same tier shape.
		/// </summary>
		public static int CompareTiered(PolicyRow row1, PolicyRow row2)
		{
			int num = 0;
			for (int i = 0; i < row1.tieredColumns.Count; i++)
			{
				int num1 = 0;
				for (int j = 0; j < row1.tieredColumns[i].Count; j++)
				{
					num1 = row1.tieredColumns[i][j].Compare(row1.tieredColumns[i][j], row2.tieredColumns[i][j]);
					if (num1 == -1)
					{
						num = num1;
						break;
					}
					else if (num1 == 1)
					{
						num = num1;
						break;
					}
				}
				if (num != 0)
				{
					break;
				}
			}
			return num;
		}

		public bool HasTiers()
		{
			return this.tieredColumns.Count > 1;
		}

		/// <summary>
		/// All cells must match, so a row with no cells matches every context.
		/// </summary>
		public bool Matches(PolicyContext pc)
		{
			bool flag = true;
			foreach (PolicyCell column in this.columns)
			{
				if (column.Matches(pc))
				{
					continue;
				}
				flag = false;
				break;
			}
			return flag;
		}
    }
}
