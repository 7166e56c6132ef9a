using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.Config.Base.Templates;
using ValdeVan.EvviVan.FlexList.Base;
using ValdeVan.EvviVan.FlexList.Controls;
using ValdeVan.EvviVan.Table.Base;
using ValdeVan.EvviVan.Table.Controls;

namespace ValdeVan.EvviVan.Config.Controls.Templates
{
	/// <summary>
	/// Shows the template files of a template tree (its folders and the files in them) and lets
	/// one be picked, edited, or a new one be made. Every button but Cancel closes with OK;
	/// _f1841_ tells which was used and FileName holds the file chosen.
	/// </summary>
	public class TemplateManagementDialog : Form
	{
		/// <summary>What the dialog was closed with.</summary>
		public enum _f5bd3_
		{
			None,
			Selected,
			Edit,
			CreateNew,
		}

		private readonly TreeView treeViewTemplates = new TreeView();
		private readonly Button buttonSelect = new Button();
		private readonly Button buttonEdit = new Button();
		private readonly Button buttonNew = new Button();
		private readonly Button buttonCancel = new Button();
		private readonly string _filePattern;
		private TableView tableViewPreview;
		private IFlexListObject _previewRoot;
		private long[] _previewCircuitIDs;
		private string _previewLanguage;

		/// <summary>
		/// file_pattern: the files listed; null lists each folder's own pattern. selected_file is
		/// selected when found in the tree.
		/// </summary>
		public TemplateManagementDialog(TemplateTree templates, string title, string file_pattern, string selected_file)
		{
			_filePattern = file_pattern;
			Text = string.IsNullOrEmpty(title) ? templates.DisplayName : title;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(420, 360);
			MinimumSize = new Size(300, 240);

			treeViewTemplates.SetBounds(10, 10, 400, 305);
			treeViewTemplates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			treeViewTemplates.HideSelection = false;
			treeViewTemplates.AfterSelect += (s, e) => UpdateButtons();
			treeViewTemplates.NodeMouseDoubleClick += (s, e) => { if (FileName != null) Close(_f5bd3_.Selected); };

			Button[] buttons = { buttonSelect, buttonEdit, buttonNew, buttonCancel };
			string[] texts = { "~ButtonOK", "~ButtonEdit", "~ButtonNew", "~ButtonCancel" };
			for (int i = 0; i < buttons.Length; i++)
			{
				buttons[i].Text = texts[i];
				buttons[i].SetBounds(10 + i * 81, 325, 75, 23);
				buttons[i].Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			}
			buttonSelect.Click += (s, e) => Close(_f5bd3_.Selected);
			buttonEdit.Click += (s, e) => Close(_f5bd3_.Edit);
			buttonNew.Click += (s, e) => Close(_f5bd3_.CreateNew);
			buttonCancel.DialogResult = DialogResult.Cancel;
			CancelButton = buttonCancel;

			Controls.Add(treeViewTemplates);
			Controls.AddRange(buttons);
			SharedResources.TranslateControls(this);

			if (templates.RecentlyAddedItems.Count > 0)
			{
				TreeNode recent = new TreeNode(SharedResources.TransProg("~LabelRecentlyAdded", true));
				foreach (string item in templates.RecentlyAddedItems)
				{
					recent.Nodes.Add(new TreeNode(Path.GetFileNameWithoutExtension(item.Split('|')[0])) { Tag = item });
				}
				recent.Expand();
				treeViewTemplates.Nodes.Add(recent);
			}
			treeViewTemplates.Nodes.Add(CreateNode(templates, selected_file));
			UpdateButtons();
		}

		/// <summary>The button the dialog was closed with; None after Cancel.</summary>
		public _f5bd3_ _f1841_ { get; private set; }

		/// <summary>
		/// Full path of the file selected in the tree ("file|linked drawing" for a recently added
		/// one with a link); null when a folder or nothing is selected.
		/// </summary>
		public string FileName
		{
			get
			{
				TreeNode node = treeViewTemplates.SelectedNode;
				return node == null ? null : node.Tag as string;
			}
		}

