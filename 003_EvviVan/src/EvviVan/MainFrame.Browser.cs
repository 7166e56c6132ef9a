using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// What the object browser (ObjectBrowserWindow, ObjectBrowserWindow.cs) calls on the main window: the side panels
    /// it docks in, its floating place, the circuit windows it opens and closes, and the edits
    /// (properties, cut, copy, delete) it starts on the object selected in its tree.
    /// </summary>
    public partial class MainFrame
    {
        /// <summary>The project shown in the object browser's selected tab.</summary>
        public FTProject _f1855_;

        /// <summary>Where the object browser stays: docked left or right, or floating (with its
        /// place and size) and whether it then stays on top.</summary>
        public bool browser_docked_left = true, browser_docked_right, browser_on_top;
        public Point browser_location = new Point(32, 32);
        public Size browser_size = new Size(300, 500);

        /// <summary>Components last copied or cut from the object browser.</summary>
        public FTCircuit._c158_<SydaRo> browser_clipboard;

        /// <summary>The object browser window (created when it is first shown).</summary>
        public ObjectBrowserWindow object_browser;

        /// <summary>
        /// Shows the object browser (View menu) with a tab for each open project: floating, or
        /// docked at the side it was docked at last (left the first time).
        /// </summary>
        public void ShowObjectBrowser(bool floating)
        {
            if (object_browser == null || object_browser.IsDisposed)
                object_browser = new ObjectBrowserWindow(this);
            if (floating)
                browser_docked_left = browser_docked_right = false;
            else if (!browser_docked_left && !browser_docked_right)
                browser_docked_left = true;
            foreach (FTProject project in Projects)
                object_browser._f21b9_(project);
        }

        /// <summary>
        /// View menu, object browser docked (_f220d_) or floating (_f2242_): checking one shows
        /// the object browser that way and unchecks the other; unchecking hides it.
        /// </summary>
        void ObjectBrowserMenuClick(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (!item.Checked)
            {
                _f1e55_();
                return;
            }
            bool floating = item == _f2242_;
            (floating ? _f220d_ : _f2242_).Checked = false;
            if (floating && object_browser != null && !object_browser.IsDisposed && object_browser.Parent is Panel)
                _f1a60_(object_browser, (Panel)object_browser.Parent);
            ShowObjectBrowser(floating);
        }

        /// <summary>Refreshes the project's tree in the object browser when it shows the project.</summary>
        public void _f1b2a_(FTProject project)
        {
            if (object_browser != null && !object_browser.IsDisposed)
                object_browser._f1b2a_(project);
        }

        Panel dock_left, dock_right;
        Splitter split_left, split_right;

        void CreateDockPanels()
        {
            if (dock_left != null)
                return;
            dock_left = new Panel { Dock = DockStyle.Left, Width = browser_size.Width, Visible = false };
            dock_right = new Panel { Dock = DockStyle.Right, Width = browser_size.Width, Visible = false };
            split_left = new Splitter { Dock = DockStyle.Left, Visible = false };
            split_right = new Splitter { Dock = DockStyle.Right, Visible = false };
            // docked controls are laid out last to first: panel at the edge, its splitter inside
            Controls.AddRange(new Control[] { split_left, split_right, dock_left, dock_right });
            // the bars keep the whole width: they are laid out before the side panels
            statusStrip1.SendToBack();
            toolStripContainer1.SendToBack();
            menuStrip1.SendToBack();
        }

        /// <summary>The panel at the left edge the object browser docks in.</summary>
        public Panel _f401_ { get { CreateDockPanels(); return dock_left; } }

        /// <summary>The panel at the right edge the object browser docks in.</summary>
        public Panel _fc18_ { get { CreateDockPanels(); return dock_right; } }

        /// <summary>The splitter of the left panel (visible while something is docked there).</summary>
        public Splitter _f1fee_ { get { CreateDockPanels(); return split_left; } }

        /// <summary>The splitter of the right panel.</summary>
        public Splitter _f1fef_ { get { CreateDockPanels(); return split_right; } }

        /// <summary>Docks the form into the panel (filling it) and shows panel and splitter.</summary>
        public void _f1a5e_(Form form, Panel panel)
        {
            if (form.Parent != null && form.Parent != panel && form.Parent is Panel)
                _f1a60_(form, (Panel)form.Parent);
            form.TopLevel = false;
            form.FormBorderStyle = FormBorderStyle.None;
            form.Dock = DockStyle.Fill;
            panel.Controls.Add(form);
            panel.Visible = true;
            (panel == _f401_ ? _f1fee_ : _f1fef_).Visible = true;
            browser_docked_left = panel == _f401_;
            browser_docked_right = panel == _fc18_;
            form.Show();
        }

        /// <summary>Takes the form out of the panel and hides the panel and its splitter.</summary>
        public void _f1a60_(Form form, Panel panel)
        {
            panel.Controls.Remove(form);
            panel.Visible = false;
            (panel == _f401_ ? _f1fee_ : _f1fef_).Visible = false;
        }

        /// <summary>Makes the form a top-level window again (it floats over the main window).</summary>
        public static void _f1a5f_(Form form)
        {
            if (form.Parent != null)
                form.Parent.Controls.Remove(form);
            form.Dock = DockStyle.None;
            if (!form.TopLevel)
            {
                form.TopLevel = true;
                // Mono keeps the window a docked form had inside its panel, so it is never shown on
                // its own: a change of ShowInTaskbar makes its window anew, as a window of its own
                form.ShowInTaskbar = !form.ShowInTaskbar;
                form.ShowInTaskbar = !form.ShowInTaskbar;
            }
        }

        /// <summary>Hides the object browser (its close button): out of its panel, unchecked in
        /// the View menu.</summary>
        public void _f1e55_()
        {
            if (object_browser != null && !object_browser.IsDisposed)
            {
                if (object_browser.Parent is Panel)
                    _f1a60_(object_browser, (Panel)object_browser.Parent);
                _f1a5f_(object_browser);
                object_browser.Hide();
            }
            _f220d_.Checked = false;
            _f2242_.Checked = false;
        }

        /// <summary>
        /// After the object browser was moved, resized or unpinned: a form dragged to the left or
        /// right edge of the main window docks there; a docked form that was unpinned floats at
        /// its place; a floating form keeps its place and size for the next time.
        /// </summary>
        public void _f1cf2_(Form form)
        {
            const int edge = 24;
            if (form.Parent is Panel)
            {
                Panel panel = (Panel)form.Parent;
                if (form.Dock == DockStyle.Fill)
                    return;
                Point screen = panel.PointToScreen(form.Location);
                _f1a60_(form, panel);
                _f1a5f_(form);
                form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                form.Show();
                form.Location = screen;
                browser_docked_left = browser_docked_right = false;
            }
            else
            {
                Point client = PointToClient(form.Location);
                if (client.X < edge)
                {
                    _f1a5e_(form, _f401_);
                    return;
                }
                if (client.X + form.Width > ClientSize.Width - edge)
                {
                    _f1a5e_(form, _fc18_);
                    return;
                }
                browser_docked_left = browser_docked_right = false;
            }
            browser_location = form.Location;
            browser_size = form.Size;
        }

        /// <summary>The main menu item whose shortcut is keys (null when none).</summary>
        ToolStripMenuItem ShortcutItem(ToolStripItemCollection items, Keys keys)
        {
            foreach (ToolStripItem item in items)
            {
                ToolStripMenuItem mi = item as ToolStripMenuItem;
                if (mi == null)
                    continue;
                if (mi.ShortcutKeys == keys && mi.Enabled)
                    return mi;
                ToolStripMenuItem sub = ShortcutItem(mi.DropDownItems, keys);
                if (sub != null)
                    return sub;
            }
            return null;
        }

        /// <summary>True when keys is a shortcut of the main menu (the object browser then passes
        /// it on).</summary>
        public bool _f1914_(Keys keys)
        {
            return keys != Keys.None && ShortcutItem(menuStrip1.Items, keys) != null;
        }

        /// <summary>Runs the main menu command whose shortcut is keys; a key no command has goes
        /// to the active circuit window (Delete deletes its selection).</summary>
        public void _f1915_(Keys keys)
        {
            ToolStripMenuItem mi = ShortcutItem(menuStrip1.Items, keys);
            if (mi != null)
                mi.PerformClick();
            else if (ActiveView != null && !ActiveView.IsDisposed)
                ActiveView._fe4f_(keys);
        }

        /// <summary>The first window showing circ, null when it is not open.</summary>
        public CircuitWindow _f18c5_(FTCircuit circ)
        {
            return _f1a16_.FirstOrDefault(v => v.Circuit == circ);
        }

        /// <summary>Opens circ in a circuit window (or brings its window to the front) with the
        /// object id (if above 0) selected alone; activate makes the window the active one.</summary>
        public CircuitWindow _f1b0e_(FTCircuit circ, long id, bool activate)
        {
            CircuitWindow view = _f18c5_(circ);
            if (view == null)
            {
                view = new CircuitWindow(this, circ);
                view.MdiParent = this;
                view.FormClosing += new FormClosingEventHandler(PageClosing);
                view.Activated += new EventHandler(ViewActivated);
                // closed with the main window, the view stays listed for the session written then
                view.FormClosed += (s, e) => { if (closing_all) return; _f1a16_.Remove((CircuitWindow)s); if (ActiveView == s) ActiveView = null; };
                _f1a16_.Add(view);
                view.Show();
            }
            if (id > 0)
            {
                FTCircuit page;
                FTObject obj = FindProjectObject(id, out page);
                if (obj != null && page == circ)
                {
                    circ._fe7d_();
                    SelectInCircuit(obj);
                }
            }
            if (activate)
            {
                view.Activate();
                _f1a37_(view);
                _f1d16_(circ, id);
            }
            InvalidateAllViews(circ, false);
            return view;
        }

        /// <summary>Closes every window showing circ.</summary>
        public void _f1b0c_(FTCircuit circ)
        {
            foreach (CircuitWindow view in _f1a16_.Where(v => v.Circuit == circ).ToArray())
                view.Close();
        }

        FTObject FindProjectObject(long id, out FTCircuit page)
        {
            page = null;
            foreach (FTProject project in Projects)
            {
                FTObject obj = project != null ? project.FindObject(id, out page) : null;
                if (obj != null)
                    return obj;
            }
            return null;
        }

        static void SelectInCircuit(FTObject obj)
        {
            if (obj is SydaRo)
                ((SydaRo)obj).SelectObject();
            else if (obj is FTConnector)
                ((FTConnector)obj).SelectObject();
            else if (obj is FTLine)
                ((FTLine)obj).SelectObject();
        }

        void OpenObject(FTObject obj)
        {
            FTCircuit page;
            if (FindProjectObject(obj.ID, out page) != null && page != null)
                _f1b0e_(page, obj.ID, true);
        }

        /// <summary>Opens the page of the component with the component selected.</summary>
        public void _f2c8_(SydaRo comp) { OpenObject(comp); }

        /// <summary>Opens the page of the connector with the connector selected.</summary>
        public void _f18b1_(FTConnector connector) { OpenObject(connector); }

        /// <summary>Opens the page of the line with the line selected.</summary>
        public void _f18b2_(FTLine line) { OpenObject(line); }

        void OpenObjectProps(FTCircuit circ, FTObject obj)
        {
            using (ObjectPropertiesDialog dlg = new ObjectPropertiesDialog(this, circ, new FTObject[] { obj }))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    InvalidateAllViews(circ, false);
            }
        }

        /// <summary>The component properties of a component of circ.</summary>
        public void _f3e3_(FTCircuit circ, SydaRo comp)
        {
            using (ComponentPropertiesDialog dlg = new ComponentPropertiesDialog(this, circ, comp))
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    InvalidateAllViews(circ, false);
            }
        }

        /// <summary>The object properties of a connector of circ.</summary>
        public void _ff3d_(FTCircuit circ, FTConnector connector) { OpenObjectProps(circ, connector); }

        /// <summary>The object properties of a line of circ.</summary>
        public void _ffb8_(FTCircuit circ, FTLine line) { OpenObjectProps(circ, line); }

        /// <summary>Copies the selected components of circ (as clones) for pasting.</summary>
        public void _f1ae9_(FTCircuit circ)
        {
            FTCircuit._c158_<SydaRo> selected = circ.GetAllSelectedComponents();
            FTCircuit._c158_<SydaRo> copy = new FTCircuit._c158_<SydaRo>();
            foreach (SydaRo comp in selected)
                copy.Add(comp.Clone(true, false, true));
            browser_clipboard = copy;
        }

        /// <summary>Deletes the selected components of circ as one undoable step.</summary>
        public void _f1ada_(FTCircuit circ)
        {
            FTCircuit._c158_<SydaRo> selected = circ.GetAllSelectedComponents();
            if (selected.Count == 0)
                return;
            // their lines and joins go with them
            List<FTConnector> ends = new List<FTConnector>();
            foreach (SydaRo comp in selected)
                ends.AddRange(comp.GetAllConnectors());
            DeleteObjects(circ, selected, ends);
        }

        /// <summary>
        /// Deletes components of circ and the lines and joins of the connectors ends (theirs
        /// among them) as one undoable step.
        /// </summary>
        public void DeleteObjects(FTCircuit circ, IEnumerable<SydaRo> components, List<FTConnector> ends)
        {
            circ._f2da2_(false);
            circ.BackupProperties();
            foreach (FTConnector con in ends)
            {
                // a line may be held by either end of a join
                if (con.connection != null && con.connection.connection == con)
                    con.connection.line = null;
                con.line = null;
                con.ClearConnections();
            }
            foreach (SydaRo comp in components)
                circ.Components.Remove(comp);
            circ.RemoveDanglingElements();
            circ.RecordUndoStep("~ActionDeleteObjects", true, true, -1, false);
            FTProject project = GetProject(circ);
            if (project != null)
                project.SetChangedFlag(circ);
            circ._f2da4_();
            InvalidateAllViews(circ, false);
        }

        /// <summary>Cuts the selected components of circ: copies them, then deletes them.</summary>
        public void _f1ad7_(FTCircuit circ)
        {
            _f1ae9_(circ);
            _f1ada_(circ);
        }

        /// <summary>Closes a project: its circuit windows, its tab in the object browser and its
        /// entry in Projects.</summary>
        public void _f1b79_(FTProject project, bool ask_save)
        {
            if (project == null)
                return;
            // nothing here writes a project back: closing a changed one drops its changes, so
            // ask_save asks first
            if (ask_save && project._f2c30_)
            {
                if (MessageBox.Show(this, SharedResources.TransProg("~QuestionCloseProject"), AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }
            if (project._f411e_ != null)
                foreach (FTCircuit circ in project._f411e_)
                    _f1b0c_(circ);
            if (object_browser != null && !object_browser.IsDisposed)
                object_browser._f1b79_(project);
            Projects.Remove(project);
            if (_f1855_ == project)
                _f1855_ = null;
        }
    }
}
