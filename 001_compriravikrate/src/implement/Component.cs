using System;

namespace com.priravik.rate.implement
{
	using System.IO;
	using System.Collections;
	using com.priravik.rate.ground.dao;
	using com.priravik.rate.logging;
	using com.priravik.rate.util;
	using com.priravik.rate.dao;
	using com.priravik.rate.timer;
	using DllHeader = com.priravik.rate.service.DllHeader;

	/// <summary>
	/// Expands one packed component file into one file per rating table and records error
	/// notifications instead of throwing, so callers check wasSuccessful() and getNotes() after
	/// expand().
	/// </summary>
	public class Component
	{
		//~constructors

		private Component()
		{
			// "99991231" and "00000000" are the defaults returned by the date accessors until the
			// first Express table sets them.
			earliestExpireDate = "99991231";
			earliestStartDate = "00000000";
			bc = false;
			be = false;
			bf = false;
			bg = false;
			bh = false;
			bi = false;
			expandedFiles = null;
			notes = null;
		}

		/// <summary>
		/// Leading zeroes are stripped from the meter before it is stored, so "00123" and "123"
		/// share the same meter folder.
		/// </summary>
		public Component(DataAccessHelper expressDah, DataAccessConnection groundDac, DataAccessConnection smartpostDac, System.String meter, System.String account, System.String componentFilename)
		{
			earliestExpireDate = "99991231";
			earliestStartDate = "00000000";
			bc = false;
			be = false;
			bf = false;
			bg = false;
			bh = false;
			bi = false;
			expandedFiles = null;
			notes = null;
			notes = new java.util.ArrayList();
			expandedFiles = new java.util.ArrayList();
			//strip any leading zeroes from meter number
			while (meter.StartsWith("0"))
			{
				meter = meter.Substring(1);
			}
			this.meter = meter;
			this.account = account;
			this.expressDah = expressDah;
			this.groundDac = groundDac;
			this.smartpostDac = smartpostDac;
			this.componentFilename = componentFilename;
		}

		//~methods

		private void  setComponentFlags(System.String filename)
		{
			// A DSMS component is recognised by its first table name rather than the header, and
			// that name then stands in as the file type for the other flags.
			bc = ComponentInspector.isDsms(filename);
			System.String fileType = null;
			if (bc)
			{
				fileType = filename;
			}
			else
			{
				fileType = header.getFileType();
				// An empty file type only adds an error note; the flags are still computed from
				// it, so wasSuccessful() is what reports the failure.
				if ((((System.Object) header.getFileType() == null) || header.getFileType().Equals("")))
				{
					Notification tempNotification = new Notification(999, NotificationSeverity.ERROR, "DLL header did not indicate the file type");
					notes.add(tempNotification);
					logger.error(tempNotification.getMessage());
				}
			}
			be = ComponentInspector.isExpress(fileType);
			bf = ComponentInspector.isGround(fileType);
			bg = ComponentInspector.isSmartpost(fileType);
			bh = ComponentInspector.isList(fileType);
			bi = ComponentInspector.isForeign(fileType);
		}
		
