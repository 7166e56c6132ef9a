using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdeVan.EvviVan.Config.Base.Templates;

namespace ValdeVan.EvviVan.Config.Controls.Templates
{
    /// <summary>
    /// The template browser (new: the page properties and the circuit view's parts-list tool
    /// open it through GlobalTemplateOptionsHandling._f1844_): the folders of a template tree
    /// with their files. The user picks a file (OK), asks to edit the picked file or to create a
    /// new template; _f1841_ tells which, FileName the file.
    /// </summary>
    public class TemplateManagementDialog : Form
    {
        /// <summary>What the user chose in the dialog.</summary>
        public enum _f5bd3_
        {
            None,
            Selected,
            Edit,
            CreateNew
        }

        private readonly TreeView treeView = new TreeView();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonEdit = new Button();
        private readonly Button buttonNew = new Button();
        private readonly Button buttonCancel = new Button();

        public TemplateManagementDialog(TemplateTree templates, string selected_file)
        {
            SuspendLayout();
            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.AfterSelect += (sender, e) => UpdateButtons();
            treeView.NodeMouseDoubleClick += (sender, e) =>
            {
                if (SelectedFile != null)
                    Close(_f5bd3_.Selected);
            };

            buttonOK.Text = "~ButtonOK";
            buttonOK.Click += (sender, e) => Close(_f5bd3_.Selected);
            buttonEdit.Text = "~ButtonEdit";
            buttonEdit.Click += (sender, e) => Close(_f5bd3_.Edit);
            buttonNew.Text = "~ButtonNew";
            buttonNew.Click += (sender, e) => Close(_f5bd3_.CreateNew);
            buttonCancel.Text = "~ButtonCancel";
            buttonCancel.DialogResult = DialogResult.Cancel;

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);
            buttons.Controls.Add(buttonEdit);
            buttons.Controls.Add(buttonNew);

            Controls.Add(treeView);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = templates != null && templates.DisplayName != null ? GalriVia.SharedResources.TransProg(templates.DisplayName) : string.Empty;
            ClientSize = new Size(420, 440);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            ResumeLayout(false);

            if (templates != null)
            {
                TreeNode root = AddFolder(treeView.Nodes, templates, selected_file);
                if (templates.RootData.Expanded) root.Expand();
            }
            UpdateButtons();
            GalriVia.SharedResources.TranslateControls(this);
        }

        /// <summary>What the dialog was closed with (None: cancelled).</summary>
        public _f5bd3_ _f1841_ { get; private set; }

        /// <summary>The template file picked (for Selected and Edit), else null.</summary>
        public string FileName { get; private set; }

        /// <summary>The file of the tree node picked, null for a folder or no pick.</summary>
        private string SelectedFile
        {
            get { return treeView.SelectedNode != null ? treeView.SelectedNode.Tag as string : null; }
        }

        // A folder node (its TemplateNode in Tag) holds its sub-folders, then its files (the file
        // path in Tag); a folder that does not exist shows empty. The file given is picked when it is found.
        private TreeNode AddFolder(TreeNodeCollection nodes, TemplateNode folder, string selected_file)
        {
            TreeNode node = nodes.Add(folder.DisplayName != null ? GalriVia.SharedResources.TransProg(folder.DisplayName) : folder.DirectoryPath ?? string.Empty);
            foreach (TemplateNode child in folder.Children)
            {
                TreeNode child_node = AddFolder(node.Nodes, child, selected_file);
                if (child.Expanded) child_node.Expand();
            }
            foreach (string file in folder.GetFiles())
            {
                TreeNode file_node = node.Nodes.Add(Path.GetFileNameWithoutExtension(file));
                file_node.Tag = file;
                file_node.ToolTipText = file;
                if (!string.IsNullOrEmpty(selected_file) && string.Equals(Path.GetFullPath(file), SafeFullPath(selected_file), StringComparison.OrdinalIgnoreCase))
                {
                    treeView.SelectedNode = file_node;
                }
            }
            node.Tag = folder;
            return node;
        }

        private static string SafeFullPath(string file)
        {
            try
            {
                return Path.GetFullPath(file);
            }
            catch (Exception)
            {
                return file;
            }
        }

        // OK and Edit need a picked file; a template of a read-only (built-in) folder can be
        // picked but not edited.
        private void UpdateButtons()
        {
            string file = SelectedFile;
            buttonOK.Enabled = file != null;
            buttonEdit.Enabled = file != null && !InReadOnlyFolder(treeView.SelectedNode);
        }

        private static bool InReadOnlyFolder(TreeNode node)
        {
            TemplateNode folder = node != null && node.Parent != null ? node.Parent.Tag as TemplateNode : null;
            return folder != null && folder.ReadOnly;
        }

        private void Close(_f5bd3_ choice)
        {
            _f1841_ = choice;
            FileName = choice == _f5bd3_.CreateNew ? null : SelectedFile;
            DialogResult = DialogResult.OK;
        }
    }
}
