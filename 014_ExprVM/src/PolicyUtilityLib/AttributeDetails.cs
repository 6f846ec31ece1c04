/*
 * Parses one '~'-separated attribute definition line into a name, data type, occurrence,
 * precision, rounding rule, aggregation type and a list of allowed values. Combine then merges an
 * incoming attribute value into an accumulated attribute dictionary according to that aggregation
 * type and data type. Combine edits the accumulated dictionary in place and also returns it, so
 * the caller can keep using the same object or the return value. String, date and date-time values
 * are ranked by their position in the Values list, not by text or time order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace PolicyUtilityLib
{
    public class AttributeDetails
    {
		private string name;

		private GridColumnDataType dt = GridColumnDataType.STRING;

		private OccurenceType ot;

		private int precision;

		private RoundingRulesType rrt = RoundingRulesType.DOWN;

		private AggregationType at = AggregationType.NONE;

		private System.Collections.Generic.List<string> values = new System.Collections.Generic.List<string>();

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

		public GridColumnDataType Dt
		{
			get
			{
				return this.dt;
			}
			set
			{
				this.dt = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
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

		public System.Collections.Generic.List<string> Values
		{
			get
			{
				return this.values;
			}
			set
			{
				this.values = value;
			}
		}

		/// <summary>
		/// Field 0 of the line is skipped and reading starts at index 1. A line with too few fields
		/// throws partway through, and the empty catch swallows it, so fields read before that
		/// point keep their parsed values and the rest keep their defaults.
		/// </summary>
		public AttributeDetails(string line)
		{
			string[] strArrays = line.Split(new char[] { '~' });
			int num = 1;
			try
			{
				this.name = strArrays[num++];
				this.dt = (GridColumnDataType)strArrays[num++];
				// The match is exact and case-sensitive: "SINGLE" and "MULTIPLE" map to their
				// members, and any other text, including "single", gives NONE.
				if (strArrays[num] == "SINGLE")
				{
					this.ot = OccurenceType.SINGLE;
				}
				else if (strArrays[num] != "MULTIPLE")
				{
					this.ot = OccurenceType.NONE;
				}
				else
				{
					this.ot = OccurenceType.MULTIPLE;
				}
				num++;
				// If the text does not parse, TryParse sets precision to 0.
				int.TryParse(strArrays[num++], out this.precision);
				this.rrt = (RoundingRulesType)strArrays[num++];
				this.at = (AggregationType)strArrays[num++];
				// Every field after the aggregation type is split on commas and appended in order.
				// For example, "X~qty~INT~SINGLE~2~r~a~low,mid~high" gives Values [low, mid,
				// high].
				while (num < (int)strArrays.Length)
				{
					this.values.AddRange(strArrays[num++].Split(new char[] { ',' }));
				}
			}
			catch (Exception exception)
			{
			}
		}

		/// <summary>
		/// Only the first list element under this.name is read for the minimum, maximum and sum
		/// cases. Both dictionaries must hold that key with a non-empty list, or the lookup throws
		/// to the caller. An aggregation type that no case handles leaves atc unchanged.
		/// </summary>
		public Dictionary<string, List<string>> Combine(Dictionary<string, List<string>> atc, Dictionary<string, List<string>> attribs)
		{
			switch ((AggregationTypeEnum)this.at)
			{
				case AggregationTypeEnum.MINIMUM:
				{
					GridColumnDataTypeEnum dataTypeEnum = (GridColumnDataTypeEnum)this.Dt;
					switch (dataTypeEnum)
					{
						// The rank of a value is its index in Values, and an unlisted value ranks
						// -1. With Values [low, mid, high], a current "high" (2) and an incoming
						// "mid" (1) give 2 > 1, so the current value becomes "mid".
						case GridColumnDataTypeEnum.STRING:
						case GridColumnDataTypeEnum.DATE:
						case GridColumnDataTypeEnum.DATE_TIME:
						{
							List<string> strs = this.values;
							Predicate<string> match = null;
							if (match == null)
							{
								match = (string item) => { return item == atc[this.name][0]; };
							}
							int num = strs.FindIndex(match);
							List<string> values = this.values;
							Predicate<string> predicate = null;
							if (predicate == null)
							{
								predicate = (string item) => { return item == attribs[this.name][0]; };
							}
							if (num > values.FindIndex(predicate))
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
						// Text that does not parse counts as 0. The incoming raw string is copied
						// over, not the parsed number.
						case GridColumnDataTypeEnum.INT:
						{
							int num1 = 0;
							int num2 = 0;
							int.TryParse(atc[this.name][0], out num1);
							int.TryParse(attribs[this.name][0], out num2);
							if (num1 > num2)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
						case GridColumnDataTypeEnum.DECIMAL:
						{
							decimal num3 = new decimal(0);
							decimal num4 = new decimal(0);
							// Both values are parsed with NumberStyles.Any and the culture from
							// PolicyGrid.GetCultureInfo(), so separators must match that culture.
							decimal.TryParse(atc[this.name][0], NumberStyles.Any, PolicyGrid.GetCultureInfo(), out num3);
							decimal.TryParse(attribs[this.name][0], NumberStyles.Any, PolicyGrid.GetCultureInfo(), out num4);
							if (num3 > num4)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
						// False ranks below true, and text that does not parse counts as false.
						// The value is replaced only when the current value is true and the
						// incoming one is false.
						case GridColumnDataTypeEnum.BOOLEAN:
						{
							bool flag = false;
							bool flag1 = false;
							bool.TryParse(atc[this.name][0], out flag);
							bool.TryParse(attribs[this.name][0], out flag1);
							if (flag && !flag1)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
					}
					break;
				}
				case AggregationTypeEnum.MAXIMUM:
				{
					GridColumnDataTypeEnum dataTypeEnum1 = (GridColumnDataTypeEnum)this.Dt;
					switch (dataTypeEnum1)
					{
						case GridColumnDataTypeEnum.STRING:
						case GridColumnDataTypeEnum.DATE:
						case GridColumnDataTypeEnum.DATE_TIME:
						{
							List<string> strs1 = this.values;
							Predicate<string> match1 = null;
							if (match1 == null)
							{
								match1 = (string item) => { return item == atc[this.name][0]; };
							}
							int num5 = strs1.FindIndex(match1);
							List<string> values1 = this.values;
							Predicate<string> predicate1 = null;
							if (predicate1 == null)
							{
								predicate1 = (string item) => { return item == attribs[this.name][0]; };
							}
							// This mirrors the minimum case with the comparison reversed, so an
							// unlisted incoming value, ranked -1, never replaces a listed current
							// value.
							if (num5 < values1.FindIndex(predicate1))
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
						case GridColumnDataTypeEnum.INT:
						{
							int num6 = 0;
							int num7 = 0;
							int.TryParse(atc[this.name][0], out num6);
							int.TryParse(attribs[this.name][0], out num7);
							if (num6 < num7)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
						case GridColumnDataTypeEnum.DECIMAL:
						{
							decimal num8 = new decimal(0);
							decimal num9 = new decimal(0);
							decimal.TryParse(atc[this.name][0], NumberStyles.Any, PolicyGrid.GetCultureInfo(), out num8);
							decimal.TryParse(attribs[this.name][0], NumberStyles.Any, PolicyGrid.GetCultureInfo(), out num9);
							if (num8 < num9)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
						case GridColumnDataTypeEnum.BOOLEAN:
						{
							bool flag2 = false;
							bool flag3 = false;
							bool.TryParse(atc[this.name][0], out flag2);
							bool.TryParse(attribs[this.name][0], out flag3);
							// The value is replaced only when it goes from false to true.
							if (!flag2 && flag3)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
					}
					break;
				}
				case AggregationTypeEnum.INTERSECTION:
				{
					// The HashSet removes duplicates, and the rebuilt list does not keep the
					// original order. The list under this key is replaced, not edited.
					HashSet<string> strs2 = new HashSet<string>(atc[this.name]);
					strs2.IntersectWith(attribs[this.name]);
					atc[this.name] = new List<string>(strs2);
					break;
				}
				case AggregationTypeEnum.UNION:
				{
					HashSet<string> strs3 = new HashSet<string>(atc[this.name]);
					strs3.UnionWith(attribs[this.name]);
					atc[this.name] = new List<string>(strs3);
					break;
				}
				case AggregationTypeEnum.SUM:
				{
					GridColumnDataTypeEnum dataTypeEnum2 = (GridColumnDataTypeEnum)this.Dt;
					switch (dataTypeEnum2)
					{
						// Strings are joined, so a current "ab" and an incoming "cd" give "abcd".
						// DATE and DATE_TIME have no case under SUM and stay unchanged.
						case GridColumnDataTypeEnum.STRING:
						{
							List<string> item = atc[this.name];
							item[0] = string.Concat(item[0], attribs[this.name][0]);
							break;
						}
						case GridColumnDataTypeEnum.INT:
						{
							int num10 = 0;
							int num11 = 0;
							int.TryParse(atc[this.name][0], out num10);
							int.TryParse(attribs[this.name][0], out num11);
							// For example, "3" and "4" become "7". Text that does not parse adds
							// 0.
							int num12 = num10 + num11;
							atc[this.name][0] = num12.ToString();
							break;
						}
						case GridColumnDataTypeEnum.DECIMAL:
						{
							decimal num13 = new decimal(0);
							decimal num14 = new decimal(0);
							decimal.TryParse(atc[this.name][0], NumberStyles.Any, PolicyGrid.GetCultureInfo(), out num13);
							decimal.TryParse(attribs[this.name][0], NumberStyles.Any, PolicyGrid.GetCultureInfo(), out num14);
							num13 = num13 + num14;
							// The sum is written back in the same culture it was parsed with.
							atc[this.name][0] = num13.ToString(PolicyGrid.GetCultureInfo());
							break;
						}
						case GridColumnDataTypeEnum.BOOLEAN:
						{
							bool flag4 = false;
							bool flag5 = false;
							bool.TryParse(atc[this.name][0], out flag4);
							bool.TryParse(attribs[this.name][0], out flag5);
							// Boolean sum acts as a logical OR, the same as maximum.
							if (!flag4 && flag5)
							{
								atc[this.name][0] = attribs[this.name][0];
							}
							break;
						}
					}
					break;
				}
				case AggregationTypeEnum.NONE:
				{
					break;
				}
			}
			return atc;
		}
    }
}
