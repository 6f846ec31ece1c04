/*
 * Extracts a ZIP archive into a data directory. doImport requires the first entry to be
 * version.txt, then writes each file entry, version.txt included, to dataDirectory/<entry
 * name>.new. Before each write it checks that the target stays inside the data directory and
 * creates any parent directories through testFilename. Any I/O failure becomes a RatingException
 * with code 927; main takes the archive path and the directory as its two arguments and logs that
 * exception.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using java.util;
using java.util.zip;
using java.io;

using com.priravik.rate.logging;
using Cache = com.priravik.rate.cache.Cache;


namespace com.priravik.rate.ground
{
	using System;
	using RatingException = com.priravik.rate.RatingException;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;


	/* Imports for this file (from original file) */
	using java.io;
	using java.text;
	using java.util;
	using java.util.zip;

	/* imports for commonalities */
	using com.priravik.rate;
	using com.priravik.rate.service;
	using com.priravik.rate.ground.dao;


	/// <summary>This is the ImportData class used for importing ground version file.</summary>
	public class ImportData
	{
		private const int blocksize = 32768;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(ImportData)).getName());


		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		private static void  testFilename(System.String filename, System.String dataDirectory)
		{
			// Backslashes become slashes so that Windows-style names get the same directory
			// handling; for rates\gb\x.txt the directory made is dataDirectory/rates/gb. A name
			// with no slash, or with a slash only at position 0, needs no directory.
			filename = filename.Replace('\\', '/');
			int lastSlash = filename.LastIndexOf('/');
			if (lastSlash > 0)
			{
				System.String dirPath = dataDirectory + "/" + filename.Substring(0, (System.Int32) (lastSlash) - (0));
				java.io.File dir = new java.io.File(dirPath);
				if (!dir.isDirectory())
				{
					// A plain file with the directory's name is deleted first. Failures here are
					// only logged as fatal, so the later write of the entry is what raises the
					// IOException in doImport.
					if (dir.exists() && !dir.delete())
					{
						RatingException e = new RatingException(927, "Can't create directory '" + dir.getAbsolutePath() + "' - a file exists with this name already, and can't be deleted.");
						logger.fatal(e);
					}
					if (!dir.mkdirs())
					{
						RatingException e = new RatingException(927, "Can't create directory ' " + dir.getAbsolutePath());
						logger.fatal(e);
					}
				}
			}
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		private static bool isInsideDirectory(System.String path, System.String dataDirectory)
		{
			// Both paths are made canonical so that ".." segments are resolved before the prefix
			// test. The trailing separator stops a sibling such as /d2 from passing for /d. With
			// dataDirectory /d, the entry ../etc/x gives /etc/x.new and is rejected.
			System.String baseDir = new java.io.File(dataDirectory + "/").getCanonicalPath();
			if (!baseDir.EndsWith(java.io.File.separator))
				baseDir = baseDir + java.io.File.separator;
			System.String target = new java.io.File(path).getCanonicalPath();
			return target.StartsWith(baseDir, System.StringComparison.Ordinal);
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public static void  doImport(System.String filename, System.String dataDirectory)
		{
			ZipFile zif = null;
			java.io.FileOutputStream fos = null;
			
			try
			{
				zif = new ZipFile(filename);
			}
			catch (java.io.IOException io)
			{
				throw new RatingException(927, "Can't import from '" + filename + "'", io);
			}
			java.util.Enumeration e = zif.entries();
			bool testVersionFile = true;
			while (e.hasMoreElements())
			{
				ZipEntry ze = (ZipEntry) e.nextElement();
				if (testVersionFile)
				{
					// Only the first entry is checked; an archive with no entries returns without
					// any check.
					if (!System.String.Equals(ze.getName(), "version.txt", System.StringComparison.OrdinalIgnoreCase))
						throw new RatingException(927, filename + " is not compatible with this version of CRS.");
					try
					{
						// The version entry's bytes are read into a scratch buffer and not
						// inspected; only a read error counts as incompatibility. The entry then
						// falls through to the code below and is extracted like any other.
						sbyte[] buffer = new sbyte[blocksize];
						InputStream input = zif.getInputStream(ze);
						while (input.available() > 0)
						{
							int length = input.read(buffer, 0, blocksize);
							if (length == - 1)
							{
								break;
							}
						}
					}
					catch (java.io.IOException io)
					{
						throw new RatingException(927, filename + " is not compatible with this version of CRS.");
					}
					testVersionFile = false;
				}
				try
				{
					if (!ze.isDirectory())
					{
						
						System.String file = ze.getName();
						System.String toFile = dataDirectory + "/" + file + ".new";
						if (!isInsideDirectory(toFile, dataDirectory))
							throw new java.io.IOException("Entry '" + file + "' lies outside the data directory");
						testFilename(file, dataDirectory);
						logger.debug("extracting '" + file + "' to '" + toFile + "'");
						InputStream dis = zif.getInputStream(ze);
						fos = new java.io.FileOutputStream(dataDirectory + "/" + file + ".new");
						sbyte[] buffer = new sbyte[blocksize];
						while (dis.available() > 0)
						{
							int length = dis.read(buffer, 0, blocksize);
							if (length == - 1)
							{
								break;
							}
							fos.write(buffer, 0, length);
						}
					}
					else
					{
						logger.debug("Found directory: '" + ze.getName() + "'");
					}
				}
				catch (java.io.IOException io)
				{
					// An error on one entry stops the import and is reported to the caller.
					throw new RatingException(927, "Can't import from '" + filename + "'", io);
				}
				finally
				{
					if (fos != null)
					{
						try
						{
							fos.close();
						}
						catch (java.io.IOException io)
						{
							
						}
						// Setting fos to null stops the next entry's finally block from closing
						// this stream again.
						fos = null;
					}
				}
			}
			return ;
		}
		
		public static void  main(System.String[] args)
		{
			// Forces ObjectImpl's static constructor to run first. If an argument is missing, the
			// exception is not a RatingException, so the handler below does not catch it.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(ObjectImpl).TypeHandle);
			try
			{
				doImport(args[0], args[1]);
			}
			catch (RatingException cre)
			{
				logger.error(cre);
			}
			com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}
    }
}
