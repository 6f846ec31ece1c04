/*
 * Starts SolmeFen.exe under mono with -console against a private temporary registry, waits for its
 * port to accept connections, then sends Enter on its input and expects it to exit. The finally
 * block kills any leftover process and deletes the temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Backend.Tests.Service
{
    /// <summary>
    /// SolmeFen started with -console, outside any service manager, serves until Enter is pressed. It
    /// runs in the same collection as the other service tests, so the service port is free.
    /// </summary>
    [Collection("SolmeFen")]
    public class SolmeFenConsoleTests
    {
        [Fact]
        public void ConsoleModeListensUntilEnterIsPressed()
        {
            Type settings = typeof(SolmeFen.Service1).Assembly.GetType("SolmeFen.Properties.Settings");
            // PortNumber is read from Settings.Default by reflection as a string, so a non-numeric
            // setting throws here before any process starts.
            int port = int.Parse((string)settings.GetProperty("PortNumber").GetValue(settings.GetProperty("Default").GetValue(null)));
            string folder = Path.Combine(Path.GetTempPath(), "solmefen-console-" + Guid.NewGuid().ToString("N"));
            string key = Path.Combine(folder, "registry", "LocalMachine", "software", "camdm", "camdm", "client");
            Directory.CreateDirectory(key);
            // ProductUpdateInProgress is 0, unlike the 1 in the upgrade test, so the service is
            // allowed to start.
            File.WriteAllText(Path.Combine(key, "values.xml"), "<values><value name=\"ProductUpdateInProgress\" type=\"int\">0</value></values>");
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SolmeFen.exe") + "\" -console") { UseShellExecute = false, RedirectStandardInput = true };
            // Mono's registry emulation reads values.xml under this folder instead of the machine
            // registry.
            info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry");
            Process service = Process.Start(info);
            try
            {
                // Polls every 100 ms, at most 300 times (about 30 seconds), stopping early once
                // the port listens or the process exits.
                for (int i = 0; i < 300 && !ServiceFixture.Listening(port) && !service.HasExited; i++)
                    Thread.Sleep(100);
                Assert.True(ServiceFixture.Listening(port), "the service did not listen on port " + port);
                // This empty line is the Enter press, which requires RedirectStandardInput.
                service.StandardInput.WriteLine();
                Assert.True(service.WaitForExit(30000), "the service kept running after Enter");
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
