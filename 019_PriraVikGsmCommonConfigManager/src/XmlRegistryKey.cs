/*
 * Keeps settings in an XML file laid out like a registry. Under a PRIRAVIK root marked TYPE=ROOT,
 * TYPE=KEY elements are keys and TYPE=VAL elements hold a value as text, all names in upper case.
 * GetInstance keeps one object per file path; its constructor loads or creates the file, opens
 * named Global objects shared by processes and starts a refresh thread. Writers take a named mutex
 * and then an in-process mutex, change and save the document, and signal a named event. Readers
 * hold only the in-process mutex. In each process the refresh thread reloads the file after
 * another process writes it.
 */
#region Using directives, namespace declaration

using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Collections.Generic;
using System.Diagnostics;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;

namespace PriraVik.Gsm.Common.ConfigManager
{
	#endregion

	internal class XmlRegistryKey
	{
		#region Data Members
      private const String ROOT_KEY_NAME = "PRIRAVIK[@TYPE='ROOT']";
      private static readonly object _keyListLock = new object();
      /// <summary>
      /// Keyed by the combined folder and file name and guarded by _keyListLock. Nothing removes
      /// entries, so each path keeps one object, event handle and refresh thread per process.
      /// </summary>
      private static readonly Dictionary<string, XmlRegistryKey> _xmlKeyList = new Dictionary<string, XmlRegistryKey>();

		/// <summary>
		/// Set after this process saves, so its own refresh thread skips reloading what it just
		/// wrote; the refresh thread clears it after each wake-up.
		/// </summary>
		private bool   _bEventIntiator;
		/// <summary>
		/// Grants the world SID full control so processes under other accounts can open the named
		/// mutexes; also used for the log mutex.
		/// </summary>
		private MutexSecurity  _mutexSecuritySettiongs;
      /// <summary>
      /// Global\ plus the file name only, so files of the same name in different folders share this
      /// mutex and the refresh event.
      /// </summary>
      private string _mutexIdentifier;

      // Inter Process Stuff
      private EventWaitHandle _RefreshEventHandle;
      /// <summary>
      /// Unnamed, so it orders only this process's threads around _xmlDoc. A thread owns it and may
      /// re-enter it, so each WaitOne needs a matching ReleaseMutex.
      /// </summary>
      private Mutex _IntraProcessMutex;
      /// <summary>
      /// True while this process writes or reloads _xmlDoc; readers hold the in-process mutex
      /// while they read it.
      /// </summary>
      private bool _isUpdatingOrWriting;

      // Data Stuff
		private string _fileName;
		/// <summary>
		/// The refresh thread replaces this as a whole with a fully loaded document.
		/// </summary>
		private XmlDocument _xmlDoc;
      private string _waitEventName;

      Thread _resetEventThread;
      #endregion Data Members

      /// <summary>
      /// GetLongValue reads this default as meaning there is no default.
      /// </summary>
      public const Int64 SpecialId = 1234567890;

		/// <summary>
		/// Joins parts with '/' without doubling it: a part is appended directly when the text so
		/// far ends in '/' or the part starts with one. For example "A", "", "C" gives "A/" after
		/// the empty part, then "A/C". No parts give an empty string, and after an empty first part
		/// the next part joins with no separator.
		/// </summary>
		public static string BuildPath(params string[] paths)
		{
			StringBuilder	sb = null;
			foreach(string s in paths)
			{
				if(sb == null)
				{
					sb = new StringBuilder(s) ;
				}
				else
				{
					if(sb.Length > 0)
					{
						if('/'.Equals(sb[sb.Length - 1]) || 
							s.StartsWith("/"))
						{
							sb.Append(s);
						}
						else
						{
							sb.Append("/");
							sb.Append(s);
						}
					}
					else
					{
						sb.Append(s);
					}
				}
			}

			if(sb == null)
			{
				return string.Empty;
			}
			else
			{
				return sb.ToString();
			}
		}

