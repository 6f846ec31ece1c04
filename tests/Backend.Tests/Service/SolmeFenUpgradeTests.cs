using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Backend.Tests.Service
{
    /// <summary>
    /// SolmeFen refuses to start while the agent's registry says an upgrade is in progress. It runs in
    /// the same collection as the other service tests, so the service port is free.
    /// </summary>
    [Collection("SolmeFen")]
    public class SolmeFenUpgradeTests
    {
        [Fact]
        public void ServiceDoesNotStartWhileTheAgentIsUpgrading()
        {
            string folder = Path.Combine(Path.GetTempPath(), "solmefen-upgrade-" + Guid.NewGuid().ToString("N"));
            string key = Path.Combine(folder, "registry", "LocalMachine", "software", "camdm", "camdm", "client");
            Directory.CreateDirectory(key);
            File.WriteAllText(Path.Combine(key, "values.xml"), "<values><value name=\"ProductUpdateInProgress\" type=\"int\">1</value></values>");
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            ProcessStartInfo info = new ProcessStartInfo("mono-service", "--no-daemon \"-l:" + Path.Combine(folder, "lock") + "\" \"" + Path.Combine(bin, "SolmeFen.exe") + "\"") { UseShellExecute = false };
            info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry");
            Process service = Process.Start(info);
            try
            {
                Assert.True(service.WaitForExit(30000), "the service kept running");
                Assert.Equal(1, service.ExitCode);
            }
            finally
            {
                if (!service.HasExited)
                    service.Kill();
                Directory.Delete(folder, true);
            }
        }
    }
}
