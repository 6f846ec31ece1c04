/*
 * Sorts component or table names into product families by membership in fixed name sets. Input is
 * lower-cased and trimmed first, so " Ground 2008 " counts as ground. Each family's array is
 * turned into a set once, when the class loads, and each is* method does a single lookup. isDsms
 * combines three families: a name made only of digits is rejected first. Express, ground and
 * smartpost names then qualify, while list and foreign names do not.
 */
using System;

namespace com.priravik.rate.implement
{
	public class ComponentInspector
	{
		
		private static readonly System.String[] EXPRESS = new System.String[]{"express", "express 2005", "express 2006", "express 2007", "express 2008", "express 2010", "express freight", "express 2008 test"};
		private static readonly System.String[] GROUND = new System.String[]{"ground", "gbof_test", "ground 2003", "ground 2004", "ground 2005", "ground 2006", "ground 2007", "ground 2008", "ground 2010", "ground 2015", "ground 2006 ek", "ground test", "ground-ek", "ground 2008 test", "ground 2008b test"};
		private static readonly System.String[] SMARTPOST = new System.String[]{"smartpost", "smartpost 2007", "smartpost 2009", "smartpost 2010", "sp_test", "smartpost2008bug", "smartpost 2008 test"};
		private static readonly System.String[] LIST = new System.String[]{"list", "list rate"};
		private static readonly System.String[] FOREIGN = new System.String[]{"foreign", "foreign 2006"};
		/// <summary>
		/// C# runs static field initialisers in textual order, so these sets must stay below the
		/// arrays they are built from; moved above them, they would receive null.
		/// </summary>
		private static readonly java.util.Set EXPRESS_COMPONENTS = com.priravik.rate.util.Text.createHashSetFromStringArray(EXPRESS);
		private static readonly java.util.Set GROUND_COMPONENTS = com.priravik.rate.util.Text.createHashSetFromStringArray(GROUND);
		private static readonly java.util.Set SMARTPOST_COMPONENTS = com.priravik.rate.util.Text.createHashSetFromStringArray(SMARTPOST);
		private static readonly java.util.Set LIST_COMPONENTS = com.priravik.rate.util.Text.createHashSetFromStringArray(LIST);
		private static readonly java.util.Set FOREIGN_COMPONENTS = com.priravik.rate.util.Text.createHashSetFromStringArray(FOREIGN);

		public static bool isExpress(System.String componentName)
		{
			if (EXPRESS_COMPONENTS.contains(formatString(componentName)))
				return true;
			else
				return false;
		}

		public static bool isGround(System.String componentName)
		{
			if (GROUND_COMPONENTS.contains(formatString(componentName)))
				return true;
			else
				return false;
		}


		public static bool isSmartpost(System.String componentName)
		{
			if (SMARTPOST_COMPONENTS.contains(formatString(componentName)))
				return true;
			else
				return false;
		}


		public static bool isList(System.String componentName)
		{

			if (LIST_COMPONENTS.contains(formatString(componentName)))
				return true;
			else
				return false;
		}


		public static bool isForeign(System.String componentName)
		{
			if (FOREIGN_COMPONENTS.contains(formatString(componentName)))
				return true;
			else
				return false;
		}

		public static bool isDsms(System.String tableName)
		{
			// Digit-only names, such as "12345", return false before any set is checked.
			if (com.priravik.rate.util.Text.isAllNumeric(formatString(tableName)))
				return false;
			// The raw name is passed on, and each is* call formats it again.
			if (isExpress(tableName) || isGround(tableName) || isSmartpost(tableName))
				return true;

			return false;
		}

		/// <summary>
		/// Null is returned unchanged. ToLower() without arguments uses the current culture.
		/// </summary>
		private static System.String formatString(System.String name)
		{
			if (name != null)
			return (name.ToLower()).Trim();
			else
				return name;
		}
	}
}