		/// <summary>
		/// Creates any missing keys on the path, sets the value text, saves the whole document and
		/// signals other processes. The named mutex is taken before the in-process one, the same
		/// order as DeleteElement and the refresh thread. Both are released in finally even on
		/// failure. A null val returns false before any lock is taken.
		/// </summary>
		public bool SetValue(string path, string valName, object val)
		{
         string sMethod = "SetValue";
			if(val == null)
			{
				LogMessage( "A null object was sent in to be saved.");
				return false;
			}
		   Mutex objTmplt = null;
         bool bValid = true;

		   try
		   {
            Boolean blnVal = false;
            objTmplt = new Mutex(false, _mutexIdentifier, out blnVal, _mutexSecuritySettiongs);
            try
            {
               objTmplt.WaitOne();
            }
            catch (AbandonedMutexException ame)
            {
               // The abandoned mutex is now owned by this thread, so the write goes ahead.
               LogException(sMethod + "Caught an abandoned mutex: " + ame.Message);
            }
            LogMessage( "Saving value: " + valName + " " + val.ToString());
            _IntraProcessMutex.WaitOne();
            _isUpdatingOrWriting = true;
            path = path.ToUpper();
            valName = valName.ToUpper();
			   // Empty segments from doubled or leading '/' are skipped. Example: path
			   // "net//ports", valName "timeout", val 30 gives NET and PORTS elements with
			   // TYPE=KEY and a TIMEOUT element with TYPE=VAL and text 30, reusing any that exist.
			   string[] paths = path.Split("/".ToCharArray());
			   XmlElement	root = _xmlDoc.DocumentElement;
			   XmlElement	parentEle = root;
			
			   foreach(string p in paths)
			   {
				   if(p.Length  > 0)
				   {
					   parentEle = root;
					   // The indexer returns the first child element with that name whatever its
					   // TYPE, so an existing value element of that name is walked into as a key.
					   root = root[p];
					   if(root == null)
					   {
						   root = _xmlDoc.CreateElement(p);
						   root.SetAttribute("TYPE", "KEY");
						   parentEle.AppendChild(root);
					   }
				   }
			   }

			   if(valName.Length > 0)
			   {
				   parentEle = root;
				   root = root[valName];
				   if(root == null)
				   {
					   XmlElement ele = _xmlDoc.CreateElement(valName);
					   ele.InnerText = val.ToString();
					   ele.SetAttribute("TYPE", "VAL");
					   parentEle.AppendChild(ele);
				   }
				   else
				   {
					   // The existing element is overwritten in place; its TYPE attribute is left
					   // as it was.
					   root.InnerText = val.ToString();
				   }
			   }

			   // The event is set in finally while both mutexes are still held, so refresh threads
			   // elsewhere then block on the named mutex until the saved file is complete.
			   Save();
			   _bEventIntiator = true;
		   }
		   catch (AbandonedMutexException e)
		   {
			   LogException(sMethod + "Caught an abandoned mutex: " + e.Message);
		   }
		   catch(Exception e)
		   {
			   LogException("Caught an exception saving a value: " + e.Message);
			   bValid = false;
		   }
		   finally
		   {
            _isUpdatingOrWriting = false;
      	   _RefreshEventHandle.Set();
            Thread.Sleep(0); // force context switch
            _IntraProcessMutex.ReleaseMutex();
            objTmplt.ReleaseMutex();
		   }

		   return bValid;
		}

