using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GalriVia.Controls
{
    /// <summary>
    /// Side of the file dialog on which the add-on panel of a <see cref="FileBrowseBase"/> stands.
    /// </summary>
    public enum AddonWindowLocation
    {
        Right,
        Bottom
    }

    /// <summary>
    /// A file dialog (open or save) with an add-on panel: the derived control, shown in a tool
    /// window beside the dialog, is told of the file and folder the dialog shows and of its closing.
    /// </summary>
    public abstract class FileBrowseBase : UserControl
    {
        protected OpenFileDialog openFileDialog = new OpenFileDialog();
        protected SaveFileDialog saveFileDialog = new SaveFileDialog();
        protected bool isSaveBox;

        /// <summary>
        /// Title of the dialog; when empty the file dialog keeps its own.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Where the add-on panel stands beside the dialog.
        /// </summary>
        public AddonWindowLocation StartLocation { get; set; } = AddonWindowLocation.Right;

        /// <summary>
        /// The file dialog used when opening.
        /// </summary>
        public OpenFileDialog OpenDialog
        {
            get { return openFileDialog; }
        }

        /// <summary>
        /// The file dialog used when saving.
        /// </summary>
        public SaveFileDialog SaveDialog
        {
            get { return saveFileDialog; }
        }

        /// <summary>
        /// Shows the file dialog with the add-on panel beside it.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner)
        {
            FileDialog dialog = isSaveBox ? (FileDialog)saveFileDialog : openFileDialog;
            if (!string.IsNullOrEmpty(Title))
                dialog.Title = Title;
            CancelEventHandler fileOk = (sender, e) => OnFileNameChanged(dialog.FileName);
            dialog.FileOk += fileOk;
            using (Form host = new Form())
            {
                host.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                host.ShowInTaskbar = false;
                host.StartPosition = FormStartPosition.Manual;
                host.ClientSize = Size;
                host.Text = dialog.Title;
                Dock = DockStyle.Fill;
                host.Controls.Add(this);
                Form ownerForm = owner as Form;
                Rectangle area = ownerForm != null ? ownerForm.Bounds : Screen.PrimaryScreen.WorkingArea;
                host.Location = StartLocation == AddonWindowLocation.Right
                    ? new Point(area.Right - host.Width, area.Top + (area.Height - host.Height) / 2)
                    : new Point(area.Left + (area.Width - host.Width) / 2, area.Bottom - host.Height);
                host.Show(owner);
                try
                {
                    string folder = string.IsNullOrEmpty(dialog.FileName) ? dialog.InitialDirectory : Path.GetDirectoryName(Path.GetFullPath(dialog.FileName));
                    if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
                        OnFolderNameChanged(folder);
                    if (!string.IsNullOrEmpty(dialog.FileName) && File.Exists(dialog.FileName))
                        OnFileNameChanged(dialog.FileName);
                    return dialog.ShowDialog(owner);
                }
                finally
                {
                    dialog.FileOk -= fileOk;
                    OnClosingDialog();
                    host.Controls.Remove(this);
                }
            }
        }

        /// <summary>
        /// The dialog shows another file.
        /// </summary>
        public abstract void OnFileNameChanged(string fileName);

        /// <summary>
        /// The dialog shows another folder.
        /// </summary>
        public abstract void OnFolderNameChanged(string folderName);

        /// <summary>
        /// The dialog closes.
        /// </summary>
        public abstract void OnClosingDialog();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                openFileDialog.Dispose();
                saveFileDialog.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
