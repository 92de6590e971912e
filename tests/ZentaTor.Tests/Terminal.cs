using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ZentaTor.Tests
{
    /// <summary>
    /// Runs stubs/terminal/terminal.py for a test. Mono reads MONO_REGISTRY_PATH once per process,
    /// so the test run has one registry folder of its own in a temp dir, where one terminal at a
    /// time registers and, when it ends, unregisters.
    /// </summary>
    sealed class Terminal : IDisposable
    {
        public static readonly string Registry = Path.Combine(Path.GetTempPath(), "zentator-registry-" + Guid.NewGuid().ToString("N"));

        private Process process;
        public readonly string Port;

        static Terminal()
        {
            Directory.CreateDirectory(Registry);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Registry);
        }

        /// <summary>
        /// Sets the registry folder before Device first reads the registry.
        /// </summary>
        public static void UseRegistry() { }

        public Terminal(params string[] overrides)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "terminal", "terminal.py"))) dir = Path.GetDirectoryName(dir);
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(dir, "stubs", "terminal", "terminal.py") + "\" " + string.Join(" ", overrides))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Registry;
            process = Process.Start(start);
            Port = process.StandardOutput.ReadLine();
        }

        /// <summary>
        /// The value that the terminal holds for key, asked over its own line.
        /// </summary>
        public string Value(string key)
        {
            using (DeviceComm comm = new DeviceComm())
            {
                comm.Open(Port, 115200, 1000, 1000);
                string lines = comm.SendReceive("info?\r\n") + comm.SendReceive("config?\r\n");
                return lines.Split(new[] { "\r\n" }, StringSplitOptions.None).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).Single();
            }
        }

        /// <summary>
        /// Ends the terminal as unplugging does: SIGTERM, so that it leaves the registry.
        /// </summary>
        public void Dispose()
        {
            if (process.HasExited) return;
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit();
        }

        /// <summary>
        /// Device is one instance per process: each test starts from a disconnected Device with
        /// no handlers of an earlier test's forms.
        /// </summary>
        public static void ResetDevice()
        {
            foreach (string name in new[] { "DeviceConnected", "DeviceDisconnected", "DeviceUpdated", "port", "Info", "Config", "lastUpdate" })
            {
                typeof(Device).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Device.Instance, null);
            }
        }
    }
}