        /// <summary>
        /// defaultVal 0 or 1 becomes "False" or "True", which GetStringValue writes when the value
        /// is missing; any other number means no default. The text is judged by its first
        /// character, case-insensitively: T, Y or 1 gives true and F, N or 0 gives false, so "yes"
        /// is true. Any other first character gives the default, or false without one. A missing
        /// value without a default returns false.
        /// </summary>
        public bool GetBooleanValue(string path, string valName, int defaultVal, out bool retVal)
		{
         string sMethod = "GetBooleanValue";

         bool bValid = true;
			retVal = false;

			string resultStr;
			string defaultStr;

			switch (defaultVal)
			{
				case 0:
					defaultStr = Boolean.FalseString;
					break;

				case 1:
					defaultStr = Boolean.TrueString;
					break;

				case -1:
					defaultStr = null;
					break;

				default:
					defaultStr = null;
					break;
			}

			try
			{
				bValid = GetStringValue(path, valName, defaultStr, out resultStr);

				if( bValid && resultStr != null && resultStr.Length > 0)
				{
					switch(resultStr.Substring(0,1).ToUpper())
					{
						case "T":
						case "Y":
						case "1":
							retVal = true;
							break;

						case "F":
						case "N":
						case "0":
							retVal = false;
							break;

						default:
							// if we get something different then we convert the default value
							if (defaultStr != null)
								retVal = Boolean.Parse(defaultStr);
							else
								retVal = false;
							break;
					}
				}
				else
				{
					retVal = false;
				}
			}
			catch(Exception e)
			{
				LogException(sMethod + "Caught Exception: " + e.Message);
			}

         return bValid;
		}

		/// <summary>
		/// Reads the text of the element at path/valName. On a miss with a non-null default it
		/// writes the default through SetValue, so later reads and other processes see it, and
		/// returns SetValue's result with retVal set to the default. With a null default a miss
		/// returns false and an empty string.
		/// </summary>
		public bool GetStringValue(string path, string valName, string defaultVal, out string retVal)
		{
         string sMethod = "GetStringValue(" + path + ", " + valName + ", " + defaultVal + ", retval)";
         bool bValid = true;
			path = path.ToUpper();
			valName = valName.ToUpper();
			retVal = String.Empty;
			XmlNode	node;
          string  strPath = "";

			try
			{
				LogMessage("Waiting for Intraprocess mutex in GetStringValue");
            // Holds the in-process mutex while the document is read, so a write or reload in
            // this process cannot change it meanwhile. It is released before any SetValue call.
            _IntraProcessMutex.WaitOne();
            try
            {
               LogMessage("Got Intraprocess Mutex in GetStringValue");
               // For example path "Net/Ports" and valName "Timeout" become
               // PRIRAVIK[@TYPE='ROOT']/NET/PORTS/TIMEOUT.
               strPath = BuildPath(new String[] { ROOT_KEY_NAME, path, valName });
               node = _xmlDoc.SelectSingleNode(strPath);
               if (node != null)
               { 
                  retVal = node.InnerText;
               }
            }
            finally
            {
               _IntraProcessMutex.ReleaseMutex();
            }
            if (node == null)
            {
               if (defaultVal == null)
               {
                  retVal = "";
                  bValid = false;
               }
               else
               {
                  LogMessage("Calling SetValue inside GetValue");
                  bValid = SetValue(path, valName, defaultVal);         
                  LogMessage("After SetValue inside GetValue");
                  retVal = defaultVal;
               }
               LogMessage(sMethod + " - Error selecting " + strPath + ".  ERROR: No Such Path");
            }
         }
         catch (AbandonedMutexException e)
         {
            LogException(sMethod + "Caught an abandoned mutex: " + e.Message);
         }
			catch(Exception e)
			{
            LogException(sMethod + " - Error selecting " + strPath + ".  ERROR: " + e.Message + "Type: " + e.GetType());
			}

         return bValid;
      }

