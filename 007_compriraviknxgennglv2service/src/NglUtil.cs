/*
 * Static helpers for reflection and string checks. getAllInterfaces gathers the interfaces
 * declared along a class's superclass chain, and implementsInterface searches such a list by name.
 * testEmpty treats blank strings as empty, and getUnClassMethodName builds "SimpleClass.method"
 * labels.
 */
using System;

using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

using com.priravik.nxgen.ngl.v2.ientities;

namespace com.priravik.nxgen.ngl.v2.service
{
	public sealed class NglUtil
	{
		public static bool implementsInterface(java.util.List interfaces, java.lang.Class requiredInterface)
		{
			bool matched = false;
			string requiredInterfaceName = requiredInterface.getName();
			for (int i = 0; i < interfaces.size(); i++)
			{
				java.lang.Class theInterface = (java.lang.Class)interfaces.get(i);
				// Interfaces are compared by their fully qualified name strings, and the loop
				// stops at the first match.
				if (String.Equals(requiredInterfaceName, theInterface.getName()))
				{
					matched = true;
					break;
				}
			}
			return matched;
		}

		public static java.util.List getAllInterfaces(java.lang.Class theClass)
		{
			if (theClass == null)
			{
				throw new java.lang.IllegalArgumentException("null param: theClass");
			}
			return getAllInterfacesRecursive(theClass);
		}

		public static bool testEmpty(string s)
		{
			// Null, "" and whitespace-only strings such as "  " all count as empty.
			if (s == null || StringImpl.length(StringImpl.trim(s)) == 0)
			{
				return true;
			}
			return false;
		}

		public static string getUnClassMethodName(object obj, java.lang.reflect.Method method)
		{
			return getUnClassMethodName(ObjectImpl.getClass(obj), method);
		}

		public static string getUnClassMethodName(java.lang.Class theClass, java.lang.reflect.Method method)
		{
			java.lang.StringBuffer name = new java.lang.StringBuffer(getSimpleName(theClass));
			name.append('.').append(method.getName());
			return name.ToString();
		}

		public static string getSimpleName(java.lang.Class theClass)
		{
			string theName = theClass.getName();
			// "a.b.Ngl" has its last dot at index 3, so the substring from 4 gives "Ngl"; with no
			// dot the result is -1 and the whole name is kept.
			int dotIdx = StringImpl.lastIndexOf(theName, (int)'.');
			return StringImpl.substring(theName, dotIdx + 1);
		}

		private static java.util.List getAllInterfacesRecursive(java.lang.Class theClass)
		{
			java.util.List theList = new java.util.ArrayList();
			// Only interfaces declared directly by this class are added, not the interfaces those
			// interfaces extend.
			java.lang.Class[] interfaces = theClass.getInterfaces();
			if (interfaces.Length > 0)
			{
				for (int i = 0; i < interfaces.Length; i++)
				{
					theList.add(interfaces[i]);
				}
			}
			// Recursion climbs the chain until getSuperclass returns null, and the same interface
			// may be listed more than once.
			java.lang.Class parentClass = theClass.getSuperclass();
			if (parentClass != null)
			{
				java.util.List superList = getAllInterfacesRecursive(parentClass);
				theList.addAll(superList);
			}
			return theList;
		}

		private NglUtil()
		{
		}
	}
}
