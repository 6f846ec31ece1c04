/*
 * Builds a fixed version label from two constants, and routes cloning and string conversion
 * through the vjsharp object runtime helpers.
 */
namespace com.priravik.nxgen.errh.v2.service
{

	public class BuildVersion
	{

		private const System.String buildDate = "04/27/2009 11:12:55";
		private const System.String productVersion = "errh0200";

		/// <summary>
		/// Returns the build version
		/// </summary>
		/// <returns> String
		/// </returns>
		public static System.String getBuildVersion()
		{
			// Joins the two constants with a comma and space, giving "errh0200, " followed by the
			// build date.
			return new System.Text.StringBuilder().Append(productVersion).Append(", ").Append(buildDate).ToString();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			// Calls the runtime clone helper before taking the shallow copy.
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
