using System;
using System.IO;

namespace Backend.Tests.NxGen
{
	/// <summary>A fresh folder per test for the properties files, bundles and logs it writes.</summary>
	internal static class NxGenTemp
	{
		public static string Folder()
		{
			string folder = Path.Combine(Path.GetTempPath(), "nxgen-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static string Write(string folder, string name, string text)
		{
			string path = Path.Combine(folder, name);
			File.WriteAllText(path, text);
			return path;
		}
	}
}
