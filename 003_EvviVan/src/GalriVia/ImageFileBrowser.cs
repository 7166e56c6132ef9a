/*
 * Shows a thumbnail of the file selected in a file-browsing control. Common image formats are
 * decoded at once on the UI thread and scaled to the preview box. Any other existing file is
 * handed to a callback supplied by the caller, which runs on a BackgroundWorker. Only one
 * background load runs at a time: a file chosen meanwhile is parked in pendingFileName, the
 * running job is cancelled, and the completion handler starts the parked file. Closing the dialog
 * or disposing the control drops the parked name and cancels the job.
 */
namespace GalriVia
{
    /// <summary>
    /// Classe per il controllo della preview di diversi tipi di immagine.
    /// Eredita da FileBrowseBase ed è costruibile da una qualsiasi callback per il caricamento
    /// delle preview.
    /// </summary>
    public class ImageFileBrowser : GalriVia.Controls.FileBrowseBase
    {
        private System.ComponentModel.IContainer components;

        #region Costruttori e Distruttori

        /// <summary>
        /// is_save_box picks which inherited dialog gets AutoUpgradeEnabled turned off, and title
        /// goes to the inherited Title.
        /// </summary>
        public ImageFileBrowser(XMLInOut.GetBitmapFromFileDelegate PreviewCallback, bool is_save_box, string title)
        {
            this.InitializeComponent();

            // IMPORTANTE per disabilitare il crich di .Net Framework 3.0 in XP
            try
            {
                // The property is looked up by reflection, so a null PropertyInfo skips this step
                // and any failure while setting it is swallowed.
                System.Reflection.PropertyInfo prop = typeof(System.Windows.Forms.OpenFileDialog).GetProperty("AutoUpgradeEnabled");
                if (prop != null)
                {
                    if (is_save_box)
                        prop.SetValue(saveFileDialog, false, null);
                    else
                        prop.SetValue(this.openFileDialog, false, null);
                }
            }
            catch
            { }

            // The field starts out null, so after construction the delegate invokes exactly this
            // callback.
            previewCallback += PreviewCallback;
            isSaveBox = is_save_box;
            this.Title = title;
        }

        /// <summary>
        /// Does the same setup as the other constructor but leaves Title untouched.
        /// </summary>
        public ImageFileBrowser(XMLInOut.GetBitmapFromFileDelegate PreviewCallback, bool is_save_box)
        {
            this.InitializeComponent();

            // IMPORTANTE per disabilitare il crich di .Net Framework 3.0 in XP
            try
            {
                System.Reflection.PropertyInfo prop = typeof(System.Windows.Forms.OpenFileDialog).GetProperty("AutoUpgradeEnabled");
                if (prop != null)
                {
                    if (is_save_box)
                        prop.SetValue(saveFileDialog, false, null);
                    else
                        prop.SetValue(this.openFileDialog, false, null);
                }
            }
            catch
            { }

            previewCallback += PreviewCallback;
            isSaveBox = is_save_box;
        }
        #endregion

        #region Gestione del preview


        /// <summary>
        /// Cancellation support and both handlers are wired in InitializeComponent; without
        /// WorkerSupportsCancellation, CancelAsync would throw.
        /// </summary>
        System.ComponentModel.BackgroundWorker previewWorker =
            new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// These are written on the UI thread in UpdatePreview just before RunWorkerAsync and only
        /// read by DoWork, so the worker never touches the control.
        /// </summary>
        int previewWidth, previewHeight;

        private void previewWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                System.ComponentModel.BackgroundWorker worker =
                    sender as System.ComponentModel.BackgroundWorker;
                string fileName = (string)e.Argument;
                e.Result = null;

                try
                {
                    // The size is measured on the UI thread before the run starts.
                    int width = previewWidth;
                    int height = previewHeight;

                    // The worker is passed along so the callback can poll CancellationPending. Any
                    // exception from the callback becomes a cancellation rather than an error.
                    e.Result = previewCallback(fileName, width, height, worker);
                }
                catch
                {
                    e.Cancel = true;
                }

                // A cancel requested while the callback ran marks the run cancelled even if it
                // produced a result, so that result is not shown.
                if (worker.CancellationPending == true)
                    e.Cancel = true;
            }
            catch
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Holds the latest file chosen while a background load was running. A newer choice
        /// overwrites an older one, so only the last is loaded.
        /// </summary>
        string pendingFileName;

