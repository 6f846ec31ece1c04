using java.lang;
using java.util;

namespace com.priravik.nxgen.errh.v2.service
{

	/// <summary> Wrapper class for java.util.Properties objects. Contains a  Properties
	/// object and method to add a XMLEntry (key/value pair) to the Properties
	/// objects.
	/// </summary>
	[com.ms.vjsharp.cor.JavaFlags(32)]
	public class XMLProperties
	{
		private java.util.Properties props;

		public XMLProperties()
		{
			props = new java.util.Properties();
		}

		/// <summary> Add an XMLEntry to the Properties object</summary>
		/// <param name="entry">XMLEntry
		/// </param>
		public virtual void addXMLEntry(XMLEntry entry)
		{
			// Both key and value must be set before this call, since the underlying table does not
			// accept null keys or values; a repeated key replaces the earlier value.
			props.put(entry.getKey(), entry.getValue());
		}

		public override System.String ToString()
		{
			return props.ToString();
		}

		/// <summary> Gets Properties</summary>
		/// <returns> Properties
		/// </returns>
		public virtual java.util.Properties getProperties()
		{
			// Returns the live table, not a copy, so changes made by the caller show up here.
			return props;
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
