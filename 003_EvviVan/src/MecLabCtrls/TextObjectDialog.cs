/*
 * Lets the user edit a circuit component's text box: its lines, font, color, horizontal and
 * vertical alignment, and frame style. The constructor keeps the circuit, the component id and the
 * parent form. Load copies the component's text_box values into the controls. The Font and Color
 * buttons change only the values held by fontDialog and colorDialog. ButtonApply_Click writes
 * everything back, records an undo step and redraws the circuit, and OK runs that same apply step
 * before reactivating the parent and closing. Every handler that needs the component looks it up
 * again by id and closes the dialog when it is not found.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MecLabCtrls
{
    public partial class TextObjectDialog : Form
    {
        /// <summary>
        /// Reactivated by ButtonOK_Click just before this dialog closes.
        /// </summary>
        private Form parentForm;
        private GalriVia.FTCircuit circ;
        /// <summary>
        /// Only the id is kept, not the component, so each handler resolves it through
        /// circ.FindComponent and can notice when it no longer exists.
        /// </summary>
        private long componentId;
        private bool dialogOpen = false;
        /// <summary>
        /// Holds the user's chosen font, size included; ButtonApply_Click reads name, style and
        /// size from here rather than from the edit box.
        /// </summary>
        private CalnoLin.FontDialog fontDialog = new CalnoLin.FontDialog();

        public TextObjectDialog(GalriVia.FTCircuit ref_circ,
            long id, Form parent)
        {
            // The controls must exist before TranslateControls can replace their "~" key texts and
            // before the help button is replaced.
            InitializeComponent();
            GalriVia.SharedResources.TranslateControls(this);
            GalriVia.SharedResources.ReplaceHelpButton(this, this.buttonHelp, new CancelEventHandler(OnHelpRequested));
            parentForm = parent;
            circ = ref_circ;
            componentId = id;
        }

        private void TextObjectDialog_Load(object sender, EventArgs e)
        {
            comboBoxFrameStyle.Items.Clear();
            // The order of these four items fixes the SelectedIndex values used by Load and
            // ButtonApply_Click: 0 pairs with Rect, 1 with _e18a_, 2 with StadiumShape and 3 with
            // Ellipse.
            comboBoxFrameStyle.Items.Add(GalriVia.SharedResources.TransProg("~MenuItemDrawRectangle"));
            comboBoxFrameStyle.Items.Add(GalriVia.SharedResources.TransProg("~RoundedRectangle"));
            comboBoxFrameStyle.Items.Add(GalriVia.SharedResources.TransProg("~StadiumShape"));
            comboBoxFrameStyle.Items.Add(GalriVia.SharedResources.TransProg("~MenuItemDrawEllipse"));


            GalriVia.SydaRo comp = circ.FindComponent(componentId);
            if (comp == null) { this.Close(); return; }
            colorDialog.Color = comp.GraphProps.text_box.color;
            // The dialog's font keeps the stored height, but the edit box below shows the same
            // face and style at size 12, so its size does not follow the stored height.
            fontDialog.Font = GalriVia.SharedResources.GetFont(null, comp.GraphProps.text_box.font_name,
                comp.GraphProps.text_box.height, comp.GraphProps.text_box._f243_);
            richTextBoxText.Font = GalriVia.SharedResources.GetFont(null, comp.GraphProps.text_box.font_name,
                12, comp.GraphProps.text_box._f243_);


            GalriVia.SydaRo.ComponentGraphics._f343c_ hor = comp.GraphProps.text_box._f3499_;
            GalriVia.SydaRo.ComponentGraphics._f343d_ ver = comp.GraphProps.text_box._f349a_;
            // A stored value that matches none of the three options leaves that whole group
            // unchecked; Apply then keeps the stored value, because none of its assignments runs.
            radioButtonLeft.Checked = (hor == GalriVia.SydaRo.ComponentGraphics._f343c_.Left);
            radioButtonCenterHorizontal.Checked = (hor == GalriVia.SydaRo.ComponentGraphics._f343c_.Center);
            radioButtonRight.Checked = (hor == GalriVia.SydaRo.ComponentGraphics._f343c_.Right);
            radioButtonTop.Checked = (ver == GalriVia.SydaRo.ComponentGraphics._f343d_.Top);
            radioButtonCenterVertical.Checked = (ver == GalriVia.SydaRo.ComponentGraphics._f343d_.Center);
            radioButtonBottom.Checked = (ver == GalriVia.SydaRo.ComponentGraphics._f343d_.Bottom);

            checkBoxFrameText.Checked = (comp.GraphProps.text_box._f2c36_ == GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None ? false : true);

            // For style None no branch matches and SelectedIndex stays -1 after Items.Clear; if
            // the user then ticks the frame box, Apply maps -1 to Rect.
            if (comp.GraphProps.text_box._f2c36_ == GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Rect)
            {
                comboBoxFrameStyle.SelectedIndex = 0;
            }
            if (comp.GraphProps.text_box._f2c36_ == GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle._e18a_)
            {
                comboBoxFrameStyle.SelectedIndex = 1;
            }
            if (comp.GraphProps.text_box._f2c36_ == GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.StadiumShape)
            {
                comboBoxFrameStyle.SelectedIndex = 2;
            }
            if (comp.GraphProps.text_box._f2c36_ == GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Ellipse)
            {
                comboBoxFrameStyle.SelectedIndex = 3;
            }
            comboBoxFrameStyle.Enabled = checkBoxFrameText.Checked;

            // The edit box starts empty after InitializeComponent, so this fills it on load,
            // preferring display_lines over _f2e86_ when display_lines is set.
            if (richTextBoxText.Lines == null || richTextBoxText.Lines.Length < 1)
            {
                if (comp.GraphProps.text_box.display_lines != null)
                {
                    richTextBoxText.Lines = comp.GraphProps.text_box.display_lines;
                }
                else
                {
                    richTextBoxText.Lines = comp.GraphProps.text_box._f2e86_;
                }
            }
            richTextBoxText.Focus();
        }

        /// <summary>
        /// The font picked here reaches the component only when Apply runs.
        /// </summary>
        private void buttonFont_Click(object sender, EventArgs e)
        {
            if (circ.FindComponent(componentId) == null) { this.Close(); return; }
            dialogOpen = true;
            try
            {
                if (fontDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Only name and style reach the edit box; the picked size stays in
                    // fontDialog.Font.
                    richTextBoxText.Font = GalriVia.SharedResources.GetFont(null, fontDialog.Font.Name, 12, fontDialog.Font.Style);
                }
            }
            catch { }
            dialogOpen = false;
        }

        private void buttonColor_Click(object sender, EventArgs e)
        {
            if (circ.FindComponent(componentId) == null) { this.Close(); return; }
            dialogOpen = true;
            try
            {
                colorDialog.ShowDialog(this);
            }
            catch { }
            dialogOpen = false;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            GalriVia.SharedResources.OpenHelp(this, "dialog-comp-props-tab-text-ml");
        }
        /// <summary>
        /// Setting Cancel marks the request as handled, and the request is routed to the same help
        /// topic the button opens.
        /// </summary>
        private void OnHelpRequested(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Apply runs first, so the component is updated before the parent is activated and this
        /// form closes.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            ButtonApply_Click(sender, e);
            parentForm.Activate();
            this.Close();
        }

        private void ButtonApply_Click(object sender, EventArgs e)
        {
            GalriVia.SydaRo comp = circ.FindComponent(componentId);
            if (comp == null) { this.Close(); return; }
            try
            {
                // These calls on circ run before any component field changes; the undo step,
                // layout update, _f2da4_ and redraw come only after all fields are written.
                circ._f2da2_(false);
                circ.SetChangedFlag();
                circ.MarkModified(true);
                Font font = fontDialog.Font;

                // Tabs become single spaces and the lines are rebuilt; for example, lines "a\tb"
                // and "c" give "a\tb\nc", then "a b\nc", then the lines "a b" and "c".
                comp.GraphProps.text_box._f2e86_ = string.Join("\n", richTextBoxText.Lines).Replace("\t", " ").Split(new char[] { '\n' });
                // Cleared so that a later Load reads the new _f2e86_ lines instead of an older
                // display_lines array.
                comp.GraphProps.text_box.display_lines = null;
                comp.GraphProps.text_box.color = colorDialog.Color;
                comp.GraphProps.text_box._f243_ = font.Style;
                comp.GraphProps.text_box.font_name = font.Name;
                comp.GraphProps.text_box.height = font.Size;
                comp.GraphProps.text_box._fdc2_ = null;

                if (radioButtonLeft.Checked) { comp.GraphProps.text_box._f3499_ = GalriVia.SydaRo.ComponentGraphics._f343c_.Left; }
                if (radioButtonCenterHorizontal.Checked) { comp.GraphProps.text_box._f3499_ = GalriVia.SydaRo.ComponentGraphics._f343c_.Center; }
                if (radioButtonRight.Checked) { comp.GraphProps.text_box._f3499_ = GalriVia.SydaRo.ComponentGraphics._f343c_.Right; }
                if (radioButtonTop.Checked) { comp.GraphProps.text_box._f349a_ = GalriVia.SydaRo.ComponentGraphics._f343d_.Top; }
                if (radioButtonCenterVertical.Checked) { comp.GraphProps.text_box._f349a_ = GalriVia.SydaRo.ComponentGraphics._f343d_.Center; }
                if (radioButtonBottom.Checked) { comp.GraphProps.text_box._f349a_ = GalriVia.SydaRo.ComponentGraphics._f343d_.Bottom; }

                // Unchecked always gives None, whatever the combo shows; when checked, index 1, 2
                // or 3 gives _e18a_, StadiumShape or Ellipse, and any other index, including -1
                // for no selection, gives Rect.
                if (checkBoxFrameText.Checked)
                {
                    int index = comboBoxFrameStyle.SelectedIndex;
                    if (index == 1) { comp.GraphProps.text_box._f2c36_ = GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle._e18a_; }
                    else if (index == 2) { comp.GraphProps.text_box._f2c36_ = GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.StadiumShape; }
                    else if (index == 3) { comp.GraphProps.text_box._f2c36_ = GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Ellipse; }
                    else comp.GraphProps.text_box._f2c36_ = GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Rect;
                }
                else
                {
                    comp.GraphProps.text_box._f2c36_ = GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None;
                }

                comp.GraphProps._f345a_();

                circ.RecordUndoStep("~ActionEditProperties", true, false, -1, false);
                circ.UpdateLayout();
                circ._f2da4_();
                circ.Redraw();
            }
            catch { }
        }

        /// <summary>
        /// The frame style list is usable only while framing is on, the same rule Load applies.
        /// </summary>
        private void checkBoxFrameText_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxFrameStyle.Enabled = checkBoxFrameText.Checked;
        }
    }
}