        private void previewWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Prima del cancel controlla se deve ricaricarci - IMPORTANTE!
            if (e.Cancelled == true)
            {
                // A cancelled run restarts with the parked file. The name is cleared before the
                // call so it is not reloaded twice; if nothing is parked, the run simply ends.
                if (pendingFileName != null)
                {
                    string fileName = pendingFileName;
                    pendingFileName = null;
                    this.UpdatePreview(fileName);
                }
            }
            else if (e.Error == null)
            {
                try
                {
                    // A null result means the callback had no preview, so the box goes from the
                    // Control colour set while loading back to the Window colour.
                    if (e.Result != null) PreviewBox.Image = (System.Drawing.Bitmap)e.Result;
                    else PreviewBox.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Window);
                }
                catch { }
            }
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // previewWorker
            // 
            this.previewWorker.WorkerSupportsCancellation = true;
            this.previewWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.previewWorker_DoWork);
            this.previewWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.previewWorker_RunWorkerCompleted);

            // 
            // PreviewBox
            // 
            ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).BeginInit();
            this.PreviewBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.PreviewBox.TabStop = false;
            // 
            // previewPanel
            // 
            this.previewPanel.BackColor = System.Drawing.SystemColors.Window;
            this.previewPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.previewPanel.Location = new System.Drawing.Point(6, 0);
            this.previewPanel.Size = new System.Drawing.Size(120, 120);
            this.previewPanel.Controls.Add(this.PreviewBox);
            // 
            // ImageFileBrowser
            // 
            this.Controls.Add(this.previewPanel);
            this.Size = new System.Drawing.Size(previewPanel.Size.Width + 4, previewPanel.Size.Height + 8);
            ((System.ComponentModel.ISupportInitialize)(this.PreviewBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Clearing the parked name first stops the completion handler from starting a new load
        /// after the cancel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            pendingFileName = null;
            if (this.previewWorker.IsBusy)
            {
                this.previewWorker.CancelAsync();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Gestione Width e Height Preview Automatica

        XMLInOut.GetBitmapFromFileDelegate previewCallback;

        private System.Windows.Forms.PictureBox PreviewBox = new System.Windows.Forms.PictureBox();
        private System.Windows.Forms.Panel previewPanel = new System.Windows.Forms.Panel();

        /// <summary>
        /// FileBrowserBase.OnFileNameChanged sovrascritto per gestire la preview di un'immagine.
        /// </summary>
        /// <param name="fileName"></param>
        public override void OnFileNameChanged(string fileName)
        {
            // While a run is active or still winding down, the new file is not loaded directly.
            // Instead the preview is cleared, the name is parked and the run is cancelled, so
            // RunWorkerCompleted picks the file up.
            if
            (
                this.previewWorker.IsBusy == true ||
                this.previewWorker.CancellationPending == true
            )
            {
                if (PreviewBox.Image != null)
                    PreviewBox.Image.Dispose();

                PreviewBox.Image = null;
                pendingFileName = fileName;
                previewWorker.CancelAsync();
            }
            else
                this.UpdatePreview(fileName);
        }

        /// <summary>
        /// Does nothing when the file does not exist, which leaves the current preview as it is.
        /// </summary>
        private void UpdatePreview(string fileName)
        {
            if (System.IO.File.Exists(fileName))
            {
                // The extension is upper-cased so the test ignores case: ".Jpg" matches ".JPG".
                string ext = System.IO.Path.GetExtension(fileName).ToUpper();
                if 
                (
                    ext == ".BMP" ||
                    ext == ".JPG" ||
                    ext == ".JPE" ||
                    ext == ".JPEG" ||
                    ext == ".GIF" ||
                    ext == ".TIF" ||
                    ext == ".TIFF" ||
                    ext == ".PNG"
                )
                {
                    if (PreviewBox.Image != null)
                        PreviewBox.Image.Dispose();

                    try
                    {
                        // The using frees the full decoded image as soon as the scaled copy is
                        // made, so only the small bitmap stays alive.
                        using (System.Drawing.Image image = System.Drawing.Image.FromFile(fileName))
                        {
                            int width = PreviewBox.Width, height = PreviewBox.Height;
                            if (width > 0 && height > 0)
                            {
                                // Fits the image inside the box while keeping its aspect ratio;
                                // the ratios use integer division. Example: an 800x600 image in a
                                // 120x120 box gives 800/120=6 against 600/120=5, so width stays
                                // 120 and height becomes 600*120/800=90.
                                if (image.Width / width > image.Height / height)
                                    height = image.Height * width / image.Width;
                                else
                                    width = image.Width * height / image.Height;
                            }

                            PreviewBox.Image = new System.Drawing.Bitmap(image, width, height);
                        }
                    }
                    catch
                    {
                        // Any decode or resize failure leaves the box empty.
                        PreviewBox.Image = null;
                    }
                }
                else
                {
                    if (PreviewBox.Image != null)
                        PreviewBox.Image.Dispose();

                    PreviewBox.Image = null;
                    try
                    {
                        // The Control colour marks a load in progress; RunWorkerCompleted later
                        // shows the result or sets the Window colour.
                        this.PreviewBox.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Control);
                        System.Drawing.Graphics g = this.PreviewBox.CreateGraphics();
                        // VisibleClipBounds gives the drawable area of the box, which is passed to
                        // the callback as its target size.
                        previewWidth = (int)g.VisibleClipBounds.Width;
                        previewHeight = (int)g.VisibleClipBounds.Height;
                        g.Dispose();
                        // Exceptions here, such as starting a worker that is still busy, are
                        // swallowed and leave the box empty.
                        this.previewWorker.RunWorkerAsync(fileName);
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Clears the preview when the folder changes. A background load that is already running is
        /// not cancelled here.
        /// </summary>
        public override void OnFolderNameChanged(string folderName)
        {
            if (PreviewBox.Image != null)
                PreviewBox.Image.Dispose();

            PreviewBox.Image = null;
        }

        /// <summary>
        /// FileBrowserBase.OnClosingDialog sovrascritto per la deallocazione dell'immagine di preview.
        /// </summary>
        public override void OnClosingDialog()
        {
            // Performs the same teardown as Dispose while the control stays usable: the parked
            // name is dropped so a cancelled run does not restart, and the shown bitmap is freed.
            pendingFileName = null;
            if (this.previewWorker.IsBusy)
            {
                this.previewWorker.CancelAsync();
            }

            if (PreviewBox.Image != null)
                PreviewBox.Image.Dispose();

            PreviewBox.Image = null;
        }
        #endregion
    }
}
