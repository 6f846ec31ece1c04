/*
 * Carries a service identifier and a three-part numeric version (major, intermediate, minor), with
 * plain getters and setters. ToString lists the four fields in declaration order. MemberwiseClone
 * returns a shallow copy after the ObjectImpl.clone call.
 */
using System;
using com.ms.vjsharp.io;
namespace  com.priravik.nxgen.dghz.v5.ientities
{
		[com.ms.vjsharp.cor.JavaInterfaces("1;java/io/Serializable;")]
public class VersionId : java.io.Serializable
{
	/// <summary>
	/// Fixed Java serialization version number; changing it makes streams written with the old
	/// value fail to read back.
	/// </summary>
	private static readonly  long serialVersionUID = 1L;

	/// <summary> "VersionId (1.3) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7"
	/// 
	/// </summary>
	public const System.String _GENERATION_ = "VersionId (1.3) from Dangerous Goods / Haz Mat (dghz 5.1) from loads/201407/DOM-Versions-1-22.xml 1.22.1.7";
	
	private System.String serviceId;
	
	private int major;  // int primitiveType value
	
	private int intermediate;  // int primitiveType value
	
	private int minor;  // int primitiveType value
	

		/// <summary>
		/// Leaves serviceId null and all three numbers 0, so a fresh instance prints as
		/// VersionId{serviceId:null, major:0, intermediate:0, minor:0}.
		/// </summary>
		public VersionId()  {
				}
	
		public override System.String ToString()
		{
			java.lang.StringBuffer result = new java.lang.StringBuffer();
			System.String c1 = com.ms.vjsharp.lang.ObjectImpl.getClass(this).getName();
			int idx = com.ms.vjsharp.lang.StringImpl.lastIndexOf(c1, (System.Char) '.');
			result.append(com.ms.vjsharp.lang.StringImpl.substring(c1, idx + 1)).append('{');
			{
				// The first field gets an empty prefix and each later one gets ", ", which keeps
				// the output free of a leading separator.
				result.append("").append("serviceId").append(':').append(serviceId);
				result.append(", ").append("major").append(':').append(major);
				result.append(", ").append("intermediate").append(':').append(intermediate);
				result.append(", ").append("minor").append(':').append(minor);
			}
			result.append('}');
			return result.ToString();
		}
	
	public virtual System.String getServiceId()
	{
		return serviceId;
	}
	public virtual void  setServiceId(System.String new_serviceId)
	{
		serviceId = new_serviceId;
	}
	public virtual int getMajor()
	{
		return major;
	}
	/// <summary>
	/// No range check is made: negative or any other int values are stored as given, and the same
	/// holds for the other two parts.
	/// </summary>
	public virtual void  setMajor(int new_major)
	{
		major = new_major;
	}
	public virtual int getIntermediate()
	{
		return intermediate;
	}
	public virtual void  setIntermediate(int new_intermediate)
	{
		intermediate = new_intermediate;
	}
	public virtual int getMinor()
	{
		return minor;
	}
	public virtual void  setMinor(int new_minor)
	{
		minor = new_minor;
	}
	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public virtual System.Object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
}
