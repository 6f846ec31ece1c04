/*
 * Lists the named rounding rules, each tied to a RoundingRulesTypeEnum member, and converts
 * between text names, instances and enum values through a static name table filled as the
 * instances are built. Text that does not name a rule exactly, letter case included, resolves to
 * NONE.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;

    public sealed class RoundingRulesType
    {
        /// <summary>
        /// Must stay above the instances, because static initializers run in order and each
        /// constructor stores itself here.
        /// </summary>
        private static readonly Dictionary<String, RoundingRulesType> instance = new Dictionary<string, RoundingRulesType>();

        public static readonly RoundingRulesType CEILING = new RoundingRulesType(RoundingRulesTypeEnum.CEILING, "CEILING");
        
        public static readonly RoundingRulesType DOWN = new RoundingRulesType(RoundingRulesTypeEnum.DOWN, "DOWN");
        
        public static readonly RoundingRulesType FLOOR = new RoundingRulesType(RoundingRulesTypeEnum.FLOOR, "FLOOR");
        
        public static readonly RoundingRulesType HALF_DOWN = new RoundingRulesType(RoundingRulesTypeEnum.HALF_DOWN, "HALF_DOWN");
        
        public static readonly RoundingRulesType HALF_EVEN = new RoundingRulesType(RoundingRulesTypeEnum.HALF_EVEN, "HALF_EVEN");
        
        public static readonly RoundingRulesType HALF_UP = new RoundingRulesType(RoundingRulesTypeEnum.HALF_UP, "HALF_UP");
        
        public static readonly RoundingRulesType UP = new RoundingRulesType(RoundingRulesTypeEnum.UP, "UP");
        
        /// <summary>
        /// Registered with an empty name, so its ToString gives empty text and converting empty
        /// text returns it.
        /// </summary>
        public static readonly RoundingRulesType NONE = new RoundingRulesType(RoundingRulesTypeEnum.NONE, string.Empty);

        private readonly string name;

        private readonly RoundingRulesTypeEnum value;

        private RoundingRulesType(RoundingRulesTypeEnum value, String name)
        {
            this.name = name;
            this.value = value;
            instance[name] = this;
        }

        public static explicit operator RoundingRulesTypeEnum(RoundingRulesType rrt)
        {
            return rrt.value;
        }

        public static explicit operator RoundingRulesType(String str)
        {
            RoundingRulesType rrt;
            if (instance.TryGetValue(str, out rrt))
            {
                return rrt;
            }

            // Unknown names, such as half_up in lower case, also give NONE, so after the cast an
            // unknown name cannot be told apart from empty text.
            return NONE;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
