/*
 * Checks and promotes rate table files for a meter directory. implementRates is the entry point.
 * OPA/ODA types go to validateAndImplementOpaOdaTables. Every other type builds a name list with
 * createTableList and checks it through validateRateTables and validateFile; the .new set is tried
 * first, then .fut, and a valid set is renamed onto its .tbl names by moveRateTables. If neither
 * is valid, the current .tbl set is only checked. Domestic, intl, intracountry and Europe runs
 * first implement a prerequisite type by recursion. All of this runs under a lock on the shared
 * DataAccessHelper, which also supplies the data directory and the cache whose entries are dropped
 * when a table is replaced.
 */
namespace com.priravik.rate.express;

using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.priravik.rate.logging;
using com.priravik.rate.ground.dao;
using com.priravik.rate.util;
using com.priravik.rate.service;
using com.priravik.rate.express.dao.dll.@file;

public partial class ImplementRates
{
	/// <summary>
	/// The Executionoption for the US Domestic rates ('D')
	/// </summary>
	public const char TYPE_DOMESTIC = 'D';
	
	/// <summary>
	/// The Executionoption for the US Earned Rates ('X')
	/// </summary>
	public const char TYPE_EARNED = 'X';
	
	/// <summary>
	/// The Executionoption for the US International rates ('I')
	/// </summary>
	public const char TYPE_INTL = 'I';
	
	/// <summary>
	/// The Executionoption for the US Intracountry rates ('C')
	/// </summary>
	public const char TYPE_INTRACA = 'C';
	
	/// <summary>
	/// The Executionoption for the US International listrates ('Z')
	/// </summary>
	public const char TYPE_INTL_LIST = 'Z';
	
	/// <summary>
	/// The Executionoption for the US Intracountry listrates ('Y')
	/// </summary>
	public const char TYPE_INTRACA_LIST = 'Y';
	
	/// <summary>
	/// The Executionoption for the US 154/Low Cost Europe rates ('E')
	/// </summary>
	public const char TYPE_EUROPE = 'E';
	
	/// <summary>
	/// The Executionoption for the US Opa Oda rates ('O')
	/// </summary>
	public const char TYPE_OPAODA = 'O';
    /// <summary>
	/// The Executionoption for the US Opa Oda service rates ('S')
	/// </summary>
	public const char TYPE_OPAODA_SERVICE = 'S';
	/// <summary>
	/// The Executionoption for the US Opa Oda country rates ('U')
	/// </summary>
	public const char TYPE_OPAODA_COUNTRY = 'U';
	/// <summary>
	/// The Executionoption for the US Opa Oda postal rates ('P')
	/// </summary>
	public const char TYPE_OPAODA_POSTAL = 'P';
	/// <summary>
	/// The Executionoption for the US Opa Oda threshold rates ('T')
	/// </summary>
	public const char TYPE_OPAODA_THRESHOLD = 'T';
	/// <summary>
	/// The Executionoption for the US Opa Oda DAS tier rates ('A')
	/// </summary>
	public const char TYPE_OPAODA_DAS_TIERS = 'A';
	
	/// <summary>
	/// Maps a lowercase table base name to the field positions validateFile reads from that table's
	/// first data line; it is filled once by the constructor.
	/// </summary>
	private java.util.Hashtable indexTable;

	static private Logger logger = Logger.getLogger(typeof(com.priravik.rate.express.ImplementRates));

    /// <summary>
    /// Supplies the data directory and cache, and is the monitor that validateRateTables and
    /// implementRates lock on, so only one rate change per helper runs at a time.
    /// </summary>
    [JavaFlags(0x4)]
    public DataAccessHelper dah;
    /// <summary>
    /// When true, moveRateTables renames each table on its own thread and joins them all; otherwise
    /// the sequential path is taken.
    /// </summary>
    private bool useThreads = false;

	/// <summary>
	/// </summary>
	public ImplementRates(DataAccessHelper dah) {
		indexTable = null;
		this.dah = dah;
		// Must run before any validateFile call, because validateFile looks up this table.
		initIndexTable();
	}

