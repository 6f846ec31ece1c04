/*
 * Declares PropertyLoader, an empty class with only a parameterless constructor.
 */
namespace com.priravik.rate.util
{
	using File = java.io.File;
	using System.IO;
	
	public class PropertyLoader
	{
		public PropertyLoader()
		{
		}
	}
}
