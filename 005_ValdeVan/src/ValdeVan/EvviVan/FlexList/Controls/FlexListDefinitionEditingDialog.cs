using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.FlexList.Base;

namespace ValdeVan.EvviVan.FlexList.Controls
{
	/// <summary>
	/// Edits a parts-list definition: name, comment, the object class listed, the columns (the
	/// properties the objects of that class offer, in the order checked) and the sort column;
	/// beside them the quick view sets font, spaces and lines per page and previews the list
	/// evaluated on the root. The properties offered are those of the root object's first object
	/// of the class. Edits go into ListDefinition at once; the caller keeps it only on OK.
	/// </summary>
	public class FlexListDefinitionEditingDialog : Form
	{
		private readonly IFlexListObject _root;
		private readonly TextBox textBoxName = new TextBox();
		private readonly TextBox textBoxComment = new TextBox();
		private readonly ComboBox comboBoxObjectClass = new ComboBox();
		private readonly CheckedListBox checkedListBoxColumns = new CheckedListBox();
		private readonly ComboBox comboBoxSort = new ComboBox();
		private readonly List<string> _checkedOrder = new List<string>();
		private readonly QuickViewCustomizingControl quickView = new QuickViewCustomizingControl();

		/// <summary>
		/// location: top-left corner on the screen; int.MinValue in both coordinates centres the
		/// dialog on its owner. root: the project (or page) whose objects are listed.
		/// </summary>
		public FlexListDefinitionEditingDialog(Point location, FlexListDefinition definition, IFlexListObject root)
		{
			ListDefinition = definition;
			_root = root;

			Text = "~TitlePartsList";
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(960, 420);
			MinimumSize = new Size(700, 300);
			if (location.X == int.MinValue && location.Y == int.MinValue)
			{
				StartPosition = FormStartPosition.CenterParent;
			}
			else
			{
				StartPosition = FormStartPosition.Manual;
				Location = location;
			}

			AnchorStyles across = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Label labelName = new Label { Text = "~LabelName", Location = new Point(10, 13), AutoSize = true };
			Label labelComment = new Label { Text = "~LabelComment", Location = new Point(10, 41), AutoSize = true };
			Label labelClass = new Label { Text = "~LabelObjectClass", Location = new Point(10, 69), AutoSize = true };
			Label labelColumns = new Label { Text = "~LabelColumns", Location = new Point(10, 97), AutoSize = true };
			Label labelSort = new Label { Text = "~LabelSortBy", Location = new Point(10, 360), AutoSize = true, Anchor = AnchorStyles.Bottom | AnchorStyles.Left };
			textBoxName.SetBounds(120, 10, 270, 20);
			textBoxComment.SetBounds(120, 38, 270, 20);
			comboBoxObjectClass.SetBounds(120, 66, 270, 21);
			checkedListBoxColumns.SetBounds(10, 115, 380, 235);
			comboBoxSort.SetBounds(120, 357, 270, 21);
			textBoxName.Anchor = textBoxComment.Anchor = comboBoxObjectClass.Anchor = across;
			checkedListBoxColumns.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			comboBoxSort.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			quickView.SetBounds(400, 10, 550, 370);
			quickView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			comboBoxObjectClass.DropDownStyle = comboBoxSort.DropDownStyle = ComboBoxStyle.DropDownList;
			checkedListBoxColumns.CheckOnClick = true;

			Button buttonOK = new Button { Text = "~ButtonOK" };
			Button buttonCancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
			buttonOK.SetBounds(794, 388, 75, 23);
			buttonCancel.SetBounds(875, 388, 75, 23);
			buttonOK.Anchor = buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			buttonOK.DialogResult = DialogResult.OK;
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			Controls.AddRange(new Control[] { labelName, textBoxName, labelComment, textBoxComment, labelClass, comboBoxObjectClass, labelColumns, checkedListBoxColumns, labelSort, comboBoxSort, quickView, buttonOK, buttonCancel });
			SharedResources.TranslateControls(this);

			textBoxName.Text = definition.Name;
			textBoxComment.Text = definition.Comment;
			foreach (FlexListObjectClass objectClass in root == null ? Enumerable.Empty<FlexListObjectClass>() : root.GetSupportedSubClasses())
			{
				comboBoxObjectClass.Items.Add(objectClass.Name);
			}
			if (!string.IsNullOrEmpty(definition.ObjectClass) && !comboBoxObjectClass.Items.Contains(definition.ObjectClass))
			{
				comboBoxObjectClass.Items.Add(definition.ObjectClass);
			}
			_checkedOrder.AddRange(definition.View.Columns.Select(c => c.PropertyName));
			comboBoxObjectClass.SelectedItem = definition.ObjectClass;
			FillProperties();
			comboBoxSort.SelectedItem = definition.SortProperty ?? "";

			quickView.ListDefinition = definition;
			quickView.RootObject = root;

			comboBoxObjectClass.SelectedIndexChanged += (s, e) => { _checkedOrder.Clear(); FillProperties(); StoreData(); };
			checkedListBoxColumns.ItemCheck += CheckedListBoxColumns_ItemCheck;
			comboBoxSort.SelectedIndexChanged += (s, e) => StoreData();
			textBoxName.TextChanged += (s, e) => StoreData();
			textBoxComment.TextChanged += (s, e) => StoreData();
		}

