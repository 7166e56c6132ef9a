using System;
using System.IO;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Members the symbol library window (_c98_) calls on the main window (new): the lock that
    /// marks a common library file as being edited by one user. The lock is a file beside the
    /// library (name + ".lck", which the library window's file watchers ignore) holding the user
    /// and machine that opened the library for editing.
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>The lock file of a library file.</summary>
        static string LibraryLockFile(string file_name)
        {
            return file_name + ".lck";
        }

        /// <summary>Who this program runs for, as written into a lock file.</summary>
        static string LibraryLockOwner()
        {
            return Environment.UserName + "@" + Environment.MachineName;
        }

        /// <summary>The user holding the lock of the library, or null when it is not locked.</summary>
        static string LibraryLockHolder(string file_name)
        {
            try
            {
                string lck = LibraryLockFile(file_name);
                if (File.Exists(lck))
                    return File.ReadAllText(lck).Trim();
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Locks the library file for editing by this user. False when another user holds the
        /// lock (unless take_over) or the lock file cannot be written: the library then opens
        /// read-only.
        /// </summary>
        public bool _f1eda_(string file_name, bool take_over)
        {
            if (string.IsNullOrEmpty(file_name))
                return false;
            string holder = LibraryLockHolder(file_name);
            if (holder != null && holder != LibraryLockOwner() && !take_over)
                return false;
            try
            {
                File.WriteAllText(LibraryLockFile(file_name), LibraryLockOwner());
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Releases this user's lock of the library file. True when the library is not locked by
        /// anyone else afterwards.
        /// </summary>
        public bool _f1ed6_(string file_name)
        {
            if (string.IsNullOrEmpty(file_name))
                return false;
            string holder = LibraryLockHolder(file_name);
            if (holder == null)
                return true;
            if (holder != LibraryLockOwner())
                return false;
            try
            {
                File.Delete(LibraryLockFile(file_name));
                return true;
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Tells the user that another user edits the library. Opening (show_only false) asks
        /// whether to go on read-only and returns false when the user declines; show_only just
        /// reports the lock. True when the library is not locked by another user.
        /// </summary>
        public bool _f1ed7_(string file_name, bool show_only)
        {
            string holder = LibraryLockHolder(file_name);
            if (holder == null || holder == LibraryLockOwner())
                return true;
            string text = Path.GetFileName(file_name) + ": " + holder;
            if (show_only)
            {
                MessageBox.Show(this, text, AppName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return MessageBox.Show(this, text, AppName, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
        }
    }
}
