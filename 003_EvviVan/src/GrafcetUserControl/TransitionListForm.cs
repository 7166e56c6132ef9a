/*
 * Lets the user pick one entry from a dictionary whose keys are tab-separated paths, shown as a
 * tree built from those paths. The chosen node's value comes back through SelectedItems after the
 * form closes with OK. Keys are sorted naturally and split at tabs, and each path prefix gets one
 * node, kept in the tree dictionary. Apply is enabled only while a leaf is selected, and
 * double-clicking a leaf also closes the form with OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace GrafcetUserControl
{
	public partial class TransitionListForm : Form
	{
		Dictionary<string, string> item_dic;

		public List<string> SelectedItems
		{
			get
			{
				// Holds at most one value: the Tag of the selected node, or nothing when no node
				// is selected.
				List<string> res = new List<string>();

				try {
					if (treeView1.SelectedNode != null && treeView1.SelectedNode.Tag is string)
					{
						res.Add((string)treeView1.SelectedNode.Tag);
					}
				} catch {
					//nothing
				}
				return res;
			}
		}
		public string WindowTitle
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		public TransitionListForm(Dictionary<string, string> items, string windowTitle) : this(items)
		{
			WindowTitle = windowTitle;
		}

		private Dictionary<Control, string> dicControls = new Dictionary<Control, string>();
		private Dictionary<string, string> dicTranslations = new Dictionary<string, string>();

		private Dictionary<string, TreeNode> tree = new Dictionary<string, TreeNode>();

		public TransitionListForm(Dictionary<string, string> items)
		{
			InitializeComponent();
			// With null items the tree stays empty, and dicControls keeps its empty initial
			// dictionary.
			if (items == null)
				return;

			this.item_dic = items;
			List<string> keys = new List<string>(items.Keys);

			using (var comparer = new NaturalComparer())
			{
				keys.Sort(comparer);
			}

			// The hidden list box gets the same sorted keys.
			foreach (string s in keys)
				listBox1.Items.Add(s);

			// Temporary root; only its children are moved into the tree view at the end.
			TreeNode tmp_node = new TreeNode();

			foreach (string s in keys)
			{
				TreeNode last_node = tmp_node;
				string levels = "";
				string[] lvl = s.Split('\t');

				// Example: for the keys "A\tB" then "A\tC", the first creates node "A" with child
				// "B". The second finds "A" under the path "A" and adds only "C".
				foreach (string l in lvl)
				{
					if(!string.IsNullOrEmpty(levels))
						levels += "\t";
					levels += l;
					if (tree.ContainsKey(levels))
						last_node = tree[levels];
					else {
						TreeNode n = new TreeNode();
						n.Text = l;
						// A node gets the value of the key that first created it, so an inner node
						// such as "A" carries the value of the first key below it in sorted order.
						n.Tag = item_dic[s];
						last_node.Nodes.Add(n);
						tree.Add(levels, n);
						last_node = n;
					}
				}
			}
			TreeNode[] t = new TreeNode[tmp_node.Nodes.Count];
			tmp_node.Nodes.CopyTo(t, 0);
			treeView1.Nodes.AddRange(t);
			this.dicControls = Translator.getControlDictionary(this);
		}

		public void setTranslations(Dictionary<string, string> dicT)
		{
			dicTranslations = dicT;
			Translator.setTranslations(this.dicControls, this.dicTranslations);
		}

		void Button1Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modally shown form closes it.
			DialogResult = DialogResult.OK;
		}

		void Button2Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
		}

		void ListBox1Format(object sender, ListControlConvertEventArgs e)
		{
			string txt;

			if (dicTranslations != null && dicTranslations.TryGetValue(e.Value.ToString(), out txt))
				e.Value = txt;
		}

		void ListBox1MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (listBox1.IndexFromPoint(e.Location) != ListBox.NoMatches)
			{
				DialogResult = DialogResult.OK;
			}
		}
		void TreeView1NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Node != null && e.Node.Tag is string)
			{
				// Inner nodes also carry a string Tag, so this child check is what limits closing
				// to leaves.
				if (e.Node.Nodes == null || e.Node.Nodes.Count < 1)
				{
					DialogResult = DialogResult.OK;
				}
			}
		}
		void TreeView1AfterSelect(object sender, TreeViewEventArgs e)
		{
			try {
				if (e.Node != null)
				{
					// Mirrors the double-click rule, so Apply and double-click accept the same
					// nodes.
					if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
						button1.Enabled = false;
					else
						button1.Enabled = true;
				} else {
					button1.Enabled = false;
				}
			} catch {}
		}
	}
}
