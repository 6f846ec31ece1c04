/*
 * Turns an object's Java-style getters into a sorted key and value map, then writes that map as
 * JSON text. The constructor reflects over the bean once and keeps only the values it read. write
 * then walks those values recursively, so any value that is not a scalar, string, array or
 * JSONString is reflected into a nested JSONObject at write time. An indentFactor of 0 gives one
 * compact line.
 */
namespace org.json {

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;

/**
 * A JSON object built from a bean: each public getX()/isX() method without parameters gives the
 * key x (first letter lower-cased) and its value; null values are left out. toString(indent)
 * writes it as indented JSON text, nesting beans, arrays and JSONString values.
 */
public class JSONObject {
    /// <summary>
    /// Ordinal ordering fixes the key order no matter what order reflection returns; upper-case
    /// letters sort first, so a key URL comes before amount.
    /// </summary>
    private readonly SortedDictionary<string, object> map = new SortedDictionary<string, object>(StringComparer.Ordinal);

    public JSONObject(object bean) {
        if (bean == null)
            return;
        foreach (MethodInfo m in bean.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)) {
            // Skips methods that take arguments, void methods, and those declared on object such
            // as GetType and GetHashCode.
            if (m.GetParameters().Length != 0 || m.ReturnType == typeof(void) || m.DeclaringType == typeof(object))
                continue;
            string name = m.Name;
            string key;
            if (name.StartsWith("get", StringComparison.Ordinal) && name.Length > 3 && name != "getClass")
                key = name.Substring(3);
            else if (name.StartsWith("is", StringComparison.Ordinal) && name.Length > 2)
                key = name.Substring(2);
            else
                continue;
            // A C# property accessor compiles to get_Name, whose remainder starts with '_', so
            // properties give no keys; only getName-style methods do.
            if (!char.IsUpper(key[0]))
                continue;
            // getZoneNum gives zoneNum and getX gives x, but getURL keeps URL because its second
            // letter is upper-case too. A getX and isX pair map to one key, and the one read last
            // wins.
            if (key.Length == 1 || !char.IsUpper(key[1]))
                key = char.ToLowerInvariant(key[0]) + key.Substring(1);
            object value;
            // A getter that throws reaches here wrapped in TargetInvocationException, and its key
            // is left out.
            try {
                value = m.Invoke(bean, null);
            } catch (TargetInvocationException) {
                continue;
            }
            if (value != null)
                map[key] = value;
        }
    }

    public virtual string toString(int indentFactor) {
        StringBuilder sb = new StringBuilder();
        write(sb, this, indentFactor, 0);
        return sb.ToString();
    }

    public override string ToString() {
        return toString(0);
    }

    /// <summary>
    /// The order of the tests matters: bool and char are primitive types, so they must be handled
    /// before the IsPrimitive branch, which would print True or an unquoted char.
    /// </summary>
    private static void write(StringBuilder sb, object value, int indentFactor, int indent) {
        if (value == null) {
            sb.Append("null");
        } else if (value is JSONObject) {
            SortedDictionary<string, object> m = ((JSONObject) value).map;
            sb.Append('{');
            bool first = true;
            foreach (KeyValuePair<string, object> e in m) {
                if (!first)
                    sb.Append(',');
                first = false;
                newline(sb, indentFactor, indent + indentFactor);
                quote(sb, e.Key);
                sb.Append(indentFactor > 0 ? ": " : ":");
                write(sb, e.Value, indentFactor, indent + indentFactor);
            }
            if (!first)
                newline(sb, indentFactor, indent);
            sb.Append('}');
        } else if (value is JSONString) {
            sb.Append(((JSONString) value).toJSONString());
        } else if (value is string || value is char) {
            quote(sb, value.ToString());
        } else if (value is bool) {
            sb.Append((bool) value ? "true" : "false");
        } else if (value is double || value is float) {
            sb.Append(Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture));
        } else if (value.GetType().IsPrimitive || value is decimal) {
            sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture));
        } else if (value is Array) {
            Array a = (Array) value;
            sb.Append('[');
            for (int i = 0; i < a.Length; i++) {
                if (i > 0)
                    sb.Append(',');
                newline(sb, indentFactor, indent + indentFactor);
                write(sb, a.GetValue(i), indentFactor, indent + indentFactor);
            }
            if (a.Length > 0)
                newline(sb, indentFactor, indent);
            sb.Append(']');
        } else {
            // Anything else, such as another bean or a List, is reflected again as a nested
            // object.
            write(sb, new JSONObject(value), indentFactor, indent);
        }
    }

    /// <summary>
    /// Indent counts spaces: with indentFactor 2, the keys of an object nested one level deep start
    /// 4 spaces in.
    /// </summary>
    private static void newline(StringBuilder sb, int indentFactor, int indent) {
        if (indentFactor > 0)
            sb.Append('\n').Append(' ', indent);
    }

    private static void quote(StringBuilder sb, string s) {
        sb.Append('"');
        foreach (char c in s) {
            switch (c) {
                case '"': sb.Append("\\\""); break;
                case '\\': sb.Append("\\\\"); break;
                case '\n': sb.Append("\\n"); break;
                case '\r': sb.Append("\\r"); break;
                case '\t': sb.Append("\\t"); break;
                default:
                    if (c < ' ')
                        sb.Append("\\u").Append(((int) c).ToString("x4"));
                    else
                        sb.Append(c);
                    break;
            }
        }
        sb.Append('"');
    }
}
}