		/// <summary>
		/// A default other than SpecialId is passed as decimal text, so 30 is stored as "30" when
		/// missing. Stored text that does not parse leaves retVal 0 while the method still returns
		/// true, since Int64.TryParse outputs 0 on failure.
		/// </summary>
		public bool GetLongValue(string path, string valName, Int64 defaultVal, out Int64 retVal)
		{
         string sMethod = "GetLongValue";
         bool bValid = true;
			string resultVal;
			string defVal;

			retVal = 0;

			if (defaultVal == SpecialId)
				defVal = null;
			else
				defVal = defaultVal.ToString();

			try
			{
				bValid = GetStringValue(path, valName, defVal, out resultVal);
				if (bValid)
					Int64.TryParse(resultVal, out retVal);
				else
					retVal = 0;
			}
			catch(Exception e)
			{
				LogException(sMethod + "Caught exception: " + e.Message);
			}

			return bValid;
		}

		/// <summary>
		/// Matches any element at the path, key or value alike; an exception from the lookup is
		/// logged and gives false.
		/// </summary>
		public bool KeyExists(string path)
		{
		   string sMethod = "KeyExists(" + path + ")";
		   bool blnExists = false;
         string sPath = string.Empty;

         try
         {
            path = path.ToUpper();
            sPath = "PRIRAVIK[@TYPE='ROOT']/" + path;
            LogMessage("Waiting for IntraProcess Mutex in KeyExists");
            _IntraProcessMutex.WaitOne();
            LogMessage("Got Intraprocess Mutex in KeyExists");
            XmlNode objNode;
            try
            {
               objNode = _xmlDoc.SelectSingleNode(sPath);
            }
            finally
            {
               _IntraProcessMutex.ReleaseMutex();
            }
            if (objNode != null)
            {
               blnExists = true;
            }
         }
         catch (AbandonedMutexException e)
         {
            LogException(sMethod + "Caught an abandoned mutex: " + e.Message);
         }
         catch (Exception e)
         {
            blnExists = false;
            LogException(sMethod + " - Error selecting node " + sPath + " with message " + e.Message);
         }

         return blnExists;
      }
      
      /// <summary>
      /// Lists the names of children whose TYPE is VAL when bGetValues is true, or KEY otherwise;
      /// children without TYPE are left out. Returns null when the path does not exist and an empty
      /// list when the lookup throws. Names come back upper-case, as stored.
      /// </summary>
      public List<string> GetSubs(string path, bool bGetValues)
		{
         string sMethod = "GetSubs(" + path + ", " + bGetValues.ToString() + ")";
         List<string> subs = new List<string>();
			// A trailing '/' (a section prefix with an empty path) would end the XPath in a step
			// separator; it is dropped as SetValue drops empty segments.
			path = path.ToUpper().TrimEnd('/');
			string 	 compleatPath = ROOT_KEY_NAME;
			XmlNodeList nodes;
			XmlNode node;

			if (path != String.Empty)
			{
				compleatPath = compleatPath + "/" + path;
			}

			try
			{
            _IntraProcessMutex.WaitOne();

            node = _xmlDoc.SelectSingleNode(compleatPath);

				if (node != null)
				{	
					nodes = node.ChildNodes;
					foreach(XmlNode n in nodes)
					{
		
						if (n.Attributes["TYPE"] != null)
						{
							string typeVal = n.Attributes["TYPE"].Value;
							if (bGetValues)
							{
								if (typeVal == "VAL")
									subs.Add(n.Name);
							}
							else
							{
								if (typeVal == "KEY")
                                    subs.Add(n.Name);
							}
						}
					}
				}
                else
                {
                    // The finally below still releases the in-process mutex on this return.
                    return null;
				}
            }
            catch(AbandonedMutexException e)
            {
                LogException(sMethod + "Caught an abandoned mutex: " + e.Message);
            }
			catch(Exception e)
			{
				subs.Clear();
                LogException(sMethod + " - Error getting child nodes for " + compleatPath
					+ " Error " + e.Message);
			}
			finally
			{
				_IntraProcessMutex.ReleaseMutex();
			}

			return subs;
		}

