/*
 * Starts an update server process on a free loopback port and runs UpdateCheck against it three
 * ways. The server serves a folder holding an update description and a five-byte setup file. The
 * checks cover a current version, an older version whose download is compared byte for byte, and a
 * port nobody listens on. The test waits for the server's first output line before sending any
 * request, and the server is stopped through its redirected input.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using EvviVan;
using Xunit;

namespace Tests.MainWindow
{
    /// <summary>The update check against the stand-in update server (stubs/UpdateServer) on loopback.</summary>
    public class UpdateCheckTests
    {
        /// <summary>
        /// Port 0 lets the system pick an unused port. The listener is stopped again so the port is
        /// free for the server, or left unused for the offline check.
        /// </summary>
        private static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void NewerReleaseIsFoundAndDownloaded()
        {
            // Goes up four folders from the test binaries to find the server's build output.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            string exe = Path.Combine(root, "stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe");
            string folder = Path.Combine(Path.GetTempPath(), "h7-upd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "update.txt"), "version=6.2.0\nfile=setup-6.2.0.msi\n");
            File.WriteAllBytes(Path.Combine(folder, "setup-6.2.0.msi"), new byte[] { 1, 2, 3, 4, 5 });
            int port = FreePort();
            // The server runs under mono with the port and the folder as quoted arguments. Input
            // is redirected so the finally block can close it, wait up to 5 seconds for the exit,
            // and kill the process if it is still running.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + folder + "\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
            using (Process server = Process.Start(psi))
            {
                try
                {
                    // Blocks until the server prints its first line. Any other line fails the test
                    // before a request is made.
                    Assert.Equal("listening", server.StandardOutput.ReadLine());
                    string url = "http://127.0.0.1:" + port + "/";
                    bool connection_error;

                    // 6.2.0 equals the offered version, so there is no update and no connection
                    // error.
                    UpdateCheck same = new UpdateCheck(url, "FluidDrawP6", "6.2.0");
                    Assert.False(same.Check(out connection_error));
                    Assert.False(connection_error);
                    Assert.Null(same.Update);

                    // 6.1.9 is older than 6.2.0, so the check succeeds. Download saves the file at
                    // the path in _f4ab2_, and the test deletes it afterwards.
                    UpdateCheck older = new UpdateCheck(url, "FluidDrawP6", "6.1.9");
                    Assert.True(older.Check(out connection_error));
                    Assert.True(older.Download());
                    Assert.EndsWith("setup-6.2.0.msi", older.Update._f4ab2_);
                    Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, File.ReadAllBytes(older.Update._f4ab2_));
                    File.Delete(older.Update._f4ab2_);

                    // A fresh free port has no listener. Check then returns false with
                    // connection_error set, which tells an unreachable server apart from an
                    // up-to-date version.
                    UpdateCheck offline = new UpdateCheck("http://127.0.0.1:" + FreePort() + "/", "FluidDrawP6", "6.1.9");
                    Assert.False(offline.Check(out connection_error));
                    Assert.True(connection_error);
                }
                finally
                {
                    server.StandardInput.Close();
                    if (!server.WaitForExit(5000)) server.Kill();
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