		/// <summary>The definition edited.</summary>
		public FlexListDefinition ListDefinition { get; private set; }

		/// <summary>ID of the page the dialog was opened from: the preview's catalogue language is that page's.</summary>
		public long CurrentCircuitID
		{
			get { return quickView.CurrentCircuitID; }
			set { quickView.CurrentCircuitID = value; quickView.UpdateView(); }
		}

		/// <summary>
		/// Lists the properties of the class chosen (the checked columns first, in their order),
		/// and the checked ones as sort choices.
		/// </summary>
		private void FillProperties()
		{
			string objectClass = comboBoxObjectClass.SelectedItem as string;
			List<string> properties = new List<string>(_checkedOrder);
			if (_root != null && objectClass != null)
			{
				IFlexListObject first = _root.GetAllSubObjectsOf(new _c385_(objectClass)).FirstOrDefault();
				if (first != null)
				{
					properties.AddRange(first.GetSupportedProperties().Select(p => p.Name).Where(n => !properties.Contains(n)));
				}
			}
			checkedListBoxColumns.Items.Clear();
			foreach (string property in properties)
			{
				checkedListBoxColumns.Items.Add(property, _checkedOrder.Contains(property));
			}
			FillSortChoices();
		}

		private void FillSortChoices()
		{
			object selected = comboBoxSort.SelectedItem;
			comboBoxSort.Items.Clear();
			comboBoxSort.Items.Add("");
			comboBoxSort.Items.AddRange(_checkedOrder.ToArray());
			comboBoxSort.SelectedItem = selected != null && comboBoxSort.Items.Contains(selected) ? selected : "";
		}

		private void CheckedListBoxColumns_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			string property = (string)checkedListBoxColumns.Items[e.Index];
			_checkedOrder.Remove(property);
			if (e.NewValue == CheckState.Checked)
			{
				_checkedOrder.Add(property);
			}
			FillSortChoices();
			StoreData();
		}

		/// <summary>
		/// Writes the dialog into the definition and updates the preview; columns kept keep their
		/// header and width, new ones are headed by their property name.
		/// </summary>
		private void StoreData()
		{
			ListDefinition.Name = textBoxName.Text;
			ListDefinition.Comment = textBoxComment.Text;
			ListDefinition.ObjectClass = comboBoxObjectClass.SelectedItem as string ?? ListDefinition.ObjectClass;
			string sort = comboBoxSort.SelectedItem as string;
			ListDefinition.SortProperty = string.IsNullOrEmpty(sort) ? null : sort;
			List<FlexListColumn> columns = _checkedOrder
				.Select(p => ListDefinition.View.Columns.FirstOrDefault(c => c.PropertyName == p) ?? new FlexListColumn(p, p))
				.ToList();
			ListDefinition.View.Columns.Clear();
			foreach (FlexListColumn column in columns)
			{
				ListDefinition.View.Columns.Add(column);
			}
			quickView.UpdateView();
		}
	}
}