	/// <summary>
	/// The three numbers are passed as account, start date and end date. So (0, 1, 2) reads the
	/// account from the first '~'-separated field, while the P2/XP entries (2, 0, 1) read the start
	/// date first, the end date second and the account third.
	/// </summary>
	private void initIndexTable()
	{
        indexTable = new java.util.Hashtable(100, 0.75f);
        
		// P1 use
		indexTable.put("cust", new FileIndexes(this, 0, 1, 2));
		indexTable.put("disc", new FileIndexes(this, 0, 1, 2));
		indexTable.put("fuel", new FileIndexes(this, 0, 1, 2));
		indexTable.put("mileage", new FileIndexes(this, 0, 1, 2));
		indexTable.put("rgx280", new FileIndexes(this, 0, 1, 2));
		indexTable.put("rsmatrix", new FileIndexes(this, 0, 1, 2));
		indexTable.put("station", new FileIndexes(this, 0, 1, 2));
		indexTable.put("surcg", new FileIndexes(this, 0, 1, 2));
		indexTable.put("zoneseg", new FileIndexes(this, 0, 1, 2));
		
		// Low Cost Europe 154 use
		indexTable.put("eddom", new FileIndexes(this, 0, 1, 2));
		indexTable.put("edcan", new FileIndexes(this, 0, 1, 2));
		indexTable.put("edintl", new FileIndexes(this, 0, 1, 2));
		
		// P2/XP use
		indexTable.put("cntrytbl", new FileIndexes(this, 2, 0, 1));
		indexTable.put("indextbl", new FileIndexes(this, 2, 0, 1));
		indexTable.put("locindex", new FileIndexes(this, 2, 0, 1));
		indexTable.put("pcindex", new FileIndexes(this, 2, 0, 1));
		
		// IPD use
		indexTable.put("calocid", new FileIndexes(this, 0, 1, 2));
		indexTable.put("capostal", new FileIndexes(this, 0, 1, 2));
		indexTable.put("caprov", new FileIndexes(this, 0, 1, 2));
		
        // OPA/ODA
		indexTable.put("oda_opa", new FileIndexes(this, 0, 1, 2));
        
        // RS3.0
        indexTable.put("rslocid", new FileIndexes(this, 0, 1, 2));
        indexTable.put("rspostal", new FileIndexes(this, 0, 1, 2));
        indexTable.put("rsprov", new FileIndexes(this, 0, 1, 2));
        
        // Custom Critical
        indexTable.put("bddom", new FileIndexes(this, 0, 1, 2));
        indexTable.put("bdintra", new FileIndexes(this, 0, 1, 2));
        indexTable.put("bdintl", new FileIndexes(this, 0, 1, 2));
        indexTable.put("mbgdom", new FileIndexes(this, 0, 1, 2));
        indexTable.put("mbgintra", new FileIndexes(this, 0, 1, 2));
        indexTable.put("mbgintl", new FileIndexes(this, 0, 1, 2));
	}
	
	/// <summary>
	/// Add the string to the list if it is not already there
	/// </summary>
	private void addUnique(java.util.ArrayList theList, string item)
	{
		// Linear scan with case-sensitive equality, so names that differ only in case are both
		// kept.
		for (int i = 0; i < theList.size(); i++) {
			if (string.Equals((string)theList.@get(i), item)) {
				return;
			}
    	}
		theList.@add(item);
	}
	
	/* ####################################################################### */
	/* Manipulate RatTables  */

	/// <summary>
	/// Command to check for various rate tables to check if they exist, can be
	/// read and are valid
	/// </summary>
	public virtual int validateRateTables(char type, string ext, string date, string account, string meter, object dataAccessHelper)
	{
		java.util.ArrayList tableNames = new java.util.ArrayList();
		// An unknown type gives -3, which is returned without any file being checked; 26 is a
		// warning code that still lets validation proceed.
		int retCode = createTableList(meter, ext, type, tableNames);
		
		if (retCode == 0 || retCode == 26)
		{
			return validateRateTables(type, ext, date, account, meter, dataAccessHelper, tableNames);
		}

		return retCode;
	}

	/// <summary>
	/// Checks the given rate tables to see if they exist, can be read and are valid
	/// </summary>
	public virtual int validateRateTables(char type, string ext, string date, string account, string meter, object dataAccessHelper, java.util.ArrayList tables)
	{
		int retCode = 0;
		ExecutionTimer timer = new ExecutionTimer();
		timer.start();

		// A domestic check with no account reads its tables from the fixed meter directory set
		// here instead of the caller's meter; the null account also turns off the account match in
		// validateFile.
		if (type == TYPE_DOMESTIC && account == null)
		{
			meter = "9999999";
		}

		// Same monitor as implementRates. C# locks are reentrant, so the call made from inside
		// implementRates does not block itself.
		lock (dah)
		{
			logger.debug("Validating Rating Tables");
			logger.debug( "Meter Number: " + meter + " Date: " + date);
			logger.debug( "Type: " + type + " Extension: " + ext);

			bool originalRetCodeIsWarningOnly = type == TYPE_EUROPE && retCode == 26;
			retCode = 0;
			bool allEdFilesMissing = true;
			// Stops at the first table whose cooked code is nonzero, so later tables are not
			// checked and the first failure's code becomes the result.
			for(int i=0; i<tables.size() && retCode == 0; i++)
			{
				string tableName = (string)tables.@get(i);
				if (tableName != null) tableName = tableName.ToLower();
				logger.debug("Validating file: "+tableName+ext);
				
				// ivatax entries are skipped without touching the file system.
				if(tableName.Equals("ivatax"))
					continue;
				
				java.io.File file = new java.io.File( fullpath( dah, meter, tableName, ext, type));
				retCode = validateFile(file, account, date);
				// For earned-discount runs, any result other than file-missing (-39) shows that at
				// least one ed file is present. This must be read before cookValidationReturnCode
				// turns -39 into 0.
				if (type == TYPE_EARNED && retCode != -39)
					allEdFilesMissing = false;
				retCode = cookValidationReturnCode(retCode, type, file.getName());
			}

			// Example: none of the nine earned files exist. Each validateFile returns -39 and each
			// is cooked to 0, so the loop ends with 0 while allEdFilesMissing stays true, giving
			// 999; implementRates accepts 999 from the .tbl step as a match.
			if (type == TYPE_EARNED && retCode == 0 && allEdFilesMissing)
			{
				retCode = 999;
			}

			if (retCode == 0 && originalRetCodeIsWarningOnly)
			{
				retCode = 26;
			}

			// Europe tables never fail outright here: any negative code becomes the warning 26,
			// which callers accept like success but without the type's success code.
			if (retCode < 0 && type == TYPE_EUROPE)
			{
				retCode = 26;
			}
		}

		timer.end();
		logger.warn("validate tables (" + meter +"-" + type + ") took: "+(timer.duration()/1000.0)+"s",
					1);
		
		return retCode;
	}

