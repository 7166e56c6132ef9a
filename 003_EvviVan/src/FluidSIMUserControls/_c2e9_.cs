/*
 * Provides a WinForms control for setting up a switch: its position count (2 to 6), initial
 * position, actuation kind, whether switch position and detent are shown, zero-based numbering,
 * and which outputs of up to three valves are open. The state lives partly in the child controls
 * and partly in fields. The central field is a 3×6 bool array, indexed [valve, output], that is
 * mirrored by eighteen check boxes. Each user edit updates that state, repaints the preview panels
 * and raises ValueChanged with a string ident and value. SetValue and GetValue accept and return
 * the same idents, while _f528a_ and _f528b_ copy the whole setup to and from a _c2ea_ object. The
 * constructor fills the count list and default texts, and Load then rescales drawing for the
 * screen DPI.
 */
using _ccf51_;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
namespace FluidSIMUserControls
{
    /// <summary>
    /// Most properties read straight from the child controls, so property setters and event
    /// handlers call each other. Setting a check box or combo box from code runs its change
    /// handler, which repaints and raises ValueChanged.
    /// </summary>
    public class _c2e9_ : UserControl, ISwitchConfiguratorInterface, IParameterProperty
    {
        /// <summary>
        /// Designer container; Dispose releases it when disposing is true.
        /// </summary>
        private IContainer components = null;
        private Label labelInitialPosition;
        private ComboBox comboBoxInitialPosition;
        private Label labelSwitchPositionCount;
        /// <summary>
        /// The three valve panels carry Tags "0", "1" and "2", which panelValve_Paint parses as the
        /// valve row of the output array.
        /// </summary>
        private Panel panelValve1;
        private Panel panelValve2;
        private Panel panelValve3;
        /// <summary>
        /// The Tag of each flow panel is its valve index, and the Tag of each check box inside it
        /// ("0" to "5") is its output index; checkBoxOutput_CheckedChanged and
        /// UpdateOutputCheckBoxes both rely on this.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelValve1;
        private CheckBox checkBoxValve1Output1;
        private CheckBox checkBoxValve1Output2;
        private CheckBox checkBoxValve1Output3;
        private CheckBox checkBoxValve1Output4;
        private CheckBox checkBoxValve1Output5;
        private CheckBox checkBoxValve1Output6;
        private FlowLayoutPanel flowLayoutPanelValve2;
        private CheckBox checkBoxValve2Output1;
        private CheckBox checkBoxValve2Output2;
        private CheckBox checkBoxValve2Output3;
        private CheckBox checkBoxValve2Output4;
        private CheckBox checkBoxValve2Output5;
        private CheckBox checkBoxValve2Output6;
        private FlowLayoutPanel flowLayoutPanelValve3;
        private CheckBox checkBoxValve3Output1;
        private CheckBox checkBoxValve3Output2;
        private CheckBox checkBoxValve3Output3;
        private CheckBox checkBoxValve3Output4;
        private CheckBox checkBoxValve3Output5;
        private CheckBox checkBoxValve3Output6;
        /// <summary>
        /// The checked states of this box and the third-input box together give the valve count
        /// that _f5284_ reports.
        /// </summary>
        private CheckBox checkBoxSecondInput;
        private CheckBox checkBoxThirdInput;
        private TableLayoutPanel tableLayoutPanel;
        private Label labelThirdInput;
        private Label labelSecondInput;
        private Label labelShowDetent;
        private CheckBox checkBoxShowDetent;
        private CheckBox checkBoxShowSwitchPosition;
        private Label labelShowSwitchPosition;
        private Label labelSwitchActuation;
        private Panel panelSwitchPosition;
        private Panel panelDetent;
        /// <summary>
        /// Holds boxed ints 2 to 6 added in the constructor; readers parse SelectedItem.ToString()
        /// back to an int.
        /// </summary>
        private ComboBox comboBoxSwitchPositionCount;
        private _c291_ comboBoxActuation;
        private CheckBox checkBoxNumberingStartsWithZero;
        private Label labelNumberingStartsWithZero;
        /// <summary>
        /// If the initial switch position is on a detend (True) or not (False)
        /// </summary>
        public bool _f5283_
        {
            // Reads false while the check box does not exist yet; the setter then does nothing.
            get { return checkBoxShowSwitchPosition != null ? checkBoxShowSwitchPosition.Checked : false; }
            set { if (checkBoxShowSwitchPosition != null) checkBoxShowSwitchPosition.Checked = value; }
        }
        /// <summary>
        /// Number of valves/input side wiring. 1 = only 3/2 valve / 2 = Input pressure side A / 
        /// 3 = Input pressure side A + B.
        /// </summary>
        public int _f5284_
        {
            get
            {
                if (checkBoxSecondInput == null || checkBoxThirdInput == null)
                    return 1;

                // The third box wins, so its state alone decides between 3 and the rest; the
                // second box is only checked when the third is not.
                if (checkBoxThirdInput.Checked)
                    return 3;
                else if (checkBoxSecondInput.Checked)
                    return 2;
                else
                    return 1;
            }
            set
            {
                if (checkBoxSecondInput == null || checkBoxThirdInput == null)
                    return;

                // Any value other than 2 or 3 falls to default and gives one valve, so
                // SetValue("n_in", "4") leaves only the first valve active.
                switch (value)
                {
                    case 2:
                        checkBoxThirdInput.Enabled = true;
                        checkBoxSecondInput.Checked = true;
                        checkBoxThirdInput.Checked = false;
                        break;

                    case 3:
                        checkBoxThirdInput.Enabled = true;
                        // Enabled is set before checking, so the third box is live. Each actual
                        // change of Checked runs that box's CheckedChanged handler, which updates
                        // the panels and output check boxes and raises "n_in".
                        checkBoxSecondInput.Checked = checkBoxThirdInput.Checked = true;
                        break;

                    default:
                        checkBoxSecondInput.Checked = checkBoxThirdInput.Checked = false;
                        checkBoxThirdInput.Enabled = false;
                        break;
                }
            }
        }
        /// <summary>
        /// Number of output switch positions.
        /// </summary>
        public int _f5285_
        {
            get
            {
                int num;
                // Yields 0 when nothing is selected or the item is not an integer, and callers
                // such as the loops over positions then do nothing.
                if (comboBoxSwitchPositionCount != null && comboBoxSwitchPositionCount.SelectedItem != null && int.TryParse(comboBoxSwitchPositionCount.SelectedItem.ToString(), out num))
                    return num;
                else
                    return 0;
            }
            set
            {
                if (comboBoxSwitchPositionCount != null)
                {
                    // The old count is saved before the selection changes, so that
                    // comboBoxSwitchPositionCount_SelectedIndexChanged fills only the newly added
                    // columns. For example, going from 3 to 5 turns on outputs at index 3 and 4.
                    previousOutputCount = _f5285_;
                    comboBoxSwitchPositionCount.SelectedItem = value;
                }
            }
        }
        /// <summary>
        /// Actuation type (no actuation, push, pull, twist, pedal)
        /// </summary>
        public _f5309_ _f5286_
        {
            get
            {
                // Falls back to None when nothing is selected or the selected item's Tag is not an
                // actuation value.
                if (comboBoxActuation != null && comboBoxActuation.SelectedItem is _c290_)
                {
                    _c290_ i = comboBoxActuation.SelectedItem as _c290_;
                    if (i.Tag is _f5309_)
                        return (_f5309_)i.Tag;
                }
                return _f5309_.None;
            }
            set
            {
                // Scans every item and selects the one whose Tag equals value; if none matches,
                // the selection stays as it was.
                if (comboBoxActuation != null)
                    foreach (object item in comboBoxActuation.Items)
                    {
                        if (item is _c290_)
                        {
                            _c290_ c = item as _c290_;
                            if (c.Tag is _f5309_ && ((_f5309_)c.Tag) == value)
                                comboBoxActuation.SelectedItem = c;
                        }
                    }
            }
        }
        /// <summary>
        /// Initial switch position.
        /// </summary>
        public int _f5287_
        {
            get { return initialSwitchPosition; }
            set
            {
                // Clamps into 1.._f5285_. With 4 positions, a value of 7 becomes 4 and combo index
                // 3; a value of 0 becomes 1 and index 0.
                if (value < 1)
                    value = 1;
                else if (value > _f5285_)
                    value = _f5285_;
                // Setting SelectedIndex runs comboBoxInitialPosition_SelectedIndexChanged, which
                // also writes initialSwitchPosition from the selected item and raises "pos".
                if (comboBoxInitialPosition != null)
                    comboBoxInitialPosition.SelectedIndex = value - 1;
                initialSwitchPosition = value;
            }
        }
        /// <summary>
        /// Active notch switch
        /// </summary>
        public bool _f5288_
        {
            get { return checkBoxShowDetent != null ? checkBoxShowDetent.Checked : false; }
            set { if (checkBoxShowDetent != null) checkBoxShowDetent.Checked = value; }
        }
        /// <summary>
        /// Switch position numbering starts with zero (Default: One)
        /// </summary>
        public bool _f5289_
        {
            get { return checkBoxNumberingStartsWithZero != null ? checkBoxNumberingStartsWithZero.Checked : false; }
            set
            {
                // Turning zero-based numbering on also turns the switch-position display on, while
                // turning it off leaves that display as it is.
                if (checkBoxNumberingStartsWithZero != null)
                    if (value)
                    {
                        _f5283_ = true;
                        checkBoxNumberingStartsWithZero.Checked = true;
                    }
                    else
                        checkBoxNumberingStartsWithZero.Checked = false;
            }
        }
        /// <summary>
        /// Translation dictionary for internal displayed strings.
        /// </summary>
        public Dictionary<string, string> TranslationDictionary
        {
            get { return translationDictionary; }
            set
            {
                // Replaces the whole dictionary, so the identity defaults added in the constructor
                // remain only if the new one contains them. Keys that are missing are shown as
                // their raw text.
                translationDictionary = value;

                // reload components based on new translation dictionary
                ReloadActuations();
                // Rebuilds the initial-position items so their prefix text uses the new
                // dictionary.
                ReloadInitialPositions();
            }
        }
        /// <summary>
        /// Stays 1 until SwitchConfigurator_Load reads the screen DPI; every scaled drawing size is
        /// multiplied by it.
        /// </summary>
        private double dpiScale = 1;
        /// <summary>
        /// A value of 0 means the designer item height has not yet been captured by
        /// ReloadActuations.
        /// </summary>
        private int baseActuationItemHeight = 0;
        /// <summary>
        /// One-based initial switch position, kept within the current position count.
        /// </summary>
        private int initialSwitchPosition = 1;
        /// <summary>
        /// Starts at 2 to match the first count item, so the first count selection in the
        /// constructor fills no extra columns.
        /// </summary>
        private int previousOutputCount = 2;
        /// <summary>
        /// All the valve (column) and valve output (row) switches encoded as true/false (noe/block)
        /// </summary>
        public bool[,] EnabledOutputs
        {
            // Returns the live array indexed [valve, output], with three valves and six outputs.
            // Writes through it don't reach the check boxes or panels until UpdateOutputCheckBoxes
            // and RefreshValvePanels run.
            get { return enabledOutputs; }
            set { enabledOutputs = value; }
        }
        /// <summary>
        /// Writes the configuration to the core
        /// </summary>
        /// <param name="core">Output section of the parser</param>
        public bool _f528a_(_c2ea_ core)
        {
            // A null core throws; any exception while copying is swallowed and reported as false.
            if (core == null)
                throw new ArgumentNullException("core", "The core parameter is null.");
            try
            {
                core._f52ed_ = _f5284_;
                core._f52ee_ = _f5285_;
                core._f5283_ = _f5283_;
                core._f5289_ = _f5289_;
                core._f5287_ = _f5287_;
                core._f5286_ = _f5286_;
                core._f5288_ = _f5288_;
                // The output array is handed to the core through _f5306_ rather than assigned as a
                // property.
                core._f5306_(EnabledOutputs);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Loads the configuration from the core
        /// </summary>
        /// <param name="core">Output section of the parser</param>
        public bool _f528b_(_c2ea_ core)
        {
            if (core == null)
                throw new ArgumentNullException("core", "The core parameter is null.");
            try
            {
                // Order matters: the output count is set before the initial position because the
                // _f5287_ setter clamps against it. With a current count of 2, loading position 5
                // first would clamp it to 2.
                _f5284_ = core._f52ed_;
                _f5285_ = core._f52ee_;
                _f5283_ = core._f5283_;
                _f5287_ = core._f5287_;
                // Set after _f5283_ so that a true value can force switch-position display on
                // without being undone by the previous line.
                _f5289_ = core._f5289_;
                _f5286_ = core._f5286_;
                _f5288_ = core._f5288_;
                // The array is taken over by reference, and the check boxes and valve panels
                // show it at once.
                EnabledOutputs = core.EnabledOutputs;
                // Writing Checked on each enabled box runs checkBoxOutput_CheckedChanged, which
                // stores the same value back into the array and raises an "open" event per change.
                UpdateOutputCheckBoxes();
                RefreshValvePanels();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Encodes/decodes the switch positions of the output valves
        /// </summary>
        private bool[,] enabledOutputs = new bool[3, 6]; // second brackt must be 6
        /// <summary>
        /// Maps display keys to shown text; lookups fall back to the key itself when it is absent.
        /// </summary>
        private Dictionary<string, string> translationDictionary = new Dictionary<string, string>();
        /// <summary>
        /// Constructor. Builds all the stuff and creates and loads the valve actuation image list.
        /// </summary>
        public _c2e9_()
        {
            // Creates and wires all child controls; every later step and handler touches them, so
            // it must run first.
            InitializeComponent();

            // the first two outputs of the first valve are open by default
            enabledOutputs[0, 0] = enabledOutputs[0, 1] = true;

            // fill the switch position count list
            comboBoxSwitchPositionCount.BeginUpdate();
            // Replaces the designer items with the ints 2 to 6.
            comboBoxSwitchPositionCount.Items.Clear();
            for (int i = 2; i <= 6; i++)
                comboBoxSwitchPositionCount.Items.Add(i);
            // Selecting index 0 (count 2) runs the count handler, which builds the
            // initial-position list. Because previousOutputCount is also 2, it adds no outputs
            // beyond the two set just above.
            comboBoxSwitchPositionCount.SelectedIndex = 0;
            comboBoxSwitchPositionCount.EndUpdate();

            // insert the default switch texts
            TranslationDictionary.Add("~SwitchConfiguratorActuationsNone", "~SwitchConfiguratorActuationsNone");
            // Each default key maps to itself, so the lists show raw keys until a translation
            // dictionary is assigned; Add would throw on a duplicate key.
            TranslationDictionary.Add("~SwitchConfiguratorActuationsManual", "~SwitchConfiguratorActuationsManual");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsPush", "~SwitchConfiguratorActuationsPush");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsPull", "~SwitchConfiguratorActuationsPull");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsTwist", "~SwitchConfiguratorActuationsTwist");
            TranslationDictionary.Add("~SwitchConfiguratorActuationsPedal", "~SwitchConfiguratorActuationsPedal");
            TranslationDictionary.Add("~SwitchPositionInitalSwitchPositionShort", "~SwitchPositionInitalSwitchPositionShort");

            // load all the stuff
            ReloadActuations();
        }
        /// <summary>
        /// Reloads all the switch options depending on their selected state.
        /// </summary>
        private void ReloadActuations()
        {
            // Returns early if the combo box has not been created.
            if (comboBoxActuation == null) return;

            _f5309_ actuation = _f5309_.None;
            _c290_ item;
            // Remembers the current actuation so that the same one is selected again after the
            // items are rebuilt.
            if (comboBoxActuation.SelectedItem != null)
            {
                item = comboBoxActuation.SelectedItem as _c290_;
                if (item != null && item.Tag != null && item.Tag is _f5309_)
                    actuation = (_f5309_)(item.Tag);
            }

            comboBoxActuation._f527b_ = 20;
            comboBoxActuation.BeginUpdate();

            // This multiplies the designer height, taken on the first call, by the stored scale.
            if (baseActuationItemHeight == 0)
                baseActuationItemHeight = comboBoxActuation.ItemHeight;
            // The base height is captured only once, so calls from both the constructor and Load
            // do not compound the scaling. For example, a designer height of 52 at scale 1.5 gives
            // 78.
            comboBoxActuation.ItemHeight = (int)(baseActuationItemHeight * dpiScale);
            comboBoxActuation.Items.Clear();

            _c290_ newSelectedItem = null;

            var actuations = new List<_c290_>();
            // Builds one item per actuation value in Enum.GetValues order, which is ascending by
            // value.
            foreach (_f5309_ val in Enum.GetValues(typeof(_f5309_)))
            {
                // The bitmap is one third as wide as the item is high; for a height of 52 that is
                // 17×52. None yields a null bitmap.
                var bmp = CreateActuationBitmap(val, new Size(comboBoxActuation.ItemHeight / 3, comboBoxActuation.ItemHeight));
                var cDes = "";
                switch (val)
                {
                    case _f5309_.None: cDes = "~SwitchConfiguratorActuationsNone"; break;
                    case _f5309_.Manual: cDes = "~SwitchConfiguratorActuationsManual"; break;
                    case _f5309_.Push: cDes = "~SwitchConfiguratorActuationsPush"; break;
                    case _f5309_.Pull: cDes = "~SwitchConfiguratorActuationsPull"; break;
                    case _f5309_.Twist: cDes = "~SwitchConfiguratorActuationsTwist"; break;
                    case _f5309_.Pedal: cDes = "~SwitchConfiguratorActuationsPedal"; break;
                }

                // Uses the translated text when the key is present, and otherwise the key string.
                if (translationDictionary.ContainsKey(cDes))
                    cDes = translationDictionary[cDes];
                item = new _c290_(cDes, bmp, val);

                if (val == actuation)
                    newSelectedItem = item;

                actuations.Add(item);
            }
            comboBoxActuation._f4b16_(actuations);

            // An empty previous selection maps to None, which is always among the items. Assigning
            // the item runs comboBoxActuation_SelectedIndexChanged.
            comboBoxActuation.SelectedItem = newSelectedItem;
            comboBoxActuation.EndUpdate();
        }
        /// <summary>
        /// Makes a bitmap out of the actuation image. Valid sizes: 17x17 32x32 64x64.
        /// </summary>
        /// <param name="actuation">Actuation</param>
        /// <param name="size">Image size</param>
        /// <returns></returns>
        private Bitmap CreateActuationBitmap(_f5309_ actuation, int size)
        {
            // Square convenience overload that forwards to the Size overload.
            return CreateActuationBitmap(actuation, new Size(size, size));
        }
        /// <summary>
        /// Makes a bitmap out of the actuation image. Valid sizes: 17x17 32x32 64x64.
        /// </summary>
        /// <param name="actuation">Actuation</param>
        /// <param name="size">Image size</param>
        /// <returns></returns>
        private Bitmap CreateActuationBitmap(_f5309_ actuation, Size size)
        {
            // s is the width and p is the height; the shaft runs to the right edge at s.
            int s = size.Width, p = size.Height;
            Bitmap bmp = new Bitmap(s, p);
            Graphics gfx = Graphics.FromImage(bmp);

            // At scale 1 these give a 5 px shaft offset, a 10 px mark height and a 5 px indicator;
            // at scale 1.5 they give 7, 15 and 7 after truncation.
            int actuationShaftLength = (int)(5 * dpiScale);
            int actuationHeight = (int)(10 * dpiScale);
            int actuationIndicatorLength = (int)(5 * dpiScale);
            // For a 52 px high bitmap this is 26, and every mark is drawn symmetrically above and
            // below it.
            int x = bmp.Height / 2; // middle of the bitmap

            // None has no symbol, so the caller receives null and the item is drawn without an
            // image.
            if (actuation == _f5309_.None)
                return null;

            // A horizontal shaft from the offset to the right edge is common to every actuation
            // that has a symbol.
            gfx.DrawLine(Pens.Black, actuationShaftLength, x, s, x);
            switch (actuation)
            {
                // Manual is only the vertical bar at the shaft's left end.
                case _f5309_.Manual:
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength, x + actuationHeight / 2);
                    break;

                // Push adds two short ticks pointing right from both ends of the bar.
                case _f5309_.Push:
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength, x + actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength + actuationIndicatorLength, x - actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x + actuationHeight / 2,
                                             actuationShaftLength + actuationIndicatorLength, x + actuationHeight / 2);
                    break;

                // Pull points the same ticks left, past the bar toward the image edge.
                case _f5309_.Pull:
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength, x + actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength - actuationIndicatorLength, x - actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x + actuationHeight / 2,
                                             actuationShaftLength - actuationIndicatorLength, x + actuationHeight / 2);
                    break;

                // Twist points the top tick right and the bottom tick left.
                case _f5309_.Twist:
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength, x + actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x - actuationHeight / 2,
                                             actuationShaftLength + actuationIndicatorLength, x - actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength, x + actuationHeight / 2,
                                             actuationShaftLength - actuationIndicatorLength, x + actuationHeight / 2);
                    break;

                // Pedal draws a slanted line through the shaft's left end plus a shorter line from
                // its lower point back to the shaft; fractional coordinates use the float DrawLine
                // overload.
                case _f5309_.Pedal:
                    gfx.DrawLine(Pens.Black, actuationShaftLength * 3.0f / 4, x + actuationHeight / 2,
                                             actuationShaftLength * 5.0f / 4, x - actuationHeight / 2);
                    gfx.DrawLine(Pens.Black, actuationShaftLength * 3.0f / 4, x + actuationHeight / 2,
                                             actuationShaftLength / 2f, x);
                    break;
            }
            return bmp;
        }
        private void labelShowSwitchPosition_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The label acts as part of the check box and only toggles it while it is enabled.
            if (checkBoxShowSwitchPosition != null && checkBoxShowSwitchPosition.Enabled)
                checkBoxShowSwitchPosition.Checked = !checkBoxShowSwitchPosition.Checked;
        }
        private void labelShowSwitchPosition_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkBoxShowSwitchPosition != null && checkBoxShowSwitchPosition.Enabled)
                checkBoxShowSwitchPosition.Checked = !checkBoxShowSwitchPosition.Checked;
        }
        /// <summary>
        /// The detent option is switched off and unchecked only when there is no actuation and no
        /// switch-position display. The zero-based numbering option follows the switch-position
        /// display.
        /// </summary>
        private void checkBoxShowSwitchPosition_CheckedChanged(object sender, EventArgs e)
        {
            if (comboBoxActuation == null) return;
            var actuationItem = comboBoxActuation.SelectedItem as _c290_;
            if (actuationItem == null) return;
            // The Tag is cast directly, so every item is expected to carry an actuation value, as
            // ReloadActuations builds them.
            if (((_f5309_)actuationItem.Tag) == _f5309_.None && !checkBoxShowSwitchPosition.Checked)
                labelShowDetent.Enabled = checkBoxShowDetent.Checked = checkBoxShowDetent.Enabled = false;
            else
                checkBoxShowDetent.Enabled = labelShowDetent.Enabled = true;
            labelNumberingStartsWithZero.Enabled = checkBoxNumberingStartsWithZero.Enabled = checkBoxShowSwitchPosition.Checked;
            panelSwitchPosition.Refresh();
            // Reports the new state under the "switch_pos" ident, which SetValue and GetValue also
            // use.
            OnValueChanged(this, new _c3e_("switch_pos", _f5283_.ToString()));
        }
        private void panelSwitchPosition_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;
            // The white fill marks the option as active; otherwise the panel uses the control
            // color.
            if (_f5283_)
                gfx.FillRectangle(Brushes.White, e.ClipRectangle);
            else
                gfx.FillRectangle(SystemBrushes.Control, e.ClipRectangle);
            // Position labels start at 0 or 1 depending on zero-based numbering.
            int startPos = _f5289_ ? 0 : 1;
            SizeF textSize = gfx.MeasureString("1", SystemFonts.DefaultFont);
            float switchHeight = (float)(dpiScale * 5);
            float switchShaftHeight = (float)(dpiScale * 3);
            // This is dpiScale times switchHeight, so it grows with the square of the scale: 5 at
            // scale 1 and 11.25 at scale 1.5.
            float detentSize = (float)(dpiScale * switchHeight);
            float switchTop = e.ClipRectangle.Height - textSize.Height - switchHeight - switchShaftHeight;
            int positions = _f5285_;
            // Integer division gives the spacing between positions; a 160 px panel gives 20.
            float switchLeftmost = e.ClipRectangle.Width / 8; // half of switch
            using (Pen detentPen = new Pen(Color.Black, 0f))
            {
                detentPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                for (int i = 0; i < positions; i++)
                {
                    float middeUntouchedX = e.ClipRectangle.Width / 2;
                    float middleX = 0;
                    // Centers the row: for width 160 and 3 positions, positions/2 is 1, so x is
                    // 60, 80 and 100. For 4 positions the half-spacing shift gives 50, 70, 90 and
                    // 110.
                    middleX = middeUntouchedX - positions / 2 * switchLeftmost + i * switchLeftmost +
                        (positions % 2 == 0 ? switchLeftmost / 2 : 0);
                    // Each dashed line fans out from the top center to a position, and the number
                    // is drawn below it.
                    gfx.DrawLine(detentPen, middeUntouchedX, detentSize, middleX, switchTop);
                    gfx.DrawString((startPos + i).ToString(), SystemFonts.DefaultFont, Brushes.Black,
                        (float)(middleX - textSize.Width / 2), switchTop + switchShaftHeight);
                }
            }
        }
        private void labelShowDetent_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkBoxShowDetent != null && checkBoxShowDetent.Enabled)
                checkBoxShowDetent.Checked = !checkBoxShowDetent.Checked;
        }
        private void labelShowDetent_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (checkBoxShowDetent != null && checkBoxShowDetent.Enabled)
                checkBoxShowDetent.Checked = !checkBoxShowDetent.Checked;
        }
        private void checkBoxShowDetent_CheckedChanged(object sender, EventArgs e)
        {
            // Reports under "notch" and repaints the detent preview with its new background.
            OnValueChanged(this, new _c3e_("notch", _f5288_.ToString()));
            panelDetent.Refresh();
        }
        private void panelDetent_Paint(object sender, PaintEventArgs e)
        {
            Graphics gfx = e.Graphics;
            // The white background shows the detent as active.
            if (_f5288_)
                gfx.FillRectangle(Brushes.White, e.ClipRectangle);
            else
                gfx.FillRectangle(SystemBrushes.Control, e.ClipRectangle);
            int switchShaftSideLength = (int)(15 * dpiScale);
            int switchNotchLength = (int)(10 * dpiScale);
            int detentShaftLength = (int)(5 * dpiScale);
            int middleY = e.ClipRectangle.Height / 2;
            int middleX = e.ClipRectangle.Width / 2;
            // Draws the shaft in two halves with a gap of switchShaftSideLength around the center,
            // then a V from the gap ends down to a tip. For a 160×60 panel at scale 1, the halves
            // run 5–73 and 87–155 at y 30, and the tip sits at (80, 40).
            gfx.DrawLine(Pens.Black, detentShaftLength, middleY, middleX - switchShaftSideLength / 2, middleY);
            gfx.DrawLine(Pens.Black, middleX + switchShaftSideLength / 2, middleY,
                e.ClipRectangle.Width - detentShaftLength, middleY);
            gfx.DrawLine(Pens.Black, middleX - switchShaftSideLength / 2, middleY, middleX, middleY + switchNotchLength);
            gfx.DrawLine(Pens.Black, middleX + switchShaftSideLength / 2, middleY, middleX, middleY + switchNotchLength);
        }
        private void labelSecondInput_MouseClick(object sender, MouseEventArgs e)
        {
            // Toggles the check box only while it is enabled, like the other label handlers.
            if (checkBoxSecondInput.Enabled)
                checkBoxSecondInput.Checked = !checkBoxSecondInput.Checked;
        }
        private void labelSecondInput_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (checkBoxSecondInput.Enabled)
                checkBoxSecondInput.Checked = !checkBoxSecondInput.Checked;
        }
        private void labelThirdInput_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkBoxThirdInput.Enabled)
                checkBoxThirdInput.Checked = !checkBoxThirdInput.Checked;
        }
        private void labelThirdInput_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (checkBoxThirdInput.Enabled)
                checkBoxThirdInput.Checked = !checkBoxThirdInput.Checked;
        }
        /// <summary>
        /// Checking enables valve 2 and the third-input option and sets valve 2 outputs 0 to
        /// count-1 open. Unchecking clears and disables the third input, which runs its handler,
        /// and disables both extra valve panels.
        /// </summary>
        private void checkBoxSecondInput_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox s = sender as CheckBox;
            if (s.Checked)
            {
                checkBoxThirdInput.Enabled = panelValve2.Enabled = labelThirdInput.Enabled = s.Checked;
                EnableOutputs(1, false);
            }
            else
                checkBoxThirdInput.Checked = checkBoxThirdInput.Enabled = panelValve3.Enabled =
                panelValve2.Enabled = labelThirdInput.Enabled = s.Checked;
            // The panels are repainted, the check boxes are synced to the new valve count, and the
            // resulting count is reported as "n_in".
            RefreshValvePanels();
            UpdateOutputCheckBoxes();
            OnValueChanged(this, new _c3e_("n_in",  _f5284_.ToString()));
        }
        /// <summary>
        /// The third valve's panel follows the check box, and its outputs 0 to count-1 are set open
        /// on both check and uncheck. UpdateOutputCheckBoxes then shows or clears them depending on
        /// the valve count.
        /// </summary>
        private void checkBoxThirdInput_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox s = sender as CheckBox;
            panelValve3.Enabled = s.Checked;
            RefreshValvePanels();
            EnableOutputs(2, false);
            UpdateOutputCheckBoxes();
            OnValueChanged(this, new _c3e_("n_in", _f5284_.ToString()));
        }
        /// <summary>
        /// The valve index comes from the panel's Tag; if it can't be parsed it stays 0 and the
        /// first row is used.
        /// </summary>
        private void panelValve_Paint(object sender, PaintEventArgs e)
        {
            int index = 0;
            try { index = int.Parse((sender as Panel).Tag.ToString()); }
            catch { }
            FlowLayoutPanel flp = flowLayoutPanelValve1;
            switch (index)
            {
                case 1: flp = flowLayoutPanelValve2; break;
                case 2: flp = flowLayoutPanelValve3; break;
            }

            Graphics gfx = e.Graphics;
            Panel p = sender as Panel;
            // Adds up the widths of the table columns left of this panel and subtracts them from
            // the flow panel's X. This gives the check box row's offset inside the panel, so the
            // drawn stubs line up above the check boxes.
            TableLayoutPanelCellPosition pos = tableLayoutPanel.GetCellPosition(p);
            int offsetColumns = 0;
            for (int i = 0; i < pos.Column; i++)
                offsetColumns += tableLayoutPanel.GetColumnWidths()[i];
            offsetColumns = (flp.Location.X - offsetColumns) - flp.Margin.Left;

            // A disabled valve is only filled grey, with no switch drawn.
            if (!p.Enabled)
            {
                gfx.FillRectangle(SystemBrushes.Control, e.ClipRectangle);
                return;
            }
            gfx.FillRectangle(Brushes.White, e.ClipRectangle);
            using (Pen switchPen = new Pen(Color.Black, 0f))
            {
                float switchShaftHeight = 10.0f;
                float switchHeight = (float)(switchShaftHeight * 1.5f * dpiScale);
                float detentHeight = (float)(5 * dpiScale);
                // The switch area ends two scaled shaft heights plus the detent height above the
                // bottom; at scale 1 and a 60 px panel that is 60 − 25 = 35.
                float switchTop = e.ClipRectangle.Height - (2 * (float)(switchShaftHeight * dpiScale) + detentHeight);
                int positions = _f5285_;
                // Each position is one check box wide plus its horizontal margin, for example 15 +
                // 6 = 21. This matches the 21 px step between the designer locations 3, 24 and 45.
                float switchHSize = checkBoxValve1Output1.Width + checkBoxValve1Output1.Margin.Horizontal;
                int valveOffPos = _f5287_;
                for (int i = 0; i < positions; i++)
                {
                    // middle of each switch (with parent offset)
                    float middeUntouchedX = positions * switchHSize / 2 - checkBoxValve1Output1.Location.X + offsetColumns;
                    // With 3 positions, a step of 21 and a check box X of 3, the pivot is 28.5 +
                    // offset and the positions are 7.5, 28.5 and 49.5 + offset.
                    float middleX = 0;
                    middleX = i * switchHSize + switchHSize / 2 - checkBoxValve1Output1.Location.X + offsetColumns;
                    // Only the initial position gets the lever, which runs from the top center
                    // down to that position.
                    if (i == valveOffPos - 1)
                    {
                        gfx.DrawLine(switchPen, middeUntouchedX, switchHeight, middleX, switchTop);
                        gfx.DrawLine(switchPen, middeUntouchedX, 0, middeUntouchedX, switchHeight);
                    }
                    // Every position gets a stub. Open outputs reach the bottom edge, while closed
                    // ones stop one scaled shaft height short.
                    gfx.DrawLine(switchPen, middleX, switchTop + detentHeight, middleX,
                        !enabledOutputs[index, i] ? e.ClipRectangle.Height - (float)(switchShaftHeight * dpiScale) : e.ClipRectangle.Height);
                }
            }
        }
        /// <summary>
        /// Clamps the initial position, rebuilds its list, reports "n_out", and then turns on the
        /// newly added columns for each active valve. For example, 2 → 4 with two valves sets
        /// indices 2 and 3 for valves 0 and 1.
        /// </summary>
        private void comboBoxSwitchPositionCount_SelectedIndexChanged(object sender, EventArgs e)
        {
            int outputs;
            if (!int.TryParse(comboBoxSwitchPositionCount.SelectedItem.ToString(), out outputs)) return;
            // The clamp runs before the list is rebuilt, so the selected initial position is still
            // in range after a shrink such as 5 → 3.
            if (initialSwitchPosition > outputs)
                initialSwitchPosition = outputs;
            ReloadInitialPositions();
            OnValueChanged(this, new _c3e_("n_out", _f5285_.ToString()));

            EnableOutputs(0, true);
            if (_f5284_ >= 2)
                EnableOutputs(1, true);
            if (_f5284_ == 3)
                EnableOutputs(2, true);
            // Syncing also clears columns beyond the new count, because unchecking those boxes
            // writes false through their handler.
            UpdateOutputCheckBoxes();

            RefreshValvePanels();
            panelSwitchPosition.Refresh();
            // Stores the count so the next change knows where the newly added columns begin.
            previousOutputCount = _f5285_;
        }
        private void ReloadInitialPositions()
        {
            comboBoxInitialPosition.BeginUpdate();
            var list = new List<object>();
            object selected = null;
            var text = "~SwitchPositionInitalSwitchPositionShort";
            if (translationDictionary.ContainsKey(text))
                text = translationDictionary[text];
            // Items are always numbered from 1 here, whatever the zero-based setting, and carry a
            // Value equal to that number.
            for (int i = 1; i <= _f5285_; i++)
            {
                _c2eb_ item = new _c2eb_(text + " " + i.ToString(), i);
                // The item to select is picked in the loop, before the list is bound, and applied
                // after DisplayMember and ValueMember are set.
                if (i == initialSwitchPosition)
                    selected = item;
                list.Add(item);
            }
            comboBoxInitialPosition.DataSource = list;
            // The binding reads the Description and Value members of each _c2eb_ item by name.
            comboBoxInitialPosition.DisplayMember = "Description";
            comboBoxInitialPosition.ValueMember = "Value";
            // Falls back to the first item when the stored position isn't in the list.
            if (selected == null)
                comboBoxInitialPosition.SelectedIndex = 0;
            else
                comboBoxInitialPosition.SelectedItem = selected;
            comboBoxInitialPosition.EndUpdate();
        }
        private void checkBoxOutput_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox c = sender as CheckBox;
            // The parent's Tag gives the valve and the box's Tag gives the output, both
            // zero-based.
            int tabi = int.Parse((c.Parent as FlowLayoutPanel).Tag.ToString());
            int tabj = int.Parse(c.Tag.ToString());
            enabledOutputs[tabi, tabj] = c.Checked;
            RefreshValvePanels();
            // The ident is "open" plus the one-based valve and output digits; valve 2, output 3
            // gives "open23". SetValue and GetValue parse this by the last two characters.
            OnValueChanged(this, new _c3e_("open" + (tabi + 1).ToString() + (tabj + 1).ToString(),
                enabledOutputs[tabi, tabj].ToString()));
        }
        /// <summary>
        /// Makes the check boxes show the array for active valves and positions, and disables and
        /// unchecks every other box.
        /// </summary>
        private void UpdateOutputCheckBoxes()
        {
            List<Control> cl = new List<Control>();
            cl.Add(flowLayoutPanelValve1);
            cl.Add(flowLayoutPanelValve2);
            cl.Add(flowLayoutPanelValve3);
            foreach (Panel p in cl)
            {
                int outputSwitch = int.Parse(p.Tag.ToString());
                foreach (CheckBox c in p.Controls)
                {
                    int valveOutput = int.Parse(c.Tag.ToString());
                    // With two valves and four positions, all of valve row 2 and outputs 4 and 5
                    // of the other rows are disabled.
                    if (outputSwitch > _f5284_ - 1 || valveOutput > _f5285_ - 1)
                    {
                        // Unchecking runs checkBoxOutput_CheckedChanged, which writes false into
                        // the array, so inactive cells are cleared there too.
                        c.Checked = false;
                        c.Enabled = false;
                    }
                    else
                    {
                        c.Enabled = true;
                        // Enabled boxes copy the array; each change runs the handler, which writes
                        // the same value back and raises an "open" event.
                        c.Checked = enabledOutputs[outputSwitch, valveOutput];
                    }
                }
            }
        }
        public void OnValueChanged(object sender, _c3e_ e)
        {
            // Only raised when there are subscribers.
            if (ValueChanged != null)
                ValueChanged(sender, e);
        }
        public event EventHandler<_c3e_> ValueChanged;
        /// <summary>
        /// Returns false for an empty ident or value, an unknown ident, or any parse or range
        /// failure. It returns true once the value has been applied.
        /// </summary>
        public bool SetValue(string ident, string value)
        {
            if (string.IsNullOrEmpty(ident) || string.IsNullOrEmpty(value))
                return false;
            try
            {
                switch (ident)
                {
                    case "n_out":
                        _f5285_ = int.Parse(value);
                        break;
                    case "pos":
                        // A position above the current count first raises the count, so "pos" 5
                        // with 3 positions sets the count to 5 and then the position to 5.
                        int valid = int.Parse(value);
                        if (valid > _f5285_)
                            _f5285_ = valid;
                        _f5287_ = valid;
                        break;
                    case "switch_position_numbering_starts_with_zero":
                        _f5289_ = bool.Parse(value);
                        break;
                    case "n_in":
                        _f5284_ = int.Parse(value);
                        break;
                    case "actuation":
                        // The actuation is given as the integer value of the enumeration.
                        _f5286_ = (_f5309_)int.Parse(value);
                        break;
                    case "switch_pos":
                        _f5283_ = bool.Parse(value);
                        break;
                    case "notch":
                        _f5288_ = bool.Parse(value);
                        break;
                    default:
                        // For "open" idents, the last character is the one-based output and the
                        // one before it is the one-based valve, so only single digits work.
                        // "open45" fails on the array bounds and returns false.
                        if (ident.StartsWith("open"))
                            try
                            {
                                var cOr = ident[ident.Length - 1];
                                int c1 = int.Parse(cOr.ToString());
                                cOr = ident[ident.Length - 2];
                                int c2 = int.Parse(cOr.ToString());
                                var o = bool.Parse(value);
                                // Opening an output also widens the setup to include it: "open23"
                                // = True raises the valve count to at least 2 and the position
                                // count to at least 3.
                                if (o == true)
                                {
                                    // turn on actuation sources if valves are opening at them
                                    if (_f5284_ < c2)
                                        _f5284_ = c2;
                                    // increase amount of valve outputs if a valve is outputting on it
                                    if (_f5285_ < c1)
                                        _f5285_ = c1;
                                }
                                enabledOutputs[c2 - 1, c1 - 1] = o;
                                // Syncs the check boxes; this also clears any cell outside the
                                // current counts, including one just written.
                                UpdateOutputCheckBoxes();
                            }
                            catch
                            {
                                return false;
                            }
                        else
                            return false;
                        break;
                }
                // Reached for every known ident whose value parsed and applied without error.
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Mirrors SetValue's idents and returns null for an empty or unknown ident or an
        /// unparsable "open" ident.
        /// </summary>
        public string GetValue(string ident)
        {
            if (string.IsNullOrEmpty(ident))
                return null;

            switch (ident)
            {
                case "n_out":
                    var cOr = _f5285_;
                    return cOr.ToString();
                case "pos":
                    cOr = _f5287_;
                    return cOr.ToString();
                case "n_in":
                    cOr = _f5284_;
                    return cOr.ToString();
                case "actuation":
                    // The actuation is returned as its integer value, the same form SetValue
                    // parses.
                    cOr = (int)_f5286_;
                    return cOr.ToString();
                case "switch_pos":
                    bool bOr = _f5283_;
                    return bOr.ToString();
                case "switch_position_numbering_starts_with_zero":
                    bOr = _f5289_;
                    return bOr.ToString();
                case "notch":
                    bOr = _f5288_;
                    return bOr.ToString();
                default:
                    if (ident.StartsWith("open"))
                        try
                        {
                            // Uses the same last-two-characters rule as SetValue, so "open23"
                            // reads cell [1, 2].
                            var cOr2 = ident[ident.Length - 1];
                            int c1 = int.Parse(cOr2.ToString());
                            cOr2 = ident[ident.Length - 2];
                            int c2 = int.Parse(cOr2.ToString());
                            return enabledOutputs[c2 - 1, c1 - 1].ToString();
                        }
                        catch
                        {
                            return null;
                        }
                    else
                        return null;
            }
        }
        private void labelNumberingStartsWithZero_MouseClick(object sender, MouseEventArgs e)
        {
            if (checkBoxNumberingStartsWithZero != null && checkBoxNumberingStartsWithZero.Enabled)
                checkBoxNumberingStartsWithZero.Checked = !checkBoxNumberingStartsWithZero.Checked;
        }
        private void labelNumberingStartsWithZero_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (checkBoxNumberingStartsWithZero != null && checkBoxNumberingStartsWithZero.Enabled)
                checkBoxNumberingStartsWithZero.Checked = !checkBoxNumberingStartsWithZero.Checked;
        }
        private void checkBoxNumberingStartsWithZero_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox s = sender as CheckBox;
            // Changes are ignored while the box is disabled, which happens while switch-position
            // display is off.
            if (s == null || !s.Enabled) return;
            // Going through the property means checking this box also turns switch-position
            // display on.
            _f5289_ = s.Checked;
            panelSwitchPosition.Refresh();
            OnValueChanged(this, new _c3e_("switch_position_numbering_starts_with_zero", s.Checked.ToString()));
        }
        private void comboBoxInitialPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = comboBoxInitialPosition.SelectedItem as _c2eb_;
            // Takes the one-based Value of the selected _c2eb_ item, not the combo index.
            initialSwitchPosition = item.Value;

            RefreshValvePanels();
            OnValueChanged(this, new _c3e_("pos", _f5287_.ToString()));
        }
        private void comboBoxActuation_SelectedIndexChanged(object sender, EventArgs e)
        {
            var item = comboBoxActuation.SelectedItem as _c290_;
            if (item == null) return;

            // Same detent rule as the switch-position handler: with no actuation and no position
            // display, the detent option is cleared and disabled.
            if (((_f5309_)item.Tag) == _f5309_.None && !checkBoxShowSwitchPosition.Checked)
                checkBoxShowDetent.Checked = labelShowDetent.Enabled = checkBoxShowDetent.Enabled = false;
            else
                checkBoxShowDetent.Enabled = labelShowDetent.Enabled = true;
            // Reported as the integer value of the selected actuation.
            OnValueChanged(this, new _c3e_("actuation", ((int)_f5286_).ToString()));
        }
        /// <summary>
        /// Causes the whole control to refresh.
        /// </summary>
        private void RefreshValvePanels()
        {
            panelValve1.Refresh();
            panelValve2.Refresh();
            panelValve3.Refresh();
        }
        private void SwitchConfigurator_Load(object sender, EventArgs e)
        {
            // At 144 DPI the scale is 1.5.
            dpiScale = Graphics.FromHwnd(IntPtr.Zero).DpiX / 96; // default dpi is 96
            // Rebuilds the actuation items so their height and bitmaps use the new scale.
            ReloadActuations();
        }
        /// <summary>
        /// Enables or disables the switches in selected column from the selected switchPosition.
        /// If false then enables from 0 to selected switchPosition.
        /// </summary>
        private void EnableOutputs(int valve, bool startFromOldOutputNumber)
        {
            for (int i = startFromOldOutputNumber ? previousOutputCount
                : 0; i < _f5285_; i++)
                enabledOutputs[valve, i] = true;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup that builds a 7-column, 10-row table and wires every event handler. It
        /// also sets the Tag strings that the handlers parse as valve and output indices.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelInitialPosition = new System.Windows.Forms.Label();
            this.comboBoxInitialPosition = new System.Windows.Forms.ComboBox();
            this.labelSwitchPositionCount = new System.Windows.Forms.Label();
            this.panelValve1 = new System.Windows.Forms.Panel();
            this.panelValve2 = new System.Windows.Forms.Panel();
            this.panelValve3 = new System.Windows.Forms.Panel();
            this.flowLayoutPanelValve1 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxValve1Output1 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve1Output2 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve1Output3 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve1Output4 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve1Output5 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve1Output6 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelValve2 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxValve2Output1 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve2Output2 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve2Output3 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve2Output4 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve2Output5 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve2Output6 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanelValve3 = new System.Windows.Forms.FlowLayoutPanel();
            this.checkBoxValve3Output1 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve3Output2 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve3Output3 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve3Output4 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve3Output5 = new System.Windows.Forms.CheckBox();
            this.checkBoxValve3Output6 = new System.Windows.Forms.CheckBox();
            this.checkBoxSecondInput = new System.Windows.Forms.CheckBox();
            this.checkBoxThirdInput = new System.Windows.Forms.CheckBox();
            this.panelDetent = new System.Windows.Forms.Panel();
            this.panelSwitchPosition = new System.Windows.Forms.Panel();
            this.labelSwitchActuation = new System.Windows.Forms.Label();
            this.labelShowSwitchPosition = new System.Windows.Forms.Label();
            this.labelShowDetent = new System.Windows.Forms.Label();
            this.checkBoxShowDetent = new System.Windows.Forms.CheckBox();
            this.checkBoxShowSwitchPosition = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelSecondInput = new System.Windows.Forms.Label();
            this.labelThirdInput = new System.Windows.Forms.Label();
            this.comboBoxActuation = new FluidSIMUserControls._c291_();
            this.checkBoxNumberingStartsWithZero = new System.Windows.Forms.CheckBox();
            this.labelNumberingStartsWithZero = new System.Windows.Forms.Label();
            this.comboBoxSwitchPositionCount = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanelValve1.SuspendLayout();
            this.flowLayoutPanelValve2.SuspendLayout();
            this.flowLayoutPanelValve3.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelInitialPosition
            // 
            this.labelInitialPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelInitialPosition.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelInitialPosition, 2);
            this.labelInitialPosition.Location = new System.Drawing.Point(3, 27);
            this.labelInitialPosition.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelInitialPosition.Name = "labelInitialPosition";
            this.labelInitialPosition.Size = new System.Drawing.Size(140, 26);
            this.labelInitialPosition.TabIndex = 9;
            this.labelInitialPosition.Text = "~SwitchConfiguratorInitialPos";
            // 
            // comboBoxInitialPosition
            // 
            this.comboBoxInitialPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.comboBoxInitialPosition, 2);
            this.comboBoxInitialPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInitialPosition.FormattingEnabled = true;
            this.comboBoxInitialPosition.Location = new System.Drawing.Point(189, 30);
            this.comboBoxInitialPosition.Name = "comboBoxInitialPosition";
            this.comboBoxInitialPosition.Size = new System.Drawing.Size(160, 21);
            this.comboBoxInitialPosition.TabIndex = 11;
            this.comboBoxInitialPosition.SelectedIndexChanged += new System.EventHandler(this.comboBoxInitialPosition_SelectedIndexChanged);
            // 
            // labelSwitchPositionCount
            // 
            this.labelSwitchPositionCount.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelSwitchPositionCount.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.labelSwitchPositionCount, 2);
            this.labelSwitchPositionCount.Location = new System.Drawing.Point(3, 0);
            this.labelSwitchPositionCount.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelSwitchPositionCount.Name = "labelSwitchPositionCount";
            this.labelSwitchPositionCount.Size = new System.Drawing.Size(135, 26);
            this.labelSwitchPositionCount.TabIndex = 10;
            this.labelSwitchPositionCount.Text = "~SwitchConfiguratorSwitchPosCount";
            // 
            // panelValve1
            // 
            this.panelValve1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValve1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelValve1.Location = new System.Drawing.Point(3, 254);
            this.panelValve1.Name = "panelValve1";
            this.panelValve1.Size = new System.Drawing.Size(160, 60);
            this.panelValve1.TabIndex = 13;
            this.panelValve1.Tag = "0";
            this.panelValve1.Paint += new System.Windows.Forms.PaintEventHandler(this.panelValve_Paint);
            // 
            // panelValve2
            // 
            this.panelValve2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValve2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel.SetColumnSpan(this.panelValve2, 2);
            this.panelValve2.Enabled = false;
            this.panelValve2.Location = new System.Drawing.Point(189, 254);
            this.panelValve2.Name = "panelValve2";
            this.panelValve2.Size = new System.Drawing.Size(160, 60);
            this.panelValve2.TabIndex = 14;
            this.panelValve2.Tag = "1";
            this.panelValve2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelValve_Paint);
            // 
            // panelValve3
            // 
            this.panelValve3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelValve3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel.SetColumnSpan(this.panelValve3, 2);
            this.panelValve3.Enabled = false;
            this.panelValve3.Location = new System.Drawing.Point(375, 254);
            this.panelValve3.Name = "panelValve3";
            this.panelValve3.Size = new System.Drawing.Size(160, 60);
            this.panelValve3.TabIndex = 14;
            this.panelValve3.Tag = "2";
            this.panelValve3.Paint += new System.Windows.Forms.PaintEventHandler(this.panelValve_Paint);
            // 
            // flowLayoutPanelValve1
            // 
            this.flowLayoutPanelValve1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.flowLayoutPanelValve1.Controls.Add(this.checkBoxValve1Output1);
            this.flowLayoutPanelValve1.Controls.Add(this.checkBoxValve1Output2);
            this.flowLayoutPanelValve1.Controls.Add(this.checkBoxValve1Output3);
            this.flowLayoutPanelValve1.Controls.Add(this.checkBoxValve1Output4);
            this.flowLayoutPanelValve1.Controls.Add(this.checkBoxValve1Output5);
            this.flowLayoutPanelValve1.Controls.Add(this.checkBoxValve1Output6);
            this.flowLayoutPanelValve1.Location = new System.Drawing.Point(18, 320);
            this.flowLayoutPanelValve1.Name = "flowLayoutPanelValve1";
            this.flowLayoutPanelValve1.Size = new System.Drawing.Size(129, 23);
            this.flowLayoutPanelValve1.TabIndex = 17;
            this.flowLayoutPanelValve1.Tag = "0";
            // 
            // checkBoxValve1Output1
            // 
            this.checkBoxValve1Output1.AutoSize = true;
            this.checkBoxValve1Output1.Location = new System.Drawing.Point(3, 3);
            this.checkBoxValve1Output1.Name = "checkBoxValve1Output1";
            this.checkBoxValve1Output1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve1Output1.TabIndex = 19;
            this.checkBoxValve1Output1.Tag = "0";
            this.checkBoxValve1Output1.UseVisualStyleBackColor = true;
            this.checkBoxValve1Output1.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve1Output2
            // 
            this.checkBoxValve1Output2.AutoSize = true;
            this.checkBoxValve1Output2.Location = new System.Drawing.Point(24, 3);
            this.checkBoxValve1Output2.Name = "checkBoxValve1Output2";
            this.checkBoxValve1Output2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve1Output2.TabIndex = 20;
            this.checkBoxValve1Output2.Tag = "1";
            this.checkBoxValve1Output2.UseVisualStyleBackColor = true;
            this.checkBoxValve1Output2.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve1Output3
            // 
            this.checkBoxValve1Output3.AutoSize = true;
            this.checkBoxValve1Output3.Location = new System.Drawing.Point(45, 3);
            this.checkBoxValve1Output3.Name = "checkBoxValve1Output3";
            this.checkBoxValve1Output3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve1Output3.TabIndex = 21;
            this.checkBoxValve1Output3.Tag = "2";
            this.checkBoxValve1Output3.UseVisualStyleBackColor = true;
            this.checkBoxValve1Output3.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve1Output4
            // 
            this.checkBoxValve1Output4.AutoSize = true;
            this.checkBoxValve1Output4.Location = new System.Drawing.Point(66, 3);
            this.checkBoxValve1Output4.Name = "checkBoxValve1Output4";
            this.checkBoxValve1Output4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve1Output4.TabIndex = 22;
            this.checkBoxValve1Output4.Tag = "3";
            this.checkBoxValve1Output4.UseVisualStyleBackColor = true;
            this.checkBoxValve1Output4.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve1Output5
            // 
            this.checkBoxValve1Output5.AutoSize = true;
            this.checkBoxValve1Output5.Location = new System.Drawing.Point(87, 3);
            this.checkBoxValve1Output5.Name = "checkBoxValve1Output5";
            this.checkBoxValve1Output5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve1Output5.TabIndex = 23;
            this.checkBoxValve1Output5.Tag = "4";
            this.checkBoxValve1Output5.UseVisualStyleBackColor = true;
            this.checkBoxValve1Output5.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve1Output6
            // 
            this.checkBoxValve1Output6.AutoSize = true;
            this.checkBoxValve1Output6.Location = new System.Drawing.Point(108, 3);
            this.checkBoxValve1Output6.Name = "checkBoxValve1Output6";
            this.checkBoxValve1Output6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve1Output6.TabIndex = 24;
            this.checkBoxValve1Output6.Tag = "5";
            this.checkBoxValve1Output6.UseVisualStyleBackColor = true;
            this.checkBoxValve1Output6.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // flowLayoutPanelValve2
            // 
            this.flowLayoutPanelValve2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.tableLayoutPanel.SetColumnSpan(this.flowLayoutPanelValve2, 2);
            this.flowLayoutPanelValve2.Controls.Add(this.checkBoxValve2Output1);
            this.flowLayoutPanelValve2.Controls.Add(this.checkBoxValve2Output2);
            this.flowLayoutPanelValve2.Controls.Add(this.checkBoxValve2Output3);
            this.flowLayoutPanelValve2.Controls.Add(this.checkBoxValve2Output4);
            this.flowLayoutPanelValve2.Controls.Add(this.checkBoxValve2Output5);
            this.flowLayoutPanelValve2.Controls.Add(this.checkBoxValve2Output6);
            this.flowLayoutPanelValve2.Location = new System.Drawing.Point(204, 320);
            this.flowLayoutPanelValve2.Name = "flowLayoutPanelValve2";
            this.flowLayoutPanelValve2.Size = new System.Drawing.Size(129, 23);
            this.flowLayoutPanelValve2.TabIndex = 18;
            this.flowLayoutPanelValve2.Tag = "1";
            // 
            // checkBoxValve2Output1
            // 
            this.checkBoxValve2Output1.AutoSize = true;
            this.checkBoxValve2Output1.Location = new System.Drawing.Point(3, 3);
            this.checkBoxValve2Output1.Name = "checkBoxValve2Output1";
            this.checkBoxValve2Output1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve2Output1.TabIndex = 25;
            this.checkBoxValve2Output1.Tag = "0";
            this.checkBoxValve2Output1.UseVisualStyleBackColor = true;
            this.checkBoxValve2Output1.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve2Output2
            // 
            this.checkBoxValve2Output2.AutoSize = true;
            this.checkBoxValve2Output2.Location = new System.Drawing.Point(24, 3);
            this.checkBoxValve2Output2.Name = "checkBoxValve2Output2";
            this.checkBoxValve2Output2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve2Output2.TabIndex = 26;
            this.checkBoxValve2Output2.Tag = "1";
            this.checkBoxValve2Output2.UseVisualStyleBackColor = true;
            this.checkBoxValve2Output2.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve2Output3
            // 
            this.checkBoxValve2Output3.AutoSize = true;
            this.checkBoxValve2Output3.Location = new System.Drawing.Point(45, 3);
            this.checkBoxValve2Output3.Name = "checkBoxValve2Output3";
            this.checkBoxValve2Output3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve2Output3.TabIndex = 27;
            this.checkBoxValve2Output3.Tag = "2";
            this.checkBoxValve2Output3.UseVisualStyleBackColor = true;
            this.checkBoxValve2Output3.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve2Output4
            // 
            this.checkBoxValve2Output4.AutoSize = true;
            this.checkBoxValve2Output4.Location = new System.Drawing.Point(66, 3);
            this.checkBoxValve2Output4.Name = "checkBoxValve2Output4";
            this.checkBoxValve2Output4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve2Output4.TabIndex = 28;
            this.checkBoxValve2Output4.Tag = "3";
            this.checkBoxValve2Output4.UseVisualStyleBackColor = true;
            this.checkBoxValve2Output4.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve2Output5
            // 
            this.checkBoxValve2Output5.AutoSize = true;
            this.checkBoxValve2Output5.Location = new System.Drawing.Point(87, 3);
            this.checkBoxValve2Output5.Name = "checkBoxValve2Output5";
            this.checkBoxValve2Output5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve2Output5.TabIndex = 29;
            this.checkBoxValve2Output5.Tag = "4";
            this.checkBoxValve2Output5.UseVisualStyleBackColor = true;
            this.checkBoxValve2Output5.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve2Output6
            // 
            this.checkBoxValve2Output6.AutoSize = true;
            this.checkBoxValve2Output6.Location = new System.Drawing.Point(108, 3);
            this.checkBoxValve2Output6.Name = "checkBoxValve2Output6";
            this.checkBoxValve2Output6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve2Output6.TabIndex = 30;
            this.checkBoxValve2Output6.Tag = "5";
            this.checkBoxValve2Output6.UseVisualStyleBackColor = true;
            this.checkBoxValve2Output6.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // flowLayoutPanelValve3
            // 
            this.flowLayoutPanelValve3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.tableLayoutPanel.SetColumnSpan(this.flowLayoutPanelValve3, 2);
            this.flowLayoutPanelValve3.Controls.Add(this.checkBoxValve3Output1);
            this.flowLayoutPanelValve3.Controls.Add(this.checkBoxValve3Output2);
            this.flowLayoutPanelValve3.Controls.Add(this.checkBoxValve3Output3);
            this.flowLayoutPanelValve3.Controls.Add(this.checkBoxValve3Output4);
            this.flowLayoutPanelValve3.Controls.Add(this.checkBoxValve3Output5);
            this.flowLayoutPanelValve3.Controls.Add(this.checkBoxValve3Output6);
            this.flowLayoutPanelValve3.Location = new System.Drawing.Point(390, 320);
            this.flowLayoutPanelValve3.Name = "flowLayoutPanelValve3";
            this.flowLayoutPanelValve3.Size = new System.Drawing.Size(129, 23);
            this.flowLayoutPanelValve3.TabIndex = 18;
            this.flowLayoutPanelValve3.Tag = "2";
            // 
            // checkBoxValve3Output1
            // 
            this.checkBoxValve3Output1.AutoSize = true;
            this.checkBoxValve3Output1.Location = new System.Drawing.Point(3, 3);
            this.checkBoxValve3Output1.Name = "checkBoxValve3Output1";
            this.checkBoxValve3Output1.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve3Output1.TabIndex = 31;
            this.checkBoxValve3Output1.Tag = "0";
            this.checkBoxValve3Output1.UseVisualStyleBackColor = true;
            this.checkBoxValve3Output1.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve3Output2
            // 
            this.checkBoxValve3Output2.AutoSize = true;
            this.checkBoxValve3Output2.Location = new System.Drawing.Point(24, 3);
            this.checkBoxValve3Output2.Name = "checkBoxValve3Output2";
            this.checkBoxValve3Output2.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve3Output2.TabIndex = 32;
            this.checkBoxValve3Output2.Tag = "1";
            this.checkBoxValve3Output2.UseVisualStyleBackColor = true;
            this.checkBoxValve3Output2.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve3Output3
            // 
            this.checkBoxValve3Output3.AutoSize = true;
            this.checkBoxValve3Output3.Location = new System.Drawing.Point(45, 3);
            this.checkBoxValve3Output3.Name = "checkBoxValve3Output3";
            this.checkBoxValve3Output3.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve3Output3.TabIndex = 33;
            this.checkBoxValve3Output3.Tag = "2";
            this.checkBoxValve3Output3.UseVisualStyleBackColor = true;
            this.checkBoxValve3Output3.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve3Output4
            // 
            this.checkBoxValve3Output4.AutoSize = true;
            this.checkBoxValve3Output4.Location = new System.Drawing.Point(66, 3);
            this.checkBoxValve3Output4.Name = "checkBoxValve3Output4";
            this.checkBoxValve3Output4.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve3Output4.TabIndex = 34;
            this.checkBoxValve3Output4.Tag = "3";
            this.checkBoxValve3Output4.UseVisualStyleBackColor = true;
            this.checkBoxValve3Output4.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve3Output5
            // 
            this.checkBoxValve3Output5.AutoSize = true;
            this.checkBoxValve3Output5.Location = new System.Drawing.Point(87, 3);
            this.checkBoxValve3Output5.Name = "checkBoxValve3Output5";
            this.checkBoxValve3Output5.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve3Output5.TabIndex = 35;
            this.checkBoxValve3Output5.Tag = "4";
            this.checkBoxValve3Output5.UseVisualStyleBackColor = true;
            this.checkBoxValve3Output5.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxValve3Output6
            // 
            this.checkBoxValve3Output6.AutoSize = true;
            this.checkBoxValve3Output6.Location = new System.Drawing.Point(108, 3);
            this.checkBoxValve3Output6.Name = "checkBoxValve3Output6";
            this.checkBoxValve3Output6.Size = new System.Drawing.Size(15, 14);
            this.checkBoxValve3Output6.TabIndex = 36;
            this.checkBoxValve3Output6.Tag = "5";
            this.checkBoxValve3Output6.UseVisualStyleBackColor = true;
            this.checkBoxValve3Output6.CheckedChanged += new System.EventHandler(this.checkBoxOutput_CheckedChanged);
            // 
            // checkBoxSecondInput
            // 
            this.checkBoxSecondInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.checkBoxSecondInput.AutoSize = true;
            this.checkBoxSecondInput.Location = new System.Drawing.Point(189, 231);
            this.checkBoxSecondInput.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxSecondInput.Name = "checkBoxSecondInput";
            this.checkBoxSecondInput.Size = new System.Drawing.Size(15, 14);
            this.checkBoxSecondInput.TabIndex = 19;
            this.checkBoxSecondInput.UseVisualStyleBackColor = true;
            this.checkBoxSecondInput.CheckedChanged += new System.EventHandler(this.checkBoxSecondInput_CheckedChanged);
            // 
            // checkBoxThirdInput
            // 
            this.checkBoxThirdInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.checkBoxThirdInput.AutoSize = true;
            this.checkBoxThirdInput.Location = new System.Drawing.Point(375, 231);
            this.checkBoxThirdInput.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxThirdInput.Name = "checkBoxThirdInput";
            this.checkBoxThirdInput.Size = new System.Drawing.Size(15, 14);
            this.checkBoxThirdInput.TabIndex = 20;
            this.checkBoxThirdInput.UseVisualStyleBackColor = true;
            this.checkBoxThirdInput.CheckedChanged += new System.EventHandler(this.checkBoxThirdInput_CheckedChanged);
            // 
            // panelDetent
            // 
            this.panelDetent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel.SetColumnSpan(this.panelDetent, 2);
            this.panelDetent.Location = new System.Drawing.Point(375, 103);
            this.panelDetent.Name = "panelDetent";
            this.panelDetent.Size = new System.Drawing.Size(160, 60);
            this.panelDetent.TabIndex = 16;
            this.panelDetent.Paint += new System.Windows.Forms.PaintEventHandler(this.panelDetent_Paint);
            // 
            // panelSwitchPosition
            // 
            this.panelSwitchPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSwitchPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel.SetColumnSpan(this.panelSwitchPosition, 2);
            this.panelSwitchPosition.Location = new System.Drawing.Point(189, 103);
            this.panelSwitchPosition.Name = "panelSwitchPosition";
            this.panelSwitchPosition.Size = new System.Drawing.Size(160, 60);
            this.panelSwitchPosition.TabIndex = 15;
            this.panelSwitchPosition.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSwitchPosition_Paint);
            // 
            // labelSwitchActuation
            // 
            this.labelSwitchActuation.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelSwitchActuation.AutoSize = true;
            this.labelSwitchActuation.Location = new System.Drawing.Point(3, 74);
            this.labelSwitchActuation.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelSwitchActuation.Name = "labelSwitchActuation";
            this.labelSwitchActuation.Size = new System.Drawing.Size(135, 26);
            this.labelSwitchActuation.TabIndex = 22;
            this.labelSwitchActuation.Text = "~SwitchConfiguratorSwitchActuation";
            // 
            // labelShowSwitchPosition
            // 
            this.labelShowSwitchPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelShowSwitchPosition.AutoSize = true;
            this.labelShowSwitchPosition.Location = new System.Drawing.Point(204, 74);
            this.labelShowSwitchPosition.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelShowSwitchPosition.MaximumSize = new System.Drawing.Size(114, 0);
            this.labelShowSwitchPosition.Name = "labelShowSwitchPosition";
            this.labelShowSwitchPosition.Size = new System.Drawing.Size(110, 26);
            this.labelShowSwitchPosition.TabIndex = 23;
            this.labelShowSwitchPosition.Text = "~SwitchConfiguratorShowSwitchPos";
            this.labelShowSwitchPosition.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelShowSwitchPosition_MouseClick);
            this.labelShowSwitchPosition.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelShowSwitchPosition_MouseDoubleClick);
            // 
            // labelShowDetent
            // 
            this.labelShowDetent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelShowDetent.AutoSize = true;
            this.labelShowDetent.Enabled = false;
            this.labelShowDetent.Location = new System.Drawing.Point(393, 74);
            this.labelShowDetent.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelShowDetent.Name = "labelShowDetent";
            this.labelShowDetent.Size = new System.Drawing.Size(138, 26);
            this.labelShowDetent.TabIndex = 24;
            this.labelShowDetent.Text = "~SwitchConfiguratorShowDetent";
            this.labelShowDetent.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelShowDetent_MouseClick);
            this.labelShowDetent.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelShowDetent_MouseDoubleClick);
            // 
            // checkBoxShowDetent
            // 
            this.checkBoxShowDetent.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.checkBoxShowDetent.AutoSize = true;
            this.checkBoxShowDetent.Location = new System.Drawing.Point(375, 80);
            this.checkBoxShowDetent.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxShowDetent.Name = "checkBoxShowDetent";
            this.checkBoxShowDetent.Size = new System.Drawing.Size(15, 14);
            this.checkBoxShowDetent.TabIndex = 26;
            this.checkBoxShowDetent.UseVisualStyleBackColor = true;
            this.checkBoxShowDetent.CheckedChanged += new System.EventHandler(this.checkBoxShowDetent_CheckedChanged);
            // 
            // checkBoxShowSwitchPosition
            // 
            this.checkBoxShowSwitchPosition.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.checkBoxShowSwitchPosition.AutoSize = true;
            this.checkBoxShowSwitchPosition.Location = new System.Drawing.Point(189, 80);
            this.checkBoxShowSwitchPosition.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxShowSwitchPosition.Name = "checkBoxShowSwitchPosition";
            this.checkBoxShowSwitchPosition.Size = new System.Drawing.Size(15, 14);
            this.checkBoxShowSwitchPosition.TabIndex = 25;
            this.checkBoxShowSwitchPosition.UseVisualStyleBackColor = true;
            this.checkBoxShowSwitchPosition.CheckedChanged += new System.EventHandler(this.checkBoxShowSwitchPosition_CheckedChanged);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel.ColumnCount = 7;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.labelInitialPosition, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelSwitchPositionCount, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelShowDetent, 6, 3);
            this.tableLayoutPanel.Controls.Add(this.checkBoxShowDetent, 5, 3);
            this.tableLayoutPanel.Controls.Add(this.checkBoxShowSwitchPosition, 2, 3);
            this.tableLayoutPanel.Controls.Add(this.labelShowSwitchPosition, 3, 3);
            this.tableLayoutPanel.Controls.Add(this.labelSwitchActuation, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.panelSwitchPosition, 2, 4);
            this.tableLayoutPanel.Controls.Add(this.panelDetent, 5, 4);
            this.tableLayoutPanel.Controls.Add(this.panelValve1, 0, 8);
            this.tableLayoutPanel.Controls.Add(this.panelValve2, 2, 8);
            this.tableLayoutPanel.Controls.Add(this.panelValve3, 5, 8);
            this.tableLayoutPanel.Controls.Add(this.checkBoxSecondInput, 2, 7);
            this.tableLayoutPanel.Controls.Add(this.labelSecondInput, 3, 7);
            this.tableLayoutPanel.Controls.Add(this.checkBoxThirdInput, 5, 7);
            this.tableLayoutPanel.Controls.Add(this.labelThirdInput, 6, 7);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanelValve1, 0, 9);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanelValve2, 2, 9);
            this.tableLayoutPanel.Controls.Add(this.flowLayoutPanelValve3, 5, 9);
            this.tableLayoutPanel.Controls.Add(this.comboBoxActuation, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.checkBoxNumberingStartsWithZero, 2, 5);
            this.tableLayoutPanel.Controls.Add(this.labelNumberingStartsWithZero, 3, 5);
            this.tableLayoutPanel.Controls.Add(this.comboBoxSwitchPositionCount, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.comboBoxInitialPosition, 2, 1);
            this.tableLayoutPanel.Location = new System.Drawing.Point(3, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 10;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(538, 346);
            this.tableLayoutPanel.TabIndex = 27;
            // 
            // labelSecondInput
            // 
            this.labelSecondInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelSecondInput.AutoSize = true;
            this.labelSecondInput.Location = new System.Drawing.Point(204, 225);
            this.labelSecondInput.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelSecondInput.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelSecondInput.Name = "labelSecondInput";
            this.labelSecondInput.Size = new System.Drawing.Size(135, 26);
            this.labelSecondInput.TabIndex = 28;
            this.labelSecondInput.Text = "~SwitchConfiguratorUseSecondInput";
            this.labelSecondInput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelSecondInput_MouseClick);
            this.labelSecondInput.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelSecondInput_MouseDoubleClick);
            // 
            // labelThirdInput
            // 
            this.labelThirdInput.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelThirdInput.AutoSize = true;
            this.labelThirdInput.Enabled = false;
            this.labelThirdInput.Location = new System.Drawing.Point(393, 225);
            this.labelThirdInput.MaximumSize = new System.Drawing.Size(140, 0);
            this.labelThirdInput.Name = "labelThirdInput";
            this.labelThirdInput.Size = new System.Drawing.Size(140, 26);
            this.labelThirdInput.TabIndex = 28;
            this.labelThirdInput.Text = "~SwitchConfiguratorUseThirdInput";
            this.labelThirdInput.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelThirdInput_MouseClick);
            this.labelThirdInput.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelThirdInput_MouseDoubleClick);
            // 
            // comboBoxActuation
            // 
            this.comboBoxActuation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxActuation.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxActuation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxActuation.DropDownWidth = 220;
            this.comboBoxActuation.FormattingEnabled = true;
            this.comboBoxActuation._f527b_ = 50;
            this.comboBoxActuation._f527a_ = true;
            this.comboBoxActuation.ItemHeight = 52;
            this.comboBoxActuation.Location = new System.Drawing.Point(3, 103);
            this.comboBoxActuation.Name = "comboBoxActuation";
            this.comboBoxActuation.Size = new System.Drawing.Size(160, 58);
            this.comboBoxActuation.TabIndex = 29;
            this.comboBoxActuation.SelectedIndexChanged += new System.EventHandler(this.comboBoxActuation_SelectedIndexChanged);
            // 
            // checkBoxNumberingStartsWithZero
            // 
            this.checkBoxNumberingStartsWithZero.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.None));
            this.checkBoxNumberingStartsWithZero.AutoSize = true;
            this.checkBoxNumberingStartsWithZero.Enabled = false;
            this.checkBoxNumberingStartsWithZero.Location = new System.Drawing.Point(189, 178);
            this.checkBoxNumberingStartsWithZero.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.checkBoxNumberingStartsWithZero.Name = "checkBoxNumberingStartsWithZero";
            this.checkBoxNumberingStartsWithZero.Size = new System.Drawing.Size(15, 14);
            this.checkBoxNumberingStartsWithZero.TabIndex = 30;
            this.checkBoxNumberingStartsWithZero.UseVisualStyleBackColor = true;
            this.checkBoxNumberingStartsWithZero.CheckedChanged += new System.EventHandler(this.checkBoxNumberingStartsWithZero_CheckedChanged);
            // 
            // labelNumberingStartsWithZero
            // 
            this.labelNumberingStartsWithZero.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Left));
            this.labelNumberingStartsWithZero.AutoSize = true;
            this.labelNumberingStartsWithZero.Enabled = false;
            this.labelNumberingStartsWithZero.Location = new System.Drawing.Point(204, 166);
            this.labelNumberingStartsWithZero.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.labelNumberingStartsWithZero.MaximumSize = new System.Drawing.Size(114, 0);
            this.labelNumberingStartsWithZero.Name = "labelNumberingStartsWithZero";
            this.labelNumberingStartsWithZero.Size = new System.Drawing.Size(111, 39);
            this.labelNumberingStartsWithZero.TabIndex = 31;
            this.labelNumberingStartsWithZero.Text = "~SwitchConfiguratorSwitchPosNumberingStartWithZero";
            this.labelNumberingStartsWithZero.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelNumberingStartsWithZero_MouseClick);
            this.labelNumberingStartsWithZero.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.labelNumberingStartsWithZero_MouseDoubleClick);
            // 
            // comboBoxSwitchPositionCount
            // 
            this.comboBoxSwitchPositionCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel.SetColumnSpan(this.comboBoxSwitchPositionCount, 2);
            this.comboBoxSwitchPositionCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSwitchPositionCount.FormattingEnabled = true;
            this.comboBoxSwitchPositionCount.Location = new System.Drawing.Point(189, 3);
            this.comboBoxSwitchPositionCount.Name = "comboBoxSwitchPositionCount";
            this.comboBoxSwitchPositionCount.Size = new System.Drawing.Size(160, 21);
            this.comboBoxSwitchPositionCount.TabIndex = 12;
            this.comboBoxSwitchPositionCount.SelectedIndexChanged += new System.EventHandler(this.comboBoxSwitchPositionCount_SelectedIndexChanged);
            // 
            // _c2e9_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "_c2e9_";
            this.Size = new System.Drawing.Size(544, 349);
            this.Load += new System.EventHandler(this.SwitchConfigurator_Load);
            this.flowLayoutPanelValve1.ResumeLayout(false);
            this.flowLayoutPanelValve1.PerformLayout();
            this.flowLayoutPanelValve2.ResumeLayout(false);
            this.flowLayoutPanelValve2.PerformLayout();
            this.flowLayoutPanelValve3.ResumeLayout(false);
            this.flowLayoutPanelValve3.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
