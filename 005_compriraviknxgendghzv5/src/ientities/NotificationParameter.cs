/*
 * Holds one id/value string pair for a notification, read and written only through its get/set
 * methods, which store the values as given.
 */
using System;
using com.ms.vjsharp.io;
namespace  com.priravik.nxgen.dghz.v5.ientities
{
	/// <summary> An id/value pair attached to a notification message (the fields of the base
	/// NotificationParameter; MapDghzBase copies one to the other).
	/// </summary>
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class NotificationParameter : java.io.Serializable
{
	private static readonly  long serialVersionUID = 1L;

	public const System.String _GENERATION_ = "NotificationParameter (1.0) from Dangerous Goods / Haz Mat (dghz 5.1)";

	/// <summary>
	/// Callers in this program set ids such as PACKAGE_INDEX, CONTAINER_INDEX and COMMODITY_INDEX,
	/// with one-based positions as values.
	/// </summary>
	private System.String id;

	private System.String value;

		public NotificationParameter()  {
				}

		/// <summary>
		/// Prints the short class name and both fields, for example
		/// NotificationParameter{id:PACKAGE_INDEX, value:1}; a null field prints as null.
		/// </summary>
		public override System.String ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			System.String c1 = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			int idx = com.ms.vjsharp.lang.StringImpl.lastIndexOf(c1, (System.Char) '.');
			result.append(com.ms.vjsharp.lang.StringImpl.substring(c1, idx + 1)).append('{');
			{
				result.append("").append("id").append(':').append(id);
				result.append(", ").append("value").append(':').append(value);
			}
			result.append('}');
			return result.ToString();
		}

	public virtual System.String getId()
	{
		return id;
	}
	public virtual void  setId(System.String new_id)
	{
		id = new_id;
	}
	public virtual System.String getValue()
	{
		return value;
	}
	public virtual void  setValue(System.String new_value)
	{
		value = new_value;
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual System.Object MemberwiseClone()
	{
		// The returned copy is the shallow one from base.MemberwiseClone.
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