	/// <summary>
	/// Decides which validateFile failures count. For earned types only an account mismatch (-40)
	/// survives, while a missing file and every other failure become 0 with an info log. For other
	/// types the code passes through unchanged, except intracountry fuel.* files, which are forced
	/// to 0.
	/// </summary>
	private int cookValidationReturnCode(int retCode, char type, string filename)
	{
		if (retCode != 0)
		{
			if (type == TYPE_EARNED)  // ==EARNED DISCOUNT
			{
				if (retCode == -39)
				{
					logger.info("skipped validation of ed file " + filename+ " (" + retCode +")");
					retCode = 0;
				}
				else
				{
					if (retCode == -40)  // ==ACCT_NO_MATCH
						logger.info("file failed validate: " + filename+ " (" + retCode + ")");
					else
					{
						logger.info("ignoring failed validation of ed file " + filename + " (" + retCode + ")");
						retCode = 0;
					}
				}			
			}
			else
			{
				//  For Cerberus, it is easier if FUTURE and CURRENT fuel
				//  rate tables are in every rating table.  which makes
				//  if fail validated sometimes in CERB.  This is a
				//  special case for CERB fuel which always returns 
				//  success even if it fails validation.
				if (type==TYPE_INTRACA && filename != null && filename.StartsWith("fuel.", System.StringComparison.OrdinalIgnoreCase))
				{
					retCode = 0;
				}
				
				logger.warn("file failed validate: "+ filename + " (" + retCode + ")",
							1019);
			}
		}
		else
		{
			logger.info("   file validated ok: "+filename);
		}
    		return retCode;
	}



	/// <summary>
	/// Builds dataDir/meter/table+ext, or dataDir/table+ext when meter is empty. List types use the
	/// meter's _list directory, so type 'Z' with meter 123, table cust and ext .new gives
	/// dataDir/123_list/cust.new.
	/// </summary>
	[JavaFlags(0x4)]
	public virtual string fullpath(DataAccessHelper dah, string meter, string table, string ext, char type)
	{
		switch (type) {
    		case TYPE_INTRACA_LIST:
    		case TYPE_INTL_LIST:
    			meter = meter + "_list";
    			break;
		}
		
		if (meter.Length > 0)
		{
			return dah.getDataDirectory() + "/" + meter 
					+ "/" + table + ext;
		}
		else
		{
			return dah.getDataDirectory() + "/" + table + ext;
		}
	}


	/// <summary>
	/// Follows the same directory rules as fullpath without the file name and ends in '/'; the move
	/// code uses it for both the source name and the .tbl target name.
	/// </summary>
	[JavaFlags(0x4)]
	public virtual string basepath(DataAccessHelper dah, string meter, char type)
	{
		switch (type) {
    		case TYPE_INTRACA_LIST:
    		case TYPE_INTL_LIST:
    			meter = meter + "_list";
    			break;
		}
		
		if (meter.Length > 0)
		{
			return dah.getDataDirectory() + "/" + meter
						+ "/";
		}
		else
			return dah.getDataDirectory() + "/";
	}


	/// <summary>
	/// Adds rateScaleName plus postFix once. A null name is logged and dropped and an empty one is
	/// dropped silently, so an absent scale never yields a bare postFix entry.
	/// </summary>
	private void caAddToTableList(java.util.ArrayList tableList, string rateScaleName, string postFix)
	{
		if (rateScaleName == null) {
			logger.warn("caAddToTableList got null rateScaleName for postFix: " + postFix);
			return;
		}

		if (rateScaleName.Length > 0)
		{
			addUnique(tableList, rateScaleName + postFix);
		}
	}
	
