using System;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.Table.Base;

namespace ValdeVan.EvviVan.Table.Controls
{
	/// <summary>
	/// Asks for the number of rows and columns of a new table; CreateTable makes the table object
	/// the page places (a table component whose text box holds one line per row, cells split at
	/// tabs).
	/// </summary>
	public class InsertTableDialog : Form
	{
		private readonly NumericUpDown numericUpDownRows = new NumericUpDown();
		private readonly NumericUpDown numericUpDownColumns = new NumericUpDown();

		/// <summary>
		/// location: top-left corner of the dialog on the screen; int.MinValue in both coordinates
		/// centres it on its owner.
		/// </summary>
		public InsertTableDialog(Point location, int rows, int columns)
		{
			Text = "~TitleInsertTable";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(230, 100);
			if (location.X == int.MinValue && location.Y == int.MinValue)
			{
				StartPosition = FormStartPosition.CenterParent;
			}
			else
			{
				StartPosition = FormStartPosition.Manual;
				Location = location;
			}

			Label labelRows = new Label { Text = "~LabelNumberOfRows", Location = new Point(10, 12), AutoSize = true };
			Label labelColumns = new Label { Text = "~LabelNumberOfColumns", Location = new Point(10, 40), AutoSize = true };
			numericUpDownRows.SetBounds(150, 10, 70, 20);
			numericUpDownColumns.SetBounds(150, 38, 70, 20);
			numericUpDownRows.Minimum = numericUpDownColumns.Minimum = 1;
			numericUpDownRows.Maximum = numericUpDownColumns.Maximum = 1000;
			numericUpDownRows.Value = Math.Max(1, Math.Min(1000, rows));
			numericUpDownColumns.Value = Math.Max(1, Math.Min(1000, columns));

			Button buttonOK = new Button { Text = "~ButtonOK", DialogResult = DialogResult.OK };
			Button buttonCancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
			buttonOK.SetBounds(64, 68, 75, 23);
			buttonCancel.SetBounds(145, 68, 75, 23);
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;

			Controls.AddRange(new Control[] { labelRows, numericUpDownRows, labelColumns, numericUpDownColumns, buttonOK, buttonCancel });
			SharedResources.TranslateControls(this);
		}

		public int Rows
		{
			get { return (int)numericUpDownRows.Value; }
		}

		public int Columns
		{
			get { return (int)numericUpDownColumns.Value; }
		}

		/// <summary>
		/// A table component of Rows x Columns empty cells, sized by the table's default row height
		/// and column width.
		/// </summary>
		public SydaRo CreateTable()
		{
			Table2D table = new Table2D(Rows, Columns);
			string[] lines = new string[table.Rows.Count];
			for (int r = 0; r < lines.Length; r++)
			{
				lines[r] = new string('\t', table.ColumnCount - 1);
			}
			SydaRo component = new SydaRo(FTObject.ObjectType.Table);
			component.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(lines, table.FontName, table.FontHeight, FontStyle.Regular, 0, Color.Black,
				SydaRo.ComponentGraphics._f343c_.Left, SydaRo.ComponentGraphics._f343d_.Top, SydaRo.ComponentGraphics.FTTextBox.TextType.Normal);
			component.GraphProps.text_box._f349d_ = true;
			component.GraphProps.extent.Width = table.Width;
			component.GraphProps.extent.Height = table.Height;
			return component;
		}
	}
}
