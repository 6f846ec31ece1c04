using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Backend.Tests.Service
{
    /// <summary>
    /// Starts the CAMDM agent stand-in (port 3000) and then SolmeFen under mono-service, each with its
    /// own registry folder and data under a temporary folder, and stops both at the end.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        public const int AgentPort = 3000;
        public readonly int ServicePort;
        readonly string folder = Path.Combine(Path.GetTempPath(), "solmefen-tests-" + Guid.NewGuid().ToString("N"));
        readonly string bin = AppDomain.CurrentDomain.BaseDirectory;
        Process agent, service;

        public ServiceFixture()
        {
            // SolmeFen's own PortNumber setting (internal), read as the service reads it.
            Type settings = typeof(SolmeFen.Service1).Assembly.GetType("SolmeFen.Properties.Settings");
            object instance = settings.GetProperty("Default").GetValue(null);
            ServicePort = int.Parse((string)settings.GetProperty("PortNumber").GetValue(instance));
            Directory.CreateDirectory(folder);
            try
            {
                StartAgent();
                service = Start("mono-service", "--no-daemon \"-l:" + Path.Combine(folder, "solmefen.lock") + "\" \"-d:" + bin + "\" \"" + Path.Combine(bin, "SolmeFen.exe") + "\"", ServicePort);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        public void StartAgent()
        {
            agent = Start("mono", "\"" + Path.Combine(bin, "CAMDM.exe") + "\" \"" + Path.Combine(folder, "data") + "\"", AgentPort);
        }

        public void StopAgent()
        {
            Stop(agent);
            for (int i = 0; i < 100 && Listening(AgentPort); i++)
                Thread.Sleep(50);
        }

        Process Start(string file, string arguments, int port)
        {
            Assert.False(Listening(port), "port " + port + " is already in use on this machine");
            ProcessStartInfo info = new ProcessStartInfo(file, arguments) { UseShellExecute = false };
            info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry");
            Process process = Process.Start(info);
            for (int i = 0; i < 300 && !Listening(port) && !process.HasExited; i++)
                Thread.Sleep(100);
            Assert.True(Listening(port), file + " did not listen on port " + port);
            return process;
        }

        // A socket in LISTEN state on the port, read from the kernel's tables.
        internal static bool Listening(int port)
        {
            return ListeningAddresses(port).Any();
        }

        // The local addresses (in hex, as the kernel's tables write them) of the sockets in LISTEN state on the port.
        internal static string[] ListeningAddresses(int port)
        {
            string local = ":" + port.ToString("X4");
            return new[] { "/proc/net/tcp", "/proc/net/tcp6" }.Where(File.Exists).SelectMany(File.ReadLines)
                .Select(line => line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(f => f.Length > 3 && f[1].EndsWith(local) && f[3] == "0A")
                .Select(f => f[1].Substring(0, f[1].Length - local.Length)).ToArray();
        }

        static void Stop(Process process)
        {
            if (process != null && !process.HasExited)
            {
                process.Kill();
                process.WaitForExit(10000);
            }
        }

        public void Dispose()
        {
            Stop(service);
            Stop(agent);
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }
    }
}
