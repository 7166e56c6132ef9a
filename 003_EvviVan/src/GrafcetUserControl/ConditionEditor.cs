using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GrafcetUserControl
{
	/// <summary>
	/// Editor of a Grafcet condition (a transition's receptivity): a formula box and, when
	/// ShowButtons is set, buttons that insert the operators at the caret and a button that lets the
	/// user pick a variable from the variables tree.
	/// </summary>
	public class ConditionEditor : UserControl
	{
		/// <summary>
		/// Operator buttons: design-time text and what they insert.
		/// </summary>
		private static readonly string[,] Operators =
		{
			{ "*", "*" }, { "+", "+" }, { "/", "/" }, { "(", "(" }, { ")", ")" }, { "\u2191", "\u2191" }, { "\u2193", "\u2193" },
		};

		private readonly TextBox formulaTextBox = new TextBox();
		private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
		private readonly Button variablesButton = new Button();
		private Dictionary<string, string> dicTranslations;
		private Dictionary<Control, string> dicControls;

		public ConditionEditor()
		{
			SuspendLayout();
			formulaTextBox.Name = "formulaTextBox";
			formulaTextBox.Multiline = true;
			formulaTextBox.ScrollBars = ScrollBars.Vertical;
			formulaTextBox.Dock = DockStyle.Fill;
			formulaTextBox.TextChanged += (sender, e) => OnPreviewUpdateRequired();
			buttonPanel.Dock = DockStyle.Bottom;
			buttonPanel.AutoSize = true;
			buttonPanel.WrapContents = false;
			for (int i = 0; i < Operators.GetLength(0); i++)
			{
				string insert = Operators[i, 1];
				Button button = new Button { Text = Operators[i, 0], Width = 26, Height = 23, Margin = new Padding(1) };
				button.Click += (sender, e) => InsertAtCaret(insert);
				buttonPanel.Controls.Add(button);
			}
			variablesButton.Name = "variablesButton";
			variablesButton.Text = "~ButtonVariables";
			variablesButton.AutoSize = true;
			variablesButton.Height = 23;
			variablesButton.Margin = new Padding(1);
			variablesButton.Enabled = false;
			variablesButton.Click += VariablesButtonClick;
			buttonPanel.Controls.Add(variablesButton);
			Controls.Add(formulaTextBox);
			Controls.Add(buttonPanel);
			ResumeLayout(false);
			dicControls = Translator.getControlDictionary(this);
		}

		/// <summary>
		/// Raised (with null event args) whenever the formula changes.
		/// </summary>
		public event EventHandler PreviewUpdateRequired;

		protected virtual void OnPreviewUpdateRequired()
		{
			if (PreviewUpdateRequired != null)
				PreviewUpdateRequired(this, null);
		}

		public string Formula
		{
			get { return formulaTextBox.Text; }
			set { formulaTextBox.Text = value; }
		}

		/// <summary>
		/// Whether the formula box takes several lines.
		/// </summary>
		protected bool FormulaMultiline
		{
			get { return formulaTextBox.Multiline; }
			set { formulaTextBox.Multiline = value; }
		}

		public bool ShowButtons
		{
			get { return buttonPanel.Visible; }
			set { buttonPanel.Visible = value; }
		}

		private GetStringTreeDelegate getVariablesList;

		/// <summary>
		/// The variables offered by the variables button; without it the button stays disabled.
		/// </summary>
		public GetStringTreeDelegate GetVariablesList
		{
			set
			{
				getVariablesList = value;
				variablesButton.Enabled = value != null;
			}
		}

		public LockDialogDelegate lockDialogCallback { private get; set; }

		public void setTranslations(Dictionary<string, string> dicT)
		{
			dicTranslations = dicT;
			Translator.setTranslations(dicControls, dicTranslations);
		}

		/// <summary>
		/// Replaces the selection of the formula box with the text and puts the caret after it.
		/// </summary>
		private void InsertAtCaret(string text)
		{
			int start = formulaTextBox.SelectionStart;
			formulaTextBox.Text = formulaTextBox.Text.Remove(start, formulaTextBox.SelectionLength).Insert(start, text);
			formulaTextBox.SelectionStart = start + text.Length;
			formulaTextBox.SelectionLength = 0;
			formulaTextBox.Focus();
		}

		private void VariablesButtonClick(object sender, EventArgs e)
		{
			Dictionary<string, string> variables = getVariablesList != null ? getVariablesList() : null;
			if (variables == null || variables.Count == 0)
				return;
			if (lockDialogCallback != null)
				lockDialogCallback(true);
			try
			{
				using (TransitionListForm form = new TransitionListForm(variables))
				{
					form.setTranslations(dicTranslations);
					if (form.ShowDialog(this) == DialogResult.OK)
					{
						foreach (string variable in form.SelectedItems)
							InsertAtCaret(variable);
					}
				}
			}
			finally
			{
				if (lockDialogCallback != null)
					lockDialogCallback(false);
			}
		}
	}
}
