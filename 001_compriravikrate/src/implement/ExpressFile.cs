/*
 * Represents one rate data file, held either in memory as a base name plus its text or backed by a
 * file on disk. It reads or rewrites the start and expiration dates stored in the file's header
 * line. Both constructors pick an OfflineFileIndex for the base name, from dateIndexMap or by a
 * suffix rule, before any date is read. Dates load lazily: the first getStartDate or
 * getExpirationDate call runs readDatesFromFile, which finds the date fields by counting tildes
 * and falls back to the default constants. setDates edits only in-memory contents.
 */
using com.ms.vjsharp.cor;
using System;
using java.util;
using com.ms.vjsharp.lang;
using com.priravik.rate.logging;
using com.priravik.rate.util;
using java.io;
using IOException = java.io.IOException;
using FileNotFoundException = java.io.FileNotFoundException;

namespace com.priravik.rate.implement
{
	public class ExpressFile
	{
		private const long serialVersionUID = 1L;
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(ExpressFile)));
		
		private System.String baseName;
		private System.String contents;
		private java.io.File file;
		
		private System.String startDate;
		private System.String expirationDate;
		private OfflineFileIndex indexes;

		/// <summary>
		/// Used when a base name carries no dates, the header has too few fields, or reading fails.
		/// </summary>
		public const System.String DEFAULT_START_DATE = "00000000";
		public const System.String DEFAULT_EXPIRATION_DATE = "99991231";
        private static readonly java.util.List noDatesList;
		private static readonly java.util.Map dateIndexMap;
		
		/// <summary>
		/// Splits at the first dot, not the last: zonepost.txt gives zonepost and a.b.txt gives a.
		/// Returns null for a null file or a name without a dot, which the File constructor then
		/// rejects.
		/// </summary>
		public static System.String getNameWithoutExtension(java.io.File f)
		{
			if (f == null)
				return null;
			int lastDot = com.ms.vjsharp.lang.StringImpl.indexOf(f.getName(), '.');
			if (lastDot == - 1)
				return null;
			return com.ms.vjsharp.lang.StringImpl.substring(f.getName(), 0, lastDot);
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public ExpressFile(System.String baseName, System.String contents)
		{
			this.baseName = null;
			this.contents = null;
			this.file = null;
			this.startDate = null;
			this.expirationDate = null;
			this.indexes = null;
			// Both values must be non-null and non-empty; otherwise the message is logged and a
			// RatingException is thrown.
			if (baseName == null || com.ms.vjsharp.lang.StringImpl.equals(baseName, "") || contents == null || com.ms.vjsharp.lang.StringImpl.equals(contents, ""))
			{
				System.String errorString = "ExpressFile: invalid construction parameters: " + baseName + " : " + contents;
				logger.error(errorString);
				throw new RatingException(errorString);
			}
			this.baseName = baseName;
			this.contents = contents;
			this.setIndexesForFile();
		}
		
		[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
		public ExpressFile(java.io.File file)
		{
			this.baseName = null;
			this.contents = null;
			this.file = null;
			this.startDate = null;
			this.expirationDate = null;
			this.indexes = null;
			// A null file throws here, since isDirectory is called on it before any other check.
			if (file.isDirectory())
			{
				System.String errorString = file.getName() + ": is a directory.";
				logger.error(errorString);
				throw new RatingException(errorString);
			}
			this.baseName = getNameWithoutExtension(file);
			if (this.baseName == null)
			{
				System.String errorString = file.getName() + ": doesn't have extension.";
				logger.error(errorString);
				throw new RatingException(errorString);
			}
			// contents stays null for this constructor, which is what makes readHeader read from
			// disk.
			this.file = file;
			this.setIndexesForFile();
		}
		
		[JavaThrownExceptions("1;java/io/IOException;")]
		private System.String readHeader()
		{
			// For in-memory instances the whole contents string is returned, not just its first
			// line, so the tilde counting runs over all of it.
			if (contents != null)
				return contents;
			InputStream inFile = null;
			InputStreamReader readerIn = null;
			BufferedReader buffy = null;
			
			try
			{
				inFile = new FileInputStream(file);
				readerIn = new InputStreamReader(inFile);
				buffy = new BufferedReader(readerIn);
				System.String firstLine = buffy.readLine();
				// A first line starting with default is skipped and the second line is used
				// instead; an empty file yields null.
				if (firstLine != null && com.ms.vjsharp.lang.StringImpl.startsWith(firstLine, "default"))
					firstLine = buffy.readLine();
				return firstLine;
			}
			catch (FileNotFoundException fne)
			{
				throw fne;
			}
			catch (IOException ioe)
			{
				throw ioe;
			}
			finally
			{
				// Each reader in the chain is closed separately, and a close failure is only
				// logged, so a header that was already read is still returned.
				if (buffy != null)
				{
					try
					{
						buffy.close();
                        buffy = null;
					}
					catch (IOException eops)
					{
						logger.error("Couldn't close BufferedReader");
					}
					buffy = null;
				}
				if (readerIn != null)
				{
					try
					{
						readerIn.close();
                        readerIn = null;
					}
					catch (IOException ie)
					{
						logger.error("Couldn't close InputStreamReader");
					}
				}
				if (inFile != null)
				{
					try
					{
						inFile.close();
                        inFile = null;
					}
					catch (IOException eops)
					{
						logger.error("Couldn't close InputStream");
					}
				}
			}
		}
		
		private void  setIndexesForFile()
		{
			// A base name listed in dateIndexMap takes priority; otherwise any name ending in post
			// gets (2, 0, 1) and every other name gets the no-argument OfflineFileIndex.
			indexes = (OfflineFileIndex) dateIndexMap.get(baseName);
			if (indexes == null)
				if (com.ms.vjsharp.lang.StringImpl.endsWith(baseName, "post"))
					indexes = new OfflineFileIndex(2, 0, 1);
				else
					indexes = new OfflineFileIndex();
		}
		
		private void  readDatesFromFile()
		{
			try
			{
				// Names in noDatesList never read the header and end up with both default dates.
				if (!noDatesList.contains(baseName))
				{
					System.String firstLine = readHeader();
					// The fields are read only when the line's last tilde is at or after the tilde
					// picked by the highest index, so a header with too few separators leaves both
					// dates null.
					if (firstLine != null && com.ms.vjsharp.lang.StringImpl.lastIndexOf(firstLine, "~") >= com.priravik.rate.util.Text.nthOccurrence(firstLine, "~", indexes.getHighestIndex()))
					{
						int lastTilde = com.priravik.rate.util.Text.nthOccurrence(firstLine, "~", indexes.getStartDate());
						// Takes exactly eight characters after the start-date tilde; if they
						// include a tilde or a carriage return (char 13), the field was shorter
						// than that and the default is used.
						startDate = com.ms.vjsharp.lang.StringImpl.substring(firstLine, lastTilde + 1, lastTilde + 9);
						if (com.ms.vjsharp.lang.StringImpl.indexOf(startDate, '~') != - 1 || com.ms.vjsharp.lang.StringImpl.indexOf(startDate, 13) != - 1)
							startDate = null;
						lastTilde = com.priravik.rate.util.Text.nthOccurrence(firstLine, "~", indexes.getEndDate());
                        expirationDate = com.ms.vjsharp.lang.StringImpl.substring(firstLine, lastTilde + 1, lastTilde + 9);
					}
				}
			}
			catch (IOException ioe)
			{
				logger.error("readDatesFromFile failed.. setting defaults", ioe);
			}
			finally
			{
				// Runs on success and on failure, so after one call both dates are non-null and
				// later getter calls never reread the file.
				if (startDate == null)
					startDate = DEFAULT_START_DATE;
				if (expirationDate == null)
					expirationDate = DEFAULT_EXPIRATION_DATE;
			}
		}
		
		public virtual void  setDates(System.String newStartDate, System.String newEndDate)
		{
			// Only in-memory instances whose base name carries dates are changed; otherwise the
			// contents and the cached dates stay as they were.
			if (!noDatesList.contains(baseName) && contents != null)
			{
				java.lang.StringBuffer contentChanger = new java.lang.StringBuffer(contents);
				if (com.ms.vjsharp.lang.StringImpl.lastIndexOf(contents, "~") >= com.priravik.rate.util.Text.nthOccurrence(contents, "~", indexes.getHighestIndex()))
				{
					startDate = newStartDate;
					int lastTildeStart = com.priravik.rate.util.Text.nthOccurrence(contents, "~", indexes.getStartDate()) + 1;
					int nextTilde = com.ms.vjsharp.lang.StringImpl.indexOf(contents, "~", lastTildeStart);
                    // The start field is replaced up to the next tilde, so its length can change;
                    // swapping a six-character field for an eight-character value shifts every
                    // later character by two.
                    contentChanger.replace(lastTildeStart, nextTilde, newStartDate);
					contents = contentChanger.ToString();
					
					expirationDate = newEndDate;
					// The end tilde is located again in the updated contents because of that
					// shift, and the end field is then overwritten as a fixed eight characters.
					int lastTildeEnd = com.priravik.rate.util.Text.nthOccurrence(contents, "~", indexes.getEndDate());
					contentChanger.replace(lastTildeEnd + 1, lastTildeEnd + 9, newEndDate);
					contents = contentChanger.ToString();
				}
			}
		}
		
		public override System.String ToString()
		{
			// File-backed instances return an empty string, because their text is never kept in
			// contents.
			if (contents != null)
				return contents;
			return "";
		}
		
		public virtual System.String getStartDate()
		{
            if (startDate == null)
                this.readDatesFromFile();
			return startDate;
		}
		
		public virtual System.String getExpirationDate()
		{
			if (expirationDate == null)
				this.readDatesFromFile();
			return expirationDate;
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		static ExpressFile()
		{
            // Arrays.asList gives a fixed-size list; contains matches the base name exactly and is
            // case-sensitive.
            noDatesList = java.util.Arrays.asList(
                new System.String[] { "air", "groundair", "groundnondom", "zone", "nonddom", "nondomground", "national" }
                );
            dateIndexMap = new java.util.HashMap();

            // Keys are base names without extension and are matched exactly by setIndexesForFile.
            dateIndexMap.put("international", new OfflineFileIndex(1, 2, 4));
            dateIndexMap.put("nonintl", new OfflineFileIndex(2, 0, 1));
			dateIndexMap.put("zonepost", new OfflineFileIndex(2, 0, 2));
			dateIndexMap.put("foreignday", new OfflineFileIndex(3, 0, 1));
			dateIndexMap.put("areacode", new OfflineFileIndex(2, 0, 2));
			dateIndexMap.put("smartpost_indexed_list_fuel", new OfflineFileIndex(4, 0, 1));
		}
	}
}