		/// <summary> Expand each of the individual rating tables from the DLL file.</summary>
		public virtual void  expand()
		{
			ExecutionTimer expandTiming = new ExecutionTimer();
			expandTiming.start();
			logger.debug("Beginning expand on meter: " + meter + ", account: " + account + ", component: " + componentFilename);
			header = null;
			try
			{
				// Read the DLL Header here
				header = new DllHeader(componentFilename);
			}
			catch (java.io.IOException e)
			{
				logger.error("", "IOException while reading dllHeader for " + this.componentFilename, e);
				Notification ntfy = new Notification(999, NotificationSeverity.ERROR, "IO Error while reading: " + this.componentFilename);
				this.notes.add(ntfy);
				logger.error(ntfy.getMessage());
				return ;
			}

			java.io.PushbackReader in_Renamed = null;
			
			try
			{
				in_Renamed = new java.io.PushbackReader(new java.io.FileReader(this.componentFilename));
				
				System.String firstTableName = readTablename(in_Renamed);
				// Flags must be set from the first table name before any writeTable call, because
				// getFilePath, getFileExtension and the Express date handling all read them.
				setComponentFlags(firstTableName);
				bool firstTable = true;

				// An empty name from readTablename means end of input, since it returns "" once
				// the stream is exhausted.
				while (!firstTableName.Equals(""))
				{
					//writetable returns null if tableName is invalid
					expandedFiles.add(writeTable(firstTableName, in_Renamed, firstTable));
					firstTable = false;
					firstTableName = readTablename(in_Renamed);
				}
				return ;
			}
			catch (java.io.IOException e)
			{
				logger.error(e); 
				Notification ntfy = new Notification(999, NotificationSeverity.ERROR, "Error while reading: " + this.componentFilename);
				this.notes.add(ntfy);
				logger.error(ntfy.getMessage());
				return ;
			}
			finally
			{
				expandTiming.end();
				logger.info("expand " + this.meter + "/" + this.account + "/" + componentFilename + " took " + expandTiming.duration() + " ms.");

				try
				{
					in_Renamed.close();
				}
				catch (java.io.IOException eio)
				{ 
					logger.error(eio); 
				}
			}
		}

		
		/// <summary> Returns the full path for the rating table. </summary>
		/// <param name="tableName">the tableName, which is the root of the filename.
		/// </param>
		///
		private System.String getFilePath(System.String tableName)
		{
			System.String fileDir = getFileDirectory(tableName);

			System.String basePath;

			// Ground takes precedence over Smartpost, and anything else is written under the
			// Express data directory.
			if (bf)
			{
				basePath = groundDac.getDataDirectory();
			}
			else if (bg)
			{
				basePath = smartpostDac.getDataDirectory();
			}
			else
			{
				basePath = expressDah.getDataDirectory();
			}

			java.io.File dir = new java.io.File(basePath + java.io.File.separator + fileDir);
			// mkdirs runs before the canonical check, so the folder exists even if the table name
			// is then rejected.
			dir.mkdirs();
			
			System.String path = "";
			System.String canonicalDir = null;
			System.String canonicalParent = null;
			try
			{
				canonicalDir = dir.getCanonicalPath();
				path = canonicalDir + java.io.File.separator + tableName + getFileExtension();
				// The table name comes from the input file, so a name containing separators or
				// ".." would resolve outside the folder; comparing the canonical parent with the
				// folder rejects it. For example "../x" resolves one level up and throws.
				canonicalParent = new java.io.File(path).getCanonicalFile().getParent();
			}
			catch (java.io.IOException e)
			{
				logger.error(e);
			}

			if ((System.Object) canonicalParent == null || !canonicalParent.Equals(canonicalDir))
			{
				throw new java.io.IOException("Invalid table name: " + tableName);
			}

			return path;
		}
		
		
		/// <summary>
		/// Returns files where ground or express database calls 'file'
		/// </summary>
		public virtual java.io.File[] getExpandedFileList()
		{
			return (java.io.File[]) expandedFiles.toArray(new java.io.File[expandedFiles.size()]);
		}
		
		/// <summary> Returns the path for the rating table. </summary>
		/// <param name="tableName">the rating table name
		/// </param>
		///
		private System.String getFileDirectory(System.String tableName)
		{
			System.String filedir = "";
			
			// All Smartpost tables are global
			// Global tables aren't account specific: put them in the shared directory
			if (tableName.StartsWith("base_rate") || tableName.StartsWith("canadian_tax") || tableName.StartsWith("ground_tax") 
				|| tableName.StartsWith("country_state_zip") || tableName.StartsWith("extra_service") || tableName.StartsWith("ground_extra_service") 
				|| tableName.StartsWith("ground_list_fuel") || tableName.StartsWith("ground_indexed_list_fuel") 
				|| tableName.StartsWith("ground_postal_info") || tableName.StartsWith("international_zip_to_zone") 
				|| tableName.StartsWith("service_level_info") || tableName.StartsWith("zip_to_zone") 
				// Part of Xpress but All accounts use the global.
				|| (tableName.StartsWith("clrnc_entr_fee") && !tableName.StartsWith("clrnc_entr_fee_waiver"))
				|| tableName.StartsWith("smartpost_base_rate") || (tableName.StartsWith("smartpost_das_postal") && !tableName.StartsWith("smartpost_das_postal_tier"))
				|| tableName.StartsWith("smartpost_extra_service") || tableName.StartsWith("smartpost_zip_zone") || tableName.StartsWith("smartpost_master_hub")
				|| tableName.StartsWith("smartpost_list_fuel") || tableName.StartsWith("smartpost_indexed_list_fuel"))
			{
				filedir = "shared";
			}
			else
			{
				// Order matters: the list check for Ground or Smartpost must come before the plain
				// Ground or Smartpost case, otherwise list data would land in the account folder.
				if (bc && be)
				{
					//DSMS files are stored in the top level
				}
				else if (bh && (bf || bg))
				{
					//if this is the ground list rate component of a smartpost account, then 
					//store the file in the global smartpost area.  This data is loaded by the 
					//smartpost account of 000000000, and all smartpost customers use this list data
					filedir = "000000000"; //this is hardcoded because smartpost accounts get the 4 list rates from global account
				}
				//GROUND OR SMARTPOST - use the account number rather than meter for file name
				else if ((bf || bg))
				{
					filedir = account;
				}
				else if (be && bh && bi == false)
				{
					filedir = "9999999";
				}
				else if (be && bh && bi == true)
				{
					// Foreign Express list data is kept per meter in a "<meter>_list" folder,
					// while domestic list data is shared under "9999999".
					filedir = meter + "_list";
				}
				//default is store by meter #
				else
				{
					filedir = meter;
				}
			}
			return filedir; 
		}
		
