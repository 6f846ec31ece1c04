/*
 * Tests the configuration store in two ways. In the first, the store finds its XML file through a
 * registry value; the test sets, reads, enumerates and removes values, then reads the saved file
 * directly. In the second, a logging directory written through a LOGGING-section store is read
 * back through a GUI-section store on the same file. The static constructor points Mono's registry
 * at a fresh temp folder before any test here touches the registry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using Xunit;
using ConfigStore = PriraVik.Gsm.Common.ConfigManager.ConfigManager;

namespace Backend.Tests.ConfigManager
{
    public class ConfigStoreTests
    {
        // Mono reads MONO_REGISTRY_PATH at the first registry use in the process, so it is set
        // before any test of this class runs, unless another area's tests set it already.
        static ConfigStoreTests()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")))
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", NewFolder());
        }

        /// <summary>
        /// Makes a uniquely named folder under the temp path, using a GUID in "N" form (32 hex
        /// digits, no dashes), so no two uses share files.
        /// </summary>
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cfgstore-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void Store_FoundThroughTheRegistry_SetsGetsEnumeratesAndRemovesValues()
        {
            // The registry value ends with a separator. The store is expected to write
            // FSMConfig.xml inside that folder, where the test reads it back below.
            string dir = NewFolder() + Path.DirectorySeparatorChar;
            // This must come before the store is constructed, because the store reads DataFileLocs
            // from this key.
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\PRIRAVIK\FSM", "DataFileLocs", dir);
            var config = new ConfigStore(ConfigStore.Sections.SETTINGS);

            Assert.True(config.SetProfileValue("System", "IsServer", "Y"));
            Assert.True(config.SetProfileValue("NetworkClient", "Network_Client_Id", 7));

            string value;
            // Names are matched case-insensitively: the value was written as System/IsServer and
            // is read as SYSTEM/isserver. Enumeration and the XML show the names upper-cased.
            Assert.True(config.GetProfileString("SYSTEM", "isserver", out value));
            Assert.Equal("Y", value);
            Assert.True(config.IsNetworkServer);
            // Top-level keys come back in the order they were first written.
            Assert.Equal(new List<string> { "SYSTEM", "NETWORKCLIENT" }, config.EnumSubKeys(""));
            Assert.Equal(new List<string> { "ISSERVER" }, config.EnumValues("SYSTEM"));

            // RemoveKey takes a slash-separated path of section and value name.
            Assert.True(config.RemoveKey("SYSTEM/ISSERVER"));
            Assert.False(config.GetProfileString("SYSTEM", "ISSERVER", out value));
            Assert.Empty(config.EnumValues("SYSTEM"));

            // The file on disk confirms that both changes were persisted: the integer 7 is stored
            // as the text "7", and the removed element is absent.
            var saved = new XmlDocument();
            saved.Load(Path.Combine(dir, "FSMConfig.xml"));
            Assert.Equal("7", saved.SelectSingleNode("PRIRAVIK/SHIPNET2000/SETTINGS/NETWORKCLIENT/NETWORK_CLIENT_ID").InnerText);
            Assert.Null(saved.SelectSingleNode("PRIRAVIK/SHIPNET2000/SETTINGS/SYSTEM/ISSERVER"));
        }

        [Fact]
        public void LoggingDirectories_AreKeptAtTheirFullPathWhateverTheSection()
        {
            string dir = NewFolder();
            // This constructor takes the folder and file name directly, so the registry is not
            // consulted.
            var logging = new ConfigStore(ConfigStore.Sections.LOGGING, dir, "logs.xml");
            logging.ClientLoggingDirectory = "/srv/logs/client";

            // Same file, different section: the value is still seen, so the logging directory is
            // not scoped to a section.
            var gui = new ConfigStore(ConfigStore.Sections.GUI, dir, "logs.xml");
            Assert.Equal("/srv/logs/client", gui.ClientLoggingDirectory);
        }
    }
}
