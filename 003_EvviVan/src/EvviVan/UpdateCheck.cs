using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;

namespace EvviVan
{
    /// <summary>
    /// Client of the update server (new: the update check MainFrame holds as _f1a47_). The server
    /// answers "update.txt?product=..&amp;version=.." with lines "version=X.Y.Z" and "file=NAME"
    /// for the newest release and serves NAME beside it. A newer version is downloaded into the
    /// temporary folder, and StartInstallation runs the installer when the main window closes.
    /// </summary>
    public class UpdateCheck
    {
        /// <summary>The release the server offers.</summary>
        public class UpdateInfo
        {
            public Version version;
            public string file_name;
            /// <summary>Local path of the downloaded installer (empty until downloaded).</summary>
            public string _f4ab2_ = string.Empty;
        }

        private readonly string server;
        private readonly string product;
        private readonly Version current;

        /// <summary>Set when the server offers a version newer than the running one.</summary>
        public UpdateInfo Update { get; private set; }

        public UpdateCheck(string server_url, string product_name, string current_version)
        {
            server = server_url.EndsWith("/") ? server_url : server_url + "/";
            product = product_name;
            current = ParseVersion(current_version) ?? new Version(0, 0);
        }

        private static Version ParseVersion(string s)
        {
            Version v;
            return Version.TryParse((s ?? string.Empty).Trim(), out v) ? v : null;
        }

        /// <summary>
        /// Asks the server for the newest release. Returns true when it is newer than the running
        /// version; connection_error tells a failed request from "no update".
        /// </summary>
        public bool Check(out bool connection_error)
        {
            connection_error = false;
            string answer;
            try
            {
                using (WebClient client = new WebClient())
                {
                    answer = client.DownloadString(server + "update.txt?product=" + Uri.EscapeDataString(product)
                        + "&version=" + Uri.EscapeDataString(current.ToString()));
                }
            }
            catch (Exception)
            {
                connection_error = true;
                return false;
            }
            UpdateInfo info = new UpdateInfo();
            foreach (string line in answer.Split('\n'))
            {
                int eq = line.IndexOf('=');
                if (eq < 0) continue;
                string key = line.Substring(0, eq).Trim().ToLower(CultureInfo.InvariantCulture);
                string val = line.Substring(eq + 1).Trim();
                if (key == "version") info.version = ParseVersion(val);
                else if (key == "file") info.file_name = Path.GetFileName(val);
            }
            if (info.version == null || string.IsNullOrEmpty(info.file_name) || info.version <= current)
            {
                return false;
            }
            if (Update == null || Update.version != info.version)
            {
                Update = info;
            }
            return true;
        }

        /// <summary>Downloads the offered installer into the temporary folder.</summary>
        public bool Download()
        {
            if (Update == null) return false;
            if (File.Exists(Update._f4ab2_)) return true;
            string target = Path.Combine(Path.GetTempPath(), Update.file_name);
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.DownloadFile(server + Uri.EscapeDataString(Update.file_name), target + ".part");
                }
                if (File.Exists(target)) File.Delete(target);
                File.Move(target + ".part", target);
            }
            catch (Exception)
            {
                try { File.Delete(target + ".part"); } catch { }
                return false;
            }
            Update._f4ab2_ = target;
            return true;
        }

        /// <summary>
        /// Starts an installer (or the program itself for a restart) as a separate process.
        /// elevated asks the shell to run it with administrator rights.
        /// </summary>
        public void StartInstallation(string file_name, string arguments, bool elevated)
        {
            ProcessStartInfo info = new ProcessStartInfo(file_name, arguments ?? string.Empty);
            info.UseShellExecute = elevated;
            if (elevated) info.Verb = "runas";
            if (Path.IsPathRooted(file_name)) info.WorkingDirectory = Path.GetDirectoryName(file_name);
            Process.Start(info);
        }
    }
}
