// Stand-in for the vendor's update server (not in this repository), answering the main program's
// update check (003 UpdateCheck). It serves one folder over HTTP on loopback: "update.txt" holds
// the newest release as "version=X.Y.Z" and "file=NAME" lines, and NAME is the installer file.
// Usage: UpdateServer.exe PORT FOLDER   (listens on http://127.0.0.1:PORT/ until stdin closes)
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Stubs
{
    public static class UpdateServer
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: UpdateServer PORT FOLDER");
                return 2;
            }
            string folder = Path.GetFullPath(args[1]);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + int.Parse(args[0]) + "/");
            listener.Start();
            new Thread(() => Serve(listener, folder)) { IsBackground = true }.Start();
            Console.WriteLine("listening");
            Console.Out.Flush();
            while (Console.In.ReadLine() != null) { }
            listener.Stop();
            return 0;
        }

        private static void Serve(HttpListener listener, string folder)
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                try
                {
                    string name = Uri.UnescapeDataString(ctx.Request.Url.AbsolutePath.TrimStart('/'));
                    string path = Path.Combine(folder, Path.GetFileName(name));
                    if (name.Length == 0 || !File.Exists(path))
                    {
                        ctx.Response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] data = File.ReadAllBytes(path);
                        ctx.Response.ContentLength64 = data.Length;
                        ctx.Response.OutputStream.Write(data, 0, data.Length);
                    }
                }
                catch (Exception)
                {
                    ctx.Response.StatusCode = 500;
                }
                ctx.Response.Close();
            }
        }
    }
}
