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

        /// <summary>
        /// Runs the main-window command whose shortcut is keys, for keys pressed in the library
        /// window (_f1914_/_f1915_: MainFrame.Browser.cs). Returns whether one ran.
        /// </summary>
        public bool TestAllShortcutKeys(Keys keys)
        {
            if (!_f1914_(keys)) return false;
            _f1915_(keys);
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
    }
}
