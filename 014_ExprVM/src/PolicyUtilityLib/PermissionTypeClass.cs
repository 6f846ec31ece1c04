/*
 * Wraps the PermissionType enum members in named instances so a permission can be read from text
 * and turned back into the enum; each constructor registers its name in a static table that the
 * string cast reads.
 */
namespace PolicyUtilityLib
{
    using System;
    using System.Collections.Generic;

    public sealed class PermissionTypeClass
    {
        /// <summary>
        /// Must precede the instances, since static initializers run top to bottom and each
        /// constructor writes into it.
        /// </summary>
        private static readonly Dictionary<String, PermissionTypeClass> instance = new Dictionary<string, PermissionTypeClass>();

        public static readonly PermissionTypeClass NONE = new PermissionTypeClass(PolicyUtilityLib.PermissionType.NONE, "NONE");

        public static readonly PermissionTypeClass ALLOWED = new PermissionTypeClass(PolicyUtilityLib.PermissionType.ALLOWED, "ALLOWED");

        public static readonly PermissionTypeClass DISALLOWED = new PermissionTypeClass(PolicyUtilityLib.PermissionType.DISALLOWED, "DISALLOWED");

        private readonly string name;

        private readonly PermissionType value;

        private PermissionTypeClass(PermissionType value, String name)
        {
            this.name = name;
            this.value = value;
            instance[name] = this;
        }

        public static explicit operator PermissionType(PermissionTypeClass at)
        {
            return at.value;
        }

        /// <summary>
        /// An unrecognised or differently cased name falls back to NONE instead of failing.
        /// </summary>
        public static explicit operator PermissionTypeClass(String str)
        {
            PermissionTypeClass actualPermission;
            if (instance.TryGetValue(str, out actualPermission))
            {
                return actualPermission;
            }

            return NONE;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
