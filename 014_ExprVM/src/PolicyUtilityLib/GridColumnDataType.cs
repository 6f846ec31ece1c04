/*
 * Defines the fixed set of column data types, each pairing a GridColumnDataTypeEnum member with
 * its text name. PolicyCellValue.NewValue switches on the enum value to choose which cell value
 * class to build. Each instance adds itself to the name table in its constructor, and the string
 * cast resolves names through that table.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;

    public sealed class GridColumnDataType
    {
        /// <summary>
        /// Declared before the instances so it already exists when their initializers run and write
        /// into it.
        /// </summary>
        private static readonly Dictionary<String, GridColumnDataType> instance = new Dictionary<string, GridColumnDataType>();

        public static readonly GridColumnDataType STRING = new GridColumnDataType(GridColumnDataTypeEnum.STRING, "STRING");

        public static readonly GridColumnDataType INT = new GridColumnDataType(GridColumnDataTypeEnum.INT, "INT");

        public static readonly GridColumnDataType DATE = new GridColumnDataType(GridColumnDataTypeEnum.DATE, "DATE");

        public static readonly GridColumnDataType DECIMAL = new GridColumnDataType(GridColumnDataTypeEnum.DECIMAL, "DECIMAL");

        public static readonly GridColumnDataType DATE_TIME = new GridColumnDataType(GridColumnDataTypeEnum.DATE_TIME, "DATE_TIME");

        public static readonly GridColumnDataType BOOLEAN = new GridColumnDataType(GridColumnDataTypeEnum.BOOLEAN, "BOOLEAN");

        public static readonly GridColumnDataType RESERVED = new GridColumnDataType(GridColumnDataTypeEnum.RESERVED, "RESERVED");

        private readonly string name;

        private readonly GridColumnDataTypeEnum value;

        private GridColumnDataType(GridColumnDataTypeEnum value, String name)
        {
            this.name = name;
            this.value = value;
            instance[name] = this;
        }

        public static explicit operator GridColumnDataTypeEnum(GridColumnDataType dt)
        {
            return dt.value;
        }

        /// <summary>
        /// Unlike the other name-to-instance casts here, this one has no fallback: any string not
        /// registered exactly, letter case included, throws InvalidCastException.
        /// </summary>
        public static explicit operator GridColumnDataType(String str)
        {
            GridColumnDataType gcdt;
            if (instance.TryGetValue(str, out gcdt))
            {
                return gcdt;
            }

            throw new InvalidCastException();
        }

        public override string ToString()
        {
            return name;
        }
    }
}
