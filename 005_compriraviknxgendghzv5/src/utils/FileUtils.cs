/*
 * File-system helpers built on java.io.File for dated data files in a directory. renameNewFile
 * moves a file under the data directory and appends the string from
 * DataTypeUtils.convertToJulianDate as a further dot-separated part. getMostRecentOldFile reads
 * that part back as a number to find the newest copy of a name. FileNamePrefixFilter screens
 * directory entries by their leading text.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace com.priravik.nxgen.dghz.v5.utils
{

	public partial class FileUtils
	{
		public static bool doesFileExist(string file)
		{
			java.io.File f = new java.io.File(file);
			return f.exists();
		}
		
		public static bool canFileBeRead(string file)
		{
			java.io.File f = new java.io.File(file);
			// A missing file also has length 0, so it is reported unreadable just like an empty
			// one.
			if (f.length() == 0L || !f.canRead())
				return false;
			else
				return true;
		}
		
		public static void  removeFile(string file)
		{
			java.io.File f = new java.io.File(file);
			f.delete();
		}
		
		public static string getMostRecentOldFile(string fileName, string directory)
		{
			java.io.File directoryPath = new java.io.File(directory);
			long readFileTime = 0L;
			string file = null;
            string[] strArray = null;
			string myFileName = StringImpl.toUpperCase(fileName);
			
			
			if (directoryPath.isDirectory())
			{
				string[] dirFileList = directoryPath.list();
				
				if (dirFileList != null && dirFileList.Length > 0)
				{
					for (int i = 0; i < dirFileList.Length; i++)
					{
						// This is a case-insensitive substring test, so "dghzseg.txt" also matches
						// any longer name that contains it.
						if (StringImpl.indexOf(StringImpl.toUpperCase(dirFileList[i]), myFileName) >= 0)
						{
							strArray = Text.split(dirFileList[i], '.');
							if (strArray.Length > 2)
							{
								// A name needs at least three dot-separated parts, and the third
								// is read as the time: DGHZSeg.txt.2014190 gives 2014190. A
								// non-numeric third part makes parseLong throw
								// NumberFormatException.
								long fileTime = java.lang.Long.parseLong(strArray[2]);
								// readFileTime starts at 0 and the test is strict, so among equal
								// times the first one listed wins, and a time of 0 is never
								// picked.
								if (fileTime > readFileTime)
								{
									readFileTime = fileTime;
									file = dirFileList[i];
								}
							}
						}
					}
					// If the directory has entries but none match, the bare fileName comes back;
					// if the path is not a directory or the directory is empty, the result stays
					// null.
					if (file == null)
						file = fileName;
				}
			}
			return file;
		}
		
		/// <summary> the most recent file could be the current data file.
		/// this method renames the new file as we need to compare this file
		/// with the next downloaded file to know whether there is a change in the 
		/// ground service area
		/// </summary>
		public static bool renameNewFile(string newFile, string dataDirectory)
		{
			bool renamedFileSuccess = false;
			java.io.File f = new java.io.File(newFile);
			
			string dateFileName = dataDirectory
							   + "/" + f.getName();    
			
			string julianDate = DataTypeUtils.convertToJulianDate();
			
			string renameFile = dateFileName 
							  + "." + julianDate;
			
			java.io.File rf = new java.io.File(renameFile);
			
			renamedFileSuccess = f.renameTo(rf);
			
			return renamedFileSuccess;
		}
		
		/// <summary> deletes old copies of each known data file
		/// 
		/// </summary>
		public static void  purge(string directory, int maxFilesAllowed)
		{
			string[] delimiters = new  string[]{"ADRFile.txt.", "DOTHazMat.txt.", "DGHZSeg.txt.", "IATAFile.txt.", "IATASeg.txt.", "SEECodes.metadata.", "Nuclide.txt."};
			for (int i = 0; i < delimiters.Length; ++i)
				deleteOldFiles(delimiters[i], maxFilesAllowed, directory);
        }
        public static string getCompletePath(string rootDirectory, string fileName)
		{
			// ("data", "x.txt") and ("data/", "x.txt") both give "data/x.txt".
			if (StringImpl.endsWith(rootDirectory, "/"))
				return rootDirectory + fileName;
			else
				return rootDirectory + "/" + fileName;
		}
		
		public static string getFileName(string file)
		{
			string name = null;
			java.io.File f = new java.io.File(file);
			// A directory yields null; a path that does not exist is not a directory either, so
			// its last name part is still returned.
			if (!f.isDirectory())
				name = f.getName();
			return name;
		}
		
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
        [JavaInterfaces("1;java/io/FilenameFilter;")]
		[InnerAttribute()]
		[JavaFlags(32)]
		public class FileNamePrefixFilter : java.io.FilenameFilter
		{
			
			[JavaFlags(16)]
			public readonly string prefix;
			

			
			public virtual bool accept(java.io.File dir, string name)
			{
				// The test is case-sensitive and ignores dir, so an entry is judged only by how
				// its name begins.
				if (StringImpl.startsWith(name, prefix))
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			public FileNamePrefixFilter(string prefix)
			{
				this.prefix = prefix;
			}
			
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[JavaFlags(4227073)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
