using System;
using System.Collections;
using System.Collections.Generic;
using com.priravik.rate.dao.file;
using java.util;
namespace com.priravik.rate.util
{
    public class CrsUtil
    {
       public CrsUtil()
       {
       }

        /// <summary>
        /// Only null or a zero-length string counts; whitespace does not.
        /// </summary>
        public static bool isNullOrEmpty(System.String s)
        {
            if (s == null || s.Equals(""))
                return true;

            return false;
        }

		/// <summary>
		/// Falls back only when the key is absent or maps to null; an empty string is returned as
		/// is.
		/// </summary>
		public static System.String getProperty(java.util.Hashtable propsTable, System.String propname, System.String defaultValue)
		{
			System.String s = ((System.String) propsTable.get(propname));
			if (s == null)
				return defaultValue;
			else
				return s;
		}
        /**
        * Finds the first non-null element in the list of Strings given.
        * 
        * @param stringList
        * @return
        */
        public static String findFirstNonNullFromStringList(java.util.List stringList)
        {
            return findFirstNonNullFromStringList(stringList, 0);
        }

        /**
        * Finds the first non-null element in the list of Strings given, but starts 
        * searching at the startingIdx element. 
        * 
        * @param stringList
        * @return
        */
        public static String findFirstNonNullFromStringList(java.util.List stringList, int startingIdx)
        {
            if (stringList == null
                || startingIdx >= stringList.size()
            )
                return null;

            for (int i = startingIdx; i < stringList.size(); i++)
            {
                // A non-string element throws InvalidCast here.
                String s = (String)stringList.get(i);
                if (s != null)
                    return s;
            }

            return null;
        }
    }

}
