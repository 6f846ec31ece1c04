using System;
using com.ms.vjsharp.lang;

namespace com.priravik.nxgen.dghz.v5.utils
{
	/// <summary>
	/// File housekeeping of the data directory (dated copies of the data files) and the reading
	/// of the data files' lines, shared by the seven data loaders.
	/// </summary>
	public partial class FileUtils
	{
		/// <summary>
		/// Copies src to dst, replacing dst. False when src cannot be read or dst cannot be written.
		/// </summary>
		public static bool copyFile(string src, string dst)
		{
			try
			{
				java.io.FileInputStream input = new java.io.FileInputStream(src);
				try
				{
					java.io.FileOutputStream output = new java.io.FileOutputStream(dst);
					try
					{
						sbyte[] buffer = new sbyte[8192];
						int count;
						while ((count = input.read(buffer, 0, buffer.Length)) > 0)
							output.write(buffer, 0, count);
					}
					finally
					{
						output.close();
					}
				}
				finally
				{
					input.close();
				}
				return true;
			}
			catch (java.io.IOException)
			{
				return false;
			}
		}

		/// <summary>
		/// Keeps the maxFilesAllowed newest dated copies (names prefix + date) in directory and
		/// deletes the older ones. The date suffix yyyyMMddHHmmss sorts as text.
		/// </summary>
		public static void deleteOldFiles(string prefix, int maxFilesAllowed, string directory)
		{
			string[] copies = new java.io.File(directory).list(new FileNamePrefixFilter(prefix));
			if (copies == null || copies.Length <= maxFilesAllowed)
				return;
			Array.Sort(copies, StringComparer.Ordinal);
			for (int i = 0; i < copies.Length - maxFilesAllowed; i++)
				removeFile(getCompletePath(directory, copies[i]));
		}

		/// <summary>
		/// Reads a data file to its end and closes it. Blank lines and lines starting with '#' are
		/// left out; the first line kept is the file's data version, the others its records.
		/// </summary>
		public static string[] readDataLines(java.io.BufferedReader reader)
		{
			java.util.ArrayList lines = new java.util.ArrayList();
			try
			{
				string line;
				while ((line = reader.readLine()) != null)
				{
					if (StringImpl.trim(line).Length == 0 || StringImpl.startsWith(line, "#"))
						continue;
					lines.add(line);
				}
			}
			finally
			{
				reader.close();
			}
			if (lines.size() == 0)
				throw new DghzException("900", "Data file holds no data version line");
			return (string[]) lines.toArray(new string[lines.size()]);
		}
	}
}
