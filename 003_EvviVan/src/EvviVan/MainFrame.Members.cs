using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Members the windows of the main window call on it (new: the library window, the circuit
    /// views, the object browser and the dialogs use them and nothing defined them).
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>Dialogs that stay registered with the main window until they close.</summary>
        public class _c1897_ : Collection<Form>
        {
            protected override void InsertItem(int index, Form item)
            {
                base.InsertItem(index, item);
                item.FormClosed += (s, e) => Remove(item);
            }
        }

        /// <summary>The open cable-symbol dialogs (_c88_ registers itself).</summary>
        public readonly _c1897_ _f1897_ = new _c1897_();

        /// <summary>The project selected in the object browser.</summary>
        public FTProject _f1855_;

        /// <summary>Circuits read by read_file3 and kept until delete_mem, by full file name.</summary>
        readonly Dictionary<string, FTCircuit> _f1a7f_ = new Dictionary<string, FTCircuit>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// The modifier keys (Control, Shift or both) that turn the mouse wheel into zoom, from the
        /// option _f2549_ ("Control", "Shift", "Control, Shift"); Control when the option is unset.
        /// </summary>
        public Keys ZoomKey
        {
            get
            {
                Keys key;
                if (!string.IsNullOrEmpty(_f1a7c_._f2549_) && Enum.TryParse(_f1a7c_._f2549_, true, out key))
                {
                    return key & (Keys.Control | Keys.Shift);
                }
                return Keys.Control;
            }
        }

        /// <summary>The enabled menu item whose shortcut is keys, or null.</summary>
        ToolStripMenuItem _f1913_(ToolStripItemCollection items, Keys keys)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem menu_item = item as ToolStripMenuItem;
                if (menu_item == null) continue;
                if (menu_item.ShortcutKeys == keys && keys != Keys.None && menu_item.Enabled)
                {
                    return menu_item;
                }
                ToolStripMenuItem sub = _f1913_(menu_item.DropDownItems, keys);
                if (sub != null) return sub;
            }
            return null;
        }

        /// <summary>Whether keys is the shortcut of a main-window command (the object browser then keeps the key).</summary>
        public bool _f1914_(Keys keys)
        {
            return menuStrip1 != null && _f1913_(menuStrip1.Items, keys) != null;
        }

        /// <summary>
        /// Runs the main-window command whose shortcut is keys, for keys pressed in the library
        /// window or the object browser (called _f1915_ there). Returns whether one ran.
        /// </summary>
        public bool TestAllShortcutKeys(Keys keys)
        {
            ToolStripMenuItem item = menuStrip1 == null ? null : _f1913_(menuStrip1.Items, keys);
            if (item == null) return false;
            item.PerformClick();
            return true;
        }

        /// <summary>
        /// With Control and Alt held, runs the command whose shortcut is Control+Alt+key.
        /// Returns whether one ran.
        /// </summary>
        public bool ControlAltKeyDown(Keys key)
        {
            if ((Control.ModifierKeys & (Keys.Control | Keys.Alt)) != (Keys.Control | Keys.Alt)) return false;
            return TestAllShortcutKeys(key | Keys.Control | Keys.Alt);
        }

        /// <summary>Closing the library window by the user ends the program.</summary>
        public void AbortProgram()
        {
            Close();
        }

        /// <summary>Makes view the active circuit view.</summary>
        public void _f1a37_(_c93_ view)
        {
            if (view != null && !_f1a16_.Contains(view))
            {
                _f1a16_.Add(view);
            }
            _f1a9b_ = view;
        }

        /// <summary>The first open view of circ, or null.</summary>
        public _c93_ _f18c5_(FTCircuit circ)
        {
            foreach (_c93_ view in _f1a16_)
            {
                if (view._fd9c_ == circ && !view.IsDisposed) return view;
            }
            return null;
        }

        /// <summary>
        /// A file name in folder that no file and no open circuit uses yet: prefix + number + "."
        /// + extension, numbered from 1 (numbered false tries prefix alone first). reserved names
        /// (may be null) are skipped as well.
        /// </summary>
        public string GetNewCircuitFileName(string prefix, string extension, string folder, bool numbered, ICollection<string> reserved)
        {
            if (string.IsNullOrEmpty(folder)) folder = _f1a7c_._f22d2_;
            for (int n = numbered ? 1 : 0; ; n++)
            {
                string file = Path.Combine(folder ?? string.Empty, prefix + (n == 0 ? string.Empty : n.ToString()) + "." + extension);
                if (File.Exists(file) || (reserved != null && reserved.Contains(file))) continue;
                bool open = false;
                foreach (_c93_ view in _f1a16_)
                {
                    if (view._fd9c_ != null && string.Equals(view._fd9c_.file_name, file, StringComparison.OrdinalIgnoreCase))
                    {
                        open = true;
                        break;
                    }
                }
                if (!open) return file;
            }
        }

        /// <summary>A new circuit file name name1, name2 ... in folder (the library window's unplaced objects).</summary>
        public string _f1ac7_(string name, string folder)
        {
            return GetNewCircuitFileName(name, "circ", folder, true, null);
        }

        /// <summary>Reads a symbol or circuit file and keeps it until delete_mem; null when it cannot be read.</summary>
        public FTCircuit read_file3(string file_name)
        {
            string key = Path.GetFullPath(file_name);
            FTCircuit circ;
            if (_f1a7f_.TryGetValue(key, out circ)) return circ;
            try
            {
                circ = new XMLInOut(_f1311_)._f47a2_(key, null);
            }
            catch (Exception)
            {
                return null;
            }
            if (circ != null) _f1a7f_[key] = circ;
            return circ;
        }

        /// <summary>Drops the circuit read_file3 kept for file_name.</summary>
        public void delete_mem(string file_name)
        {
            _f1a7f_.Remove(Path.GetFullPath(file_name));
        }
        /// <summary>The splitter beside panel (the left or the right docking panel).</summary>
        Splitter _f1a5c_(Panel panel)
        {
            return panel == _f401_ ? _f1fee_ : panel == _fc18_ ? _f1fef_ : null;
        }

        /// <summary>
        /// Docks form (the library window or the object browser) into panel, filling it; the
        /// panel keeps the width last given to that window.
        /// </summary>
        public void _f1a5e_(Form form, Panel panel)
        {
            if (form.Parent != null && form.Parent != panel)
            {
                form.Parent.Controls.Remove(form);
            }
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            if (!panel.Controls.Contains(form))
            {
                panel.Controls.Add(form);
            }
            int width = form == _f14c0_ ? _f1b3c_ : _f1b3d_;
            if (width > 50) panel.Width = width;
            panel.Visible = true;
            Splitter splitter = _f1a5c_(panel);
            if (splitter != null) splitter.Visible = true;
            form.Show();
        }

        /// <summary>Makes form a window of its own again (it may still sit in a docking panel).</summary>
        public static void _f1a5f_(Form form)
        {
            if (form.Parent != null)
            {
                form.Parent.Controls.Remove(form);
            }
            form.Dock = DockStyle.None;
            form.TopLevel = true;
        }

        /// <summary>Takes form out of panel; it keeps the panel's width for its next docking.</summary>
        public void _f1a60_(Form form, Panel panel)
        {
            if (panel.Controls.Contains(form))
            {
                if (form == _f14c0_) _f1b3c_ = panel.Width; else _f1b3d_ = panel.Width;
            }
            _f1a5f_(form);
            form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            if (form.Owner == null && form != this) form.Owner = this;
        }

        /// <summary>Hides the docking panels that hold no window any more, with their splitters.</summary>
        public void _f1e55_()
        {
            foreach (Panel panel in new Panel[] { _f401_, _fc18_ })
            {
                bool used = panel.Controls.Count > 0;
                panel.Visible = used;
                _f1a5c_(panel).Visible = used;
            }
        }

        /// <summary>
        /// The object browser was moved or resized: floating, its place is kept for the next
        /// start; docked in a panel, that panel is remembered.
        /// </summary>
        public void _f1cf2_(Form browser)
        {
            Panel panel = browser.Parent as Panel;
            _f1a7c_.object_browser_dock_left = panel == _f401_;
            _f1a7c_.object_browser_dock_right = panel == _fc18_;
            if (panel == null)
            {
                _f1a7c_.object_browser_location = browser.Location;
                _f1a7c_.object_browser_size = browser.Size;
            }
            else
            {
                _f1b3d_ = panel.Width;
            }
        }
    }
}
