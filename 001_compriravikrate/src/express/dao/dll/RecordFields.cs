namespace com.priravik.rate.express.dao.dll
{
	using System;
	using System.Reflection;
	using com.priravik.rate.util;

	/// <summary>
	/// Fills an entity from one `~`-separated table record: field i goes to the setter
	/// "set" + names[i] of the entity, converted to the setter's parameter type (text, number,
	/// one character, or a Y/N flag). A field that a shorter record does not carry is the empty
	/// text Text.split marks a field not passed with, for a text field; any other field keeps
	/// the entity's default (an international rate table's waivers stay 10000). An empty name
	/// skips that field.
	/// </summary>
	public class RecordFields
	{
		public static string[] split(string line)
		{
			if (line == null)
				throw new RatingException(502, "Missing Rating Table: empty record");
			return Text.split(line.TrimEnd('\r', '\n'), '~');
		}

		public static object fill(object entity, string line, string[] names)
		{
			return fill(entity, split(line), 0, names);
		}

		public static object fill(object entity, string[] values, int first, string[] names)
		{
			for (int i = 0; i < names.Length; i++)
			{
				if (names[i].Length == 0)
					continue;
				MethodInfo setter = null;
				foreach (MethodInfo m in entity.GetType().GetMethods())
					if (m.Name == "set" + names[i] && m.GetParameters().Length == 1)
						setter = m;
				if (setter == null)
					throw new RatingException(999, entity.GetType().Name + " has no set" + names[i]);
				Type type = setter.GetParameters()[0].ParameterType;
				if (first + i >= values.Length && type != typeof(string))
					continue;
				setter.Invoke(entity, new object[] { convert(first + i < values.Length ? values[first + i] : "", type) });
			}
			return entity;
		}

		public static object convert(string value, Type type)
		{
			string v = value.Trim();
			if (type == typeof(string))
				return value;
			if (type == typeof(char))
				return v.Length > 0 ? v[0] : ' ';
			if (type == typeof(bool))
				return v == "Y" || v == "y" || v == "1" || v.ToLower() == "true";
			if (type == typeof(double))
				return v.Length > 0 ? double.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : 0.0;
			if (type == typeof(float))
				return v.Length > 0 ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : 0.0f;
			if (type == typeof(long))
				return v.Length > 0 ? long.Parse(v) : 0L;
			if (type == typeof(int))
				return v.Length > 0 ? int.Parse(v) : 0;
			if (type == typeof(short))
				return v.Length > 0 ? short.Parse(v) : (short)0;
			throw new RatingException(999, "No record field conversion to " + type.Name);
		}
	}
}
