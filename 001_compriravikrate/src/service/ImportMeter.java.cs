/*
 * Unpacks a packed rate-table file into one text file per table. For most call types importMeter
 * first reads a fixed-width header (meter, file type, date, piece count, software version, reset
 * flag), then discards input up to the first '|'. It splits the rest into named tables of rows,
 * collects them in the instance's entries list, and writes each one to a path chosen from the
 * call's type character, the table name, the account and the header's file type. The DLL_* offsets
 * are instance state that is switched per header between the 7- and 9-digit layouts, so one
 * instance should not parse two files at once. Errors reach the caller as RatingException.
 */
using System;

namespace com.priravik.rate.service
{
	
	public class ImportMeter
	{
		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(ImportMeter)).getName());
		public const int TYPE_GROUND_RATE = 71;
		public const int TYPE_GROUND_FUEL = 70;
		public const int TYPE_SP_RATE = 83;
		public const int TYPE_SP_STATIC_DATA = 87;
		public const int TYPE_SP_EARNED_DISCOUNT_DATA = 65;
		
		/// <summary>
		/// Character offsets and widths of header fields, counted from 0; the setFor* methods
		/// overwrite them before each header is sliced.
		/// </summary>
		private short DLL_HEADER_LEN;
		private short DLL_METER_LEN;
		private short DLL_FILE_TYPE_START;
		private short DLL_FILE_TYPE_LEN;
		private short DLL_DATE_START;
		private short DLL_DATE_LEN;
		private short DLL_TOT_PIECES_START;
		private short DLL_TOT_PIECES_LEN;
		private short DLL_SWVER_START;
		private short DLL_SWVER_LEN;
		private short DLL_RESETALL_START;
		private short DLL_RESETALL_LEN;
		/// <summary>
		/// Number of characters read as the header; only the constructor sets it, so it stays 40
		/// for both layouts.
		/// </summary>
		private short DLL_TOTAL_HEADER_LENGTH;
		
		private void  setForSevenDigitMeters()
		{
			// Seven-digit layout: meter 0–6, file type 7–9, date 10–17, pieces 18–20, software
			// version 21–28, reset flag 29.
			DLL_HEADER_LEN = 30;
			
			DLL_METER_LEN = 7;
			DLL_FILE_TYPE_START = 7;
			DLL_FILE_TYPE_LEN = 3;
			DLL_DATE_START = 10;
			DLL_DATE_LEN = 8;
			DLL_TOT_PIECES_START = 18;
			DLL_TOT_PIECES_LEN = 3;
			DLL_SWVER_START = 21;
			DLL_SWVER_LEN = 8;
			DLL_RESETALL_START = 29;
			DLL_RESETALL_LEN = 1;
		}
		
		private void  setForNineDigitMeters()
		{
			// Nine-digit layout: meter 0–8, file type 9–11, date 12–19, software version 23–30,
			// reset flag 31; the pieces start stays 18.
			DLL_HEADER_LEN = 32;
			
			DLL_METER_LEN = 9;
			DLL_FILE_TYPE_START = 9;
			DLL_FILE_TYPE_LEN = 3;
			DLL_DATE_START = 12;
			DLL_DATE_LEN = 8;
			DLL_TOT_PIECES_START = 18;
			DLL_TOT_PIECES_LEN = 3;
			DLL_SWVER_START = 23;
			DLL_SWVER_LEN = 8;
			DLL_RESETALL_START = 31;
			DLL_RESETALL_LEN = 1;
		}
		
		/// <returns> true means that this is a 9-digit meter, false means it's a 7-digit meter
		/// </returns>
		//--------------------------------------------------------------
		private bool isNineDigitMeterHeader(System.String header)
		{
			// locate space at end of the meter number
			int index = header.IndexOf(' ');
			
			// The first space is taken as the end of the header text. A first space at index 31 or
			// 32 selects the 9-digit layout and 29 or 30 selects the 7-digit one. Any other index,
			// including -1 when there is no space, fails below.
			if (index == 31 || index == 32)
			{
				return true;
			}
			else if (index == 29 || index == 30)
			{
				return false;
			}
			// give up, this header doesn't look the way we expect it
			{
				// The raw header is logged before throwing; importMeter later appends the file
				// name to this message.
				logger.error("Header is not formatted correctly: " + header);
				throw new RatingException("Header not formated correctly: " + header);
			}
		}
		
		public static System.String tableType(System.String componentType)
		{
			// supportedComponents alternates file type and suffix, so a type found at an even
			// index maps to the element after it: "030" at 0 gives ".new" and "031" at 2 gives
			// ".fut". A match at an odd index (a suffix passed in) yields ".fut", and an unknown
			// type yields null.
			int index = com.priravik.rate.util.Text.findInArray(supportedComponents, componentType);
			if (index == - 1)
				return null;
			
			logger.debug(componentType + " index is " + index);
			
			if (index % 2 == 0)
				return supportedComponents[index + 1];
			
			return ".fut";
		}
		
		private static System.String getPath(System.String componentType, System.String outputDirectory, System.String meter)
		{
			System.String path = outputDirectory;
			
			// strip any leading 0s
			meter = stripLeadingZeros(meter);
			
			// Types 030/031 use the fixed 9999999 directory whatever the meter; 130/131 and
			// 230/231 use "<meter>_list"; every other type uses the bare meter. Example: "/t",
			// type "130", meter "000123" gives "/t/123_list".
			if (componentType.Equals("030") || componentType.Equals("031"))
			{
				path = path + "/" + "9999999";
			}
			else if (componentType.Equals("130") || componentType.Equals("131"))
			{
				path = path + "/" + meter + "_list";
			}
			else if (componentType.Equals("230") || componentType.Equals("231"))
			{
				path = path + "/" + meter + "_list";
			}
			else
			{
				path = path + "/" + meter;
			}
			return path;
		}
		
		private static System.String stripLeadingZeros(System.String meter)
		{
			// Removes every leading '0', so "000123" becomes "123"; an all-zero meter becomes
			// empty.
			while (meter.StartsWith("0"))
			{
				meter = meter.Substring(1);
			}
			return meter;
		}
		
		/// <summary>
		/// The cache argument is not kept; this overload behaves exactly like the two-argument
		/// constructor.
		/// </summary>
		public ImportMeter(char type, System.String dataDirectory, com.priravik.rate.cache.Cache cache):this(type, dataDirectory)
		{
		}
		
		/// <summary>
		/// importMeter appends to entries and never clears it, so its contents outlive a single
		/// call on the same instance.
		/// </summary>
		private java.util.ArrayList entries;
		/// <param name="dataDirectory">The location for the table data.
		/// </param>
		public ImportMeter(char type, System.String dataDirectory)
		{
			// Starts with the 9-digit layout; importMeter re-selects the layout for each header it
			// reads.
			DLL_HEADER_LEN = 32;
			
			DLL_METER_LEN = 9;
			DLL_FILE_TYPE_START = 9;
			DLL_FILE_TYPE_LEN = 3;
			DLL_DATE_START = 12;
			DLL_DATE_LEN = 8;
			DLL_TOT_PIECES_START = 18;
			DLL_TOT_PIECES_LEN = 3;
			DLL_SWVER_START = 23;
			DLL_SWVER_LEN = 8;
			DLL_RESETALL_START = 31;
			DLL_RESETALL_LEN = 1;
			DLL_TOTAL_HEADER_LENGTH = 40;
			entries = null;
			this.dataDirectory = null;
			
			this.dataDirectory = dataDirectory;
			entries = new java.util.ArrayList();
		}
		
		/// <param name="dllComponentFilename">
		/// directory and name of file to be unpacked (should
		/// be a .dllX file)
		/// </param>
		/// <returns> a header containing information about this datafile
		/// and components that were found within
		/// </returns>
		public virtual DllHeader importMeter(System.String meter, System.String account, System.String date, char type, System.String dllComponentFilename)
		{
			DllHeader header = new DllHeader();
			java.util.ArrayList filesFound = new java.util.ArrayList();
			char[] chars = null;
			java.io.BufferedReader r = null;
			java.io.FileReader tbldata = null;
			
			bool isNineDigitMeterHeader = false;
			try
			{
				// get header info
				tbldata = new java.io.FileReader(dllComponentFilename);

				r = new java.io.BufferedReader(tbldata);
								
				// Suffix added to every output file. It stays ".new" for the headerless S, O and W
				// types; otherwise tableType supplies it.
				System.String mType = ".new";
				// S, O and W files carry no fixed header, so header fields are set to empty
				// strings and status 0 instead of being read.
				if (type == 'S')
				{
					// ground static
					header.setDllDate("");
					header.setFileType("ground-static");
					header.setMeterNumber("");
					header.setResetAll("");
					header.setStatus(0);
					header.setTotalPieces("");
				}
			   
				else if (type == 'O')
				{
					// express Opa/Oda
					header.setDllDate("");
					header.setFileType("express-opaoda");
					header.setMeterNumber("");
					header.setResetAll("");
					header.setStatus(0);
					header.setTotalPieces("");
				}
               			
				else if (type == 'W')
				{
					// SmartPost static
					header.setDllDate("");
					header.setFileType("smartpost-static");
					header.setMeterNumber("");
					header.setResetAll("");
					header.setStatus(0);
					header.setTotalPieces("");
				}
				else
				{
					isNineDigitMeterHeader = false;
					// Reads 40 characters although the header is 30 or 32; any extra characters
					// are discarded by the skip to '|' below.
					chars = new char[DLL_TOTAL_HEADER_LENGTH];
					r.read(chars, 0, DLL_TOTAL_HEADER_LENGTH);
					
					//
					// print out the header
					//
					for (int i=0; i<DLL_HEADER_LEN; i++)
						logger.debug(i + " = '" + chars[i] + "' (" + ((short)chars[i]) + ")");
					
					System.String header_line = new System.String(chars);
					isNineDigitMeterHeader = this.isNineDigitMeterHeader(header_line);
					
					if (isNineDigitMeterHeader)
						setForNineDigitMeters();
					else
						setForSevenDigitMeters();
					
					logger.debug("header length is " + header_line.Length);
					
					// setup the DllHeader and the type of import we are about to do
					//
					header.setMeterNumber(header_line.Substring(0, (DLL_METER_LEN) - (0)));
					header.setFileType(header_line.Substring(DLL_FILE_TYPE_START, (DLL_FILE_TYPE_START + DLL_FILE_TYPE_LEN) - (DLL_FILE_TYPE_START)));
					
					header.setResetAll(header_line.Substring(DLL_RESETALL_START, (DLL_RESETALL_START + DLL_RESETALL_LEN) - (DLL_RESETALL_START)));
					header.setSoftwareVersion(header_line.Substring(DLL_SWVER_START, (DLL_SWVER_START + DLL_SWVER_LEN) - (DLL_SWVER_START)));
					header.setTotalPieces(header_line.Substring(DLL_TOT_PIECES_START, (DLL_TOT_PIECES_START + DLL_TOT_PIECES_LEN) - (DLL_TOT_PIECES_START)));
					header.setDllDate(header_line.Substring(DLL_DATE_START, (DLL_DATE_START + DLL_DATE_LEN) - (DLL_DATE_START)));
					// Only file types 030 and 031 produce a suffix; any other type gives null
					// here.
					mType = tableType(header.getFileType());
				}
				
				char c = (char)0;
				// Everything up to and including the first '|' is discarded; for headerless types
				// this drops any leading text.
				while (r.ready())
				{
					c = (char) r.read();
					
					if (c == - 1 || c == '|')
					{
						break;
					}
				}
				
				if (c == - 1)
				{
					return header;
				}
				
				// The body reads as name|row;row;|name|...: the first '|' after a name ends the
				// name, and the next '|' ends that table. A row is kept only when followed by ';'.
				// In "rates|a;b|" only "a" is stored, because the pending "b" is cleared when the
				// closing '|' arrives.
				System.String name = "";
				java.util.ArrayList data = new java.util.ArrayList();
				System.Text.StringBuilder buf = new System.Text.StringBuilder();
				bool isFirstCharInName = true;
				while (r.ready())
				{
					c = (char) r.read();
					if (c == - 1)
					{
						if (!isFirstCharInName)
							c = '@';
						break;
					}
					
					if (c == ';')
					{
						data.add((System.String) buf.ToString());
						buf.Length = 0;
					}
					else if (c == '|')
					{
						if (isFirstCharInName)
						{
							// Names are lower-cased and trimmed, and the output file names and the
							// shared-table prefix tests below depend on that form.
							name = buf.ToString().ToLower().Trim();
							
							if (type == 'O')
							{
								// we want to include filenames as a filter when this is an Opa/Oda dll
								if (name.Equals("postal_tbl") || name.Equals("country_tbl") || name.Equals("service_tbl"))
								{
									// For O files, the last recognised name among postal_tbl,
									// country_tbl and service_tbl replaces the header's meter
									// number, which otherwise stays empty.
									header.setMeterNumber(name);
								}
								else
								{
									logger.warn("Not setting " + name + " in the dllHeader file as it is not an Opa/Oda file.");
								}
							}
							
							buf.Length = 0;
							isFirstCharInName = false;
						}
						else
						{
							// save this table in the entry arraylist, create a new entry for next
							// time
							Entry e = new Entry(this);
							e.data = data;
							e.name = name;
							entries.add((System.Object) e);
							
							name = "";
							data = new java.util.ArrayList();
							buf.Length = 0;
							
							isFirstCharInName = true;
						}
					}
					else
						buf.Append(c);
				}
				
				if (c == '@')
				{
					// save the last table..
					Entry e = new Entry(this);
					e.data = data;
					e.name = name;
					entries.add((System.Object) e);
				}
				
				logger.debug("There are " + entries.size() + " tables in the DLL file.");
				
				logger.debug("listing of tables:");
				logger.debug("-----------------------------------------------------------");
				for (int i = 0; i < entries.size(); i++)
				{
					Entry e = (Entry) entries.get(i);
					logger.debug("[" + e.name + "]: " + e.data.size() + " lines.");
				}
				
				
				// output each entry to the outputDirectory
				for (int i = 0; i < entries.size(); i++)
				{
					Entry e = (Entry) entries.get(i);
					
					System.String pathToFile = null;
					
					// filesFound lists every entry written by this call, including entries left in
					// entries by earlier calls on this instance.
					filesFound.add(e.name);
					
					if (type == 'G' || type == 'S')
					{
						// create parent dir if non existent: /tables/000000038[.new]
						System.String ae = null;
						// Ground tables with one of these prefixes go to the shared directory.
						// Because && binds tighter than ||, the waiver exclusion applies only to
						// the clrnc_entr_fee test, so a "clrnc_entr_fee_waiver" table goes to the
						// account directory. File type 070 sends the remaining tables to
						// 000000000, and anything else uses the account argument.
						if (e.name.StartsWith("base_rate") || e.name.StartsWith("canadian_tax") || e.name.StartsWith("ground_tax") || e.name.StartsWith("country_state_zip") || e.name.StartsWith("extra_service") || e.name.StartsWith("ground_extra_service") || e.name.StartsWith("ground_list_fuel") || e.name.StartsWith("ground_indexed_list_fuel") || e.name.StartsWith("ground_postal_info") || e.name.StartsWith("international_zip_to_zone") || e.name.StartsWith("service_level_info") || e.name.StartsWith("zip_to_zone") || e.name.StartsWith("clrnc_entr_fee") && !e.name.StartsWith("clrnc_entr_fee_waiver"))
							ae = "shared";
						else if ((header.getFileType()).Equals("070"))
							ae = "000000000";
						else
							ae = account;
						// Example: dataDirectory "/t", table "base_rate" and suffix ".new" give
						// "/t/shared/base_rate.txt.new".
						pathToFile = dataDirectory + "/" + ae + "/" + e.name + ".txt" + mType;
					}
					else if (type == 'P' || type == 'W' || type == 'A')
					{
						// create parent dir if non existent: /tables/000000038[.new]
						System.String ae = null;
						// SmartPost types P, W and A follow the same scheme with the smartpost_
						// prefixes and file type 126.
						if (e.name.StartsWith("smartpost_base_rate") || e.name.StartsWith("smartpost_das_postal") || e.name.StartsWith("smartpost_extra_service") || e.name.StartsWith("smartpost_zip_zone") || e.name.StartsWith("smartpost_master_hub") || e.name.StartsWith("smartpost_list_fuel") || e.name.StartsWith("smartpost_indexed_list_fuel"))
							ae = "shared";
						else if ((header.getFileType()).Equals("126"))
							ae = "000000000";
						else
							ae = account;
						pathToFile = dataDirectory + "/" + ae + "/" + e.name + ".txt" + mType;
					}
					else if ('O' == type)
					{
						// O tables go directly into dataDirectory with no ".txt" part, e.g.
						// "/t/postal_tbl.new".
						pathToFile = dataDirectory + "/" + e.name + mType;
					}
					else
					{
						// Any other type goes under the directory from getPath; for example, file
						// type 031 with table "x" gives "/t/9999999/x.fut".
						pathToFile = getPath(header.getFileType(), dataDirectory, header.getMeterNumber()) + "/" + e.name + mType;
					}
					
					logger.debug("Writing file: '" + pathToFile + "'");
					// The parent is everything before the last '/', and mkdirs creates missing
					// levels. A failure aborts the import, leaving the remaining tables unwritten.
					java.io.File parentDir = new java.io.File(pathToFile.Substring(0, (pathToFile.LastIndexOf((System.Char) '/')) - (0)));
					if (!parentDir.exists() && !parentDir.mkdirs())
						throw new RatingException("Couldn't create directory: " + pathToFile);
					
					// create a place to write to
					java.io.PrintStream ps = new java.io.PrintStream(new java.io.FileOutputStream(pathToFile));
					
					// print the table's version
					if (type != 'G' && type != 'S' && type != 'P' && type != 'W' && type != 'A')
					{
						// Only the O and getPath-based outputs begin with a "default~version~"
						// line, which readers such as MileageDataAccess.load skip.
						ps.println("default~" + header.getSoftwareVersion() + "~");
					}
					
					// print each row to the file
					for (int j = 0; j < e.data.size(); j++)
					{
						// Rows are written as they were stored, without their ';' terminators.
						ps.println((System.String) e.data.get(j));
					}
					
					// close the file
					ps.close();
				}
			}
			catch (java.io.IOException ioe)
			{
				// IOException becomes RatingException code 999; a RatingException, including a
				// header format error, is rethrown with the file name appended.
				throw new RatingException(999, ioe.Message);
			}
			catch (RatingException fde)
			{
				throw new RatingException(System.Convert.ToString(fde.Message) + " (" + dllComponentFilename + ")");
			}
			finally
			{
				// Both readers are closed on every exit path.
				if (r != null)
				{
					try
					{
						r.close();
					}
					catch (java.io.IOException e)
					{
					}
				}

				if (tbldata != null)
				{
					try
					{
						tbldata.close();
					}
					catch (java.io.IOException e)
					{
					}
				}
			}
			
			// filesFound is attached only when the method reaches this point.
			header.setFilesFound(filesFound);
			
			return header;
		}
		
		public static void  main(System.String[] args)
		{
			// Arguments are dest-directory, meter, account, date, type and filename; only the
			// first character of the type argument is used, both by the constructor and by the
			// import call.
			if (args.Length != 6)
			{
				java.lang.System.@out.println("need to specify: ");
				java.lang.System.@out.println("dest-directory meter account date type filename");
			}
			else
			{
				ImportMeter dmt = new ImportMeter(args[4][0], args[0]);
				DllHeader header = dmt.importMeter(args[1], args[2], args[3], args[4][0], args[5]);
				java.lang.System.@out.println("header is:");
				java.lang.System.@out.println(header.ToString());
			}
		}
		
		private System.String dataDirectory;

		/// <summary>
		/// Pairs of header file type and output suffix, read by index in tableType.
		/// </summary>
		private static readonly System.String[] supportedComponents = new System.String[]{"030", ".new", "031", ".fut"};
		/// <summary> This inner class is a convenience abstraction for storing the info we read from the table.</summary>
		//--------------------------------------------------------------
		public class Entry
		{
			/// <summary>
			/// name is the lower-cased table name; data holds the table's rows in file order.
			/// </summary>
			public System.String name;
			public java.util.ArrayList data;
			// convenience constructor
			public Entry(ImportMeter enclosingInstance)
			{
				this.enclosingInstance = enclosingInstance;
			}
			
			private ImportMeter enclosingInstance;
		}
	}
}
