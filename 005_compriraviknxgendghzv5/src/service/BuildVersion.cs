/*
 * Builds a one-line version string from three fixed constants and, when run as a program, prints
 * it to standard output.
 */
namespace com.priravik.nxgen.dghz.v5.service
{
	public sealed class BuildVersion
	{
		private const string buildDate = "05/08/2014 15:23:36";

		private const string productVersion = "dghz0260";

		private const string buildNumber = "0021";

		public static string getBuildVersion()
		{
			// The build number and its ";" separator are added only when the build number is
			// non-empty, so the current constants give "dghz0260;0021, " followed by the build
			// date.
			return new java.lang.StringBuffer().append(productVersion).append(com.ms.vjsharp.lang.StringImpl.length(buildNumber) > 0 ? new java.lang.StringBuffer().append(";").append(buildNumber).ToString() : "").append(", ").append(buildDate).ToString();
		}

		public static void main(string[] args)
		{
			// Runs the type initializer of ObjectImpl before any output call.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(com.ms.vjsharp.lang.ObjectImpl).TypeHandle);
			java.lang.System.@out.println(getBuildVersion());
			com.ms.vjsharp.util.Utilities.cleanupAfterMainReturns();
		}

		public BuildVersion()
		{
		}

		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
