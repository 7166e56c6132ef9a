/*
 * A Windows Forms dialog for editing a text box's text, frame and negate flags, alignment, color,
 * font and size. The constructor fills every control from its arguments and then links each size
 * text box to its _c300_ unit selector, in both directions. The properties read values back
 * straight from the controls, and width and height pass through the selector's unit on the way in
 * and out. OK sets DialogResult only after both sizes fall within 1 to MaxDimension. Cancel closes
 * through the DialogResult that the designer assigns to it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using GalriVia;
using CalnoLin;
namespace MivoTia
{
	/// <summary>
	/// 文字列ボックスの編集ダイアログです。
	/// </summary>
	public class TextBoxDialog : Form
	{
		/// <summary>
		/// This is the upper bound checked by OkButton_Click, and the lower bound there is 1. Both
		/// bounds apply to the converted values that BoxWidth and BoxHeight return, and the warning
		/// shows them converted with FTConvert._f3c70_.
		/// </summary>
		private const int MaxDimension = 4000;


		/// <summary>
		/// Set by the constructor and used only by HelpButton_Click, which skips the call when it
		/// is null.
		/// </summary>
		FunctionDiagramGUI.OpenHelp openHelp;
		Font textFont;
		/// <summary>
		/// The dialog owns this font: the setter disposes the previous instance before storing the
		/// new one. Callers assign a clone, as the constructor and FontButton_Click do, and must
		/// not dispose the instance the getter returns.
		/// </summary>
		public Font TextFont
		{
			get
			{
				return this.textFont;
			}
			set
			{
				this.textFont?.Dispose();
				this.textFont = value;
			}
		}

		public double BoxHeight
		{
			get
			{
				double retV;
				// Commas become dots so that "12,5" parses as 12.5 under the invariant culture.
				// Text that still fails to parse returns -1, and OkButton_Click then rejects it as
				// below 1.
				if (!Double.TryParse(this.heightTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out retV))
				{
					return -1;
				}
				// The Tag holds the selector attached by the constructor. With no selector, the
				// value passes through Dsd._f5107_ with true.
				_c300_ unitSelector = this.heightTextBox.Tag as _c300_;
				if (unitSelector != null)
				{
					retV = Dsd._f5107_(retV, unitSelector._f52bf_);
				}
				else
				{
					retV = Dsd._f5107_(retV, true);
				}
				return retV;
			}
			set
			{
				// The value is rounded to a whole number first, so 12.5 becomes 13. It is then
				// converted to mm when the selector's _f52bf_ is true, and to inch otherwise, and
				// shown with at most two decimals and a dot separator.
				value = Math.Round(value, MidpointRounding.AwayFromZero);
				_c300_ unitSelector = this.heightTextBox.Tag as _c300_;
				if (unitSelector != null)
				{
					this.heightTextBox.Text = FTConvert._f3c70_(value, unitSelector._f52bf_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch).ToString("0.##", CultureInfo.InvariantCulture);
				}
				else
				{
					this.heightTextBox.Text = FTConvert._f3c70_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
				}
			}
		}
		/// <summary>
		/// Works like BoxHeight, but on widthTextBox and its own selector.
		/// </summary>
		public double BoxWidth
		{
			get
			{
				double retV;
				if (!Double.TryParse(this.widthTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out retV))
				{
					return -1;
				}
				_c300_ unitSelector = this.widthTextBox.Tag as _c300_;
				if (unitSelector != null)
				{
					retV = Dsd._f5107_(retV, unitSelector._f52bf_);
				}
				else
				{
					retV = Dsd._f5107_(retV, true);
				}
				return retV;
			}
			
			set
			{
				value = Math.Round(value, MidpointRounding.AwayFromZero);
				_c300_ unitSelector = this.widthTextBox.Tag as _c300_;
				if (unitSelector != null)
				{
					this.widthTextBox.Text = FTConvert._f3c70_(value, unitSelector._f52bf_ ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch).ToString("0.##", CultureInfo.InvariantCulture);
				}
				else
				{
					this.widthTextBox.Text = FTConvert._f3c70_(value, FTUnitLength.Unit_mm).ToString("0.##", CultureInfo.InvariantCulture);
				}
			}
		}

		public System.Drawing.Color TextColor
		{
			get
			{
				return this.colorPanel.BackColor;
			}
			set
			{
				this.colorPanel.BackColor = value;
			}
		}

		public string BoxText
		{
			get
			{
				return this.textBox.Text;
			}
			set
			{
				this.textBox.Text = value;
			}
		}

		public bool Frame
		{
			get
			{
				return this.frameCheckBox.Checked;
			}
			set
			{
				this.frameCheckBox.Checked = value;
			}
		}

		public bool Negate
		{
			get
			{
				return this.negateCheckBox.Checked;
			}
			set
			{
				this.negateCheckBox.Checked = value;
			}
		}
		/// <summary>
		/// Combo indexes 0, 1 and 2 map to Left, Center and Right. No selection (-1) reads as Left,
		/// and the setter leaves the selection unchanged for any other enum value.
		/// </summary>
		internal HorizontalAlignment HAlign
		{
			get
			{
				switch (this.horizontalAlignComboBox.SelectedIndex)
				{
				case 0:		return HorizontalAlignment.Left;
				case 1:		return HorizontalAlignment.Center;
				case 2:		return HorizontalAlignment.Right;
				default:	return HorizontalAlignment.Left;
				}
			}
			set
			{
				switch (value)
				{
				case HorizontalAlignment.Left:		this.horizontalAlignComboBox.SelectedIndex = 0;	break;
				case HorizontalAlignment.Center:	this.horizontalAlignComboBox.SelectedIndex = 1;	break;
				case HorizontalAlignment.Right:		this.horizontalAlignComboBox.SelectedIndex = 2;	break;
				}
			}
		}

		/// <summary>
		/// Uses the same index mapping as HAlign, giving Top, Center and Bottom, with Top as the
		/// fallback.
		/// </summary>
		internal _c301_.VerticalAlignment VAlign
		{
			get
			{
				switch (this.verticalAlignComboBox.SelectedIndex)
				{
				case 0:		return _c301_.VerticalAlignment.Top;
				case 1:		return _c301_.VerticalAlignment.Center;
				case 2:		return _c301_.VerticalAlignment.Bottom;
				default:	return _c301_.VerticalAlignment.Top;
				}
			}
			set
			{
				switch (value)
				{
				case _c301_.VerticalAlignment.Top:		this.verticalAlignComboBox.SelectedIndex = 0;	break;
				case _c301_.VerticalAlignment.Center:	this.verticalAlignComboBox.SelectedIndex = 1;	break;
				case _c301_.VerticalAlignment.Bottom:	this.verticalAlignComboBox.SelectedIndex = 2;	break;
				}
			}
		}

		internal TextBoxDialog(string text, bool frame, bool negate, HorizontalAlignment halign, _c301_.VerticalAlignment valign, System.Drawing.Color color, double height_px, double width_px, Font f, FunctionDiagramGUI.OpenHelp openHelp, int position)
		{
			this.InitializeComponent();

			// The selectors and Tags must be linked before BoxHeight and BoxWidth are set, because
			// those setters read Tag to choose the unit. Without the link they would always format
			// in mm.
			this.widthUnitSelector._f52bd_ = this.widthTextBox;
			this.heightUnitSelector._f52bd_ = this.heightTextBox;
			this.widthTextBox.Tag = this.widthUnitSelector;
			this.heightTextBox.Tag = this.heightUnitSelector;
			this.BoxText = text;
			this.Frame = frame;
			this.VAlign = valign;
			this.HAlign = halign;
			this.TextColor = color;
			this.BoxHeight = height_px;
			this.BoxWidth = width_px;
			this.Negate = negate;
			// Cloning lets the caller keep ownership of f while the dialog disposes its own copy
			// through the TextFont setter.
			this.TextFont = (Font)f.Clone();

			// OptionLabel_Click reads these Tags to find the check box that each label toggles.
			this.frameLabel.Tag = this.frameCheckBox;
			this.negateLabel.Tag = this.negateCheckBox;

			_c300_._f52c1_(this, _c300_._f52bb_);

			FunctionDiagramGUI._c2ef_._f5122_(this);

			this.openHelp = openHelp;
			// A non-negative position hides both the frame check box and its label.
			if (position >= 0)
			{
				this.frameCheckBox.Visible = this.frameLabel.Visible = false;
			}
		}
		
		/// <summary>
		/// Width is checked before height, so only the first bad field is reported. That field is
		/// focused and selected, and DialogResult stays unset so the dialog remains open. Both
		/// messages convert their bounds with the width selector's unit.
		/// </summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			FTUnitLength unit = this.widthUnitSelector._f52bf_ ?
				FTUnitLength.Unit_mm :
				FTUnitLength.Unit_inch;

			if( this.BoxWidth < 1 ||
				this.BoxWidth > MaxDimension
				)
			{
				MessageBox.Show(
					FunctionDiagramGUI._c2ef_._f510e_._f5149_(FTConvert._f3c70_(1, unit), FTConvert._f3c70_(MaxDimension, unit), "0.##"),
					this.Text,
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);
				this.widthTextBox.Focus();
				this.widthTextBox.SelectAll();
			}
			else if(
				this.BoxHeight < 1 ||
				this.BoxHeight > MaxDimension
				)
			{
				MessageBox.Show(
					FunctionDiagramGUI._c2ef_._f510e_._f5149_(FTConvert._f3c70_(1, unit), FTConvert._f3c70_(MaxDimension, unit), "0.##"),
					this.Text,
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Warning);
				this.heightTextBox.Focus();
				this.heightTextBox.SelectAll();
			}
			else
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
			}
		}

		/// <summary>
		/// Exceptions are swallowed, so the color stays as it was if the color dialog fails.
		/// </summary>
		private void ColorButton_Click(object sender, EventArgs e)
		{
			try
			{
				using (ColorDialog colorDialog = new ColorDialog())
				{
					colorDialog.Color = this.TextColor;
					if (colorDialog.ShowDialog() == DialogResult.OK)
					{
						this.TextColor = colorDialog.Color;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The font dialog works on a temporary clone that is disposed afterwards, so the dialog's
		/// own font is only replaced on OK. The setter then disposes the old font.
		/// </summary>
		private void FontButton_Click(object sender, EventArgs e)
		{
			try
			{
				using (CalnoLin.FontDialog fontDialog = new CalnoLin.FontDialog())
				{
					using (Font f = (Font)this.TextFont.Clone())
					{
						fontDialog.Font = f;
						fontDialog._f28b5_ = 1;
						fontDialog._f28b6_ = 100;
						if (fontDialog.ShowDialog() == DialogResult.OK)
						{
							this.TextFont = (Font)fontDialog.Font.Clone();
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each clickable label toggles the CheckBox stored in its Tag. Labels without a CheckBox
		/// Tag do nothing.
		/// </summary>
		private void OptionLabel_Click(object sender, EventArgs e)
		{
			Label title = sender as Label;
			if (title != null)
			{
				CheckBox targetOption = title.Tag as CheckBox;
				if (targetOption != null)
				{
					targetOption.Checked = !targetOption.Checked;
				}
			}
		}
		private void HelpButton_Click(object sender, EventArgs e)
		{
			// Passes a fixed help key to the delegate supplied by the caller.
			this.openHelp?.Invoke("dsd-textbox-dialog");
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is disposed here, and only on the managed path.
			if (disposing)
			{
				if (this.components != null) components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		private System.Windows.Forms.TextBox textBox;
		private System.Windows.Forms.Label widthLabel;
		private System.Windows.Forms.Label heightLabel;
		private System.Windows.Forms.Label colorLabel;
		private System.Windows.Forms.Label horizontalAlignLabel;
		private System.Windows.Forms.Label verticalAlignLabel;
		private System.Windows.Forms.CheckBox frameCheckBox;
		private System.Windows.Forms.ComboBox horizontalAlignComboBox;
		private System.Windows.Forms.ComboBox verticalAlignComboBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Button helpButton;
		private System.Windows.Forms.TextBox widthTextBox;
		private System.Windows.Forms.TextBox heightTextBox;
		private System.Windows.Forms.Panel colorPanel;
		private System.Windows.Forms.Button colorButton;
		private System.Windows.Forms.Button fontButton;
		private System.Windows.Forms.TableLayoutPanel optionsTableLayoutPanel;
		private System.Windows.Forms.Label frameLabel;
		private System.Windows.Forms.TableLayoutPanel sizeTableLayoutPanel;
		private System.Windows.Forms.TableLayoutPanel buttonsTableLayoutPanel;
		private System.Windows.Forms.CheckBox negateCheckBox;
		private System.Windows.Forms.Label negateLabel;
		/// <summary>
		/// There is one selector per size box. The constructor cross-links each one with its text
		/// box through _f52bd_ and Tag.
		/// </summary>
		private _c300_ heightUnitSelector;
		private _c300_ widthUnitSelector;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.textBox = new System.Windows.Forms.TextBox();
			this.widthLabel = new System.Windows.Forms.Label();
			this.heightLabel = new System.Windows.Forms.Label();
			this.colorLabel = new System.Windows.Forms.Label();
			this.horizontalAlignLabel = new System.Windows.Forms.Label();
			this.verticalAlignLabel = new System.Windows.Forms.Label();
			this.frameCheckBox = new System.Windows.Forms.CheckBox();
			this.horizontalAlignComboBox = new System.Windows.Forms.ComboBox();
			this.verticalAlignComboBox = new System.Windows.Forms.ComboBox();
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.helpButton = new System.Windows.Forms.Button();
			this.widthTextBox = new System.Windows.Forms.TextBox();
			this.heightTextBox = new System.Windows.Forms.TextBox();
			this.colorPanel = new System.Windows.Forms.Panel();
			this.colorButton = new System.Windows.Forms.Button();
			this.fontButton = new System.Windows.Forms.Button();
			this.optionsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.negateCheckBox = new System.Windows.Forms.CheckBox();
			this.negateLabel = new System.Windows.Forms.Label();
			this.frameLabel = new System.Windows.Forms.Label();
			this.sizeTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.buttonsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
			this.heightUnitSelector = new _c300_();
			this.widthUnitSelector = new _c300_();
			this.optionsTableLayoutPanel.SuspendLayout();
			this.sizeTableLayoutPanel.SuspendLayout();
			this.buttonsTableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBox
			// 
			this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.textBox.Location = new System.Drawing.Point(12, 12);
			this.textBox.Multiline = true;
			this.textBox.Name = "textBox";
			this.textBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox.Size = new System.Drawing.Size(232, 206);
			this.textBox.TabIndex = 0;
			// 
			// widthLabel
			// 
			this.widthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.widthLabel.AutoSize = true;
			this.widthLabel.Location = new System.Drawing.Point(3, 9);
			this.widthLabel.Name = "widthLabel";
			this.widthLabel.Size = new System.Drawing.Size(68, 13);
			this.widthLabel.TabIndex = 0;
			this.widthLabel.Text = "~LabelWidth";
			// 
			// heightLabel
			// 
			this.heightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.heightLabel.AutoSize = true;
			this.heightLabel.Location = new System.Drawing.Point(3, 41);
			this.heightLabel.Name = "heightLabel";
			this.heightLabel.Size = new System.Drawing.Size(71, 13);
			this.heightLabel.TabIndex = 2;
			this.heightLabel.Text = "~LabelHeight";
			// 
			// colorLabel
			// 
			this.colorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.colorLabel.AutoSize = true;
			this.colorLabel.Location = new System.Drawing.Point(78, 46);
			this.colorLabel.Name = "colorLabel";
			this.colorLabel.Size = new System.Drawing.Size(64, 13);
			this.colorLabel.TabIndex = 1;
			this.colorLabel.Text = "~LabelColor";
			// 
			// horizontalAlignLabel
			// 
			this.horizontalAlignLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.horizontalAlignLabel.AutoSize = true;
			this.horizontalAlignLabel.Location = new System.Drawing.Point(3, 106);
			this.horizontalAlignLabel.Name = "horizontalAlignLabel";
			this.horizontalAlignLabel.Size = new System.Drawing.Size(139, 13);
			this.horizontalAlignLabel.TabIndex = 6;
			this.horizontalAlignLabel.Text = "~LabelHorizontalAdjustment";
			// 
			// verticalAlignLabel
			// 
			this.verticalAlignLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.verticalAlignLabel.AutoSize = true;
			this.verticalAlignLabel.Location = new System.Drawing.Point(15, 139);
			this.verticalAlignLabel.Name = "verticalAlignLabel";
			this.verticalAlignLabel.Size = new System.Drawing.Size(127, 13);
			this.verticalAlignLabel.TabIndex = 8;
			this.verticalAlignLabel.Text = "~LabelVerticalAdjustment";
			// 
			// frameCheckBox
			// 
			this.frameCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.frameCheckBox.AutoSize = true;
			this.frameCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.frameCheckBox.Location = new System.Drawing.Point(148, 76);
			this.frameCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.frameCheckBox.Name = "frameCheckBox";
			this.frameCheckBox.Size = new System.Drawing.Size(15, 14);
			this.frameCheckBox.TabIndex = 2;
			this.frameCheckBox.UseVisualStyleBackColor = true;
			// 
			// horizontalAlignComboBox
			// 
			this.horizontalAlignComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.optionsTableLayoutPanel.SetColumnSpan(this.horizontalAlignComboBox, 2);
			this.horizontalAlignComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.horizontalAlignComboBox.FormattingEnabled = true;
			this.horizontalAlignComboBox.Items.AddRange(new object[] {
            "~LabelLeft",
            "~LabelCenter",
            "~LabelRight"});
			this.horizontalAlignComboBox.Location = new System.Drawing.Point(148, 102);
			this.horizontalAlignComboBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.horizontalAlignComboBox.Name = "horizontalAlignComboBox";
			this.horizontalAlignComboBox.Size = new System.Drawing.Size(86, 21);
			this.horizontalAlignComboBox.TabIndex = 3;
			// 
			// verticalAlignComboBox
			// 
			this.verticalAlignComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.optionsTableLayoutPanel.SetColumnSpan(this.verticalAlignComboBox, 2);
			this.verticalAlignComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.verticalAlignComboBox.FormattingEnabled = true;
			this.verticalAlignComboBox.Items.AddRange(new object[] {
            "~LabelTop",
            "~LabelCenter",
            "~LabelBottom"});
			this.verticalAlignComboBox.Location = new System.Drawing.Point(148, 135);
			this.verticalAlignComboBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.verticalAlignComboBox.Name = "verticalAlignComboBox";
			this.verticalAlignComboBox.Size = new System.Drawing.Size(86, 21);
			this.verticalAlignComboBox.TabIndex = 4;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.Location = new System.Drawing.Point(9, 25);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(75, 23);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "~ButtonOK";
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler(this.OkButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Location = new System.Drawing.Point(90, 25);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(75, 23);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "~ButtonCancel";
			this.cancelButton.UseVisualStyleBackColor = true;
			// 
			// helpButton
			// 
			this.helpButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.helpButton.Location = new System.Drawing.Point(171, 25);
			this.helpButton.Name = "helpButton";
			this.helpButton.Size = new System.Drawing.Size(75, 23);
			this.helpButton.TabIndex = 2;
			this.helpButton.Text = "~ButtonHelp";
			this.helpButton.UseVisualStyleBackColor = true;
			this.helpButton.Click += new System.EventHandler(this.HelpButton_Click);
			// 
			// widthTextBox
			// 
			this.widthTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.widthTextBox.Location = new System.Drawing.Point(80, 6);
			this.widthTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.widthTextBox.Name = "widthTextBox";
			this.widthTextBox.Size = new System.Drawing.Size(60, 20);
			this.widthTextBox.TabIndex = 0;
			// 
			// heightTextBox
			// 
			this.heightTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.heightTextBox.Location = new System.Drawing.Point(80, 38);
			this.heightTextBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.heightTextBox.Name = "heightTextBox";
			this.heightTextBox.Size = new System.Drawing.Size(60, 20);
			this.heightTextBox.TabIndex = 2;
			// 
			// colorPanel
			// 
			this.colorPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.colorPanel.BackColor = System.Drawing.Color.White;
			this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.colorPanel.Location = new System.Drawing.Point(148, 41);
			this.colorPanel.Name = "colorPanel";
			this.colorPanel.Size = new System.Drawing.Size(54, 23);
			this.colorPanel.TabIndex = 1;
			// 
			// colorButton
			// 
			this.colorButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.colorButton.AutoSize = true;
			this.colorButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.colorButton.Location = new System.Drawing.Point(208, 41);
			this.colorButton.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.colorButton.Name = "colorButton";
			this.colorButton.Size = new System.Drawing.Size(26, 23);
			this.colorButton.TabIndex = 3;
			this.colorButton.Text = "...";
			this.colorButton.UseVisualStyleBackColor = true;
			this.colorButton.Click += new System.EventHandler(this.ColorButton_Click);
			// 
			// fontButton
			// 
			this.fontButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.fontButton.AutoSize = true;
			this.optionsTableLayoutPanel.SetColumnSpan(this.fontButton, 2);
			this.fontButton.Location = new System.Drawing.Point(148, 6);
			this.fontButton.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.fontButton.Name = "fontButton";
			this.fontButton.Size = new System.Drawing.Size(76, 23);
			this.fontButton.TabIndex = 0;
			this.fontButton.Text = "~ButtonFont";
			this.fontButton.UseVisualStyleBackColor = true;
			this.fontButton.Click += new System.EventHandler(this.FontButton_Click);
			// 
			// optionsTableLayoutPanel
			// 
			this.optionsTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.optionsTableLayoutPanel.ColumnCount = 3;
			this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.optionsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.optionsTableLayoutPanel.Controls.Add(this.negateCheckBox, 1, 5);
			this.optionsTableLayoutPanel.Controls.Add(this.negateLabel, 0, 5);
			this.optionsTableLayoutPanel.Controls.Add(this.fontButton, 1, 0);
			this.optionsTableLayoutPanel.Controls.Add(this.colorButton, 2, 1);
			this.optionsTableLayoutPanel.Controls.Add(this.colorLabel, 0, 1);
			this.optionsTableLayoutPanel.Controls.Add(this.colorPanel, 1, 1);
			this.optionsTableLayoutPanel.Controls.Add(this.horizontalAlignLabel, 0, 3);
			this.optionsTableLayoutPanel.Controls.Add(this.horizontalAlignComboBox, 1, 3);
			this.optionsTableLayoutPanel.Controls.Add(this.verticalAlignLabel, 0, 4);
			this.optionsTableLayoutPanel.Controls.Add(this.verticalAlignComboBox, 1, 4);
			this.optionsTableLayoutPanel.Controls.Add(this.frameCheckBox, 1, 2);
			this.optionsTableLayoutPanel.Controls.Add(this.frameLabel, 0, 2);
			this.optionsTableLayoutPanel.Location = new System.Drawing.Point(255, 12);
			this.optionsTableLayoutPanel.Name = "optionsTableLayoutPanel";
			this.optionsTableLayoutPanel.RowCount = 7;
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.optionsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.optionsTableLayoutPanel.Size = new System.Drawing.Size(237, 206);
			this.optionsTableLayoutPanel.TabIndex = 1;
			// 
			// negateCheckBox
			// 
			this.negateCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.negateCheckBox.AutoSize = true;
			this.negateCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.negateCheckBox.Location = new System.Drawing.Point(148, 168);
			this.negateCheckBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
			this.negateCheckBox.Name = "negateCheckBox";
			this.negateCheckBox.Size = new System.Drawing.Size(15, 14);
			this.negateCheckBox.TabIndex = 5;
			this.negateCheckBox.UseVisualStyleBackColor = true;
			// 
			// negateLabel
			// 
			this.negateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.negateLabel.AutoSize = true;
			this.negateLabel.Location = new System.Drawing.Point(62, 168);
			this.negateLabel.Name = "negateLabel";
			this.negateLabel.Size = new System.Drawing.Size(80, 13);
			this.negateLabel.TabIndex = 10;
			this.negateLabel.Text = "~OptionNegate";
			this.negateLabel.Click += new System.EventHandler(this.OptionLabel_Click);
			// 
			// frameLabel
			// 
			this.frameLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Right)));
			this.frameLabel.AutoSize = true;
			this.frameLabel.Location = new System.Drawing.Point(54, 76);
			this.frameLabel.Name = "frameLabel";
			this.frameLabel.Size = new System.Drawing.Size(88, 13);
			this.frameLabel.TabIndex = 2;
			this.frameLabel.Text = "~OptionDoFrame";
			this.frameLabel.Click += new System.EventHandler(this.OptionLabel_Click);
			// 
			// sizeTableLayoutPanel
			// 
			this.sizeTableLayoutPanel.ColumnCount = 3;
			this.sizeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.sizeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.sizeTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.sizeTableLayoutPanel.Controls.Add(this.heightUnitSelector, 2, 1);
			this.sizeTableLayoutPanel.Controls.Add(this.widthLabel, 0, 0);
			this.sizeTableLayoutPanel.Controls.Add(this.widthTextBox, 1, 0);
			this.sizeTableLayoutPanel.Controls.Add(this.heightTextBox, 1, 1);
			this.sizeTableLayoutPanel.Controls.Add(this.heightLabel, 0, 1);
			this.sizeTableLayoutPanel.Controls.Add(this.widthUnitSelector, 2, 0);
			this.sizeTableLayoutPanel.Location = new System.Drawing.Point(12, 224);
			this.sizeTableLayoutPanel.Name = "sizeTableLayoutPanel";
			this.sizeTableLayoutPanel.RowCount = 3;
			this.sizeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.sizeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.sizeTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.sizeTableLayoutPanel.Size = new System.Drawing.Size(232, 71);
			this.sizeTableLayoutPanel.TabIndex = 2;
			// 
			// buttonsTableLayoutPanel
			// 
			this.buttonsTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonsTableLayoutPanel.ColumnCount = 4;
			this.buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.buttonsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.buttonsTableLayoutPanel.Controls.Add(this.okButton, 1, 1);
			this.buttonsTableLayoutPanel.Controls.Add(this.cancelButton, 2, 1);
			this.buttonsTableLayoutPanel.Controls.Add(this.helpButton, 3, 1);
			this.buttonsTableLayoutPanel.Location = new System.Drawing.Point(243, 283);
			this.buttonsTableLayoutPanel.Name = "buttonsTableLayoutPanel";
			this.buttonsTableLayoutPanel.RowCount = 2;
			this.buttonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.buttonsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.buttonsTableLayoutPanel.Size = new System.Drawing.Size(249, 51);
			this.buttonsTableLayoutPanel.TabIndex = 3;
			// 
			// heightUnitSelector
			// 
			this.heightUnitSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.heightUnitSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.heightUnitSelector.FormattingEnabled = true;
			this.heightUnitSelector.Location = new System.Drawing.Point(146, 37);
			this.heightUnitSelector.MinimumSize = new System.Drawing.Size(50, 0);
			this.heightUnitSelector.Name = "heightUnitSelector";
			this.heightUnitSelector.Size = new System.Drawing.Size(83, 21);
			this.heightUnitSelector.TabIndex = 3;
			// 
			// widthUnitSelector
			// 
			this.widthUnitSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
			this.widthUnitSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.widthUnitSelector.FormattingEnabled = true;
			this.widthUnitSelector.Location = new System.Drawing.Point(146, 5);
			this.widthUnitSelector.MinimumSize = new System.Drawing.Size(50, 0);
			this.widthUnitSelector.Name = "widthUnitSelector";
			this.widthUnitSelector.Size = new System.Drawing.Size(83, 21);
			this.widthUnitSelector.TabIndex = 1;
			// 
			// TextBoxDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.ClientSize = new System.Drawing.Size(504, 346);
			this.Controls.Add(this.buttonsTableLayoutPanel);
			this.Controls.Add(this.sizeTableLayoutPanel);
			this.Controls.Add(this.optionsTableLayoutPanel);
			this.Controls.Add(this.textBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TextBoxDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "~LabelText";
			this.optionsTableLayoutPanel.ResumeLayout(false);
			this.optionsTableLayoutPanel.PerformLayout();
			this.sizeTableLayoutPanel.ResumeLayout(false);
			this.sizeTableLayoutPanel.PerformLayout();
			this.buttonsTableLayoutPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