		/// <summary>
		/// Removes the first element at path with its subtree, using the same lock order as
		/// SetValue. The file is saved and other processes are signalled even when nothing matched.
		/// </summary>
		public bool DeleteElement(string path)
		{
		   string sMethod  = "DeleteElement(" + path + ")";
         bool bValid = true;
		   Mutex objTmplt = null;
		   try
		   {

            Boolean blnVal = false;
            objTmplt = new Mutex(false, _mutexIdentifier, out blnVal, _mutexSecuritySettiongs);
            try
            {
               objTmplt.WaitOne();
            }
            catch (AbandonedMutexException ame)
            {
               // The abandoned mutex is now owned by this thread, so the delete goes ahead.
               LogException(sMethod + "Caught an abandoned mutex: " + ame.Message);
            }
            _isUpdatingOrWriting = true;
            LogMessage("Deleting Item: path = " + path);
            _IntraProcessMutex.WaitOne(); 
            path = path.ToUpper();          
            string compleatPath = ROOT_KEY_NAME + "/" + path;

            try
            {
                XmlNode objNode = _xmlDoc.SelectSingleNode(compleatPath);

                if (objNode != null)
                {
                    objNode.ParentNode.RemoveChild(objNode);
                }
            }
            catch (Exception e)
            {
                bValid = true;
                LogException(sMethod + " - Failed to delete " + path + " with error " + e.Message);
            }
				
			   Save();
            _bEventIntiator = true;
		   }
		   catch (AbandonedMutexException e)
		   {
			   LogException(sMethod + "Caught an abandoned mutex: " + e.Message);
		   }
		   finally
		   {
            _isUpdatingOrWriting = false;
            _RefreshEventHandle.Set();
            Thread.Sleep(0); // force context switch
            _IntraProcessMutex.ReleaseMutex();
            objTmplt.ReleaseMutex();
         }

         return bValid;
      }