	/// <summary>
	/// Accepts only names exactly eight characters long; null, shorter or longer names are not
	/// added.
	/// </summary>
	private void intlAddToTableList(java.util.ArrayList tableList, string rateScaleName)
	{
		if (rateScaleName == null){
			logger.warn("intlAddToTableList got null rateScaleName");
			return;
		}
		if (rateScaleName.Length == 8)
		{
			addUnique(tableList, rateScaleName);
		}
	}

	/// <summary>
	/// Ignores its arguments and appends the same nine names without a duplicate check, relying on
	/// createTableList having cleared the list; it always returns 0.
	/// </summary>
	private int createEdTableList(string meter, string ext, java.util.ArrayList tableList, char type)
	{
		string[] tables = {"eddom", "edcan", "edintl", "bddom", "bdintra", "bdintl", "mbgdom", "mbgintra", "mbgintl"};
		tableList.addAll(java.util.Arrays.asList(tables));
		
		return 0;
	}
	
	/// <summary>
	/// Clears the list before dispatch, so a list reused across the .new, .fut and .tbl passes
	/// holds only the current pass's names. Each list type shares the builder of its base type, and
	/// the OPA/ODA types or any other character give -3.
	/// </summary>
	private int createTableList(string meter, string ext, char type, java.util.ArrayList tables)
	{
		int retCode = 0;
		tables.clear();
		
		switch (type) {
		case TYPE_DOMESTIC:
			retCode = createDomTableList(meter, ext, tables, type);
			break;
		case TYPE_INTL:
		case TYPE_INTL_LIST:
			retCode = createIntlTableList(meter, ext, tables, type);
			break;
		case TYPE_INTRACA:
		case TYPE_INTRACA_LIST:
			retCode = createIntraCountryTableList(meter, ext, tables, type);
			break;
		case TYPE_EUROPE:
			retCode = create154TableList(meter, ext, tables, type);
			break;
		case TYPE_EARNED:
			retCode = createEdTableList(meter, ext, tables, type);
			break;
		default:
			retCode = -3;
			break;
		}
		
		return( retCode);
	}


	/// <summary>
	/// Promotes each listed table by renaming its ext file onto its .tbl name. In the sequential
	/// path the file name is lowercased but the cache key keeps the list's case: meter 123, table
	/// CUST and ext .fut rename .../123/cust.fut to .../123/cust.tbl and clear key 123/CUST.
	/// </summary>
	private void moveRateTables(string meter, string ext, char type, java.util.ArrayList tables)
	{
		ExecutionTimer timer = new ExecutionTimer();
		timer.start();
		if (useThreads)
		{
			java.util.ArrayList threadList = new java.util.ArrayList();
			for (int i=0; i<tables.size(); i++)
			{
				ThreadHolder holder = new ThreadHolder(this);
				holder.moveThread = new MoveThread(this, meter, ext, type, (string)tables.@get(i));
				holder.thread = new java.lang.Thread(holder.moveThread);
				holder.thread.start();
				threadList.@add(holder);
			}
			
			//Wait for all threads to finish
			java.util.Iterator iter = threadList.iterator();
			// Joins every started thread, so the method returns and logs its timing only after all
			// renames end. An interrupt while waiting is printed, and the loop moves on to the
			// next thread.
			while (iter.hasNext()) {
				try {
					ThreadHolder holder = (ThreadHolder)iter.next();
					holder.thread.join();
				} catch (java.lang.InterruptedException e) {
					java.lang.System.err.println("Interupted while waiting of threads to finish");
					e.printStackTrace();
				}
			}
		} else
		{
			for (int i=0; i<tables.size(); i++)
			{
				string tableName = (string)tables.@get(i);
				
				string filename = basepath(dah, meter, type) + tableName.ToLower() + ".tbl";
				string newName = basepath(dah, meter, type) + tableName.ToLower() + ext;
				moveFile(newName, filename);
		
				// Remove the item cached
				string key = meter + "/" + tableName;
				logger.debug("moveRateTables removing '"+key+"' from cache if it exists");
				// Removes the cache entries under meter/tableName so that nothing cached for the
				// replaced table outlives the rename.
				dah.getCache().removeMultiple(key);
			}
		}
		
		timer.end();
		logger.warn("moveRateTables (" + meter +"-" + type + ") took: "+(timer.duration()/1000.0)+"s",
					1);
	}

