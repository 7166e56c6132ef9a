/*
 * Edits the parameters of a multi-position switch: one to three inputs, two to six output
 * positions, the initial position, the actuation symbol, detent and position-display flags, and a
 * 3x6 matrix of which input/output connections are closed. Values come in from a SW_POS through
 * GetValuesFromSW_POS or key by key through SetValue, and go back out through SetValueSW_POS and
 * GetValue. User edits raise ValueChanged with the same string keys that SetValue and GetValue
 * accept. The connection grid lives in enabledOutputs, indexed [input, output] by the Tag of each
 * FlowLayoutPanel and of its checkboxes. The three output diagrams repaint from that array, n_out
 * and the initial position, and translate rebuilds the actuation list whenever the dictionary or
 * the DPI factor changes.
 */
using FluidSIM2Core.Utils;
using FluidSIMUserControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FluidSIMUserControls
{
    public partial class SwitchConfigurator : UserControl, ISwitchConfiguratorInterface, IParameterProperty
    {
        /// <summary>
        /// Mirrors checkBoxShowSwitchPos and reads false before the control is built. Setting a
        /// different value fires that checkbox's CheckedChanged, which enables or disables the
        /// numbering checkbox and raises ValueChanged.
        /// </summary>
        public bool ShowSwitchPosition
        {
            get
            {
                return this.checkBoxShowSwitchPos != null? this.checkBoxShowSwitchPos.Checked : false;
            }
            set
            {
                if(this.checkBoxShowSwitchPos != null)
                {
                    this.checkBoxShowSwitchPos.Checked = value;
                }
            }
        }

        /// <summary>
        /// Not stored anywhere: it is derived from the two input checkboxes alone.
        /// </summary>
        public int n_in
        {
            get
            {
                if (this.checkBoxUse2ndInput == null || this.checkBoxUse3rdInput == null)
                    return 1;

                // A checked third box gives 3 even if the second were unchecked; otherwise the
                // second box decides between 2 and 1.
                if (this.checkBoxUse3rdInput.Checked)
                    return 3;
                else if (this.checkBoxUse2ndInput.Checked)
                    return 2;
                else
                    return 1;
            }
            // Each assignment below can fire the input checkboxes' CheckedChanged handlers, which
            // enable diagram panels and fill rows of enabledOutputs.
            set
            {
                if (this.checkBoxUse2ndInput == null || this.checkBoxUse3rdInput == null)
                    return;

                switch (value)
                {
                    // The third box is enabled so it stays selectable beside a checked second
                    // input, but it is left unchecked.
                    case 2:
                        this.checkBoxUse3rdInput.Enabled = true;
                        this.checkBoxUse2ndInput.Checked = true;
                        this.checkBoxUse3rdInput.Checked = false;
                        break;
                    case 3:
                        this.checkBoxUse3rdInput.Enabled = true;
                        // The chained assignment sets the third box before the second, so the
                        // third box's handler runs first and fills row 2 of enabledOutputs.
                        this.checkBoxUse2ndInput.Checked = this.checkBoxUse3rdInput.Checked = true;
                        break;
                    // Every value other than 2 or 3, including 0, negatives and 4 or more, means a
                    // single input.
                    default:
                        this.checkBoxUse2ndInput.Checked = this.checkBoxUse3rdInput.Checked = false;
                        this.checkBoxUse3rdInput.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Parsed from the selected item's text. The constructor adds the integers 2 to 6, so the
        /// result is normally in that range, and it is 0 when nothing is selected or parsing fails.
        /// </summary>
        public int n_out
        {
            get
            {
                if (this.comboBoxPositionCount == null || this.comboBoxPositionCount.SelectedItem == null )
                    return 0;
                int count;
                if (int.TryParse(this.comboBoxPositionCount.SelectedItem.ToString(), out count))
                {
                    return count;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if(this.comboBoxPositionCount != null)
                {
                    // The count before the change is kept so that
                    // comboBoxPositionCount_SelectedIndexChanged marks only the newly added
                    // outputs as connected.
                    this.oldOutputCount = this.n_out;
                    // The boxed int is compared against the boxed ints in Items, so only 2 through
                    // 6 can match an item.
                    this.comboBoxPositionCount.SelectedItem = value;
                }
            }
        }

        /// <summary>
        /// The actuation is stored as an SW_Actuations value in the Tag of the selected combo item.
        /// None is returned when nothing suitable is selected.
        /// </summary>
        public SW_Actuations switchActuation
        {
            get
            {
                if(this.comboBoxSwitchActuation != null && this.comboBoxSwitchActuation.SelectedItem is SwitchConfiguratorComboBoxItem)
                {
                    SwitchConfiguratorComboBoxItem item = this.comboBoxSwitchActuation.SelectedItem as SwitchConfiguratorComboBoxItem;
                    if(item.Tag is SW_Actuations)
                    {
                        return (SW_Actuations)item.Tag;
                    }
                }

                return SW_Actuations.None;
            }
            set
            {
                if(this.comboBoxSwitchActuation != null)
                {
                    // A linear scan; if no item carries the value, the current selection stays
                    // unchanged.
                    foreach(object o in this.comboBoxSwitchActuation.Items)
                    {
                        if(o is SwitchConfiguratorComboBoxItem)
                        {
                            SwitchConfiguratorComboBoxItem item = o as SwitchConfiguratorComboBoxItem;
                            if(item.Tag is SW_Actuations && (SW_Actuations)item.Tag == value)
                            {
                                this.comboBoxSwitchActuation.SelectedItem = item;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses 1-based positions. The getter returns the cached field, not the combo box.
        /// </summary>
        public int initialSwitchPosition
        {
            get
            {
                return this.currentSelectedPosition;
            }
            set
            {
                // Clamped to [1, n_out]; for example, 5 with n_out 3 becomes 3 and selects combo
                // index 2.
                if (value < 1)
                    value = 1;
                else if (value > this.n_out)
                    value = this.n_out;

                // The combo lists positions 1..n_out in order (see updateOutputCountBox), so value
                // - 1 is the matching index.
                if (this.comboBoxInitialPos != null)
                    this.comboBoxInitialPos.SelectedIndex = value - 1;

                this.currentSelectedPosition = value;
            }
        }

        /// <summary>
        /// Mirrors checkBoxShowDetent; false before the control is built.
        /// </summary>
        public bool notch
        {
            get
            {
                return this.checkBoxShowDetent != null ? this.checkBoxShowDetent.Checked : false;
            }
            set
            {
                if (this.checkBoxShowDetent != null)
                {
                    this.checkBoxShowDetent.Checked = value;
                }
            }
        }

        /// <summary>
        /// Mirrors checkBoxNotch, whose label offers numbering the switch positions from zero.
        /// </summary>
        public bool showNotchLabel
        {
            get
            {
                if(this.checkBoxNotch == null)
                {
                    return false;
                }
                else
                {
                    return this.checkBoxNotch.Checked;
                }
            }
            set
            {
                if(this.checkBoxNotch != null)
                {
                    if (value)
                    {
                        // Must come first: checkBoxNotch is enabled only while switch positions
                        // are shown, and its handler ignores changes while it is disabled.
                        ShowSwitchPosition = true;
                        this.checkBoxNotch.Checked = true;
                    }
                    else
                    {
                        this.checkBoxNotch.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Exposes the array itself: rows are inputs 0..2 and columns are outputs 0..5. The setter
        /// alone does not update the checkboxes or the diagrams.
        /// </summary>
        public bool[,] EnabledOutputs
        {
            get
            {
                return this.enabledOutputs;
            }
            set
            {
                this.enabledOutputs = value;
            }
        }        

        /// <summary>
        /// Copies every edited value into core. Any exception thrown by core's setters is caught
        /// and reported as false, possibly after some fields were already copied.
        /// </summary>
        public bool SetValueSW_POS(SW_POS core)
        {
            if (core == null)
            {
                throw new ArgumentNullException("core", "The core parameter is null.");
            }

            try
            {
                core.n_in = this.n_in;
                core.n_out = this.n_out;
                core.ShowSwitchPosition = this.ShowSwitchPosition;
                core.showNotchLabel = this.showNotchLabel;
                core.initialSwitchPosition = this.initialSwitchPosition;
                core.switchActuation = this.switchActuation;
                core.notch = this.notch;
                core.SetEnabledOutputs(this.EnabledOutputs);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads core into the controls in an order that matters. Inputs come before outputs so the
        /// count handler fills rows for active inputs, and outputs come before the initial position
        /// so the clamp uses the new count.
        /// </summary>
        public bool GetValuesFromSW_POS(SW_POS core)
        {
            if (core == null)
            {
                throw new ArgumentNullException("core", "The core parameter is null.");
            }

            try
            {
                this.n_in = core.n_in;
                this.n_out = core.n_out;
                this.ShowSwitchPosition = core.ShowSwitchPosition;
                this.initialSwitchPosition = core.initialSwitchPosition;
                this.showNotchLabel = core.showNotchLabel;
                this.switchActuation = core.switchActuation;
                this.notch = core.notch;
                // Keeps the core's array itself rather than a copy, so later checkbox changes
                // write into it; the checkboxes and diagrams then show its connections.
                this.EnabledOutputs = core.EnabledOutputs;
                // The setters above fired handlers that wrote into the previous array; the
                // checkboxes are re-synced from the core's array and the diagrams redrawn.
                updateOutputCheckBoxes();
                refreshOutputDiagrams();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Keys are the "~" tokens used in the designer and in translate; tokens without an entry
        /// are shown unchanged.
        /// </summary>
        public Dictionary<string, string> TranslationDictionary
        {
            get
            {
                return this.translationDictionary;
            }

            // Replacing the dictionary rebuilds both the actuation items and the initial-position
            // items so their texts use the new translations.
            set 
            {
                this.translationDictionary = value;
                translate();
                updateOutputCountBox();
            }
        }

        /// <summary>
        /// Raised through OnValueChanged with a key and the new value as text.
        /// </summary>
        public event EventHandler<SwitchConfiguratorValueChangedEventArgs> ValueChanged;
        Dictionary<string,string> translationDictionary = new Dictionary<string, string>();

        /// <summary>
        /// Stays 1.0 until Load computes DpiX / 96; for example, 144 DPI gives 1.5. It scales every
        /// drawn length and the actuation item height.
        /// </summary>
        double dpiFactor = 1.0;
        /// <summary>
        /// 0 means not yet captured. The first translate stores the designer height of 52, so
        /// repeated calls give 52 * 1.5 = 78 each time instead of compounding the factor.
        /// </summary>
        int baseItemHeight = 0;
        /// <summary>
        /// 1-based initial position that backs initialSwitchPosition.
        /// </summary>
        int currentSelectedPosition = 1;
        /// <summary>
        /// Starts at 2, matching the first count item that the constructor selects.
        /// </summary>
        private int oldOutputCount = 2;
        

        /// <summary>
        /// Sized [3 inputs, 6 outputs] to match the three checkbox rows of six, whose Tags run 0 to
        /// 5.
        /// </summary>
        bool[,] enabledOutputs = new bool[3, 6]; //values are initialized in constructor!

        public SwitchConfigurator()
        {
            InitializeComponent();
            // By default the first input is connected to outputs 1 and 2, matching the initial
            // count of 2.
            enabledOutputs[0, 0] = enabledOutputs[0, 1] = true;
            this.comboBoxPositionCount.BeginUpdate();
            this.comboBoxPositionCount.Items.Clear();
            // Boxed ints are added; n_out parses their ToString.
            for (int i = 2; i <= 6; i++)
            {
                this.comboBoxPositionCount.Items.Add(i);
            }
            // Changing the index from -1 to 0 fires comboBoxPositionCount_SelectedIndexChanged,
            // which builds the initial-position list. With oldOutputCount and n_out both 2, it
            // marks no new outputs.
            this.comboBoxPositionCount.SelectedIndex = 0;
            this.comboBoxPositionCount.EndUpdate();
            // The getter returns the field dictionary, so these identity entries go into it and
            // every lookup in translate resolves before a real dictionary is assigned.
            TranslationDictionary .Add("~SwitchConfiguratorActuationsNone","~SwitchConfiguratorActuationsNone");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsManual", "~SwitchConfiguratorActuationsManual");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsPush", "~SwitchConfiguratorActuationsPush");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsPull", "~SwitchConfiguratorActuationsPull");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsTwist", "~SwitchConfiguratorActuationsTwist");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsPedal", "~SwitchConfiguratorActuationsPedal");
            TranslationDictionary.Add("~SwitchPositionInitalSwitchPositionShort", "~SwitchPositionInitalSwitchPositionShort");
            // Builds the actuation items at factor 1.0; Load runs this again with the real DPI
            // factor.
            translate();
        }

        #region Methods

        /// <summary>
        /// Rebuilds the actuation combo with one item per SW_Actuations value, each with an icon
        /// and translated text, while keeping the actuation that was selected.
        /// </summary>
        private void translate()
        {
            if (this.comboBoxSwitchActuation == null)
                return;

            // Remembered by enum value because the item objects are recreated below; it falls back
            // to None.
            SW_Actuations old = SW_Actuations.None;

            if(this.comboBoxSwitchActuation.SelectedItem != null)
            {
                SwitchConfiguratorComboBoxItem selected = this.comboBoxSwitchActuation.SelectedItem as SwitchConfiguratorComboBoxItem;

                if(selected != null && selected.Tag != null && selected.Tag is SW_Actuations)
                {
                    old = (SW_Actuations)selected.Tag;
                }
            }

            this.comboBoxSwitchActuation.FloatingItemWidth = 20;
            this.comboBoxSwitchActuation.BeginUpdate();
            if (this.baseItemHeight == 0)
                this.baseItemHeight = this.comboBoxSwitchActuation.ItemHeight;
            // Scaled from the captured base, never from the current height.
            this.comboBoxSwitchActuation.ItemHeight = (int)(this.baseItemHeight *this.dpiFactor);
            this.comboBoxSwitchActuation.Items.Clear();

            SwitchConfiguratorComboBoxItem oldItem = null;

            List<SwitchConfiguratorComboBoxItem> list = new List<SwitchConfiguratorComboBoxItem>();
            foreach (SW_Actuations a in Enum.GetValues(typeof(SW_Actuations)))
            {
                
                // The icon is a third of the item height wide and the full height tall; for
                // example, 52 gives 17x52. For None, drawImage returns null, so that item has no
                // image.
                Bitmap b = drawImage(a, new Size(this.comboBoxSwitchActuation.ItemHeight/3, this.comboBoxSwitchActuation.ItemHeight));
                string text = "";
                switch (a)
                {
                    case SW_Actuations.None:
                        text = "~SwitchConfiguratorActuationsNone";
                        break;
                    case SW_Actuations.Manual:
                        text = "~SwitchConfiguratorActuationsManual";
                        break;
                    case SW_Actuations.Push:
                        text = "~SwitchConfiguratorActuationsPush";
                        break;
                    case SW_Actuations.Pull:
                        text = "~SwitchConfiguratorActuationsPull";
                        break;
                    case SW_Actuations.Twist:
                        text = "~SwitchConfiguratorActuationsTwist";
                        break;
                    case SW_Actuations.Pedal:
                        text = "~SwitchConfiguratorActuationsPedal";
                        break;
                    default:
                        break;
                }
                // Keys missing from the dictionary keep the raw token as their text.
                if(this.translationDictionary.ContainsKey(text))
                {
                    text = translationDictionary[text];
                }
                SwitchConfiguratorComboBoxItem item = new SwitchConfiguratorComboBoxItem(text, b, a);
                // If the old actuation is not among the enum values, oldItem stays null.
                if (a == old)
                    oldItem = item;


                list.Add(item);
            }
            this.comboBoxSwitchActuation.AddItems(list);

            // Selecting the rebuilt item can raise SelectedIndexChanged and with it a ValueChanged
            // for "actuation".
            this.comboBoxSwitchActuation.SelectedItem = oldItem;
            this.comboBoxSwitchActuation.EndUpdate();
        }

        /// <summary>
        /// Square variant of drawImage.
        /// </summary>
        private Bitmap drawImage(SW_Actuations actuation, int size)
        {
            return drawImage(actuation, new Size(size, size));
        }

        /// <summary>
        /// Draws a symbol at the left end of a horizontal stem that runs from x = linHalfLenth to
        /// the right edge at mid-height. At factor 1.0 the symbol uses a 10-pixel vertical bar and
        /// 5-pixel horizontal ticks.
        /// </summary>
        private Bitmap drawImage(SW_Actuations actuation, Size size)
        {
            int w = size.Width;
            int h = size.Height;

            Bitmap f = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(f);

            int linHalfLenth = (int) (5 * dpiFactor);
            int actuationVerticalLength = (int)(10 * dpiFactor);
            int actuationHorizontalLength = (int)(5 * dpiFactor);
            int startY = f.Height / 2;


            // None has no symbol, so the caller gets a null image.
            if (actuation == SW_Actuations.None)
                return null;

            g.DrawLine(Pens.Black, linHalfLenth, startY, w, startY);
            switch (actuation)
            {
                case SW_Actuations.Manual:
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth, startY + actuationVerticalLength / 2);
                    break;
                // Both ticks point right.
                case SW_Actuations.Push:
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth, startY + actuationVerticalLength / 2);
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth + actuationHorizontalLength, startY - actuationVerticalLength / 2);
                    g.DrawLine(Pens.Black, linHalfLenth, startY + actuationVerticalLength / 2, linHalfLenth + actuationHorizontalLength, startY + actuationVerticalLength / 2);
                    break;
                // Both ticks point left.
                case SW_Actuations.Pull:
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth, startY + actuationVerticalLength / 2);
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth - actuationHorizontalLength, startY - actuationVerticalLength / 2);
                    g.DrawLine(Pens.Black, linHalfLenth, startY + actuationVerticalLength / 2, linHalfLenth - actuationHorizontalLength, startY + actuationVerticalLength / 2);
                    break;
                // The top tick points right and the bottom tick points left.
                case SW_Actuations.Twist:
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth, startY + actuationVerticalLength / 2);
                    g.DrawLine(Pens.Black, linHalfLenth, startY - actuationVerticalLength / 2, linHalfLenth + actuationHorizontalLength, startY - actuationVerticalLength / 2);
                    g.DrawLine(Pens.Black, linHalfLenth, startY + actuationVerticalLength / 2, linHalfLenth - actuationHorizontalLength, startY + actuationVerticalLength / 2);                    
                    break;
                case SW_Actuations.Pedal:
                    // Uses float math; at factor 1.0 it draws from (3.75, startY + 5) to (6.25,
                    // startY - 5), then a second segment to (2.5, startY).
                    g.DrawLine(Pens.Black, linHalfLenth * 3f / 4f, (float)(startY + actuationVerticalLength / 2), linHalfLenth * 5f / 4f, (float)(startY - actuationVerticalLength / 2));
                    g.DrawLine(Pens.Black, linHalfLenth * 3f / 4f, (float)(startY + actuationVerticalLength / 2), linHalfLenth / 2f, (float)startY);
                    break;
            }
            return f;
        }

        /// <summary>
        /// Clicking the label toggles the checkbox, but only while the checkbox is enabled, so a
        /// label cannot change an option that is switched off.
        /// </summary>
        private void label3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxShowDetent != null && this.checkBoxShowDetent.Enabled)
                this.checkBoxShowDetent.Checked = !this.checkBoxShowDetent.Checked;
        }

        private void label4_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxShowSwitchPos != null && this.checkBoxShowSwitchPos.Enabled)
                this.checkBoxShowSwitchPos.Checked = !this.checkBoxShowSwitchPos.Checked;
        }

        /// <summary>
        /// The detent option is available only when an actuation is chosen or switch positions are
        /// shown.
        /// </summary>
        private void checkBoxShowSwitchPos_CheckedChanged(object sender, EventArgs e)
        {
            if (this.comboBoxSwitchActuation == null)
                return;

            SwitchConfiguratorComboBoxItem selectedItem = this.comboBoxSwitchActuation.SelectedItem as SwitchConfiguratorComboBoxItem;
            if (selectedItem == null)
                return;

            // The chain disables the detent box and its label before unchecking it. Unchecking
            // fires checkBoxShowDetent_CheckedChanged, which raises "notch".
            if (((SW_Actuations)selectedItem.Tag) == SW_Actuations.None && !this.checkBoxShowSwitchPos.Checked)
            {
                this.checkBoxShowDetent.Checked = this.label3.Enabled = this.checkBoxShowDetent.Enabled = false;
            }
            else
            {
                this.checkBoxShowDetent.Enabled = this.label3.Enabled = true;
            }

            // The numbering option follows this checkbox. Disabling the numbering box does not
            // uncheck it.
            this.checkBoxNotchLabel.Enabled = this.checkBoxNotch.Enabled = this.checkBoxShowSwitchPos.Checked;
            this.panelSwitchPos.Refresh();
            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("switch_pos", this.ShowSwitchPosition.ToString()));
        }

        /// <summary>
        /// Draws dashed lines fanning from the top center to n_out points, each labeled with its
        /// number, starting at 0 or 1.
        /// </summary>
        private void panelSwitchPos_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (this.ShowSwitchPosition)
                g.FillRectangle(Brushes.White, e.ClipRectangle);
            else
                g.FillRectangle(SystemBrushes.Control, e.ClipRectangle);

            // Numbering starts at 0 when the numbering option is checked, otherwise at 1.
            int outputStartCout = this.showNotchLabel?0:1;

            SizeF size = g.MeasureString("1", SystemFonts.DefaultFont);
            float arrowLength = (float)(this.dpiFactor * 5);
            float baseLineLength = (float)(this.dpiFactor * 3);
            // This is the y where every line starts; it equals dpiFactor squared times 5.
            float diagramHeight = (float)(this.dpiFactor * arrowLength);
            // The end points leave room below for the label text, arrow length and baseline.
            float y = e.ClipRectangle.Height - size.Height - arrowLength - baseLineLength;
            int n_out = this.n_out;
            // With width 160, dist is 20 and xCenter is 80. For n_out 3 the points are at 60, 80
            // and 100; for n_out 4 the even-count half step gives 50, 70, 90 and 110.
            float dist = e.ClipRectangle.Width / 8;
            float xCenter = e.ClipRectangle.Width / 2;

            using (Pen p = new Pen(Color.Black, 0f))
            {
                p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                for (int i = 0; i < n_out; i++)
                {
                    float x = 0;
                    x = xCenter - (n_out / 2) * dist + i * dist +( n_out%2 == 0?dist / 2:0);

                    g.DrawLine(p, xCenter, diagramHeight, x, y);
                    g.DrawString((outputStartCout + i).ToString(), SystemFonts.DefaultFont, Brushes.Black, x - size.Width / 2, y + baseLineLength);
                }
            }
        }

        private void label2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxUse2ndInput != null && this.checkBoxUse2ndInput.Enabled)
                this.checkBoxUse2ndInput.Checked = !this.checkBoxUse2ndInput.Checked;
        }

        private void label1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxUse3rdInput != null && this.checkBoxUse3rdInput.Enabled)
                this.checkBoxUse3rdInput.Checked = !this.checkBoxUse3rdInput.Checked;
        }

        private void checkBoxNotchLabel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxNotch != null && this.checkBoxNotch.Enabled)
                this.checkBoxNotch.Checked = !this.checkBoxNotch.Checked;
        }

        /// <summary>
        /// Reports the new detent state and repaints its preview.
        /// </summary>
        private void checkBoxShowDetent_CheckedChanged(object sender, EventArgs e)
        {
            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("notch", this.notch.ToString()));
            this.panelNotch.Refresh();
        }

        /// <summary>
        /// Ignores changes while the box is disabled. Writing the same value back through
        /// showNotchLabel does not fire this handler again, since Checked is unchanged.
        /// </summary>
        private void checkBoxNotch_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = sender as CheckBox;
            if (chkBox == null || !chkBox.Enabled)
                return;

            this.showNotchLabel = chkBox.Checked;
            this.panelSwitchPos.Refresh();
            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("switch_position_numbering_starts_with_zero", chkBox.Checked.ToString()));
        }

        /// <summary>
        /// Draws a horizontal line with a V notch in its middle. At factor 1.0 on a 160x60 panel,
        /// the line runs 5 to 73 and 87 to 155 at y 30, and the V dips to (80, 40).
        /// </summary>
        private void panelNotch_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (this.notch)
                g.FillRectangle(Brushes.White, e.ClipRectangle);
            else
                g.FillRectangle(SystemBrushes.Control, e.ClipRectangle);

            int linHalfLenth =(int)(15 * this.dpiFactor);
            int actuationVerticalLength = (int)(10 * this.dpiFactor);
            int actuationHorizontalLength = (int)(5 * this.dpiFactor);
            int startY = e.ClipRectangle.Height / 2;
            int startX = e.ClipRectangle.Width / 2;

            g.DrawLine(Pens.Black, actuationHorizontalLength, startY, startX - linHalfLenth/2, startY);
            g.DrawLine(Pens.Black, startX + linHalfLenth / 2, startY, e.ClipRectangle.Width - actuationHorizontalLength, startY);
            g.DrawLine(Pens.Black, startX - linHalfLenth / 2, startY, startX, startY + actuationVerticalLength);
            g.DrawLine(Pens.Black, startX + linHalfLenth / 2, startY, startX, startY + actuationVerticalLength);
        }

        private void checkBoxNotchLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxNotch != null && this.checkBoxNotch.Enabled)
                this.checkBoxNotch.Checked = !this.checkBoxNotch.Checked;
        }

        private void label3_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxShowDetent != null && this.checkBoxShowDetent.Enabled)
                this.checkBoxShowDetent.Checked = !this.checkBoxShowDetent.Checked;
        }

        private void label4_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxShowSwitchPos != null && this.checkBoxShowSwitchPos.Enabled)
                this.checkBoxShowSwitchPos.Checked = !this.checkBoxShowSwitchPos.Checked;
        }

        private void label2_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxUse2ndInput != null && this.checkBoxUse2ndInput.Enabled)
                this.checkBoxUse2ndInput.Checked = !this.checkBoxUse2ndInput.Checked;
        }

        private void label1_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.checkBoxUse3rdInput != null && this.checkBoxUse3rdInput.Enabled)
                this.checkBoxUse3rdInput.Checked = !this.checkBoxUse3rdInput.Checked;
        }

        /// <summary>
        /// The panel's Tag selects the input row: "0", "1" or "2". A missing or unparsable Tag
        /// falls back to input 0.
        /// </summary>
        private void panelOutputDiagram_Paint(object sender, PaintEventArgs e)
        {
            int inputIndex = 0;
            try
            {
                inputIndex = int.Parse((sender as Panel).Tag.ToString());
            }
            catch
            {
            }

            FlowLayoutPanel checkBoxPanel;
            switch (inputIndex)
            {
                case 1:
                    checkBoxPanel = this.flowLayoutPanel3;
                    break;
                case 2:
                    checkBoxPanel = this.flowLayoutPanel4;
                    break;
                default:
                    checkBoxPanel = this.flowLayoutPanel2;
                    break;
            }

            Graphics g = e.Graphics;
            Panel panel = sender as Panel;
            // The offset turns the checkbox row's table x position into this panel's local x. It
            // subtracts the widths of all columns left of the panel's cell and the row's left
            // margin, so each output line sits above its checkbox.
            TableLayoutPanelCellPosition cell = this.tableLayoutPanel2.GetCellPosition(panel);
            int offset = 0;
            for (int column = 0; column < cell.Column; column++)
            {
                offset += this.tableLayoutPanel2.GetColumnWidths()[column];
            }
            offset = checkBoxPanel.Location.X - offset - checkBoxPanel.Margin.Left;

            // Panels of inputs that are not in use are filled grey and draw nothing else.
            if (!panel.Enabled)
            {
                g.FillRectangle(SystemBrushes.Control, e.ClipRectangle);
                return;
            }

            g.FillRectangle(Brushes.White, e.ClipRectangle);

            using (Pen p = new Pen(Color.Black, 0f))
            {
                float lineLength = 10f;
                // At factor 1.0 the arm pivots 15 pixels down, and the outputs start 25 pixels
                // above the bottom edge: two line lengths plus the gap.
                float switchHeight = (float)(1.5f * lineLength * this.dpiFactor);
                float gap = (float)(5 * this.dpiFactor);
                float outputTop = e.ClipRectangle.Height - (2f * (float)(lineLength * this.dpiFactor) + gap);
                int n_out = this.n_out;
                // The spacing of one checkbox slot: its width plus its horizontal margin, for
                // example 15 + 6 = 21.
                float step = this.checkBox5.Width + this.checkBox5.Margin.Horizontal;
                int initialPos = this.initialSwitchPosition;

                for (int i = 0; i < n_out; i++)
                {
                    // The midpoint of the row of outputs, used as the pivot of the switch arm.
                    float xCenter = n_out * step / 2f - this.checkBox5.Location.X + offset;
                    float x = i * step + step / 2f - this.checkBox5.Location.X + offset;

                    // The arm is drawn only for the initial position: a vertical stem from the top
                    // to the pivot, then a slant to that output.
                    if (i == initialPos - 1)
                    {
                        g.DrawLine(p, xCenter, switchHeight, x, outputTop);
                        g.DrawLine(p, xCenter, 0f, xCenter, switchHeight);
                    }

                    // Connected outputs reach the bottom edge, and open ones stop one line length
                    // short (10 pixels at factor 1.0).
                    float yEnd = this.enabledOutputs[inputIndex, i] ? e.ClipRectangle.Height : e.ClipRectangle.Height - (float)(lineLength * this.dpiFactor);
                    g.DrawLine(p, x, outputTop + gap, x, yEnd);
                }
            }
        }

        /// <summary>
        /// Reacts to a new output count by clamping the position, rebuilding the position list,
        /// marking new outputs connected and redrawing.
        /// </summary>
        private void comboBoxPositionCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            int new_n_out;
            if (!int.TryParse(this.comboBoxPositionCount.SelectedItem.ToString(), out new_n_out))
            {
                return;
            }            

            // Keeps the initial position valid; for example, position 5 with a new count of 3
            // becomes 3.
            if (this.currentSelectedPosition > new_n_out)
                this.currentSelectedPosition = new_n_out;

            updateOutputCountBox();

            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("n_out", this.n_out.ToString()));

            // Only outputs from the old count upward are set to connected, for every active input.
            // For example, going from 3 to 5 sets columns 3 and 4. Shrinking sets nothing, but
            // updateOutputCheckBoxes then clears the hidden columns, so growing again re-connects
            // them.
            initOutputArraysForNewOutCount(0, true);
            if (this.n_in >= 2)
                initOutputArraysForNewOutCount(1, true);
            if (this.n_in >= 3)
                initOutputArraysForNewOutCount(2, true);

            updateOutputCheckBoxes();
            refreshOutputDiagrams();
            this.panelSwitchPos.Refresh();
            // Recorded for the next count change.
            this.oldOutputCount = this.n_out;
        }

        /// <summary>
        /// Rebuilds the initial-position list as items 1..n_out with a translated prefix; each
        /// item's Value is its position number.
        /// </summary>
        void updateOutputCountBox()
        {
            this.comboBoxInitialPos.BeginUpdate();
            List<object> itemsSource = new List<object>();
            object selectedItem = null;
            string text = "~SwitchPositionInitalSwitchPositionShort";
            if (this.translationDictionary.ContainsKey(text))
            {
                text = this.translationDictionary[text];
            }
            for (int i = 1; i <= n_out; i++)
            {
                SwitchPositionComboBoxItem item = new SwitchPositionComboBoxItem(text + " " + i.ToString(), i);
                if (i == this.currentSelectedPosition)
                    selectedItem = item;
                itemsSource.Add(item);
            }
            // Assigning DataSource can raise SelectedIndexChanged, whose handler writes the item's
            // Value into currentSelectedPosition.
            this.comboBoxInitialPos.DataSource = itemsSource;
            this.comboBoxInitialPos.DisplayMember = "Description";
            this.comboBoxInitialPos.ValueMember = "Value";
            // When the remembered position is not in the new list, the first entry is selected.
            if (selectedItem == null)
                this.comboBoxInitialPos.SelectedIndex = 0;
            else
                this.comboBoxInitialPos.SelectedItem = selectedItem;

            this.comboBoxInitialPos.EndUpdate();
        }

        /// <summary>
        /// The row comes from the parent panel's Tag and the column from the checkbox's Tag. For
        /// example, Tag 3 in the panel tagged 1 writes enabledOutputs[1, 3] and raises the key
        /// "open24".
        /// </summary>
        private void checkBoxOpenOutputs_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox senderChkBox = sender as CheckBox;
            int outerIndex = int.Parse((senderChkBox.Parent as FlowLayoutPanel).Tag.ToString());
            int innerIndex = int.Parse(senderChkBox.Tag.ToString());
            this.enabledOutputs[outerIndex, innerIndex] = senderChkBox.Checked;
            refreshOutputDiagrams();

            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("open" + (outerIndex + 1).ToString() + (innerIndex + 1).ToString(), this.enabledOutputs[outerIndex, innerIndex].ToString()));
        }

        /// <summary>
        /// Syncs all eighteen checkboxes with n_in, n_out and enabledOutputs.
        /// </summary>
        private void updateOutputCheckBoxes()
        {
            List<FlowLayoutPanel> flowLayoutPanelList = new List<FlowLayoutPanel>();
            flowLayoutPanelList.Add(this.flowLayoutPanel2);
            flowLayoutPanelList.Add(this.flowLayoutPanel3);
            flowLayoutPanelList.Add(this.flowLayoutPanel4);


            foreach (FlowLayoutPanel flp in flowLayoutPanelList)
            {
                int outerIndex = int.Parse(flp.Tag.ToString());
                foreach (CheckBox ch in flp.Controls)
                {
                    int innerIndex = int.Parse(ch.Tag.ToString());

                    // Rows beyond n_in or columns beyond n_out are unchecked before they are
                    // disabled. Unchecking fires checkBoxOpenOutputs_CheckedChanged, which writes
                    // false into enabledOutputs and raises ValueChanged for each changed entry.
                    if (outerIndex > this.n_in - 1 || innerIndex > this.n_out - 1)
                    {
                        ch.Checked = false;
                        ch.Enabled = false;
                    }
                    else
                    {
                        ch.Enabled = true;
                        // Setting Checked fires the handler only when the value differs; the
                        // handler then writes the same value back.
                        ch.Checked = this.enabledOutputs[outerIndex, innerIndex];
                    }
                }
            }
        }

        /// <summary>
        /// Public so callers can raise ValueChanged themselves; nothing happens when there are no
        /// subscribers.
        /// </summary>
        public void OnValueChanged(object sender, SwitchConfiguratorValueChangedEventArgs e)
        {
            if (this.ValueChanged != null)
            {
                this.ValueChanged(sender, e);
            }
        }
        #endregion

        /// <summary>
        /// Sets one parameter by its string key. Empty input, unknown keys and parse errors give
        /// false, because the catch reports exceptions as false.
        /// </summary>
        public bool SetValue(string ident, string value)
        {
            if (string.IsNullOrEmpty(ident) || string.IsNullOrEmpty(value))
            {
                return false;
            }
            try
            {
                switch (ident)
                {
                    case "n_in":
                        this.n_in = int.Parse(value);
                        return true;
                    case "n_out":
                        this.n_out = int.Parse(value);
                        return true;
                    // A position beyond the count grows the count first; for example, pos 5 with
                    // n_out 3 sets n_out to 5 and then the position to 5.
                    case "pos":
                        int pos = int.Parse(value);
                        if (pos > this.n_out)
                        {
                            this.n_out = pos;
                        }
                        this.initialSwitchPosition = pos;
                        return true;
                    case "switch_position_numbering_starts_with_zero":
                        this.showNotchLabel = bool.Parse(value);
                        return true;
                    case "notch":
                        this.notch = bool.Parse(value);
                        return true;
                    case "actuation":
                        // The integer is cast to the enum; a value that no item carries leaves the
                        // selection unchanged.
                        this.switchActuation = (SW_Actuations)int.Parse(value);
                        return true;
                    case "switch_pos":
                        this.ShowSwitchPosition = bool.Parse(value);
                        return true;
                    default:
                        break;
                }
                // Open keys carry two digits: the last is the output and the one before it is the
                // input. For example, "open23" addresses enabledOutputs[1, 2]. A digit of 0 or a
                // digit beyond the array throws and returns false.
                if (ident.StartsWith("open"))
                {
                    try
                    {
                        int i = int.Parse(ident[ident.Length - 1].ToString());
                        int j = int.Parse(ident[ident.Length - 2].ToString());
                        bool activated = bool.Parse(value);
                        // Closing a connection grows n_in and n_out to include it, while opening
                        // one never shrinks them.
                        if (activated)
                        {
                            if (this.n_in < j)
                                this.n_in = j;
                            if (this.n_out < i)
                                this.n_out = i;
                        }
                        this.enabledOutputs[j - 1, i - 1] = activated;
                        // Redraws the checkboxes only; the diagrams repaint on their next refresh.
                        this.updateOutputCheckBoxes();
                        return true;
                    }
                    catch
                    {
                        return false;
                    }

                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a parameter by the same keys SetValue uses. The actuation is returned as its
        /// integer, and unknown or out-of-range keys give null.
        /// </summary>
        public string GetValue(string ident)
        {
            if (string.IsNullOrEmpty(ident))
            {
                return null;
            }
            switch (ident)
            {
                case "n_in":
                    return this.n_in.ToString();
                case "n_out":
                    return this.n_out.ToString();
                case "pos":
                    return this.initialSwitchPosition.ToString();
                case "actuation":
                    return ((int)this.switchActuation).ToString();
                case "notch":
                    return this.notch.ToString();
                case "switch_position_numbering_starts_with_zero":
                    return this.showNotchLabel.ToString();
                case "switch_pos":
                    return this.ShowSwitchPosition.ToString();
                default:
                    break;
            }
            if (ident.StartsWith("open"))
            {
                string returnValue = null;
                try
                {
                    int i = int.Parse(ident[ident.Length - 1].ToString());
                    int j = int.Parse(ident[ident.Length - 2].ToString());
                    returnValue = this.enabledOutputs[j - 1, i - 1].ToString();
                }
                catch
                {
                    return null;
                }

                return returnValue;
            }
            return null;

        }

        /// <summary>
        /// Checking enables the third-input box, panel2 and label1, and marks every current output
        /// of input 2 as connected.
        /// </summary>
        private void checkBoxUse2ndInput_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = sender as CheckBox;
            if (chkBox.Checked)
            {
                this.checkBoxUse3rdInput.Enabled = this.panel2.Enabled = this.label1.Enabled = chkBox.Checked;
                // Starting from 0 overwrites any earlier row-1 choices each time the second input
                // is turned on.
                initOutputArraysForNewOutCount(1, false);
            }
            else
            {
                // The chain disables the label and panels first and unchecks the third box last.
                // That fires the third box's handler, which disables panel3 and clears row 2
                // through updateOutputCheckBoxes.
                this.checkBoxUse3rdInput.Checked = this.checkBoxUse3rdInput.Enabled = this.panel3.Enabled = this.panel2.Enabled = this.label1.Enabled = chkBox.Checked;
            }

            refreshOutputDiagrams();
            updateOutputCheckBoxes();

            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("n_in", this.n_in.ToString()));
        }

        /// <summary>
        /// Runs on both check and uncheck. On uncheck, row 2 is first set to connected and then
        /// cleared by updateOutputCheckBoxes, because n_in has dropped to 2.
        /// </summary>
        private void checkBoxUse3rdINput_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBox = sender as CheckBox;
            this.panel3.Enabled = chkBox.Checked;

            refreshOutputDiagrams();

            initOutputArraysForNewOutCount(2, false);

            updateOutputCheckBoxes();

            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("n_in", this.n_in.ToString()));
        }

        /// <summary>
        /// Stores the chosen 1-based position, redraws the arms and reports "pos".
        /// </summary>
        private void comboBoxInitialPos_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchPositionComboBoxItem item = this.comboBoxInitialPos.SelectedItem as SwitchPositionComboBoxItem;
            this.currentSelectedPosition = item.Value;
            refreshOutputDiagrams();
            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("pos", this.initialSwitchPosition.ToString()));
        }

        /// <summary>
        /// Applies the same detent availability rule as checkBoxShowSwitchPos_CheckedChanged, then
        /// reports the actuation as its integer.
        /// </summary>
        private void comboBoxSwitchActuation_SelectedIndexChanged(object sender, EventArgs e)
        {
            SwitchConfiguratorComboBoxItem item = this.comboBoxSwitchActuation.SelectedItem as SwitchConfiguratorComboBoxItem;
            if (item == null)
                return;
            if (((SW_Actuations)item.Tag) == SW_Actuations.None && !this.checkBoxShowSwitchPos.Checked)
            {
                this.checkBoxShowDetent.Checked = this.label3.Enabled = this.checkBoxShowDetent.Enabled = false;
            }
            else
            {
                this.checkBoxShowDetent.Enabled = this.label3.Enabled = true;
            }
            OnValueChanged(this, new SwitchConfiguratorValueChangedEventArgs("actuation", ((int)this.switchActuation).ToString()));
        }

        /// <summary>
        /// Refresh repaints at once, so the diagrams reflect the state changed just before the
        /// call.
        /// </summary>
        private void refreshOutputDiagrams()
        {
            this.panel1.Refresh();
            this.panel2.Refresh();
            this.panel3.Refresh();
        }

        /// <summary>
        /// Reads the horizontal DPI of the screen; for example, 120 gives 1.25. translate runs
        /// again so the item height and icons use that factor.
        /// </summary>
        private void SwitchConfigurator_Load(object sender, EventArgs e)
        {
            dpiFactor = Graphics.FromHwnd(IntPtr.Zero).DpiX / 96f;
            translate();
        }

        /// <summary>
        /// Marks outputs as connected in one input row, from either the previous output count or 0
        /// up to n_out - 1.
        /// </summary>
        private void initOutputArraysForNewOutCount(int inputIndex, bool startFromOldOutputNumber)
        {
            for (int i = startFromOldOutputNumber ? this.oldOutputCount : 0; i < this.n_out; i++)
            {
                this.enabledOutputs[inputIndex, i] = true;
            }
        }
    }
}
