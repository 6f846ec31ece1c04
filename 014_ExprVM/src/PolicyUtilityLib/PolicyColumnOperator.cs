/*
 * Provides the fixed set of column operators as named instances, each bound to a
 * PolicyColumnOperatorEnum member, with casts from the operator's text name and to its enum value.
 * Every instance registers its name in a shared table while the type initializes, which is what
 * lets the string cast find it. ToString returns the same name, so converting an operator to text
 * and back gives the same instance.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;

    /*
    * Defines possible relationships for PolicyColumn.
    */
    public sealed class PolicyColumnOperator
    {
        /// <summary>
        /// Declared first because static initializers run in textual order and each constructor
        /// writes into this table; declared later, it would still be null.
        /// </summary>
        private static readonly Dictionary<String, PolicyColumnOperator> instance = new Dictionary<string, PolicyColumnOperator>();

        /// <summary>
        /// Also the result the string cast gives for any name it does not know.
        /// </summary>
        public static readonly PolicyColumnOperator UNKNOWN = new PolicyColumnOperator(PolicyColumnOperatorEnum.UNKNOWN, "UNKNOWN");
        public static readonly PolicyColumnOperator EQUAL_TO = new PolicyColumnOperator(PolicyColumnOperatorEnum.EQUAL_TO, "EQUAL_TO");
        public static readonly PolicyColumnOperator ONE_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.ONE_OF, "ONE_OF");
        public static readonly PolicyColumnOperator STARTS_WITH = new PolicyColumnOperator(PolicyColumnOperatorEnum.STARTS_WITH, "STARTS_WITH");
        public static readonly PolicyColumnOperator STARTS_WITH_ONE_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.STARTS_WITH_ONE_OF, "STARTS_WITH_ONE_OF");

        public static readonly PolicyColumnOperator AT_LEAST_AND_LESS_THAN = new PolicyColumnOperator(PolicyColumnOperatorEnum.AT_LEAST_AND_LESS_THAN, "AT_LEAST_AND_LESS_THAN");
        public static readonly PolicyColumnOperator AT_LEAST_AND_AT_MOST = new PolicyColumnOperator(PolicyColumnOperatorEnum.AT_LEAST_AND_AT_MOST, "AT_LEAST_AND_AT_MOST");
        public static readonly PolicyColumnOperator AT_LEAST = new PolicyColumnOperator(PolicyColumnOperatorEnum.AT_LEAST, "AT_LEAST");
        public static readonly PolicyColumnOperator AT_MOST = new PolicyColumnOperator(PolicyColumnOperatorEnum.AT_MOST, "AT_MOST");
        public static readonly PolicyColumnOperator GREATER_THAN = new PolicyColumnOperator(PolicyColumnOperatorEnum.GREATER_THAN, "GREATER_THAN");
        public static readonly PolicyColumnOperator LESS_THAN = new PolicyColumnOperator(PolicyColumnOperatorEnum.LESS_THAN, "LESS_THAN");

        public static readonly PolicyColumnOperator NOT_ONE_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.NOT_ONE_OF, "NOT_ONE_OF");

        public static readonly PolicyColumnOperator HAS_ANY_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.HAS_ANY_OF, "HAS_ANY_OF");
        public static readonly PolicyColumnOperator IS_SUBSET_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.IS_SUBSET_OF, "IS_SUBSET_OF");
        public static readonly PolicyColumnOperator HAS_ALL_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.HAS_ALL_OF, "HAS_ALL_OF");
        public static readonly PolicyColumnOperator HAS_NONE_OF = new PolicyColumnOperator(PolicyColumnOperatorEnum.HAS_NONE_OF, "HAS_NONE_OF");

        private readonly string name;

        private readonly PolicyColumnOperatorEnum value;

        /// <summary>
        /// Names are registered as given, so each must be unique; a repeated name would overwrite
        /// the earlier table entry while both instances kept existing.
        /// </summary>
        private PolicyColumnOperator(PolicyColumnOperatorEnum value, String name)
        {
            this.name = name;
            this.value = value;
            instance[name] = this;
        }

        public static explicit operator PolicyColumnOperatorEnum(PolicyColumnOperator op)
        {
            return op.value;
        }

        /// <summary>
        /// Matching is exact and case-sensitive: EQUAL_TO resolves, equal_to falls back to UNKNOWN,
        /// and a null string throws from the dictionary.
        /// </summary>
        public static explicit operator PolicyColumnOperator(String str)
        {
            PolicyColumnOperator pco;
            if (instance.TryGetValue(str, out pco))
            {
                return pco;
            }

            return UNKNOWN;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