		private System.String getFileExtension()
		{
			System.String ext = "";
			if ((bf || bg))
			{
				ext = ".txt";
			}
			// An even numeric file type gives ".new" and an odd one gives ".fut"; Ground and
			// Smartpost first get ".txt", for example "x.txt.new". The 0 passed to parseInt is
			// used as the value when the file type does not parse.
			if( (Text.parseInt(header.getFileType(), 0) % 2) == 0 )
				ext = ext + ".new";
			else
				ext = ext + ".fut";
			return ext;
		}

		/// <summary> Read the file name of the expanded table.</summary>
		/// <param name="in">the file reader</param>
		///
		private System.String readTablename(java.io.PushbackReader in_Renamed)
		{
			// The format is "...|name|content"; the first loop skips up to the opening pipe and
			// the second collects the name until the closing pipe.
			System.Text.StringBuilder line = new System.Text.StringBuilder();
			
			int iC = 0;
			
			//read until we hit the first 'default|' name marker of a table
			while ((iC = in_Renamed.read()) != - 1)
			{
				char c = (char) iC;
				if (c == '|')
				{
					break;
				}
			}
			
			//read the name of the file until we hit another pipe '|' character
			while ((iC = in_Renamed.read()) != - 1)
			{
				char c = (char) iC;
				if (c == '|')
				{
					break;
				}
				
				line.Append(c);
			}
			
			//should downshift filename that was read from old file so that created file name matches DML filename
			System.String name = line.ToString().ToLower().Trim();
			
			return name;
		}

