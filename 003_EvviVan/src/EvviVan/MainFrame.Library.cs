using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Members the symbol library window (LibraryWindow) calls on the main window (new): the lock that
    /// marks a common library file as being edited by one user. The lock is a file beside the
    /// library (name + ".lck", which the library window's file watchers ignore) holding the user
    /// and machine that opened the library for editing.
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// The libraries open in the library window, kept under the registry key RegKeyCompLib
        /// between sessions: each library's file (or folder) with its folded folders, the folded
        /// folders of the standard library and the library whose tab was selected.
        /// </summary>
        public class _ce3_
        {
            /// <summary>An open library: its file or folder and the paths of its folded folders.</summary>
            public class _ce4_
            {
                public string file_name;
                public List<string> _f12de_ = new List<string>();
            }

            /// <summary>The open libraries in tab order.</summary>
            public List<_ce4_> _f1a7e_ = new List<_ce4_>();
            /// <summary>The folded folders of the standard library.</summary>
            public List<string> standard_collapsed_list = new List<string>();
            /// <summary>The library whose tab was selected (null: the standard library's).</summary>
            public string selected_file;

            public _ce3_()
            {
            }

            /// <summary>Reads the libraries saved under reg_key.</summary>
            public _ce3_(string reg_key)
            {
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(reg_key))
                    {
                        if (key == null) return;
                        standard_collapsed_list = ReadList(key, "StandardCollapsed");
                        selected_file = key.GetValue("Selected") as string;
                        int count;
                        int.TryParse(Convert.ToString(key.GetValue("Count")), out count);
                        for (int i = 0; i < count; i++)
                        {
                            string file_name = key.GetValue("Library" + i) as string;
                            if (string.IsNullOrEmpty(file_name)) continue;
                            _f1a7e_.Add(new _ce4_ { file_name = file_name, _f12de_ = ReadList(key, "Collapsed" + i) });
                        }
                    }
                }
                catch (Exception)
                {
                    // damaged values: no libraries are reopened
                }
            }

            static List<string> ReadList(RegistryKey key, string name)
            {
                string[] values = key.GetValue(name) as string[];
                return values == null ? new List<string>() : new List<string>(values);
            }

            /// <summary>Writes the open libraries, the standard library's folded folders and the selected library under reg_key.</summary>
            public void SaveOptions(string reg_key, List<string> standard_collapsed, string selected)
            {
                standard_collapsed_list = standard_collapsed ?? new List<string>();
                selected_file = selected;
                try
                {
                    Registry.CurrentUser.DeleteSubKeyTree(reg_key, false);
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(reg_key))
                    {
                        key.SetValue("StandardCollapsed", standard_collapsed_list.ToArray(), RegistryValueKind.MultiString);
                        if (!string.IsNullOrEmpty(selected_file)) key.SetValue("Selected", selected_file);
                        key.SetValue("Count", _f1a7e_.Count);
                        for (int i = 0; i < _f1a7e_.Count; i++)
                        {
                            key.SetValue("Library" + i, _f1a7e_[i].file_name ?? string.Empty);
                            key.SetValue("Collapsed" + i, (_f1a7e_[i]._f12de_ ?? new List<string>()).ToArray(), RegistryValueKind.MultiString);
                        }
                    }
                }
                catch (Exception)
                {
                    // the libraries are simply not reopened next time
                }
            }
        }

        /// <summary>The libraries saved at the last close (read at the start).</summary>
        _ce3_ _f1a81_;

        /// <summary>
        /// The folded folders saved for a library when it was last open (file_name null: the
        /// standard library); null when none were saved. The library window folds them again
        /// when it opens the library.
        /// </summary>
        public List<string> _f12ab_(string file_name)
        {
            if (_f1a81_ == null) return null;
            if (file_name == null) return _f1a81_.standard_collapsed_list;
            foreach (_ce3_._ce4_ entry in _f1a81_._f1a7e_)
            {
                if (string.Equals(entry.file_name, file_name, StringComparison.OrdinalIgnoreCase)) return entry._f12de_;
            }
            return null;
        }

        /// <summary>
        /// Reopens in the library window the libraries that were open at the last close (those
        /// whose file or folder still exists) and selects the tab that was selected.
        /// </summary>
        void OpenSavedLibraries()
        {
            _f1a81_ = new _ce3_(RegKeyCompLib);
            if (LibraryWindow == null) return;
            foreach (_ce3_._ce4_ entry in _f1a81_._f1a7e_)
            {
                if ((File.Exists(entry.file_name) || Directory.Exists(entry.file_name)) && LibraryWindow._f11f5_(entry.file_name) == null)
                {
                    LibraryWindow._f11e4_(entry.file_name);
                }
            }
            if (!string.IsNullOrEmpty(_f1a81_.selected_file)) LibraryWindow._f11ee_(_f1a81_.selected_file);
        }

        /// <summary>The panel at the right edge the library window docks in, and its splitter.</summary>
        Panel library_panel;
        Splitter library_split;
        /// <summary>The library window is being moved between panel and floating (its hiding is then no user close).</summary>
        bool library_switching;

        void CreateLibraryPanel()
        {
            if (library_panel != null)
                return;
            CreateDockPanels();
            library_panel = new Panel { Dock = DockStyle.Right, Width = _f1b3c_ > 50 ? _f1b3c_ : 280, Visible = false };
            library_split = new Splitter { Dock = DockStyle.Right, Visible = false };
            // laid out before the object browser's panels: the library keeps the outer right edge
            Controls.AddRange(new Control[] { library_split, library_panel });
            statusStrip1.SendToBack();
            toolStripContainer1.SendToBack();
            menuStrip1.SendToBack();
            library_panel.SizeChanged += (s, e) => { if (library_panel.Visible) _f1b3c_ = library_panel.Width; };
            LibraryWindow.VisibleChanged += new EventHandler(LibraryVisibleChanged);
            LibraryWindow.DockChanged += new EventHandler(LibraryDockChanged);
        }

        /// <summary>
        /// Shows the library window as the View menu says: docked at the right edge (_f220e_),
        /// floating over the main window (_f2241_), or not at all.
        /// </summary>
        void ShowLibraryWindow()
        {
            if (LibraryWindow == null || LibraryWindow.IsDisposed)
                return;
            CreateLibraryPanel();
            library_switching = true;
            try
            {
                if (LibraryWindow.Parent == library_panel)
                {
                    library_panel.Controls.Remove(LibraryWindow);
                    library_panel.Visible = library_split.Visible = false;
                }
                if (_f220e_.Checked)
                {
                    LibraryWindow.Owner = null;
                    LibraryWindow.TopLevel = false;
                    LibraryWindow.FormBorderStyle = FormBorderStyle.None;
                    LibraryWindow.Dock = DockStyle.Fill;
                    library_panel.Controls.Add(LibraryWindow);
                    library_panel.Visible = library_split.Visible = true;
                    LibraryWindow.Show();
                }
                else if (_f2241_.Checked)
                {
                    _f1a5f_(LibraryWindow);
                    LibraryWindow.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    // Mono does not lay out the anchored parts when the border makes the client area smaller:
                    // they kept the docked width and, docked again, grew by the border each time
                    LibraryWindow.PerformLayout();
                    if (LibraryWindow.Owner == null) LibraryWindow.Owner = this;
                    LibraryWindow.Show();
                }
                else
                {
                    LibraryWindow.Hide();
                }
            }
            finally
            {
                library_switching = false;
            }
        }

        /// <summary>View menu, library docked (_f220e_) or floating (_f2241_): as ObjectBrowserMenuClick for the library window.</summary>
        void LibraryMenuClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Checked)
                (item == _f2241_ ? _f220e_ : _f2241_).Checked = false;
            ShowLibraryWindow();
        }

        /// <summary>The library window's close button hid it: its panel goes too and the View menu items are unchecked.</summary>
        void LibraryVisibleChanged(object sender, EventArgs e)
        {
            if (library_switching || LibraryWindow.Visible)
                return;
            if (LibraryWindow.Parent == library_panel)
                library_panel.Visible = library_split.Visible = false;
            _f220e_.Checked = _f2241_.Checked = false;
        }

        /// <summary>The docked library window undocked itself (dragging its title): it floats on at its place.</summary>
        void LibraryDockChanged(object sender, EventArgs e)
        {
            if (library_switching || LibraryWindow.Parent != library_panel || LibraryWindow.Dock == DockStyle.Fill)
                return;
            Point screen = library_panel.PointToScreen(LibraryWindow.Location);
            _f220e_.Checked = false;
            _f2241_.Checked = true;
            ShowLibraryWindow();
            LibraryWindow.Location = screen;
        }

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
