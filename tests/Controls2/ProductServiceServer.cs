/*
 * Starts the product service executable under mono on a free loopback port, handing it the given
 * data through a temporary file. The constructor waits for the process's first output line to
 * start with "listening" and only then writes the service URL into the program's registry
 * settings. Dispose undoes each step: it closes the process's input, kills the process if it has
 * not exited within 5000 ms, then deletes the data file and the settings key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using ValdeVan.EvviVan.Network;

namespace Tests.Controls2
{
    /// <summary>
    /// Runs the stand-in product service (stubs/ProductService) on a free loopback port with the
    /// given data and points the program's setting at it.
    /// </summary>
    internal sealed class ProductServiceServer : IDisposable
    {
        private readonly Process process;
        private readonly string dataFile;

        public ProductServiceServer(string data)
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once so the
            // child process can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            dataFile = Path.GetTempFileName();
            File.WriteAllText(dataFile, data);
            // Goes four folders up from the test assembly's folder to the root that holds stubs.
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(ProductServiceServer).Assembly.CodeBase).LocalPath), "..", "..", "..", ".."));
            string exe = Path.Combine(root, "stubs", "ProductService", "bin", "Debug", "net48", "ProductServiceStub.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port " + Port + " --data \"" + dataFile + "\" --lifetime 120")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            });
            // Blocks until the child writes a line. Null means its output closed before any line
            // was written.
            string line = process.StandardOutput.ReadLine();
            if (line == null || !line.StartsWith("listening"))
                throw new InvalidOperationException("The product service stand-in did not start.");
            // The URL is written only after the service reported listening, so the program never
            // points at a dead port.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ProductServiceSettings.RegistryKey))
                key.SetValue("Url", "http://localhost:" + Port + "/");
        }

        public int Port { get; private set; }

        public void Dispose()
        {
            // Closing standard input comes first. The process is killed only if it still runs 5000
            // ms later.
            process.StandardInput.Close();
            if (!process.WaitForExit(5000))
                process.Kill();
            process.Dispose();
            File.Delete(dataFile);
            Registry.CurrentUser.DeleteSubKeyTree(ProductServiceSettings.RegistryKey, false);
        }
    }
}