		/// <summary>
		/// Shows beside the tree the parts list of the list template selected, evaluated on the
		/// root (on the pages circuit_ids, null: all) with the catalogue language dki_language.
		/// </summary>
		public void SetListPreview(IFlexListObject root, long[] circuit_ids, string dki_language)
		{
			_previewRoot = root;
			_previewCircuitIDs = circuit_ids;
			_previewLanguage = dki_language;
			tableViewPreview = new TableView
			{
				TableRenderer = new FlexListViewBitmapRenderer(),
				Translator = CommonContentTranslator.Instance,
				BorderStyle = BorderStyle.Fixed3D,
				AutoScroll = true,
			};
			ClientSize = new Size(ClientSize.Width + 310, ClientSize.Height);
			treeViewTemplates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			tableViewPreview.SetBounds(420, 10, 300, 305);
			tableViewPreview.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Controls.Add(tableViewPreview);
			treeViewTemplates.AfterSelect += (s, e) => UpdateListPreview();
			UpdateListPreview();
		}

		private void UpdateListPreview()
		{
			FlexListDefinition definition = new FlexListDefinition();
			Table2D table = null;
			if (FileName != null && definition.Load(FileName.Split('|')[0]))
			{
				table = FlexListEvaluator.Evaluate(new FlexListEvaluationParams
				{
					ListDefinition = definition,
					RootObject = _previewRoot,
					circuitIDs = _previewCircuitIDs,
					Translator = CommonContentTranslator.Instance,
					DkiLanguage = _previewLanguage,
				}).Table;
			}
			tableViewPreview.FontSizeFactor = definition.ListView.FontSizeFactor;
			tableViewPreview.AdditionalLineSpaceFactor = definition.ListView.AdditionalLineSpaceFactor;
			tableViewPreview.AdditionalCellSpaceFactor = definition.ListView.AdditionalCellSpaceFactor;
			tableViewPreview.SetTable(table, true);
		}

		private TreeNode CreateNode(TemplateNode folder, string selected_file)
		{
			TreeNode node = new TreeNode(SharedResources.TransProg(folder.DisplayName ?? "", true)) { Tag = folder };
			foreach (TemplateNode child in folder.Children)
			{
				node.Nodes.Add(CreateNode(child, selected_file));
			}
			string dir = folder.DirectoryPath;
			if (!string.IsNullOrEmpty(dir) && Directory.Exists(dir))
			{
				string[] files = Directory.GetFiles(dir, _filePattern ?? (string.IsNullOrEmpty(folder.FilePattern) ? "*.*" : folder.FilePattern));
				Array.Sort(files, StringComparer.CurrentCultureIgnoreCase);
				foreach (string file in files)
				{
					TreeNode fileNode = new TreeNode(Path.GetFileNameWithoutExtension(file)) { Tag = file };
					node.Nodes.Add(fileNode);
					if (selected_file != null && string.Equals(Path.GetFullPath(file), SafeFullPath(selected_file), StringComparison.OrdinalIgnoreCase))
					{
						treeViewTemplates.SelectedNode = fileNode;
					}
				}
			}
			if (folder.Expanded)
			{
				node.Expand();
			}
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

		/// <summary>
		/// Selecting and editing need a file; editing is not offered in a read-only folder (the
		/// built-in templates).
		/// </summary>
		private void UpdateButtons()
		{
			TreeNode node = treeViewTemplates.SelectedNode;
			TemplateNode folder = node == null ? null : (node.Tag as TemplateNode ?? (node.Parent == null ? null : node.Parent.Tag as TemplateNode));
			buttonSelect.Enabled = FileName != null;
			buttonEdit.Enabled = FileName != null && !(folder != null && folder.ReadOnly);
		}

		private void Close(_f5bd3_ result)
		{
			_f1841_ = result;
			DialogResult = DialogResult.OK;
		}
	}
}
