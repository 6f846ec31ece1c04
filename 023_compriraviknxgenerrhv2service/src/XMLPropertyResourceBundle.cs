/*
 * Holds the entries of an XML properties file in a map for lookup by key. The file constructor
 * reads every entry element that has a key attribute under a properties element; handleGetObject
 * returns the stored text, or null for an unknown key.
 */
using System;
using com.ms.vjsharp.lang;
using java.util;
using java.lang;
using FileReader = java.io.FileReader;
using IOException = java.io.IOException;
using File = java.io.File;
using String=System.String;
using XmlNode=System.Xml.XmlNode;
using XmlNodeList=System.Xml.XmlNodeList;

namespace com.priravik.nxgen.errh.v2.service
{
	public class XMLPropertyResourceBundle:XMLResourceBundle
	{
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public java.util.Map lookup;

		public XMLPropertyResourceBundle()
		{
			lookup = new java.util.HashMap();
			// The parameterless form is an empty bundle with the root locale, which Errh uses when
			// the mappings file is absent.
			locale = new Locale("", "");
		}

		/*Constructor that takes a File handle and loads properties out of it
	* into a HashMap.
	* @param fh - 'File' file handle already instantiated that has xml
	*             properties in it.
	*/

		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public XMLPropertyResourceBundle(File fh)
		{
			lookup = new java.util.HashMap();
			java.util.Properties props = new java.util.Properties();			

			System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
			// With no resolver, external references such as a DTD are not fetched while loading.
			xmlDoc.XmlResolver = null;
			xmlDoc.Load(fh.getAbsolutePath());
			System.Xml.XmlNodeList nodelist = xmlDoc.SelectNodes("//properties/entry[@key]");
			for (int ni = 0; ni < nodelist.Count; ni++)
			{
				String nodeValue = nodelist.Item(ni).InnerText;
				// The first attribute's value becomes the key; a repeated key keeps the later
				// entry's text.
				String nodeKey = nodelist.Item(ni).Attributes[0].Value;
				props.put(nodeKey, nodeValue);
			}

			lookup = new java.util.HashMap(props);
		}

		public override String handleGetObject(String key)
		{
			if (key == null)
			{
				throw new java.lang.NullPointerException();
			}
			return (String) lookup.get(key);
		}
	}

}