	/// <summary>
	/// These tables sit directly in the data directory, not in a meter directory. The generic type
	/// 'O' runs every group in order (service, country, postal, threshold, DAS tiers), and each
	/// specific type runs only its own. A group is promoted only when its .new file exists; a group
	/// with neither .new nor .tbl throws RatingException with that group's code, which skips the
	/// groups after it.
	/// </summary>
	[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
	private void validateAndImplementOpaOdaTables(char type)
	{
		string tableLocation = null;
		string baseFilename = null;
		
		
		if(type == TYPE_OPAODA || type == TYPE_OPAODA_SERVICE)
		{
			tableLocation = dah.getDataDirectory() + "/service_tbl";
			baseFilename = getFilenameToImplement(tableLocation, -45);
			if (baseFilename.EndsWith(".new"))
			{
				// The service entry is removed under the cache's own lock and the service data is
				// cleared before the file swap. The data is then rebuilt from the new .tbl, and a
				// rebuild failure is only logged, so the method continues.
				lock (dah.getCache())
				{
					dah.getCache().@remove("OASERVICE");
				}
				OpaOdaServiceDataAccessFileImpl.clearServiceCache(dah);
				moveFile( baseFilename, tableLocation+".tbl");
				
				// Load the new service table data in to the cache
				logger.debug("loading service file impl");
				ExecutionTimer timer = new ExecutionTimer();
				timer.start();
	            try{
	                OpaOdaServiceDataAccessFileImpl.initServiceHashToCache(dah);
	            } catch (RatingException){
	                logger.error("Couldn't init Service table file impl");
	            } finally {
					timer.end();
	            	logger.debug("finished loading service file imp: "+(timer.duration()/1000.0)+"s");
				}
			}
		}
		
		if(type == TYPE_OPAODA || type == TYPE_OPAODA_COUNTRY)
		{
			tableLocation = dah.getDataDirectory() + "/country_tbl";
			baseFilename = getFilenameToImplement(tableLocation, -46);
			if (baseFilename.EndsWith(".new"))
			{
				// Country and threshold only drop their cache key, and they do so after the move.
				moveFile( baseFilename, tableLocation+".tbl");
				dah.getCache().@remove("OACOUNTRY");
			}
		}
		
		if(type == TYPE_OPAODA || type == TYPE_OPAODA_POSTAL)
		{
			tableLocation = dah.getDataDirectory() + "/postal_tbl";
			baseFilename = getFilenameToImplement(tableLocation, -47);
			if (baseFilename.EndsWith(".new"))
			{
				// Same sequence as the service table: remove the cache entry, clear the cached
				// postal data, swap the file, reload it, and only log a reload failure.
				lock (dah.getCache())
				{
					dah.getCache().@remove("OAPOSTAL");
				}
				OpaOdaPostalDataAccessFileImpl.clearPostalCache(dah);
				
				moveFile( baseFilename, tableLocation+".tbl");

				// Load the new postal table data in to the cache
				logger.debug("loading postal file impl");
				ExecutionTimer timer = new ExecutionTimer();
				timer.start();
	            try{
	                OpaOdaPostalDataAccessFileImpl.initPostalHashToCache(dah);
	            } catch (RatingException){
	                logger.error("Couldn't init Postal table file impl");
	            } finally {
					timer.end();
	            	logger.debug("finished loading postal file imp: "+(timer.duration()/1000.0)+"s");
				}
			}
		}

		if(type == TYPE_OPAODA || type == TYPE_OPAODA_THRESHOLD)
		{
			tableLocation = dah.getDataDirectory() + "/ahs_threshold_tbl";
			baseFilename = getFilenameToImplement(tableLocation, -53);
			if (baseFilename.EndsWith(".new"))
			{
				moveFile( baseFilename, tableLocation+".tbl");
				dah.getCache().@remove("OATHRESHOLD");
			}
		}

		if(type == TYPE_OPAODA || type == TYPE_OPAODA_DAS_TIERS)
		{
			// Both tier files share error code -51. updated records whether either file was
			// promoted, so the tier data is rebuilt only once.
			bool updated = false;
			
			tableLocation = dah.getDataDirectory() + "/das_postal_tier";
			baseFilename = getFilenameToImplement(tableLocation, -51);
			if (baseFilename.EndsWith(".new"))
			{
				moveFile( baseFilename, tableLocation+".tbl");
				updated = true;
			}
			
			tableLocation = dah.getDataDirectory() + "/smartpost_das_postal_tier";
			baseFilename = getFilenameToImplement(tableLocation, -51);
			if (baseFilename.EndsWith(".new"))
			{
				moveFile( baseFilename, tableLocation+".tbl");
				updated = true;
			}
			
			// Runs only when at least one of the two tier files was replaced.
			if (updated)
			{
				DasTierTable dasTierTable = new DasTierTable(dah.getDataDirectory(), false);
				RateBean.getDasTierTable(true, "implementRates");
			}
        }
	}

	/// <summary>
	/// Replaces to with from by deleting the target first and then renaming the source onto it.
	/// Failures of either step are only logged, and the method returns normally either way.
	/// </summary>
	private void moveFile(string from, string to)
	{
		java.io.File newTableNameFile = new java.io.File(from);
		java.io.File standardNameFile = new java.io.File(to);
		if (standardNameFile.exists())
		{
			if (!standardNameFile.delete())
				logger.warn("moveFile could not delete '"+to+"'",
							1001);
			else
				logger.debug("moveFile deleted '"+to+"'");
		}
		if (!newTableNameFile.renameTo(standardNameFile))
			logger.warn("moveFile could not rename '"+from+"' to '"+to+"'",
						1002);
		else
			logger.debug("moveFile renamed '"+from+"' to '"+to);
	}

	/// <summary>
	/// Prefers the pending .new file and otherwise the current .tbl; the caller promotes only when
	/// the returned name ends in .new. With neither file present it throws RatingException carrying
	/// errorCode and naming the .tbl path.
	/// </summary>
	[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
	private string getFilenameToImplement(string baseFilename, int errorCode)
	{
		string testFilename = baseFilename + ".new";
		if (new java.io.File(testFilename).exists()) return testFilename;

		testFilename = baseFilename + ".tbl";
		if (new java.io.File(testFilename).exists()) return testFilename;
		
		throw new RatingException(errorCode, "OpaOda table couldn't not be loaded: " + testFilename);
	}


	/// <summary>
	/// Checks if the given file is valid for the account, date ranges in the file itself
	/// </summary>
	/// <param name="rateFile"> Rate file to validate (can be resident, future, etc)
	/// </param>
	/// <param name="account"> Account to match with the rate file account (null means do
	/// not match)
	/// </param>
	/// <returns>0 if the file can be found, read, contains matching
	/// account (if account is non-null) and is a valid date range
	/// </returns>
	private int validateFile(java.io.File rateFile, string account, string date)
	{
		if (!rateFile.exists())
		{
			logger.debug( "validateFile couldn't find file: " + rateFile);
			return -39;
		}
		
		// The key is the file name up to its first '.', so cust.new, cust.fut and cust.tbl all use
		// the cust entry.
		string tableName = rateFile.getName();
		tableName = tableName.Substring(0, tableName.IndexOf('.'));
		FileIndexes fileIndex = (FileIndexes)indexTable.@get(tableName);
		
		// Unregistered names ending in post use the P2/XP layout (account third, start first, end
		// second); all other unregistered names use account 6, start 4, end 5.
		if (fileIndex == null)
		{
			if (tableName.EndsWith("post"))
				fileIndex = new FileIndexes(this, 2, 0, 1);
			else
				fileIndex = new FileIndexes(this);		// use defaults of 6,4,5
		}


		int ACCT_INDEX = fileIndex.acct;
		int START_DT_INDEX = fileIndex.startDate;
		int END_DT_INDEX = fileIndex.endDate;
		java.io.BufferedReader reader = null;
		try{
			reader = new java.io.BufferedReader(new java.io.FileReader(rateFile), 1024);
			string line = reader.readLine();
            // When the first line starts with default, the next line is read instead, so the
            // checked fields come from the line after that header.
            if (line != null && line.StartsWith("default", System.StringComparison.Ordinal))
			{
				line = reader.readLine();	// skip the field names line
			}
			// An empty file passes with 0, since no field checks run.
			if (line != null)
			{
				string[] args = Text.split(line, '~');
				// Dates are compared as ordinal strings, so the passed date and the table fields
				// must share one fixed-width, most-significant-first format for that order to be
				// chronological. The date must lie in the inclusive start-to-end range: before
				// start gives -43, after end gives -41.
				if (string.CompareOrdinal(date, args[START_DT_INDEX]) < 0) {
					logger.error("Rate table is early: "+rateFile.getAbsolutePath());
					logger.error("Date: " + date + "\tTable start date: "+args[START_DT_INDEX]);
					
					return -43;
				}
				if (string.CompareOrdinal(date, args[END_DT_INDEX]) > 0) {
					logger.error("Rate table is expired: "+rateFile.getAbsolutePath());
					logger.error("Date: " + date + "\tTable end date: "+args[END_DT_INDEX]);
					return -41;
				}
				// The account is checked only when one is given and it is non-empty. A mismatch
				// gives -40, the one earned-type failure that cookValidationReturnCode keeps.
				if (account != null && account.Length > 0 && !account.Equals(args[ACCT_INDEX]))
				{
					logger.error("Rate table account ("+args[ACCT_INDEX]+") does not match passed in account ("+account+")");
					return(-40);
				}
			}
		}
		catch( java.io.IOException e)
		{
			// A read error is reported as -39, the same code as a missing file, so for earned
			// types it is cooked to 0 and treated as absent.
			logger.error("validateFile failed", e);
			return(-39);
		}
		finally
		{
			// Close failures are swallowed so they cannot replace the code already chosen.
			if (reader != null) {
				try {
					reader.close();
				} catch (java.io.IOException) {
				}
			}
		}
		logger.debug("Successfully validated file: "+rateFile);
		return 0;
	}

	/// <summary> Move rate tables.
	/// 
	/// </summary>
	[JavaThrownExceptions("1;com/priravik/rate/RatingException;")]
	public virtual int implementRates(string meter, string account, object dataAccessHelper, 
										string date, char type)
	{
		// Returns exactMatch, not the internal code. It is 1 when a table set was promoted or the
		// current .tbl set is usable, and 0 otherwise. The per-type code for .new/.fut/.tbl is
		// only logged: 1/2/3 domestic, 5/6/7 intl, 27/28/29 intracountry, 30/31/32 Europe, and 1
		// for earned.
		ExecutionTimer timer = new ExecutionTimer();
		timer.start();
		
		int retCode = 0;
		int exactMatch = 0;

		java.util.ArrayList tableNames = new java.util.ArrayList();
		
		// Synchronize this block so that only 1 thread at a time implements rates with the same data access helper
		lock (dah)
        { 
		// Prerequisites run first by recursion under the same reentrant lock. Intracountry and
		// intl chain to domestic, Europe to intl, and domestic to earned, so a Europe run
		// implements earned, domestic, intl, then Europe. If any prerequisite returns 0, this call
		// returns 0 at once and skips the timing log.
		if( type == TYPE_DOMESTIC) {
			retCode = implementRates(meter, account, dataAccessHelper, date, TYPE_EARNED);
			if( retCode == 0)	return retCode;
        }
		if( type == TYPE_EUROPE ) {
			retCode = implementRates(meter, account, dataAccessHelper, date, TYPE_INTL);
			if( retCode == 0)	return retCode;
        }
		if( type == TYPE_INTRACA || type == TYPE_INTL ) {
			retCode = implementRates(meter, account, dataAccessHelper, date, TYPE_DOMESTIC);
			if( retCode == 0)	return retCode;
        }
        
        // OPA/ODA types never use the meter table list. Success returns 1, and a RatingException
        // for a missing table is logged and returns 0.
        if(type == TYPE_OPAODA || type == TYPE_OPAODA_COUNTRY 
        	|| type == TYPE_OPAODA_SERVICE || type == TYPE_OPAODA_POSTAL 
        	|| type == TYPE_OPAODA_THRESHOLD || type == TYPE_OPAODA_DAS_TIERS)
        {
			try {
				validateAndImplementOpaOdaTables(type);
			} catch (RatingException e) {
				logger.error(e.getLocalizedMessage(), e.getErrorCode());
				return 0;
			}
			return 1;
			
		}
		
		// First choice is the .new set, which is renamed onto .tbl only if it validates with 0 or
		// the warning 26. A warning still moves the files but keeps 26 instead of the success
		// code.
		retCode = createTableList(meter, ".new", type, tableNames);
		
		
		if (retCode == 0 || retCode == 26)
		{
			retCode = validateRateTables(type, ".new",
												date, account, meter, dataAccessHelper, tableNames);
		}

		if (retCode == 0 || retCode == 26)
		{
			moveRateTables(meter, ".new", type, tableNames);
			
			if (retCode == 0)
			{
				switch (type) {
				case TYPE_DOMESTIC:
					retCode = 1; 
					break;
				case TYPE_INTL:
				case TYPE_INTL_LIST:
					retCode = 5; 
					break;
				case TYPE_INTRACA:
				case TYPE_INTRACA_LIST:
					retCode = 27; 
					break;
				case TYPE_EUROPE:
					retCode = 30; 
					break;
				case TYPE_EARNED:
					retCode = 1; 
					break;
				}
			}
			exactMatch = 1;
		}
		else
		{
			// Second choice is the .fut set, handled the same way but with the future success
			// codes.
			retCode = createTableList(meter, ".fut", type, tableNames);
			if (retCode == 0 || retCode == 26)
			{
				retCode = validateRateTables(type, ".fut", date, account, meter, dataAccessHelper, tableNames);
			}

			if (retCode == 0 || retCode == 26)
			{
				moveRateTables(meter, ".fut", type, tableNames);

				if (retCode == 0)
				{
					switch (type) {
					case TYPE_DOMESTIC:
						retCode = 2; 
						break;
					case TYPE_INTL:
					case TYPE_INTL_LIST:
						retCode = 6; 
						break;
					case TYPE_INTRACA:
					case TYPE_INTRACA_LIST:
						retCode = 28; 
						break;
					case TYPE_EUROPE:
						retCode = 31; 
						break;
					case TYPE_EARNED:
						retCode = 1;
						break;
				    }
				}
				exactMatch = 1;
			}
			else
			{
				// Last, the current .tbl files are only validated, never moved. Here 25 and 999
				// are accepted as a match alongside 0 and 26, so an earned run whose files are all
				// absent still counts as matched.
				retCode = createTableList(meter, ".tbl", type, tableNames);
				if (retCode == 0 || retCode == 26)
				{
					retCode = validateRateTables(type, ".tbl", date, account, meter, dataAccessHelper, tableNames);
				}
				if (retCode == 0
					|| retCode == 26
					|| retCode == 25
					|| retCode == 999
					)

				{
					exactMatch = 1;
				}
				else
				{
					exactMatch = 0;
				}

				if (retCode == 0)
				{
					switch (type) {
					case TYPE_DOMESTIC:
						retCode = 3; 
						break;
					case TYPE_INTL:
					case TYPE_INTL_LIST:
						retCode = 7; 
						break;
					case TYPE_INTRACA:
					case TYPE_INTRACA_LIST:
						retCode = 29; 
						break;
					case TYPE_EUROPE:
						retCode = 32; 
						break;
					case TYPE_EARNED:
						retCode = 1;
						break;
					}
				}
				else if (type == TYPE_EUROPE){
					exactMatch = retCode;
				}
			}
		}
		
		logger.debug("Internal Code(" + meter +"-" + type + ") is: " + retCode);
		
		// A matched Europe run writes currency-conversion-flag.txt in the meter directory,
		// containing convert.currency=true and replacing any earlier file; write errors are
		// ignored.
		if (exactMatch != 0 && type == TYPE_EUROPE)
		{
			try {
				java.io.PrintStream pstream = new java.io.PrintStream(new java.io.FileOutputStream(
					fullpath(dah, meter, "currency-conversion-flag", ".txt", type)));
				pstream.println("convert.currency=true");
				pstream.close();
			} catch (java.io.IOException) {
			}

		}
    }
		timer.end();
		logger.warn("implementRates(" + meter +"-" + type + ") took: "+(timer.duration()/1000.0)+"s",
					1);
		return exactMatch;
	}

	/// <summary>
	/// Holds zero-based '~' field positions, in a table's first data line, for the account and for
	/// the start and end of its validity dates. The constructor that takes only the outer instance
	/// gives account 6, start 4, end 5.
	/// </summary>
	[JavaFlags(0x22)]
	[InnerAttribute]
	private class FileIndexes
	{
        public FileIndexes(ImplementRates outer) {
            this.outer = outer;
            acct = 6;
            startDate = 4;
            endDate = 5;
        }

        /// <summary>
        /// Arguments are account, start, end in that order, matching the indexTable entries.
        /// </summary>
        public FileIndexes(ImplementRates outer, int acct, int startDate, int endDate) {
            this.outer = outer;
            this.acct = acct; this.endDate = endDate; this.startDate = startDate; }

		public int acct;
		
		public int startDate;
		
		public int endDate;
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
        private ImplementRates outer;
	}

	/// <summary>
	/// Pairs each MoveThread with the thread running it, so moveRateTables can join every thread
	/// after starting them all.
	/// </summary>
	[JavaFlags(0x22)]
	[InnerAttribute]
	private class ThreadHolder
	{
		[JavaFlags(2)]
		public ThreadHolder(ImplementRates outer) {
			this.outer = outer;
		}

		[JavaFlags(0)]
		public MoveThread moveThread;
		
		[JavaFlags(0)]
		public java.lang.Thread thread;
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
		private ImplementRates outer;
	}

	/// <summary>
	/// Renames one table's ext file onto its .tbl name on a worker thread, using the outer
	/// instance's basepath and dah. It neither lowercases the table name nor touches the cache.
	/// </summary>
	[JavaFlags(0x22)]
	[InnerAttribute]
	[JavaInterfaces("1;java/lang/Runnable;")]
	private class MoveThread : java.lang.Runnable
	{
		private string meter;
		private string ext;
		private char type;
		private string table;

		public MoveThread(ImplementRates outer, string meter, string ext, char type, string table) {
			this.outer = outer;
			this.meter = meter;
			this.ext = ext;
			this.type = type;
			this.table = table;
		}

		public virtual void run()
		{
			moveFile();
		}

		public virtual void moveFile()
		{
			string filename = outer.basepath(outer.dah, meter, type) + table + ".tbl";
			string newName = outer.basepath(outer.dah, meter, type) + table + ext;
			
			java.io.File standardNameFile = new java.io.File(filename);
			// The existing .tbl is deleted first. Delete and rename failures are only logged at
			// warn level, and successes at info.
			if (standardNameFile.exists())
			{
				if (!standardNameFile.delete())
					ImplementRates.logger.warn("moveRateTables could not delete '"+filename+"'",
							1001);
				else
					ImplementRates.logger.info("moveRateTables deleted '"+filename+"'");
			}
			java.io.File newTableNameFile = new java.io.File(newName);
			if (!newTableNameFile.renameTo(standardNameFile))
				ImplementRates.logger.warn("moveRateTables could not rename '"
							+newName+"' to '"+filename+"'",
							1002);
			else
				ImplementRates.logger.info("moveRateTables renamed '"+newName+"' to '"+filename);
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
		private ImplementRates outer;
	}
}
