/*
 * Replaces the installed program's files with the contents of a zip embedded in this assembly,
 * showing progress and letting the user cancel. On load it waits until the main executable can be
 * deleted, which shows that no running copy holds it, and then starts the background worker with
 * the install folder. The worker copies every installed file to a temp file and extracts the
 * embedded zip over the folder. If the update fails or is cancelled, it copies the backups back;
 * if it succeeds, it deletes them. Extraction progress reaches the bar through ReportProgress, and
 * the shared pause flag holds the extraction thread while the cancel question is open. On
 * completion the form restarts the executable or reports the failure, then closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.ComponentModel;

namespace FluidDraw6Updater
{
    public partial class FormUpdate : Form
    {
        /// <summary>
        /// The executable sits in the install folder's bin subfolder; Program also uses this name
        /// to accept or reject registry paths.
        /// </summary>
        public const string FILENAME_FLUIDDRAW_EXE = "FluidDrawP6.exe";
        /// <summary>
        /// Serves both as the embedded resource name (after the resource prefix) and as the name of
        /// the temp file the resource is written to.
        /// </summary>
        const string FILENAME_UPDATE_ZIP = "FluidDrawP6.zip";

        /// <summary>
        /// Install root passed in by Program; the worker extracts directly into this folder.
        /// </summary>
        string fluiddraw_path = null;
        /// <summary>
        /// Set in the load handler and used again after a successful update to restart the
        /// executable.
        /// </summary>
        string fluiddraw_exe_file = null;
        Translator translator;
        /// <summary>
        /// Set by AskForCancellation on the UI thread and polled by the extraction handler, so
        /// extraction halts while the cancel question is shown.
        /// </summary>
        bool pause = false;

        public FormUpdate(Translator t, string inst_path)
        {
            // The translator must be set before Load runs, because the load handler uses it
            // immediately.
            InitializeComponent();
            fluiddraw_path = inst_path;
            translator = t;
        }

        /// <summary>
        /// Maps the current UI culture's two-letter language to a key the Translator understands:
        /// "de" gives "DE", and any other language (or any exception) gives "ENUS".
        /// </summary>
        public static string GetLocalLanguage()
        {
            string lang = "ENUS";

            try
            {
                string shortcut = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.ToLower();
                switch (shortcut)
                {
                    case "de":
                        {
                            lang = "DE";
                            break;
                        }
                    default:
                        {
                            lang = "ENUS";
                            break;
                        }
                }
            }
            catch { }
            return lang;
        }

        private void FormUpdater_Load(object sender, EventArgs e)
        {
            // The inner lookup yields the title text; the outer lookup finds no key with that text
            // and returns it unchanged.
            Text = translator.GetMessageText(translator.GetMessageText("~Title"));
            // The designer sets the button text to the key "~ButtonCancel", so this line replaces
            // it with the translated word.
            buttonCancel.Text = translator.GetMessageText(buttonCancel.Text);

            // Without a usable install folder, nothing is started and the form stays open with an
            // empty bar.
            if (!string.IsNullOrEmpty(fluiddraw_path) && Directory.Exists(fluiddraw_path))
            {
                // This runs on the UI thread, so the form does not respond during this second.
                System.Threading.Thread.Sleep(1000); // Wait a second

                // Wait till the file is not used anymore
                string path = Path.Combine(fluiddraw_path, "bin");
                path = Path.Combine(path, FILENAME_FLUIDDRAW_EXE);
                fluiddraw_exe_file = path;
                // The copy test runs, and the worker starts, only when the executable exists.
                if (File.Exists(fluiddraw_exe_file))
                {
                    while (true)
                    {
                        try
                        {
                            // Copying, deleting and moving back leave the file unchanged, but the
                            // delete fails while another process has the executable open, which is
                            // how a running copy is detected.
                            File.Copy(fluiddraw_exe_file, fluiddraw_exe_file + ".bak", true);
                            File.Delete(fluiddraw_exe_file);
                            File.Move(fluiddraw_exe_file + ".bak", fluiddraw_exe_file);
                            break;
                        }
                        catch
                        {
                            // Retry repeats the whole test; Cancel closes the form without
                            // updating anything.
                            if (MessageBox.Show(translator.GetMessageText("~PleaseQuitFluidDraw"), translator.GetMessageText("~Error"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Exclamation) == DialogResult.Retry)
                            {
                                continue;
                            }
                            Close();
                            return;
                        }
                    }

                    CopyAsync(fluiddraw_path);
                }
            }
        }

        /// <summary>
        /// Extracts the embedded preview handler into a "EvviVan" subfolder of the common
        /// program files folder, then starts its registration tool without a window. Every failure
        /// is swallowed.
        /// </summary>
        private void InstallPreviewHandler()
        {
            // Preview Handler installation .net core
            try
            {
                // CreateFileFromResource returns null if the resource is absent or writing fails,
                // and then nothing is installed.
                string previewHandlerZIP = Path.Combine(Path.GetTempPath(), "PreviewHandler.zip");
                previewHandlerZIP = CreateFileFromResource("PreviewHandler.zip", previewHandlerZIP);
                if (!string.IsNullOrEmpty(previewHandlerZIP))
                {
                    // On a 64-bit OS the x86 common program files folder is chosen; otherwise the
                    // normal one is used.
                    string targetPath = System.Environment.GetFolderPath(
                                        Environment.Is64BitOperatingSystem ?
                                        Environment.SpecialFolder.CommonProgramFilesX86 :
                                        Environment.SpecialFolder.CommonProgramFiles);
                    targetPath = Path.Combine(targetPath, "EvviVan");
                    if (!Directory.Exists(targetPath)) 
                        Directory.CreateDirectory(targetPath);
                    bool funcResult;
                    // The result flag is not checked; registration is attempted whatever the
                    // extraction outcome.
                    UnZIP(previewHandlerZIP, targetPath, out funcResult);
                    try { if (previewHandlerZIP != null) File.Delete(previewHandlerZIP); } catch { }

                    // Run the file "RegisterPreviewHandler.exe"
                        string fileToBeRunned = Path.Combine(targetPath, "RegisterPreviewHandler.exe");
                    // The tool is started only if extraction produced it, with its own folder as
                    // the working directory.
                    if (File.Exists(fileToBeRunned))
                        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fileToBeRunned) { CreateNoWindow = true, WorkingDirectory = Path.GetDirectoryName(fileToBeRunned) });
                }
            }
            catch { }
        }

        /// <summary>
        /// Copies an embedded resource, looked up under the fixed gz prefix, to tmpFullPath in 1
        /// MiB chunks. It returns tmpFullPath only after the whole stream was written. It returns
        /// null when the resource is missing or any create, read or write fails, so callers test
        /// for null or empty.
        /// </summary>
        public string CreateFileFromResource(string resFileName, string tmpFullPath)
        {
            string tmpFileName = null;
            try
            {
                using (Stream resFilestream = Assembly.GetExecutingAssembly().GetManifestResourceStream("FluidDraw6Updater.gz." + resFileName))
                {
                    if (resFilestream != null)
                    {
                        // The target is created, or truncated if it exists, only when the resource
                        // was found.
                        using (FileStream FileStream = new FileStream(tmpFullPath, FileMode.Create, FileAccess.Write))
                        {
                            if (FileStream != null)
                            {
                                byte[] buffer = new byte[1024 * 1024];
                                while (true)
                                {
                                    int byteCount = resFilestream.Read(buffer, 0, buffer.Length);
                                    // Read returns 0 at the end of the stream; only then is the
                                    // path recorded as the result.
                                    if (byteCount < 1)
                                    {
                                        tmpFileName = tmpFullPath;
                                        break;
                                    }
                                    FileStream.Write(buffer, 0, byteCount);
                                }
                            }
                        }
                    }
                }
                return tmpFileName;
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Runs DoWork on a pool thread with the install path as e.Argument; RunWorkerAsync throws
        /// if the worker is already busy.
        /// </summary>
        private void CopyAsync(string path)
        {
            backgroundWorkerUpdate.RunWorkerAsync(path);
        }

        /// <summary>
        /// Extracts zipFile into targetPath, overwriting existing files, and returns the archive's
        /// entry names (null if they could not be read). funcResult is true only when ExtractAll
        /// returned and no cancellation had been requested; any exception gives false.
        /// </summary>
        private string[] UnZIP(string zipFile, string targetPath, out bool funcResult)
        {
            string[] unzipedFiles = null;
            funcResult = false;
            try
            {
                using (Ionic.Zip.ZipFile z = new Ionic.Zip.ZipFile(zipFile))
                {
                    // Save the list of unzipped files
                    try
                    {
                        if (z.EntryFileNames != null)
                        {
                            List<string> l = new List<string>(z.EntryFileNames.Count);
                            foreach (string fileName in z.EntryFileNames)
                            {
                                l.Add(fileName);
                            }
                            unzipedFiles = l.ToArray();
                        }
                    }
                    catch { }

                    // Progress reporting and cancellation reach the extraction through this
                    // handler, which the zip library raises during ExtractAll.
                    z.ExtractProgress += new EventHandler<Ionic.Zip.ExtractProgressEventArgs>(z_ExtractProgress);
                    z.ExtractAll(targetPath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                    // CancellationPending is read after extraction, so a cancel requested near the
                    // end still marks the run as failed.
                    if (!backgroundWorkerUpdate.CancellationPending) funcResult = true;
                    else funcResult = false;
                }

                
            }
            catch
            {
                funcResult = false;
            }
            return unzipedFiles;
        }

        void z_ExtractProgress(object sender, Ionic.Zip.ExtractProgressEventArgs e)
        {
            try
            {
                // Blocks extraction in 100 ms steps while the cancel question is open, so no
                // further files change until the user answers.
                while (pause)
                {
                    System.Threading.Thread.Sleep(100);
                }
                if ((e.EntriesExtracted > 0) && (e.EntriesTotal > 0))
                {
                    // For example, 3 of 12 entries gives 300 / 12 = 25; the clamp keeps the value
                    // inside the progress bar's 0 to 100 range.
                    backgroundWorkerUpdate.ReportProgress(Math.Max(0, Math.Min(100, (e.EntriesExtracted * 100) / e.EntriesTotal)));
                }
                if (backgroundWorkerUpdate.CancellationPending)
                {
                    // Asks the zip library to stop extracting; UnZIP then sees CancellationPending
                    // and reports failure.
                    e.Cancel = true;
                }
            }
            catch { }
        }

        /* ---------------------------------------------------------------- */
        #region Background worker methods
        /* ---------------------------------------------------------------- */

        private void backgroundWorkerUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            // Maps each temp backup file to the installed file it copies; it is declared outside
            // the try block so rollback or cleanup can use it afterwards.
            Dictionary<string, string> backup_files = null;
            string updateFile = null;
            try
            {
                string path = (string)e.Argument;

                // Save backup
                backup_files = SaveBackup(path);

                // Any error while backing up aborts the update before any installed file is
                // touched.
                if (backup_files == null)
                {
                    e.Result = false;
                    e.Cancel = true;
                    return;
                }

                string tempPath = Path.GetTempPath();
                updateFile = Path.Combine(tempPath, FILENAME_UPDATE_ZIP);
                // The embedded update zip is first written to the temp folder and then extracted
                // from there.
                updateFile = CreateFileFromResource(FILENAME_UPDATE_ZIP, updateFile);
                if (!string.IsNullOrEmpty(updateFile))
                {
                    string unzipPath = Path.Combine(tempPath, Path.GetFileNameWithoutExtension(Path.GetTempFileName()));
                    // The extraction target is the install folder itself, so files are overwritten
                    // in place.
                    unzipPath = path;
                    if (Directory.Exists(unzipPath)) Directory.CreateDirectory(unzipPath);
                    bool funcResult;
                    string[] unzipfiles = UnZIP(updateFile, unzipPath, out funcResult);
                    e.Result = funcResult;
                    if (!funcResult) e.Cancel = true;
                }
            }
            catch { }

            // The temp zip is removed whether the update succeeded or failed.
            try { if (updateFile != null) File.Delete(updateFile); }
            catch { }

            // Setting e.Cancel makes RunWorkerCompleted see Cancelled, which it treats as failure;
            // before that, the installed files are restored from the backups.
            if (e.Cancel)
            {
                RollBack(backup_files);
                return;
            }

            // Clear backup
            try
            {
                // On success the backups are no longer needed; the first failed delete stops the
                // deletion of the rest.
                foreach (string backup_file in backup_files.Keys)
                {
                    File.Delete(backup_file);
                }
            }
            catch
            {
            }
        }

        private void backgroundWorkerUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                progressBarUpdate.Value = e.ProgressPercentage;
                // The bar ends up showing the reported percentage plus one, capped at 100; for
                // example, 25 is displayed as 26.
                progressBarUpdate.Value = Math.Min(100, e.ProgressPercentage + 1);
                // Forces an immediate repaint of the bar.
                progressBarUpdate.Update();
            }
            catch { }
        }

        private void backgroundWorkerUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                buttonCancel.Enabled = false;
                // Cancelled is checked first because reading Result of a cancelled run throws.
                if (!e.Cancelled && (bool)e.Result)
                {
                    if (File.Exists(fluiddraw_exe_file))
                    {
                        try
                        {
                            // Restarts the updated executable with its own folder as the working
                            // directory; a failed start is ignored.
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(fluiddraw_exe_file){WorkingDirectory = Path.GetDirectoryName(fluiddraw_exe_file)});
                        }
                        catch { }
                    }
                }
                else
                {
                    MessageBox.Show(translator.GetMessageText("~UpdateFailed"), translator.GetMessageText("~Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch { }
            // Reached on every outcome; the worker is no longer busy at this point, so FormClosing
            // lets the close through.
            Close();
        }

        #endregion

        /* ---------------------------------------------------------------- */

        private Dictionary<string, string> SaveBackup(string path)
        {
            // Copies every file under path, including subfolders, to a new temp file and returns a
            // map from temp path to original path. It returns null if any copy fails; copies
            // already made stay in the temp folder.
            try
            {
                Dictionary<string, string> backup_files = new Dictionary<string, string>();
                string[] files = Directory.GetFiles(path, "*", SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    string tmp_file = Path.GetTempFileName();
                    // Overwrite is needed because GetTempFileName already creates an empty file at
                    // that path.
                    File.Copy(file, tmp_file, true);
                    backup_files[tmp_file] = file;
                }
                return backup_files;
            }
            catch { }
            return null;
        }

        private void RollBack(Dictionary<string, string> backup_files)
        {
            // Progress counts down as backups are restored: with 4 backups the bar receives 75,
            // 50, 25 and then 0.
            int i = backup_files.Count;
            foreach (string backup_file in backup_files.Keys)
            {
                i--;
                try
                {
                    // Copies each backup back over its original and then deletes the backup; if a
                    // copy fails, that backup is kept and the loop moves on.
                    File.Copy(backup_file, backup_files[backup_file], true);
                    backgroundWorkerUpdate.ReportProgress(Math.Max(0, Math.Min(100, (i * 100) / backup_files.Count)));
                    try { File.Delete(backup_file); } catch { }
                }
                catch { }
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            AskForCancellation();
        }

        private void FormUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes started by the user while an update runs are intercepted; the close is
            // vetoed and the cancel question is asked instead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                if (backgroundWorkerUpdate.IsBusy)
                {
                    e.Cancel = true;
                    AskForCancellation();
                }
            }
        }

        private void AskForCancellation()
        {
            // Holds extraction while the modal question is shown.
            pause = true;
            if (MessageBox.Show(translator.GetMessageText("~CancelUpdate"), translator.GetMessageText("~ButtonCancel"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Yes only requests cancellation; the extraction handler acts on it at its next
                // progress event.
                backgroundWorkerUpdate.CancelAsync();
            }
            // Cleared on both answers, so extraction resumes or stops at once if cancellation was
            // requested.
            pause = false;
        }
    }
}
