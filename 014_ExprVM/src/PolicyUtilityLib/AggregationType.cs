/*
 * Gives a fixed set of named aggregation values, each pairing an AggregationTypeEnum member with
 * its text name, and converts between them. Each instance adds itself to a shared name table while
 * it is built. The explicit cast from a string finds an instance in that table, and the cast to
 * the enum reads back the paired value.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;

    public sealed class AggregationType
    {
        /// <summary>
        /// Must stay above the instances, because static fields initialize in textual order;
        /// declared lower, it would still be null when the constructor registers each instance.
        /// </summary>
        private static readonly Dictionary<String, AggregationType> instance = new Dictionary<string, AggregationType>();

        public static readonly AggregationType NONE = new AggregationType(AggregationTypeEnum.NONE, "NONE");

        public static readonly AggregationType INTERSECTION = new AggregationType(AggregationTypeEnum.INTERSECTION, "INTERSECTION");

        public static readonly AggregationType UNION = new AggregationType(AggregationTypeEnum.UNION, "UNION");

        public static readonly AggregationType MINIMUM = new AggregationType(AggregationTypeEnum.MINIMUM, "MINIMUM");

        public static readonly AggregationType MAXIMUM = new AggregationType(AggregationTypeEnum.MAXIMUM, "MAXIMUM");

        public static readonly AggregationType SUM = new AggregationType(AggregationTypeEnum.SUM, "SUM");

        private readonly string name;

        private readonly AggregationTypeEnum value;

        private AggregationType(AggregationTypeEnum value, String name)
        {
            this.name = name;
            this.value = value;
            instance[name] = this;
        }

        public static explicit operator AggregationTypeEnum(AggregationType at)
        {
            return at.value;
        }

        /// <summary>
        /// Lookup is exact and case-sensitive, so a name such as Union yields NONE rather than an
        /// error, and a null string throws from the dictionary.
        /// </summary>
        public static explicit operator AggregationType(String str)
        {
            AggregationType at;
            if (instance.TryGetValue(str, out at))
            {
                return at;
            }

            return AggregationType.NONE;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