		/// <summary> Expand a rating table into the database system.
		/// The output directory is the mfdata directory.
		/// Each table is expanded into a separate file.
		/// </summary>
		/// <param name="in">remaining lines from the Express DLL file</param>
		private java.io.File writeTable(System.String tableName, java.io.PushbackReader in_Renamed, bool firstTable)
		{
			ExecutionTimer writeTiming = new ExecutionTimer();
			writeTiming.start();
			logger.debug("Entered WriteTable: " + tableName);

			//if the tableName is invalid, then exit.  This will possibly happen
			//if the first line of the dll file doesn't contain a valid table
			if ((((System.Object) tableName == null) || tableName.Equals("")))
			{
				logger.debug("Exit WriteTable, invalid tableName: " + tableName);
				return null;
			}

			System.String crlf = System.Environment.NewLine;

			System.Text.StringBuilder rateTable = new System.Text.StringBuilder();
			int iC = 0;
			while ( (iC = in_Renamed.read()) != -1)
			{
				char c = (char) iC;

				//put the char back in the stream if it is the signifies the end of the table
				if ( (c == '|') || (c == '@') )
				{
					in_Renamed.unread(c);

					System.String content = rateTable.ToString();
					System.String path = getFilePath(tableName);

					logger.debug("Writing " + path);
					java.io.FileWriter out_Renamed = null;
					try
					{
						out_Renamed = new java.io.FileWriter(new java.io.File(path));

						// Only Express files get the "default~version~" first line, and loaders
						// that skip a leading "default" line depend on it.
						if (!bf && !bg)
						{
							out_Renamed.write("default~" + header.getSoftwareVersion() + "~" + crlf);  // use new file format
						}

						//process it through the express file
						if (be)
						{
							try
							{
								ExpressFile expressFile = new ExpressFile(tableName, content);

								// The first Express table fixes the start and expiry dates, and
								// every later table is rewritten to use them, so all tables in one
								// component share the same date range.
								if (firstTable)
								{
									firstTable = false;
									earliestExpireDate = expressFile.getExpirationDate();
									earliestStartDate = expressFile.getStartDate();
								} 
								else 
								{
									expressFile.setDates(earliestStartDate, earliestExpireDate);
									content = expressFile.ToString();
								}
							}
							catch (RatingException e)
							{
								throw new java.io.IOException(e.getMessage());
							}
						}

						out_Renamed.write(content);
						out_Renamed.flush();
						logger.debug("Wrote " + path);
					}
					catch (java.io.IOException)
					{
						throw ;
					}
					finally
					{
						if (out_Renamed != null)
						{
							try
							{
								out_Renamed.close();
							}
							catch (java.io.IOException)
							{
								logger.debug("", "Exception on Close of " + path);
							}
							out_Renamed = null;
						}
					}
					writeTiming.end();
					logger.debug("writeTable: " + tableName + ".  Took " + writeTiming.duration() + "ms.");
					return new java.io.File(path);
				}
				// ';' separates records in the packed file and becomes a line break in the output.
				if (c == ';')
				{
					rateTable.Append(crlf);
				}
				else
				{
					rateTable.Append(c);
				}
			}
			// When the stream ends without a '|' or '@', the collected content is dropped and
			// nothing is written.
			logger.debug("writeTable: " + tableName + ".  Took " + writeTiming.duration() + "ms.");
			return null;
		}

		//~accessors

		public virtual bool isDSMS()
		{
			return this.bc;
		}
		
		public virtual bool isExpress()
		{
			return this.be;
		}
		
		public virtual bool isGround()
		{
			return this.bf;
		}
		
		public virtual bool isSmartpost()
		{
			return this.bg;
		}
		
		public virtual bool isList()
		{
			return this.bh;
		}
		
		public virtual bool isForeign()
		{
			return this.bi;
		}

		public virtual java.util.ArrayList getNotes()
		{
			return this.notes;
		}
		
		/// <summary> Returns a flag indicating if the expand method succeeded.</summary>
		/// <returns> boolean value to indicate the expand method was able to complete
		/// without an exception.
		/// </returns>
		public virtual bool wasSuccessful()
		{
			for (int i = 0; i < notes.size(); i++)
			{
				Notification msg = (Notification) notes.get(i);
				if (msg.isError())
				{
					return false;
				}
			}
			return true;
		}
		
		public virtual System.String getMeter()
		{
			return this.meter;
		}

		public virtual System.String getAccount()
		{
			return this.account;
		}

		/// <summary>
		/// These header accessors need a successful expand() first, because header is null until
		/// then.
		/// </summary>
		public virtual System.String getDllDate()
		{
			return header.getDllDate();
		}
		
		public virtual System.String getDllPieceCount()
		{
			return header.getTotalPieces();
		}

		public virtual System.String getSoftwareVersion()
		{
			return header.getSoftwareVersion();
		}

		public virtual System.String getEarliestExpireDate()
		{
			return earliestExpireDate;
		}

		public virtual System.String getEarliestStartDate()
		{
			return earliestStartDate;
		}

		//~class fields & methods

		private static com.priravik.rate.logging.Logger logger = com.priravik.rate.logging.Logger.getLogger(java.lang.Class.FromType(typeof(Component)).getName());
		
		//~instance fields
		
		private DataAccessHelper expressDah;
		private DataAccessConnection groundDac;
		private DataAccessConnection smartpostDac;
		
		private System.String meter;
		private System.String account;
		private System.String componentFilename;

		private System.String earliestExpireDate;
		private System.String earliestStartDate;

		private DllHeader header;

		private bool bc;
		private bool be;
		private bool bf;
		private bool bg;
		private bool bh;
		private bool bi;
		private java.util.ArrayList expandedFiles;
		private java.util.ArrayList notes;
	}
}
