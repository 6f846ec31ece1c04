using System;
using com.priravik.rate.util;
namespace com.priravik.rate.dao
{
	/// <summary> FileDataHelper is a class of static methods useful for parsing text file
	/// tables, converting their binary contents to the correct internal
	/// IGRS representations.  This is a refactoring of the Ground RS code
	/// into a common code place.  This module will probably always have
	/// some Ground specific methods (such as splitPathAndFileName) even in
	/// the final product because they are ground artifacts and are not
	/// needed by any of the non-ground tables.
	/// </summary>
	public class FileDataHelper
	{
		
		/// <summary> Utility method to return selected column of input data using column names
		/// :param columns - name of columns
		/// :param fields - input columns
		/// :param columnName - name of column to extract from fields or empty string
		/// returns column specified from input fields or empty string
		/// </summary>
		public static System.String getValueFromArray(System.String[] columns, System.String[] fields, System.String columnName)
		{
			int index = Text.findInArray(columns, columnName);
			// An unknown column name, or a row shorter than the header, yields an empty string
			// instead of an exception.
			if (index >= 0 && index < fields.Length)
			{
				return fields[index];
			}
			else
			{
				return "";
			}
		}
		
		/// <summary> Utility method to return selected column of input data using column index
		/// :param fields - input columns
		/// :param index - index of field to extract
		/// returns column specified from input fields or empty string
		/// </summary>
		public static System.String getValueFromArray(System.String[] fields, int index)
		{
			// A negative index is not guarded and throws.
			if (index < fields.Length)
			{
				return fields[index];
			}
			else
			{
				return "";
			}
		}
		
		/// <summary> Utility method to return a safe string that avoids null pointer trouble
		/// :param s - string
		/// return an empty string if string is null, otherwise return the string
		/// </summary>
		public static System.String safeString(System.String s)
		{
			return (s != null)?s:"";
		}
		
		/// <summary> convert a String holding a decimal number with possibly an explicit
		/// decimal point to an integer where it is assumed that a certain
		/// number of places of decimal will be present.  The idea is when
		/// the decimal point isnt present that it will be added in the right position.
		/// examples:  ("1.25", 4) = 12500, ("12.25",2) = 1225
		/// </summary>
		public static int stringToImpliedDecimal(System.String stringDecimal, int places)
		{
			// Null, empty and "0" all give 0 without parsing.
			if (stringDecimal == null || stringDecimal.Length < 1 || stringDecimal.Equals("0"))
				return 0;
			
			int index = stringDecimal.IndexOf((Char) '.');
			
			if (index == - 1)
			{
				// decimal point does not exist.
				for (int i = 0; i < places; i++)
					stringDecimal += "0";
			}
			else
			{
				// pad with zeros, drop the decimal point and cut to the required places.
				stringDecimal += "00000000000000000000";
				// Padding guarantees enough digits; e.g. "1.5" with 2 places becomes "15" then
				// "150". Extra fraction digits are truncated, not rounded.
				stringDecimal = (stringDecimal.Substring(0, index) + stringDecimal.Substring(index + 1)).Substring(0, index + places);
			}

			// A sign, spaces or a result beyond int range makes the parse throw.
			return java.lang.Integer.parseInt(stringDecimal);
		}
		
		
		/// <summary> Utility method to split the path and filename into an array of strings.
		/// The directory is stored in [0], and the filename sections are stored
		/// from [1] - [n].  [1-2] for ground, this builds an array of three elements.
		/// If the path specified has less than 3 components
		/// (I.E. some-directory/filename.txt), then null is returned.
		/// </summary>
		public static System.String[] splitPathAndFilename(System.String path)
		{
            String[] parts = null;
            // Backslashes are normalized so Windows and forward-slash paths split the same way.
            path = path.Replace('\\', '/'); //split on '/' later

            String[] fullPathAndFile = Text.split(path, '/'); //pathparts will contain directory and the filename
            // Fewer than three path segments returns null, so callers must check. E.g.
            // "a/ground/x-y.txt" gives {"ground","x","y"}.
            if (fullPathAndFile.Length >= 3)
            {
                String directory = (System.String)fullPathAndFile[fullPathAndFile.Length - 2];
                String filename = (System.String)fullPathAndFile[fullPathAndFile.Length - 1];
                if (filename.EndsWith(".txt"))
                    filename = filename.Substring(0, filename.Length - 4);

                String[] filenameparts = Text.split(filename, '-'); // split initial filename before the dash
                parts = new System.String[filenameparts.Length + 1];
                parts[0] = directory;
                for (int i = 0; i < filenameparts.Length; i++)
                    parts[i + 1] = filenameparts[i];
            }

            return parts;
		}

		/// <summary> Reads the rows of a FILE-mode table: one row a line, its fields separated by
		/// '~' in the field order of the entity the reader builds. Blank lines are skipped, short
		/// rows are padded with empty fields, and a table file that does not exist has no rows.
		/// </summary>
		public static System.Collections.Generic.List<System.String[]> readRows(System.String filename, int fieldCount)
		{
			System.Collections.Generic.List<System.String[]> rows = new System.Collections.Generic.List<System.String[]>();
			if (!System.IO.File.Exists(filename))
				return rows;
			foreach (System.String line in System.IO.File.ReadAllLines(filename))
			{
				if (line.Trim().Length > 0)
					rows.Add(Text.split(line, '~', fieldCount));
			}
			return rows;
		}
	}
}
