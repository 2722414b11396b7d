/*
 * Runs the StandInServer program on a free loopback port for one test and kills it on Dispose. The
 * constructor launches it through mono and blocks until it reports that it is listening.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace OnlineRadioTuner.Tests
{
    /// <summary>Runs stubs/StandInServer on a free port of 127.0.0.1 for one test.</summary>
    public sealed class StandInServer : IDisposable
    {
        private readonly Process process;

        public int Port { get; private set; }

        public string Url { get { return "http://127.0.0.1:" + Port + "/"; } }

        /// <summary>Folder for the files a test gives to the server.</summary>
        public static string NewDataFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ort-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public StandInServer(params string[] options)
        {
            // Binding to port 0 lets the system pick a free port, which is read back and released
            // for the server to take.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string dir = Path.GetDirectoryName(typeof(StandInServer).Assembly.Location);
            // Walks up from the test assembly's folder to the one that holds the solution file.
            while (!File.Exists(Path.Combine(dir, "OnlineRadioTuner.sln")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            string exe = Path.Combine(dir, "stubs", "StandInServer", "bin", "Debug", "net48", "StandInServer.exe");
            // Each option is quoted so that a path containing spaces arrives as a single argument.
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " " + string.Join(" ", Array.ConvertAll(options, o => "\"" + o + "\"")));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            process = Process.Start(info);
            // The server prints one line once it listens.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException once the process has already exited, and that
            // case is ignored.
            try { process.Kill(); } catch (InvalidOperationException) { }
            process.Dispose();
        }
    }
}
