using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The main window's file and edit commands (new: the code holds them and nothing started
    /// them): opening a folder of pages or a library file as a project, a new page, saving a
    /// page or a project through the program's writer, the question which changes to save
    /// (_confirm_save) on closing, the session read back at the start, undo and redo.
    /// </summary>
    public partial class MainFrame
    {
        /// <summary>The main window is closing: its views close with it and stay in the session.</summary>
        bool closing_all;

        /// <summary>
        /// Opens a folder of pages or a library file as a project: in the library window (as a tab,
        /// LibraryWindow._f11e4_, unless it is open there already) and among the main window's projects,
        /// listed in the object browser. Null when it cannot be opened.
        /// </summary>
        public FTProject OpenProject(string file_name)
        {
            FTProject prj = Projects.FirstOrDefault(p => SameFile(p.file_name, file_name));
            if (prj != null) return prj;
            FTProject[] open = LibraryWindow._f11e3_();
            prj = open == null ? null : open.FirstOrDefault(p => p != LibraryWindow.StandardSymbolTree && SameFile(p.file_name, file_name));
            if (prj == null) prj = LibraryWindow._f11e4_(file_name);
            if (prj == null) return null;
            Projects.Add(prj);
            _f1855_ = prj;
            if (object_browser != null && !object_browser.IsDisposed) object_browser._f21b9_(prj);
            return prj;
        }

        static bool SameFile(string a, string b)
        {
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b)) return false;
            try
            {
                return string.Equals(Path.GetFullPath(a).TrimEnd(Path.DirectorySeparatorChar), Path.GetFullPath(b).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>File, open folder: a folder of pages becomes a project.</summary>
        void OpenFolderClick(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.SelectedPath = _f1a7c_._f22d2_;
                if (dlg.ShowDialog(this) == DialogResult.OK) OpenProject(dlg.SelectedPath);
            }
        }

        /// <summary>File, open library: a library file becomes a project.</summary>
        void OpenLibraryClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "*.lib|*.lib|*.*|*.*", InitialDirectory = _f1a7c_._f22d2_ })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) OpenProject(dlg.FileName);
            }
        }

        /// <summary>The project of the active page, else the one selected in the object browser.</summary>
        FTProject ActiveProject
        {
            get { return ActiveView != null && ActiveView.Circuit != null ? GetProject(ActiveView.Circuit) : _f1855_; }
        }

        /// <summary>
        /// File, new page: an empty page in the active project (in its folder, under the next free
        /// name), or alone in the default folder when no project is open; shown in a new view.
        /// </summary>
        public FTCircuit NewPage()
        {
            FTProject prj = ActiveProject;
            string folder = null;
            if (prj != null && !string.IsNullOrEmpty(prj.file_name))
                folder = Directory.Exists(prj.file_name) ? prj.file_name : Path.GetDirectoryName(Path.GetFullPath(prj.file_name));
            string file = GetNewCircuitFileName("circuit", "circ", folder, true, null);
            FTCircuit circ = new FTCircuit(_f1311_) { file_name = file, description = Path.GetFileNameWithoutExtension(file) };
            circ.SetChangedFlag();
            if (prj != null && prj._f411e_ != null && prj._f411e_._f4113_(circ))
            {
                _f1c05_(prj, circ);
                LibraryWindow.RefreshSymbolView();
            }
            _f1b0e_(circ, 0, true);
            return circ;
        }

        /// <summary>Writes circ to file_name through the program's writer; it then stands unchanged under that name.</summary>
        public bool SavePage(FTCircuit circ, string file_name)
        {
            // written unchanged, so it is read back unchanged
            bool changed = circ.changed, saved;
            circ.ResetChangedFlag();
            try
            {
                saved = LibraryWindow.SaveUnwatched(GetProject(circ), () => new XMLInOut(_f1311_)._f45cd_(file_name, circ, null, true, false));
            }
            catch (Exception)
            {
                saved = false;
            }
            if (!saved)
            {
                if (changed) circ.SetChangedFlag();
                MessageBox.Show(this, SharedResources.TransProg("~MessageErrorWritingFile") + Environment.NewLine + file_name, AppName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            circ.file_name = file_name;
            circ.ResetChangedFlag();
            // a folder of pages holds nothing but its pages (as SaveWholeProject writes it): with
            // none of them changed any more, it is left unchanged
            FTProject prj = GetProject(circ);
            if (prj != null && Directory.Exists(prj.file_name) && !prj._f411e_.Cast<FTCircuit>().Any(c => c.changed)) prj._f2c30_ = false;
            _f1b2a_(prj);
            return true;
        }

        /// <summary>
        /// Saves a project: a folder of pages writes its changed pages to their files, a library
        /// file is written with all its pages (SaveProject). Afterwards it stands unchanged.
        /// </summary>
        public bool SaveWholeProject(FTProject prj)
        {
            if (Directory.Exists(prj.file_name))
            {
                foreach (FTCircuit circ in prj._f411e_.Cast<FTCircuit>().ToList())
                {
                    if (circ.changed && !SavePage(circ, circ.file_name)) return false;
                }
            }
            else
            {
                List<FTCircuit> changed = prj._f411e_.Cast<FTCircuit>().Where(c => c.changed).ToList();
                changed.ForEach(c => c.ResetChangedFlag());
                if (!SaveProject(prj, true, false))
                {
                    changed.ForEach(c => c.SetChangedFlag());
                    return false;
                }
            }
            prj._f2c30_ = false;
            _f1b2a_(prj);
            return true;
        }

        /// <summary>File, save: the active page to its file (asked for when it has none).</summary>
        void SaveClick(object sender, EventArgs e)
        {
            if (ActiveView == null || ActiveView.Circuit == null) return;
            if (string.IsNullOrEmpty(ActiveView.Circuit.file_name)) SaveAsClick(sender, e);
            else SavePage(ActiveView.Circuit, ActiveView.Circuit.file_name);
        }

        /// <summary>File, save as: the active page to a file the user names.</summary>
        void SaveAsClick(object sender, EventArgs e)
        {
            if (ActiveView == null || ActiveView.Circuit == null) return;
            FTCircuit circ = ActiveView.Circuit;
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = SharedResources.TransProg("~FileTypeCircuitFiles") + " (*.circ;*.ct)|*.circ;*.ct|" + SharedResources.TransProg("~FileTypeAllFiles") + "|*.*";
                dlg.FileName = circ.file_name;
                if (dlg.ShowDialog(this) == DialogResult.OK && SavePage(circ, dlg.FileName)) ActiveView.Text = circ.description;
            }
        }

        /// <summary>File, save project: the project of the active page (or the one selected in the object browser).</summary>
        void SaveProjectClick(object sender, EventArgs e)
        {
            FTProject prj = ActiveProject;
            if (prj != null) SaveWholeProject(prj);
        }

        /// <summary>File, save project as: the project written to a library file the user names, with all its pages.</summary>
        void SaveProjectAsClick(object sender, EventArgs e)
        {
            FTProject prj = ActiveProject;
            if (prj == null) return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "*.lib|*.lib|*.*|*.*" })
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                string old = prj.file_name;
                prj.file_name = dlg.FileName;
                if (!SaveWholeProject(prj)) prj.file_name = old;
            }
        }

        /// <summary>File, page properties of the active page.</summary>
        void PagePropertiesClick(object sender, EventArgs e)
        {
            if (ActiveView != null && ActiveView.Circuit != null) OpenCircuitProps(ActiveView.Circuit, default(CircuitPropertiesDialog.SelectOptimalTab), null, ActiveView);
        }

        /// <summary>
        /// The changed items that have a file: projects with a change, and changed pages outside
        /// a project (only is given: that page alone).
        /// </summary>
        ArrayList ChangedItems(FTCircuit only)
        {
            ArrayList items = new ArrayList();
            if (only == null)
            {
                foreach (FTProject prj in Projects)
                {
                    if (prj != null && prj._f411e_ != null && !string.IsNullOrEmpty(prj.file_name) && (prj._f2c30_ || prj._f411e_.Cast<FTCircuit>().Any(c => c.changed))) items.Add(prj);
                }
            }
            foreach (CircuitWindow view in _f1a16_)
            {
                FTCircuit circ = view.Circuit;
                if (circ == null || (only != null && circ != only) || !circ.changed || string.IsNullOrEmpty(circ.file_name) || GetProject(circ) != null || items.Contains(circ)) continue;
                items.Add(circ);
            }
            return items;
        }

        /// <summary>
        /// Asks which of the changed items to save (_confirm_save; its Cancel needs a licence)
        /// and saves those chosen. False when the user cancelled.
        /// </summary>
        public bool ConfirmSave(ArrayList items)
        {
            if (items.Count == 0) return true;
            using (_confirm_save dlg = new _confirm_save(0, items))
            {
                // OK closes the dialog after its own click handler took the choice (Mono closes a
                // dialog as soon as a button's DialogResult is set, before the button's Click)
                dlg.ButtonOK.DialogResult = DialogResult.None;
                dlg.ButtonOK.Click += (s, e) => dlg.DialogResult = DialogResult.OK;
                if (dlg.ShowDialog(this) == DialogResult.Cancel) return false;
            }
            foreach (object item in items)
            {
                if (item is FTProject) SaveWholeProject((FTProject)item);
                else if (item is FTCircuit) SavePage((FTCircuit)item, ((FTCircuit)item).file_name);
            }
            return true;
        }

        /// <summary>The main window closes: the changes to save are asked for first.</summary>
        void MainFrameClosing(object sender, FormClosingEventArgs e)
        {
            if (_f1a78_) return;
            e.Cancel = !ConfirmSave(ChangedItems(null));
            closing_all = !e.Cancel;
        }

        /// <summary>A view closes by itself: a changed page outside a project shown nowhere else is asked for.</summary>
        void PageClosing(object sender, FormClosingEventArgs e)
        {
            CircuitWindow view = (CircuitWindow)sender;
            if (closing_all || e.CloseReason == CloseReason.MdiFormClosing || _f1a16_.Count(v => v.Circuit == view.Circuit) > 1) return;
            e.Cancel = !ConfirmSave(ChangedItems(view.Circuit));
        }

        /// <summary>
        /// Opens again what was open at the last close (Session.xml): the projects, then the pages
        /// shown, the one active then active again. Files that are gone are left out.
        /// </summary>
        void RestoreSession()
        {
            List<string> projects, pages;
            if (!new XMLInOut(_f1311_).ReadSession(_f1a05_, out projects, out pages)) return;
            foreach (string file in projects)
            {
                if (Directory.Exists(file) || File.Exists(file)) OpenProject(file);
            }
            foreach (string file in pages)
            {
                FTCircuit circ = null;
                foreach (FTProject prj in Projects)
                {
                    circ = circ ?? prj._f411e_.Cast<FTCircuit>().FirstOrDefault(c => SameFile(c.file_name, file));
                }
                if (circ == null && File.Exists(file))
                {
                    circ = Path.GetExtension(file).ToUpperInvariant() == ".CT" ? new FTCircuit(file, _f1311_) : new XMLInOut(_f1311_)._f47a2_(file, null);
                }
                if (circ != null) _f1b0e_(circ, 0, true);
            }
        }

        /// <summary>Edit, undo (undo false: redo) on the active page; the steps of the project's other pages recorded with it go along.</summary>
        void UndoRedo(bool undo)
        {
            if (ActiveView == null || ActiveView.Circuit == null) return;
            FTCircuit circ = ActiveView.Circuit;
            FTCircuit.UndoStep step = undo ? circ.Undo() : circ.Redo();
            if (step == null) return;
            FTProject prj = GetProject(circ);
            if (prj != null)
            {
                foreach (FTCircuit other in prj._f411e_)
                {
                    List<FTCircuit.UndoStep> steps = undo ? other.undo_steps : other.redo_steps;
                    if (other == circ || steps.Count == 0 || steps[steps.Count - 1].linked_id != step.ID) continue;
                    if (undo) other.Undo(); else other.Redo();
                    InvalidateAllViews(other, false);
                }
                _f1c05_(prj, circ);
            }
            InvalidateAllViews(circ, false);
        }

        /// <summary>The Edit menu opens: undo and redo name the step they would take.</summary>
        void EditMenuOpening(object sender, EventArgs e)
        {
            FTCircuit circ = ActiveView == null ? null : ActiveView.Circuit;
            List<FTCircuit.UndoStep> undo = circ == null ? null : circ.undo_steps, redo = circ == null ? null : circ.redo_steps;
            menuItemUndo.Enabled = undo != null && undo.Count > 0;
            menuItemRedo.Enabled = redo != null && redo.Count > 0;
            menuItemUndo.Text = SharedResources.TransProg("~MenuItemUndo") + (menuItemUndo.Enabled ? " " + SharedResources.TransProg(undo[undo.Count - 1].action) : string.Empty);
            menuItemRedo.Text = SharedResources.TransProg("~MenuItemRedo") + (menuItemRedo.Enabled ? " " + SharedResources.TransProg(redo[redo.Count - 1].action) : string.Empty);
        }

        /// <summary>The Edit menu closed: undo and redo are enabled again for their shortcuts.</summary>
        void EditMenuClosed(object sender, EventArgs e)
        {
            menuItemUndo.Enabled = menuItemRedo.Enabled = true;
        }
    }
}