	  	/// <summary>
	  	/// Loops for the life of the background thread. Once the event fires it waits for the named
	  	/// mutex, so another process's writer has finished saving, and then reloads unless this
	  	/// process made the write. Finally resets the event, releases only the mutexes it took and
	  	/// clears _bEventIntiator.
	  	/// </summary>
	  	protected void WaitForRefreshEvent()
		{
			string sMethod = "WaitForRefreshEvent";
			while(true)
			{
				_RefreshEventHandle.WaitOne();
				Mutex objTmplt = null;
				bool intraHeld = false;
				try
				{
                    bool blnVal = false;
                    objTmplt = new Mutex(false, _mutexIdentifier, out blnVal, _mutexSecuritySettiongs);
                    try
                    {
                        objTmplt.WaitOne();
                    }
                    catch (AbandonedMutexException ame)
                    {
                        // The abandoned mutex is now owned by this thread, so the reload goes ahead.
                        LogException(sMethod + "Caught an abandoned mutex: " + ame.Message);
                    }

					if (!_bEventIntiator)
					{
                        _IntraProcessMutex.WaitOne();
                        intraHeld = true;
                        _isUpdatingOrWriting = true;
                        // Loading into a new document and then swapping the reference keeps the
                        // old contents if Load throws.
                        XmlDocument newDoc = new XmlDocument();
						using(FileStream fs = new FileStream(_fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						{
							LogMessage("Loading(Refresh Event) " + _fileName + " from Disk");
							newDoc.Load(fs);
							fs.Close();
						}
                        _xmlDoc = newDoc;
					}
				}
				catch (AbandonedMutexException e)
				{
					LogException(sMethod + "Caught an abandoned mutex: " + e.Message);
				}
				catch (Exception e)
				{
					LogException(sMethod + " failed to refresh config file with error " + e.Message);
				}
				finally
				{
					// Returns the manual-reset event to unsignalled, so the next WaitOne blocks
					// until another write sets it.
					_RefreshEventHandle.Reset();
                    if (intraHeld)
                    {
                        _isUpdatingOrWriting = false;
                        _IntraProcessMutex.ReleaseMutex();
                    }
                    if (objTmplt != null)
                        objTmplt.ReleaseMutex();
                    _bEventIntiator = false;
                }
			}
		}

        public static XmlRegistryKey GetInstance(string dataFilePath)
		{
			return GetInstance(dataFilePath, "FSMConfig.xml");
		}

		/// <summary>
		/// The lock makes lookup and insert one step, so threads asking for the same path share one
		/// object. The key is the path as requested, even when the constructor falls back to the
		/// current folder.
		/// </summary>
		public static XmlRegistryKey GetInstance(string dataFilePath, string configFileName)
		{
			
		    string configFilePath = Path.Combine(dataFilePath, configFileName);
		    lock (_keyListLock)
			{
                if (_xmlKeyList.ContainsKey(configFilePath))
				{
                    return _xmlKeyList[configFilePath];
				}
                else
				{
                   XmlRegistryKey key = new XmlRegistryKey(dataFilePath, configFileName);
					_xmlKeyList.Add(configFilePath, key);
					return key;
				}
			}
		}

		
        private XmlRegistryKey(string dataFilePath, string configFileName)
		{
			string   sMethod = "XmlRegistryKey(" + dataFilePath + ", " + configFileName + ")";
			
			try
			{
            _mutexIdentifier = @"Global\" + configFileName;
            LogMessage("Config File Mutex is " + configFileName);                

                var everyoneSid = new SecurityIdentifier(WellKnownSidType.WorldSid, null);
                // WorldSid is the Everyone group; the access rules below let any account open
                // these objects.
                var everyoneAccount = (everyoneSid.Translate(typeof(NTAccount))) as NTAccount;

                bool EventWaitHandleCreated;

                if (_RefreshEventHandle == null) {
                    EventWaitHandleCreated = false;

                    // Create EventWaitHandle
                    var eventSec = new EventWaitHandleSecurity();
                    var eventAccessRule = new EventWaitHandleAccessRule(everyoneAccount, EventWaitHandleRights.FullControl, AccessControlType.Allow);
                    eventSec.AddAccessRule(eventAccessRule);
                    // Dots are removed, so FSMConfig.xml gives Global\FSMConfigxml, a name
                    // distinct from the mutex Global\FSMConfig.xml in the shared kernel namespace.
                    _waitEventName = @"Global\" + configFileName.Replace(".", "");
                    // Manual-reset and created unsignalled; if another process made it already,
                    // this opens that event and the created flag comes back false.
                    _RefreshEventHandle = new EventWaitHandle(false, EventResetMode.ManualReset, _waitEventName, out EventWaitHandleCreated, eventSec);
                }

				// Create Mutex
				_mutexSecuritySettiongs = new MutexSecurity();
                MutexAccessRule mutexAccessRule = new MutexAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                                                                      MutexRights.FullControl, AccessControlType.Allow);
                _mutexSecuritySettiongs.AddAccessRule(mutexAccessRule);
                _IntraProcessMutex = new Mutex();

				_fileName = Path.Combine(dataFilePath, configFileName);
            // When the folder does not exist, the file is used in the current directory instead.
            if (!Directory.Exists(dataFilePath))
					_fileName = Path.Combine(Directory.GetCurrentDirectory(), configFileName);

				_xmlDoc = new XmlDocument();
				if(File.Exists(_fileName))
				{
					try
					{
						LogMessage("Loading File(Constructor): " + _fileName);
						_xmlDoc.Load(_fileName);
						// A file whose root is not PRIRAVIK with TYPE="ROOT" is rejected. The
						// failure is only logged, and the loaded document is kept.
						if(_xmlDoc.DocumentElement.Name != "PRIRAVIK" ||
                            _xmlDoc.DocumentElement.GetAttribute("TYPE") != "ROOT")
						{
							string errMsg = String.Format("{0} Specified root node name '{1}' does not match root name '{2}' in loaded document.", 
								"Priravik", ROOT_KEY_NAME, _xmlDoc.DocumentElement.Name);

							throw new Exception(errMsg);
						}
					}
					catch(Exception e)
					{
						LogException(sMethod + " - Failed to load " + _fileName
							+ " with message " + e.Message);
					}
				}
				else
				{
					LogMessage("Creating New File(Constructor): " + _fileName);
					// A new file gets an XML declaration and an empty PRIRAVIK root with TYPE=ROOT
					// and is saved at once.
					XmlNode xmlnode = _xmlDoc.CreateXmlDeclaration("1.0", null, null);
					_xmlDoc.AppendChild(xmlnode);
					XmlElement ele = _xmlDoc.CreateElement("PRIRAVIK");
					ele.SetAttribute("TYPE", "ROOT");
					_xmlDoc.AppendChild(ele);
					Save();
				}

                // Start a thread that will wait for an event
		        _resetEventThread = new Thread(WaitForRefreshEvent);
				_resetEventThread.IsBackground = true;
				_resetEventThread.Start();
			}
			catch(Exception except)
			{
                // Failures are only logged; GetInstance still caches and returns the object.
                LogException(sMethod + " - Failed creating XmlRegistry key with exception " + except.Message
					+ "Exception Type: "+ except.GetType());
			}
		}

		/// <summary>
		/// FileMode.Create truncates and rewrites the whole file while FileShare.Read lets others
		/// read meanwhile. Errors are logged and not thrown, so callers carry on and still signal
		/// the event.
		/// </summary>
		private void Save()
		{
         string sMethod = "Save()";
			try
			{
				Process currentProc = Process.GetCurrentProcess();
				LogMessage(
					String.Format("Saving {0} for {1}:{2} at {3} (last saved at {4})", _fileName, currentProc.ProcessName, currentProc.Id, DateTime.Now, File.GetLastWriteTime(_fileName)));
				using (FileStream fs = new FileStream(_fileName, FileMode.Create, FileAccess.Write, FileShare.Read))
				{
					LogMessage("Saving Changes and Closing File: " + _fileName);
					_xmlDoc.Save(fs);
					fs.Close();
				}

			}
			catch(IOException)
			{
				LogException(sMethod + "Caught IO Exception Save Method. Some idiot has the file open in notepad");
			}
			catch(UnauthorizedAccessException e)
			{
				LogException(sMethod + "Caught an unauthorized access exception: " + e.Message);
			}
			catch(Exception e)
			{
                LogException(sMethod + " failed to save doc with error " + e.Message);
			}
		}

        private void LogMessage(string msg)
		{
		}

		/// <summary>
		/// Appends a blank line, the time and message, and process and thread details to
		/// ConfigManager.log beside the config file. Global\LogMutex orders writers from every
		/// process and config file. A failure to write is thrown as a new Exception, which escapes
		/// the calling catch block.
		/// </summary>
		private void LogException(string msg)
		{
			bool createNew = false;
			Mutex logMutex = new Mutex(false, @"Global\LogMutex", out createNew, _mutexSecuritySettiongs);
			try
			{
				logMutex.WaitOne();
				Process curProc = Process.GetCurrentProcess();
				string logFile = Path.GetDirectoryName(_fileName) + @"\ConfigManager.log";
				using(StreamWriter sw = File.AppendText(logFile) )
				{
					sw.WriteLine(" ");
					sw.WriteLine(DateTime.Now.ToString() + "\t" + msg);
					sw.WriteLine("Diagnostics:\tProcessName: " + curProc.ProcessName + "\tResponding: " + curProc.Responding.ToString()
						+ "\tPID: " + curProc.Id.ToString() + "\tThreadID: " + Thread.CurrentThread.ManagedThreadId.ToString());
				}
			}
			catch (Exception e)
			{
				throw new Exception (DateTime.Now.ToString() + "Caught an error in LogMessage(" + msg + ")!  Error: " + e.Message);
			}
			finally
			{
				logMutex.ReleaseMutex();
			}

		}

	}//class

}//ns
