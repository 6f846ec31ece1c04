using System;
using System.IO;
using System.Runtime.CompilerServices;
using StandIn;
using Xunit;

namespace Backend.Tests.Data
{
    /// <summary>
    /// One stand-in install for all data-layer tests: its own folder, its own registry
    /// (MONO_REGISTRY_PATH, set before the process first touches the registry) and the test
    /// assembly's appSettings pointing at it.
    /// </summary>
    public sealed class DataFixture : IDisposable
    {
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "backend-data-" + Guid.NewGuid().ToString("N"));

        [ModuleInitializer]
        internal static void MoveRegistry()
        {
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
        }

        // Mono reads the configuration file once and its RefreshSection does nothing, so the appSettings that
        // point at this install are written before anything in the process (a WCF client) reads it.
        [ModuleInitializer]
        internal static void WriteSettings()
        {
            StandInInstall.WriteAppSettings(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, "DBF=" + Path.Combine(Path.Combine(Root, "install"), StandInInstall.DatabaseFile));
        }

        public string InstallDir { get; }

        public DataFixture()
        {
            MoveRegistry();
            InstallDir = Path.Combine(Root, "install");
            StandInInstall.Run(InstallDir, AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        }

        public void Dispose()
        {
            try { Directory.Delete(InstallDir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Data")]
    public sealed class DataCollection : ICollectionFixture<DataFixture> { }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
