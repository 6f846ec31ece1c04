/*
 * Base for typed cell values, with a factory that picks the concrete class from a column's data
 * type.
 */
namespace PolicyUtilityLib
{
    using System;

    public abstract class PolicyCellValue : IComparable
    {
        public abstract bool IsNullOrEmpty();

        public abstract int CompareTo(string s);

        public abstract int CompareTo(object obj);

        public static PolicyCellValue NewValue(string value, GridColumnDataType dt)
        {
            // DATE, DATE_TIME and any other type reach the default branch and become plain string
            // values, so this factory never creates the date cell classes.
            switch ((GridColumnDataTypeEnum)dt)
            {
                case GridColumnDataTypeEnum.STRING:
                    return new PolicyCellStringValue(value);

                case GridColumnDataTypeEnum.INT:
                    return new PolicyCellIntValue(value);

                case GridColumnDataTypeEnum.DECIMAL:
                    return new PolicyCellDecimalValue(value);

                case GridColumnDataTypeEnum.BOOLEAN:
                    return new PolicyCellBoolValue(value);

                case GridColumnDataTypeEnum.RESERVED:
                    return new PolicyCellStringValue(PolicyGrid.MapEscapedCharFromString(value));

                default:
                    // Removes every space, turning A B C into ABC; value must be non-null on this
                    // branch.
                    return new PolicyCellStringValue(value.Replace(" ", string.Empty));
            }
        }
    }
}
