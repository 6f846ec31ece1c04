using System;
using System.Collections.Generic;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Management;
using System.Reflection;

namespace BackupRestore
{
  /// <summary>
  /// Reads the program's embedded settings XML and turns its entries into file lists, node values,
  /// SQL text and a version check, keyed by the first two characters of the installed version.
  /// </summary>
  class xmlhandler
  {
    Stream backuprestore;
    /// <summary>
    /// Loaded once in the constructor; every lookup below except getTransLogLocation queries this
    /// document.
    /// </summary>
    System.Xml.XmlDocument config;

    public xmlhandler()
    {

      // The resource must exist under this exact manifest name, or the reader below receives no
      // stream.
      Assembly assembly1 = Assembly.GetExecutingAssembly();

      //Exstract the embedded xml file
      backuprestore = assembly1.GetManifestResourceStream("BackupRestore.backuprestore.xml");

      //Set the xmldocument
      config = new System.Xml.XmlDocument();
      StreamReader reader1 = new StreamReader(backuprestore);
      config.Load(reader1);
      reader1.Close();
    }

    /// <summary>
    /// Path.Combine returns path2 alone when it is rooted, so a leading separator is stripped
    /// first: "C:\App" and "\Cfg\x.xml" give "C:\App\Cfg\x.xml".
    /// </summary>
    private string PathCombine(string path1, string path2)
    {
      if (Path.IsPathRooted(path2))
      {
        path2 = path2.TrimStart(Path.DirectorySeparatorChar);
        path2 = path2.TrimStart(Path.AltDirectorySeparatorChar);
      }
      return Path.Combine(path1, path2);
    }

    /// <summary>
    /// Get transaction log locations
    /// </summary>
    public List<string> getTransLogLocation(string installfolder)
    {
      List<string> result = new List<string>();

      //config file location
      string configfile = PathCombine(installfolder, @"\PriraVik_Cfg\ConfigManager.xml");
      System.Xml.XmlDocument conf = new System.Xml.XmlDocument();

      //Load config file
      conf.Load(configfile);

      //Transaction log locations
      System.Xml.XmlNode transin = conf.SelectSingleNode("//software/altetor/fedexpowershipplusserver/chux/fxrstraninxml");
      System.Xml.XmlNode transout = conf.SelectSingleNode("//software/altetor/fedexpowershipplusserver/chux/fxrstranoutxml");

      // Takes the second attribute of each node as the log path; a leading ".." is replaced by the
      // install folder.
      string _transinpath = transin.Attributes[1].Value.ToString();
      string _transoutpath = transout.Attributes[1].Value.ToString();

      if (_transinpath.StartsWith(".."))
      {
        _transinpath = _transinpath.Replace("..", installfolder);
      }
      if (_transoutpath.StartsWith(".."))
      {
        _transoutpath = _transoutpath.Replace("..", installfolder);
      }

      
      // Only the folder part of each path is kept, and every file in it is returned, in-folder
      // files first.
      string transinfolder = Path.GetDirectoryName(_transinpath);
      string transoutfolder = Path.GetDirectoryName(_transoutpath);

      //Get the files from the transaction logs in
      foreach (string file in (Directory.GetFiles(transinfolder)))
      {
        result.Add(file);
      }
      //Get the files from the transaction logs out
      foreach (string file in (Directory.GetFiles(transoutfolder)))
      {
        result.Add(file);
      }

      
      return result;
    }

     
    /// <summary>
    /// Read info from the backuprestore config file
    /// </summary>
    public List<string> getInfo(string nodename)
    {
      // The caller's path is rewritten and upper-cased, so "//VERSION/BACKUP" becomes
      // "//DATA//GARLATO120X/BACKUP" for an installed version starting "12".
      string _nodename = nodename.Replace("VERSION", "DATA//" + getVersion(1)).ToUpper();
      List<string> result = new List<string>();

      System.Xml.XmlNode nodes = config.SelectSingleNode(_nodename);
      foreach (System.Xml.XmlNode node in nodes.ChildNodes)
      {
        // Elements have a null Value, so their first child's text is used; text nodes give their
        // own value.
        if (node.Value == null)
        {
          result.Add(node.FirstChild.Value);
        }
        else
        {
          result.Add(node.Value);
        }
      }

      return result;
    }

    public List<string> getShipmentHistorySpecial()
    {
      List<string> retvallist = new List<string>();
      
      string _nodename = "//VERSION/BACKUP/DATABASE/SPECIAL";
      _nodename = _nodename.Replace("VERSION", "DATA//" + getVersion(1)).ToUpper();

      System.Xml.XmlNode nodes = config.SelectSingleNode(_nodename);
      foreach (System.Xml.XmlNode node in nodes.ChildNodes)
      {
        string sqlquery = "";
        // One query is built for each child of an entry's last child, combining subselects over
        // the tables listed under its first child.
        foreach (System.Xml.XmlNode child in node.LastChild.ChildNodes)
        {
          sqlquery = sqlquery + "SELECT * FROM " + child.Attributes["table"].Value + " WHERE " + child.Attributes["column"].Value + " IN (";
          foreach (System.Xml.XmlNode child2 in node.FirstChild.ChildNodes)
          {
            sqlquery = sqlquery + "(SELECT " + child.Attributes["column"].Value + " FROM " + child2.Attributes["table"].Value + " WHERE status = 3) || ";
          }
          // Removes "|| " after the last subselect; with tables A and B this gives "IN ((SELECT c
          // FROM A WHERE status = 3) || (SELECT c FROM B WHERE status = 3) )".
          sqlquery = sqlquery.Remove(sqlquery.Length - 3, 3);
          sqlquery = sqlquery + ")";
          retvallist.Add(sqlquery);
          sqlquery = "";
        }
      }

      return retvallist;
    }

    public List<string> getOverwriteFiles()
    {
      List<string> retvallist = new List<string>();
      
      string _nodename = "//DATA/OVERWRITEFILES";
      
      System.Xml.XmlNode nodes = config.SelectSingleNode(_nodename);
      // Each child names one file that a restore copies as it is.
      foreach (System.Xml.XmlNode node in nodes.ChildNodes)
      {
        retvallist.Add(node.InnerText);
      }

      return retvallist;
    }

    public bool checkVersion()
    {
      try
      {
        System.Xml.XmlNode version = config.SelectSingleNode("//DATA/CURRENTVERSION");

        int backuprestoreversion = System.Convert.ToInt32(version.InnerText);
        // With an installed version starting "12" this is 1200, so the file's version passes up to
        // 1400.
        int installedversion = System.Convert.ToInt32(getVersion(2)) * 100;

        if (installedversion + 200 < backuprestoreversion)
        {

          return false;
        }

        return true;
      }
      catch (Exception)
      {
        // A missing node, a non-numeric value or a failed version lookup all count as a failed
        // check.
        return false;
      }
    }

    public string getVersion(int type)
    {
      brparent brp = new brparent();
      string _version = brp.getInstalledVersion();

      if (type == 1)
      {
        // Worked example: an installed version starting "12" gives "GARLATO120X", the node name used
        // under DATA in the settings file.
        _version = "GARLATO" + _version.Substring(0, 2) + "0X";

      }
      else
      {
        // Any type other than 1 yields just the first two characters; a version shorter than that
        // makes Substring throw.
        _version = _version.Substring(0, 2);
      }

      return _version;
    }
  }
}
