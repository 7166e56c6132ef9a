/*
 * Shows a template tree as a TreeView and closes with what the user asked for. File nodes carry
 * their full path in Tag, while folder nodes and the recently-added node carry none, so
 * SelectedFile is null for them. Every selection change runs UpdateButtons. Each way out except
 * Cancel goes through Close(action, file), which sets _f1841_ and FileName before DialogResult OK.
 * Browse also records the browsed file in the tree's recently-added list before closing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.Config.Base.Templates;

namespace ValdeVan.EvviVan.Config.Controls.Templates
{
    /// <summary>
    /// The template browser: the template files of a template tree (built-in and user folders,
    /// and the files added lately), from which one is chosen, opened for editing, or a new one
    /// asked for. What was asked for is in _f1841_, the chosen file in FileName.
    /// </summary>
    public class TemplateManagementDialog : Form
    {
        /// <summary>What the dialog was closed with.</summary>
        public enum _f5bd3_
        {
            /// <summary>
            /// Stays the value when the dialog ends through the cancel button or the close box,
            /// since neither passes through Close(action, file).
            /// </summary>
            None,
            Selected,
            CreateNew,
            Edit
        }

        private readonly TemplateTree tree;
        private readonly TreeView treeView = new TreeView();
        private readonly Button buttonSelect = new Button();
        private readonly Button buttonEdit = new Button();
        private readonly Button buttonNew = new Button();
        private readonly Button buttonBrowse = new Button();
        private readonly Button buttonCancel = new Button();

        /// <summary>
        /// Set only by Close(action, file), so it is still None when ShowDialog returns Cancel.
        /// </summary>
        public _f5bd3_ _f1841_ = _f5bd3_.None;

        /// <summary>The chosen template file.</summary>
        public string FileName { get; set; }

        /// <summary>The project and page the template is chosen for, as the caller gave them.</summary>
        public FTProject Project { get; private set; }
        public FTCircuit Circuit { get; private set; }
        public long CircuitID { get; private set; }
        public Dictionary<string, List<XMLInOut.DkiDbStruct>> DkiDataBases { get; private set; }

        public TemplateManagementDialog(TemplateTree tree, string caption, string current_file, TemplateNode start_folder, FTProject prj, FTCircuit circ, long circ_id, Dictionary<string, List<XMLInOut.DkiDbStruct>> dki_dbs)
        {
            this.tree = tree;
            Project = prj;
            Circuit = circ;
            CircuitID = circ_id;
            DkiDataBases = dki_dbs;

            SuspendLayout();
            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.AfterSelect += (sender, e) => UpdateButtons();
            treeView.NodeMouseDoubleClick += (sender, e) =>
            {
                // A double-click on a folder node does nothing because its Tag is not a string. On
                // a file node it acts like the select button.
                if (SelectedFile != null)
                    Close(_f5bd3_.Selected, SelectedFile);
            };

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.TopDown, AutoSize = true, Padding = new Padding(6) };
            AddButton(buttons, buttonSelect, "~ButtonSelect", (sender, e) => Close(_f5bd3_.Selected, SelectedFile));
            AddButton(buttons, buttonEdit, "~ButtonEdit", (sender, e) => Close(_f5bd3_.Edit, SelectedFile));
            // CreateNew carries no file, so FileName is null afterwards.
            AddButton(buttons, buttonNew, "~ButtonNew", (sender, e) => Close(_f5bd3_.CreateNew, null));
            AddButton(buttons, buttonBrowse, "~ButtonBrowse", (sender, e) => Browse());
            AddButton(buttons, buttonCancel, "~ButtonCancel", null);
            // WinForms closes the form through this DialogResult, which leaves _f1841_ and
            // FileName untouched.
            buttonCancel.DialogResult = DialogResult.Cancel;

            Controls.Add(treeView);
            Controls.Add(buttons);
            AcceptButton = buttonSelect;
            CancelButton = buttonCancel;
            Text = caption;
            ClientSize = new Size(520, 400);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ResumeLayout(false);

            FillTree(current_file, start_folder);
            UpdateButtons();
            SharedResources.TranslateControls(this);
        }

        private void AddButton(FlowLayoutPanel panel, Button button, string text, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(110, 23);
            if (click != null)
                button.Click += click;
            panel.Controls.Add(button);
        }

        /// <summary>
        /// One node per folder of the tree with its files below it, and a node of the files added
        /// lately. The current file, when listed, is selected, else the start folder when given.
        /// </summary>
        private void FillTree(string current_file, TemplateNode start_folder)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            TreeNode selected = null;
            TreeNode start = null;
            if (tree != null)
            {
                // The recently-added node is added first and is searched first. A match for the
                // current file there wins over one in the folders.
                if (tree.RecentlyAddedItems.Count > 0)
                {
                    TreeNode recent = treeView.Nodes.Add(SharedResources.TransProg("~LabelRecentlyAdded"));
                    foreach (KeyValuePair<string, string> item in tree.RecentlyAddedItems)
                    {
                        // The entry's value is its label. An empty label falls back to the file
                        // name, so a key of "C:\T\pump.tpl" with value "" shows as "pump".
                        TreeNode file = recent.Nodes.Add(string.IsNullOrEmpty(item.Value) ? Path.GetFileNameWithoutExtension(item.Key) : item.Value);
                        file.Tag = item.Key;
                        if (selected == null && IsSameFile(item.Key, current_file))
                            selected = file;
                    }
                    recent.Expand();
                }
                foreach (TemplateNode folder in tree.Children)
                {
                    // Only the first folder holding the current file keeps the selection. The ref
                    // start is set by whichever folder, at any depth, is start_folder.
                    TreeNode found = AddFolder(treeView.Nodes, folder, current_file, start_folder, ref start);
                    if (selected == null)
                        selected = found;
                }
            }
            // The start folder is selected only when the current file was not found anywhere.
            if (selected == null)
                selected = start;
            treeView.EndUpdate();
            // Setting SelectedNode fires AfterSelect and so UpdateButtons. The explicit call in
            // the constructor covers the case where nothing is selected.
            if (selected != null)
                treeView.SelectedNode = selected;
        }

        private TreeNode AddFolder(TreeNodeCollection nodes, TemplateNode folder, string current_file, TemplateNode start_folder, ref TreeNode start)
        {
            TreeNode selected = null;
            // The label falls back from DisplayName to DirectoryPath to an empty string.
            TreeNode node = nodes.Add(SharedResources.TransProg(folder.DisplayName ?? folder.DirectoryPath ?? ""));
            node.ToolTipText = folder.DirectoryPath;
            if (folder == start_folder)
                start = node;
            // Files are searched before subfolders, so a file directly in this folder wins over a
            // match further down.
            foreach (string file_name in folder.GetFiles())
            {
                TreeNode file = node.Nodes.Add(Path.GetFileNameWithoutExtension(file_name));
                file.Tag = file_name;
                if (selected == null && IsSameFile(file_name, current_file))
                    selected = file;
            }
            foreach (TemplateNode child in folder.Children)
            {
                TreeNode found = AddFolder(node.Nodes, child, current_file, start_folder, ref start);
                if (selected == null)
                    selected = found;
            }
            // A folder is expanded when it is marked expanded, is the start folder, or holds the
            // current file at any depth. The third case opens the whole path down to the selected
            // file.
            if (folder.Expanded || selected != null || folder == start_folder)
                node.Expand();
            return selected;
        }

        private static bool IsSameFile(string a, string b)
        {
            // An empty or null name never matches, so a missing current_file selects nothing.
            if (string.IsNullOrEmpty(a) || string.IsNullOrEmpty(b))
                return false;
            try
            {
                // Full paths resolve relative parts, so "a\..\b.tpl" and "b.tpl" in the same
                // working folder compare equal, ignoring case. Names that GetFullPath rejects fall
                // back to a plain case-insensitive comparison.
                return string.Equals(Path.GetFullPath(a), Path.GetFullPath(b), StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>The file of the selected node; null for a folder node.</summary>
        private string SelectedFile
        {
            get { return treeView.SelectedNode == null ? null : treeView.SelectedNode.Tag as string; }
        }

        /// <summary>The folder node above the selected file is read-only (built-in templates).</summary>
        private bool SelectedIsReadOnly
        {
            get
            {
                string file = SelectedFile;
                if (file == null || tree == null)
                    return false;
                return IsInReadOnlyFolder(tree, file);
            }
        }

        /// <summary>
        /// Only folders below the given one are tested, not the root itself.
        /// </summary>
        private static bool IsInReadOnlyFolder(TemplateNode folder, string file)
        {
            foreach (TemplateNode child in folder.Children)
            {
                string dir = child.DirectoryPath;
                // Only the file's own directory is compared. A file in an unmarked subfolder of a
                // read-only folder therefore counts as writable.
                if (child.ReadOnly && !string.IsNullOrEmpty(dir) && IsSameFile(Path.GetDirectoryName(file), dir))
                    return true;
                if (IsInReadOnlyFolder(child, file))
                    return true;
            }
            return false;
        }

        private void UpdateButtons()
        {
            buttonSelect.Enabled = SelectedFile != null;
            // Files of read-only folders can be chosen but not opened for editing.
            buttonEdit.Enabled = SelectedFile != null && !SelectedIsReadOnly;
        }

        /// <summary>
        /// A template file from anywhere: the tree's pattern and the further file types of its
        /// root ("label|pattern" entries joined by '#').
        /// </summary>
        private void Browse()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                string filter = "";
                // The filter alternates label and pattern. For example, pattern "*.tpl" with extra
                // types "Old|*.old#broken" gives "<name> (*.tpl)|*.tpl|Old|*.old|<all files>
                // (*.*)|*.*".
                if (tree != null && !string.IsNullOrEmpty(tree.FilePattern))
                    filter = SharedResources.TransProg(tree.DisplayName ?? "") + " (" + tree.FilePattern + ")|" + tree.FilePattern;
                if (tree != null && !string.IsNullOrEmpty(tree.RootData._f5559_))
                {
                    foreach (string entry in tree.RootData._f5559_.Split('#'))
                    {
                        string[] parts = entry.Split('|');
                        // Extra entries without exactly one '|', like "broken" above, are dropped.
                        if (parts.Length == 2)
                            filter += (filter.Length > 0 ? "|" : "") + SharedResources.TransProg(parts[0]) + "|" + parts[1];
                    }
                }
                // The all-files entry is always last, so the filter is never empty even when the
                // tree is null.
                filter += (filter.Length > 0 ? "|" : "") + SharedResources.TransProg("~FileTypeAllFiles") + " (*.*)|*.*";
                ofd.Filter = filter;
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    if (tree != null)
                        tree.AddNewRecentlyAddedItem(ofd.FileName, null);
                    Close(_f5bd3_.Selected, ofd.FileName);
                }
            }
        }

        private void Close(_f5bd3_ action, string file_name)
        {
            _f1841_ = action;
            FileName = file_name;
            // DialogResult OK makes ShowDialog return OK for Selected, Edit and CreateNew alike.
            // Callers tell them apart by _f1841_.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
