/*
 * Shows every parameter of every model in a knowledge base as a checkable list that can be
 * filtered by search words and sorted by component or by parameter. Dialog_Load builds one
 * ListViewItem per parameter and caches it. UpdateList reruns on each change of the search text,
 * fuzzy option or sort choice, and rebuilds the visible list from that cache. The _updating flag
 * keeps that refresh from running re-entrantly or during construction. Matching works in two
 * stages: each search word first collects the display-name tokens it matches, then an item is kept
 * only if every word's set holds one of its tokens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace FTCustomize
{
    public class ComponentParametersDialog : Form
    {
        /// <summary>
        /// Used to split both the search text and the display names, so no token ever contains one
        /// of these characters. Both sides are upper-cased before comparing, which makes matching
        /// case-insensitive.
        /// </summary>
        private static char[] _separators = new char[] {' ', ';', ',', '\t', '-', '.', '*', '/', '(', ')', '[', ']'};
        private FTKB _knowledgeBase;
        /// <summary>
        /// Re-entrancy guard: while it is true, UpdateList returns at once.
        /// </summary>
        private bool _updating;
        /// <summary>
        /// Stored in each ListViewItem's Tag. ToString gives the translated display name, which the
        /// filtering and the row text read.
        /// </summary>
        private class ParameterItem
        {
            private String ident;
            private String display_name;
            private bool visible;

            public ParameterItem(String id, String dp, bool vis)
            {
                ident = id;
                display_name = SharedResources.TransProg(dp, true);
                visible = vis;
            }

            public override String ToString()
            {
                return display_name;
            }
        }

        /// <summary>
        /// Consulted only when fuzzy search is checked, to add tokens similar to a search word into
        /// that word's match set.
        /// </summary>
        _c24b_ _filter = new _c24b_();

        private readonly Dictionary<string, ListViewItem> _itemsByIdent = new Dictionary<string, ListViewItem>();

        private HashSet<string> _excluded;

        public ComponentParametersDialog(FTKB kb, bool _fuzzy_search, HashSet<string> excludedProperties = null)
        {
            InitializeComponent();
            SharedResources.TranslateControls(this);
            SharedResources.ReplaceHelpButton(this, ButtonHelp, new CancelEventHandler(Dialog_HelpButtonClicked));
            _knowledgeBase = kb;
            // An empty set stands in for null, so the Contains call in Dialog_Load needs no null
            // check.
            _excluded = excludedProperties ?? new HashSet<string>();
            // Setting Checked raises CheckedChanged, and the flag makes any resulting UpdateList
            // return early; the list is filled later in Dialog_Load.
            _updating = true;
            checkBoxFuzzySearch.Checked = _fuzzy_search;
            _updating = false;
        }

        #region Methods

        /// <summary>
        /// One list item per parameter of every model of the knowledge base, named
        /// "model.parameter"; parameters in the excluded set start unchecked. The items are kept,
        /// so their check marks survive the filtering.
        /// </summary>
        private void Dialog_Load(object sender, EventArgs e)
        {
            _itemsByIdent.Clear();
            if (_knowledgeBase != null)
            {
                foreach (KeyValuePair<string, FTKB._c1d0_> model in _knowledgeBase.Models)
                {
                    // Models without a parameter table contribute no rows.
                    if (model.Value.Parameter == null) continue;
                    foreach (FTKB._c1d0_._c1fe_ p in model.Value.Parameter.Values)
                    {
                        string ident = model.Key + "." + p.Name;
                        bool visible = !_excluded.Contains(ident);
                        ListViewItem item = new ListViewItem { Checked = visible, Tag = new ParameterItem(ident, p.display_name, visible) };
                        // SubItems[1] holds the model key; UpdateList reads it back to build the
                        // row text.
                        item.SubItems.Add(model.Key);
                        _itemsByIdent[ident] = item;
                    }
                }
            }
            UpdateList();
        }

        /// <summary>
        /// Shows the parameters whose names match every word of the search text (with fuzzy
        /// search also words with a few typing errors), sorted by component and then parameter,
        /// or the other way round.
        /// </summary>
        private void UpdateList()
        {
            if (_updating) return;
            _updating = true;
            try
            {
                List<HashSet<string>> filters = new List<HashSet<string>>();
                // For example, "force, cyl" becomes the words "FORCE" and "CYL". An empty text
                // gives no filters, and MatchesFilters then passes every item.
                foreach (string word in (textBoxSearch.Text ?? "").ToUpper().Split(_separators, StringSplitOptions.RemoveEmptyEntries))
                {
                    HashSet<string> filter = new HashSet<string>();
                    foreach (ListViewItem item in _itemsByIdent.Values)
                    {
                        // Substring test: the word "FOR" adds the whole token "FORCE" to this
                        // word's set.
                        AddMatchingTokens(filter, word, item.Tag.ToString());
                        if (checkBoxFuzzySearch.Checked)
                            _filter.AddSimilarTokens(filter, word, SharedResources.TransProg(item.Tag.ToString(), true).ToUpper(), _separators);
                    }
                    // One set per word, even an empty one; an empty set lets no item through.
                    filters.Add(filter);
                }

                bool byComponent = radioButtonComponent.Checked;
                List<ListViewItem> shown = new List<ListViewItem>();
                foreach (ListViewItem item in _itemsByIdent.Values)
                {
                    if (!MatchesFilters(filters, item.Tag.ToString())) continue;
                    string component = item.SubItems[1].Text;
                    // For model "Cyl" and parameter "Force", the row text is "Cyl: Force" or
                    // "Force (Cyl)". Sorting by this text therefore orders by component first or
                    // by parameter first.
                    item.Text = byComponent ? component + ": " + item.Tag : item.Tag + " (" + component + ")";
                    shown.Add(item);
                }
                shown.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCultureIgnoreCase));

                // The cached ListViewItem objects are reused, so their check states carry over.
                // BeginUpdate/EndUpdate avoid a redraw for each added item.
                listViewParameters.BeginUpdate();
                listViewParameters.Items.Clear();
                listViewParameters.Items.AddRange(shown.ToArray());
                listViewParameters.EndUpdate();
            }
            finally
            {
                // Runs even if filtering throws, so later refreshes are not blocked for good.
                _updating = false;
            }
        }

        /// <summary>
        /// True when, for each filter set, at least one token of the name is in it: AND across
        /// search words, OR within a word. An empty filter list returns true. Any exception inside
        /// is swallowed and the item counts as matching.
        /// </summary>
        private static bool MatchesFilters(List<HashSet<string>> filters, String display_name)
        {
            try
            {
                foreach (var filter in filters)
                {
                    bool found = false;

                    foreach (string token in SharedResources.TransProg(display_name, true).ToUpper().Split(_separators))
                    {
                        if (filter.Contains(token))
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                        return false;
                }
            }
            catch
            {

            }

            return true;
        }

        /// <summary>
        /// Adds each whole token of the translated, upper-cased name that contains the search word.
        /// For example, "PRESS" adds "PRESSURE".
        /// </summary>
        private static void AddMatchingTokens(HashSet<string> filter, string search_text_token, string display_name)
        {
            display_name = GalriVia.SharedResources.TransProg(display_name, true).ToUpper();

            foreach (var display_token in display_name.Split(_separators))
            {
                if(display_token.Contains(search_text_token))
                    filter.Add(display_token);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
        /* Nothing to do here */
        }

        private void comboBoxParameterSet_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateOptions();
        }

        private void UpdateOptions()
        {
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            SharedResources.OpenHelp(this, "customize-comp-props2");
        }

        /// <summary>
        /// Cancelling stops the default title-bar help handling and opens the same help page as the
        /// Help button.
        /// </summary>
        private void Dialog_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            buttonHelp_Click(sender, new EventArgs());
        }

        private void radioButtonComponent_CheckedChanged(object sender, EventArgs e)
        {
            UpdateList();
        }

        private void radioButtonParameter_CheckedChanged(object sender, EventArgs e)
        {
            UpdateList();
        }

        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            UpdateList();
        }

        private void checkBoxFuzzySearch_CheckedChanged(object sender, EventArgs e)
        {
            // With empty search text the fuzzy option changes nothing, so no refresh is needed.
            if (textBoxSearch.Text != null && textBoxSearch.Text.Length > 0)
            UpdateList();
        }

        private void buttonReset_Click(object sender, EventArgs e)
        {

        }

        private void groupBoxShowProperties_Enter(object sender, EventArgs e)
        {
        }
        #endregion

        #region Designer

        private IContainer components;
        public Button ButtonHelp;
        public Button ButtonCancel;
        public Button ButtonOK;
        private ListView listViewParameters;
        private ColumnHeader Parameter;
        private ComboBox comboBoxParameterSet;
        private Label label1;
        private GroupBox groupBox1;
        private RadioButton radioButtonParameter;
        private RadioButton radioButtonComponent;
        private GroupBox groupBoxSearch;
        private CheckBox checkBoxFuzzySearch;
        private TextBox textBoxSearch;
        private GroupBox groupBoxShowProperties;
        private CheckBox checkBoxLayer;
        private CheckBox checkBoxUserDefinedProperties;
        private CheckBox checkBoxDrawingProperties;
        private CheckBox checkBoxExternalLoad;
        private CheckBox checkBoxDescription;
        private CheckBox checkBoxActuatingLabels;
        private CheckBox checkBoxVoltageProfile;
        private CheckBox checkBoxForceProfile;
        private CheckBox checkBoxConfigureCylinder;
        private CheckBox checkBoxConfigureValve;
        private CheckBox checkBoxSimulatedOutputValues;
        private CheckBox checkBoxPreview;
        private Button buttonReset;
        private CheckBox checkBoxValueRangeToolTip;
        private CheckBox checkBoxConfigureElectricSwitch;
        private CheckBox checkBoxConnectionLabels;
        private CheckBox checkBoxControllerAssignment;
        private CheckBox checkBoxAlias;
        private CheckBox checkBoxVariable;
        private CheckBox checkBoxDoDisplay;
        private CheckBox checkBoxPartsLists;
        private CheckBox checkBoxPartNumber;
        private CheckBox checkBoxOpcVariables;

        /// <summary>
        /// Releases the designer's component container before the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. OK and Cancel carry DialogResult values and are the form's Accept and
        /// Cancel buttons, so they close the dialog without handler code. The "~" captions are
        /// passed through SharedResources.TranslateControls by the constructor right after this
        /// call, and Load is wired to Dialog_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.ButtonHelp = new Button();
            this.ButtonCancel = new Button();
            this.ButtonOK = new Button();
            this.listViewParameters = new ListView();
            this.Parameter = new ColumnHeader();
            this.comboBoxParameterSet = new ComboBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.radioButtonParameter = new RadioButton();
            this.radioButtonComponent = new RadioButton();
            this.groupBoxSearch = new GroupBox();
            this.checkBoxFuzzySearch = new CheckBox();
            this.textBoxSearch = new TextBox();
            this.groupBoxShowProperties = new GroupBox();
            this.checkBoxPartsLists = new CheckBox();
            this.checkBoxPartNumber = new CheckBox();
            this.checkBoxControllerAssignment = new CheckBox();
            this.checkBoxAlias = new CheckBox();
            this.checkBoxVariable = new CheckBox();
            this.checkBoxDoDisplay = new CheckBox();
            this.checkBoxConnectionLabels = new CheckBox();
            this.checkBoxConfigureElectricSwitch = new CheckBox();
            this.checkBoxValueRangeToolTip = new CheckBox();
            this.checkBoxPreview = new CheckBox();
            this.checkBoxExternalLoad = new CheckBox();
            this.checkBoxDescription = new CheckBox();
            this.checkBoxActuatingLabels = new CheckBox();
            this.checkBoxVoltageProfile = new CheckBox();
            this.checkBoxForceProfile = new CheckBox();
            this.checkBoxConfigureCylinder = new CheckBox();
            this.checkBoxConfigureValve = new CheckBox();
            this.checkBoxSimulatedOutputValues = new CheckBox();
            this.checkBoxLayer = new CheckBox();
            this.checkBoxUserDefinedProperties = new CheckBox();
            this.checkBoxDrawingProperties = new CheckBox();
            this.buttonReset = new Button();
            this.checkBoxOpcVariables = new CheckBox();
            this.groupBox1.SuspendLayout();
            this.groupBoxSearch.SuspendLayout();
            this.groupBoxShowProperties.SuspendLayout();
            this.SuspendLayout();
            //
            // ButtonHelp
            //
            this.ButtonHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonHelp.Location = new Point(537, 567);
            this.ButtonHelp.Name = "ButtonHelp";
            this.ButtonHelp.Size = new Size(75, 23);
            this.ButtonHelp.TabIndex = 7;
            this.ButtonHelp.Text = "~ButtonHelp";
            this.ButtonHelp.UseVisualStyleBackColor = true;
            this.ButtonHelp.Click += new EventHandler(this.buttonHelp_Click);
            //
            // ButtonCancel
            //
            this.ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonCancel.DialogResult = DialogResult.Cancel;
            this.ButtonCancel.Location = new Point(456, 567);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new Size(75, 23);
            this.ButtonCancel.TabIndex = 6;
            this.ButtonCancel.Text = "~ButtonCancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            //
            // ButtonOK
            //
            this.ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ButtonOK.DialogResult = DialogResult.OK;
            this.ButtonOK.Location = new Point(375, 567);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new Size(75, 23);
            this.ButtonOK.TabIndex = 5;
            this.ButtonOK.Text = "~ButtonOK";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new EventHandler(this.buttonOK_Click);
            //
            // listViewParameters
            //
            this.listViewParameters.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.listViewParameters.CheckBoxes = true;
            this.listViewParameters.Columns.AddRange(new ColumnHeader[] { this.Parameter });
            this.listViewParameters.HideSelection = false;
            this.listViewParameters.Location = new Point(12, 117);
            this.listViewParameters.Margin = new Padding(3, 3, 3, 6);
            this.listViewParameters.Name = "listViewParameters";
            this.listViewParameters.Size = new Size(318, 441);
            this.listViewParameters.TabIndex = 4;
            this.listViewParameters.UseCompatibleStateImageBehavior = false;
            //
            // Parameter
            //
            this.Parameter.Text = "~ColumnHeaderParameter";
            this.Parameter.Width = 200;
            //
            // comboBoxParameterSet
            //
            this.comboBoxParameterSet.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxParameterSet.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxParameterSet.FormattingEnabled = true;
            this.comboBoxParameterSet.Items.AddRange(new object[] {
                "~OptionUserDefined",
                "~MenuItemExpertMode",
                "~MenuItemStandardMode",
                "~MenuItemSimpleMode",
                "~MenuItemMecLabMode"});
            this.comboBoxParameterSet.Location = new Point(184, 12);
            this.comboBoxParameterSet.Name = "comboBoxParameterSet";
            this.comboBoxParameterSet.Size = new Size(428, 21);
            this.comboBoxParameterSet.TabIndex = 2;
            this.comboBoxParameterSet.SelectedIndexChanged += new EventHandler(this.comboBoxParameterSet_SelectedIndexChanged);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(132, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "~ComponentParameterSet";
            //
            // groupBox1
            //
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.radioButtonParameter);
            this.groupBox1.Controls.Add(this.radioButtonComponent);
            this.groupBox1.Location = new Point(336, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(276, 72);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "~LabelSortFirstBy";
            //
            // radioButtonParameter
            //
            this.radioButtonParameter.AutoSize = true;
            this.radioButtonParameter.Location = new Point(6, 42);
            this.radioButtonParameter.Name = "radioButtonParameter";
            this.radioButtonParameter.Size = new Size(150, 17);
            this.radioButtonParameter.TabIndex = 1;
            this.radioButtonParameter.Text = "~ColumnHeaderParameter";
            this.radioButtonParameter.UseVisualStyleBackColor = true;
            this.radioButtonParameter.CheckedChanged += new EventHandler(this.radioButtonParameter_CheckedChanged);
            //
            // radioButtonComponent
            //
            this.radioButtonComponent.AutoSize = true;
            this.radioButtonComponent.Checked = true;
            this.radioButtonComponent.Location = new Point(6, 19);
            this.radioButtonComponent.Name = "radioButtonComponent";
            this.radioButtonComponent.Size = new Size(106, 17);
            this.radioButtonComponent.TabIndex = 0;
            this.radioButtonComponent.TabStop = true;
            this.radioButtonComponent.Text = "~TitleComponent";
            this.radioButtonComponent.UseVisualStyleBackColor = true;
            this.radioButtonComponent.CheckedChanged += new EventHandler(this.radioButtonComponent_CheckedChanged);
            //
            // groupBoxSearch
            //
            this.groupBoxSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxSearch.Controls.Add(this.checkBoxFuzzySearch);
            this.groupBoxSearch.Controls.Add(this.textBoxSearch);
            this.groupBoxSearch.Location = new Point(12, 39);
            this.groupBoxSearch.Name = "groupBoxSearch";
            this.groupBoxSearch.Size = new Size(318, 72);
            this.groupBoxSearch.TabIndex = 0;
            this.groupBoxSearch.TabStop = false;
            this.groupBoxSearch.Text = "~LabelSearchItem";
            //
            // checkBoxFuzzySearch
            //
            this.checkBoxFuzzySearch.AutoSize = true;
            this.checkBoxFuzzySearch.Location = new Point(6, 45);
            this.checkBoxFuzzySearch.Name = "checkBoxFuzzySearch";
            this.checkBoxFuzzySearch.Size = new Size(120, 17);
            this.checkBoxFuzzySearch.TabIndex = 1;
            this.checkBoxFuzzySearch.Text = "~LabelFuzzySearch";
            this.checkBoxFuzzySearch.UseVisualStyleBackColor = true;
            this.checkBoxFuzzySearch.CheckedChanged += new EventHandler(this.checkBoxFuzzySearch_CheckedChanged);
            //
            // textBoxSearch
            //
            this.textBoxSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.textBoxSearch.Location = new Point(6, 19);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new Size(306, 20);
            this.textBoxSearch.TabIndex = 0;
            this.textBoxSearch.TextChanged += new EventHandler(this.textBoxSearch_TextChanged);
            //
            // groupBoxShowProperties
            //
            this.groupBoxShowProperties.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.groupBoxShowProperties.Controls.Add(this.checkBoxOpcVariables);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxPartsLists);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxPartNumber);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxControllerAssignment);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxAlias);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxVariable);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxDoDisplay);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxConnectionLabels);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxConfigureElectricSwitch);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxValueRangeToolTip);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxPreview);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxExternalLoad);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxDescription);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxActuatingLabels);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxVoltageProfile);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxForceProfile);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxConfigureCylinder);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxConfigureValve);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxSimulatedOutputValues);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxLayer);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxUserDefinedProperties);
            this.groupBoxShowProperties.Controls.Add(this.checkBoxDrawingProperties);
            this.groupBoxShowProperties.Location = new Point(336, 117);
            this.groupBoxShowProperties.Name = "groupBoxShowProperties";
            this.groupBoxShowProperties.Size = new Size(276, 441);
            this.groupBoxShowProperties.TabIndex = 8;
            this.groupBoxShowProperties.TabStop = false;
            this.groupBoxShowProperties.Text = "~LabelShowObjektProperties";
            this.groupBoxShowProperties.Enter += new EventHandler(this.groupBoxShowProperties_Enter);
            //
            // checkBoxPartsLists
            //
            this.checkBoxPartsLists.AutoSize = true;
            this.checkBoxPartsLists.Location = new Point(6, 95);
            this.checkBoxPartsLists.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxPartsLists.Name = "checkBoxPartsLists";
            this.checkBoxPartsLists.Size = new Size(166, 17);
            this.checkBoxPartsLists.TabIndex = 4;
            this.checkBoxPartsLists.Text = "~OptionDoDisplayInPartsLists";
            this.checkBoxPartsLists.UseVisualStyleBackColor = true;
            //
            // checkBoxPartNumber
            //
            this.checkBoxPartNumber.AutoSize = true;
            this.checkBoxPartNumber.Location = new Point(6, 76);
            this.checkBoxPartNumber.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxPartNumber.Name = "checkBoxPartNumber";
            this.checkBoxPartNumber.Size = new Size(107, 17);
            this.checkBoxPartNumber.TabIndex = 3;
            this.checkBoxPartNumber.Text = "~DKIPartNumber";
            this.checkBoxPartNumber.UseVisualStyleBackColor = true;
            //
            // checkBoxControllerAssignment
            //
            this.checkBoxControllerAssignment.AutoSize = true;
            this.checkBoxControllerAssignment.Location = new Point(6, 418);
            this.checkBoxControllerAssignment.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxControllerAssignment.Name = "checkBoxControllerAssignment";
            this.checkBoxControllerAssignment.Size = new Size(151, 17);
            this.checkBoxControllerAssignment.TabIndex = 21;
            this.checkBoxControllerAssignment.Text = "~TitleControllerAssignment";
            this.checkBoxControllerAssignment.UseVisualStyleBackColor = true;
            //
            // checkBoxAlias
            //
            this.checkBoxAlias.AutoSize = true;
            this.checkBoxAlias.Location = new Point(6, 399);
            this.checkBoxAlias.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxAlias.Name = "checkBoxAlias";
            this.checkBoxAlias.Size = new Size(125, 17);
            this.checkBoxAlias.TabIndex = 20;
            this.checkBoxAlias.Text = "~ColumnHeaderAlias";
            this.checkBoxAlias.UseVisualStyleBackColor = true;
            //
            // checkBoxVariable
            //
            this.checkBoxVariable.AutoSize = true;
            this.checkBoxVariable.Location = new Point(6, 380);
            this.checkBoxVariable.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxVariable.Name = "checkBoxVariable";
            this.checkBoxVariable.Size = new Size(141, 17);
            this.checkBoxVariable.TabIndex = 19;
            this.checkBoxVariable.Text = "~ColumnHeaderVariable";
            this.checkBoxVariable.UseVisualStyleBackColor = true;
            //
            // checkBoxDoDisplay
            //
            this.checkBoxDoDisplay.AutoSize = true;
            this.checkBoxDoDisplay.Location = new Point(6, 361);
            this.checkBoxDoDisplay.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxDoDisplay.Name = "checkBoxDoDisplay";
            this.checkBoxDoDisplay.Size = new Size(81, 17);
            this.checkBoxDoDisplay.TabIndex = 18;
            this.checkBoxDoDisplay.Text = "~DoDisplay";
            this.checkBoxDoDisplay.UseVisualStyleBackColor = true;
            //
            // checkBoxConnectionLabels
            //
            this.checkBoxConnectionLabels.AutoSize = true;
            this.checkBoxConnectionLabels.Location = new Point(6, 228);
            this.checkBoxConnectionLabels.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxConnectionLabels.Name = "checkBoxConnectionLabels";
            this.checkBoxConnectionLabels.Size = new Size(137, 17);
            this.checkBoxConnectionLabels.TabIndex = 11;
            this.checkBoxConnectionLabels.Text = "~TabConnectionLabels";
            this.checkBoxConnectionLabels.UseVisualStyleBackColor = true;
            //
            // checkBoxConfigureElectricSwitch
            //
            this.checkBoxConfigureElectricSwitch.AutoSize = true;
            this.checkBoxConfigureElectricSwitch.Location = new Point(6, 133);
            this.checkBoxConfigureElectricSwitch.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxConfigureElectricSwitch.Name = "checkBoxConfigureElectricSwitch";
            this.checkBoxConfigureElectricSwitch.Size = new Size(164, 17);
            this.checkBoxConfigureElectricSwitch.TabIndex = 6;
            this.checkBoxConfigureElectricSwitch.Text = "~TabConfigureElectricSwitch";
            this.checkBoxConfigureElectricSwitch.UseVisualStyleBackColor = true;
            //
            // checkBoxValueRangeToolTip
            //
            this.checkBoxValueRangeToolTip.AutoSize = true;
            this.checkBoxValueRangeToolTip.Location = new Point(6, 342);
            this.checkBoxValueRangeToolTip.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxValueRangeToolTip.Name = "checkBoxValueRangeToolTip";
            this.checkBoxValueRangeToolTip.Size = new Size(246, 17);
            this.checkBoxValueRangeToolTip.TabIndex = 17;
            this.checkBoxValueRangeToolTip.Text = "~OptionShowParameterValueRangeAsToolTip";
            this.checkBoxValueRangeToolTip.UseVisualStyleBackColor = true;
            //
            // checkBoxPreview
            //
            this.checkBoxPreview.AutoSize = true;
            this.checkBoxPreview.Location = new Point(6, 19);
            this.checkBoxPreview.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxPreview.Name = "checkBoxPreview";
            this.checkBoxPreview.Size = new Size(97, 17);
            this.checkBoxPreview.TabIndex = 0;
            this.checkBoxPreview.Text = "~LabelPreview";
            this.checkBoxPreview.UseVisualStyleBackColor = true;
            //
            // checkBoxExternalLoad
            //
            this.checkBoxExternalLoad.AutoSize = true;
            this.checkBoxExternalLoad.Location = new Point(6, 209);
            this.checkBoxExternalLoad.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxExternalLoad.Name = "checkBoxExternalLoad";
            this.checkBoxExternalLoad.Size = new Size(132, 17);
            this.checkBoxExternalLoad.TabIndex = 10;
            this.checkBoxExternalLoad.Text = "~CylinderExternalLoad";
            this.checkBoxExternalLoad.UseVisualStyleBackColor = true;
            //
            // checkBoxDescription
            //
            this.checkBoxDescription.AutoSize = true;
            this.checkBoxDescription.Location = new Point(6, 38);
            this.checkBoxDescription.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxDescription.Name = "checkBoxDescription";
            this.checkBoxDescription.Size = new Size(104, 17);
            this.checkBoxDescription.TabIndex = 1;
            this.checkBoxDescription.Text = "~DKIDescription";
            this.checkBoxDescription.UseVisualStyleBackColor = true;
            //
            // checkBoxActuatingLabels
            //
            this.checkBoxActuatingLabels.AutoSize = true;
            this.checkBoxActuatingLabels.Location = new Point(6, 247);
            this.checkBoxActuatingLabels.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxActuatingLabels.Name = "checkBoxActuatingLabels";
            this.checkBoxActuatingLabels.Size = new Size(146, 17);
            this.checkBoxActuatingLabels.TabIndex = 12;
            this.checkBoxActuatingLabels.Text = "~CylinderActuatingLabels";
            this.checkBoxActuatingLabels.UseVisualStyleBackColor = true;
            //
            // checkBoxVoltageProfile
            //
            this.checkBoxVoltageProfile.AutoSize = true;
            this.checkBoxVoltageProfile.Location = new Point(6, 266);
            this.checkBoxVoltageProfile.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxVoltageProfile.Name = "checkBoxVoltageProfile";
            this.checkBoxVoltageProfile.Size = new Size(197, 17);
            this.checkBoxVoltageProfile.TabIndex = 13;
            this.checkBoxVoltageProfile.Text = "~WaveFormGeneratorVoltageProfile";
            this.checkBoxVoltageProfile.UseVisualStyleBackColor = true;
            //
            // checkBoxForceProfile
            //
            this.checkBoxForceProfile.AutoSize = true;
            this.checkBoxForceProfile.Location = new Point(6, 190);
            this.checkBoxForceProfile.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxForceProfile.Name = "checkBoxForceProfile";
            this.checkBoxForceProfile.Size = new Size(126, 17);
            this.checkBoxForceProfile.TabIndex = 9;
            this.checkBoxForceProfile.Text = "~CylinderForceProfile";
            this.checkBoxForceProfile.UseVisualStyleBackColor = true;
            //
            // checkBoxConfigureCylinder
            //
            this.checkBoxConfigureCylinder.AutoSize = true;
            this.checkBoxConfigureCylinder.Location = new Point(6, 171);
            this.checkBoxConfigureCylinder.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxConfigureCylinder.Name = "checkBoxConfigureCylinder";
            this.checkBoxConfigureCylinder.Size = new Size(134, 17);
            this.checkBoxConfigureCylinder.TabIndex = 8;
            this.checkBoxConfigureCylinder.Text = "~TabConfigureCylinder";
            this.checkBoxConfigureCylinder.UseVisualStyleBackColor = true;
            //
            // checkBoxConfigureValve
            //
            this.checkBoxConfigureValve.AutoSize = true;
            this.checkBoxConfigureValve.Location = new Point(6, 152);
            this.checkBoxConfigureValve.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxConfigureValve.Name = "checkBoxConfigureValve";
            this.checkBoxConfigureValve.Size = new Size(124, 17);
            this.checkBoxConfigureValve.TabIndex = 7;
            this.checkBoxConfigureValve.Text = "~TabConfigureValve";
            this.checkBoxConfigureValve.UseVisualStyleBackColor = true;
            //
            // checkBoxSimulatedOutputValues
            //
            this.checkBoxSimulatedOutputValues.AutoSize = true;
            this.checkBoxSimulatedOutputValues.Location = new Point(6, 114);
            this.checkBoxSimulatedOutputValues.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxSimulatedOutputValues.Name = "checkBoxSimulatedOutputValues";
            this.checkBoxSimulatedOutputValues.Size = new Size(143, 17);
            this.checkBoxSimulatedOutputValues.TabIndex = 5;
            this.checkBoxSimulatedOutputValues.Text = "~SimulatedOutputValues";
            this.checkBoxSimulatedOutputValues.UseVisualStyleBackColor = true;
            //
            // checkBoxLayer
            //
            this.checkBoxLayer.AutoSize = true;
            this.checkBoxLayer.Location = new Point(6, 57);
            this.checkBoxLayer.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxLayer.Name = "checkBoxLayer";
            this.checkBoxLayer.Size = new Size(85, 17);
            this.checkBoxLayer.TabIndex = 2;
            this.checkBoxLayer.Text = "~LabelLayer";
            this.checkBoxLayer.UseVisualStyleBackColor = true;
            //
            // checkBoxUserDefinedProperties
            //
            this.checkBoxUserDefinedProperties.AutoSize = true;
            this.checkBoxUserDefinedProperties.Location = new Point(6, 285);
            this.checkBoxUserDefinedProperties.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxUserDefinedProperties.Name = "checkBoxUserDefinedProperties";
            this.checkBoxUserDefinedProperties.Size = new Size(165, 17);
            this.checkBoxUserDefinedProperties.TabIndex = 14;
            this.checkBoxUserDefinedProperties.Text = "~LabelUserDefinedProperties";
            this.checkBoxUserDefinedProperties.UseVisualStyleBackColor = true;
            //
            // checkBoxDrawingProperties
            //
            this.checkBoxDrawingProperties.AutoSize = true;
            this.checkBoxDrawingProperties.Location = new Point(6, 304);
            this.checkBoxDrawingProperties.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxDrawingProperties.Name = "checkBoxDrawingProperties";
            this.checkBoxDrawingProperties.Size = new Size(138, 17);
            this.checkBoxDrawingProperties.TabIndex = 15;
            this.checkBoxDrawingProperties.Text = "~TabDrawingProperties";
            this.checkBoxDrawingProperties.UseVisualStyleBackColor = true;
            //
            // buttonReset
            //
            this.buttonReset.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.buttonReset.Location = new Point(12, 567);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(108, 23);
            this.buttonReset.TabIndex = 23;
            this.buttonReset.Text = "~ButtonReset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new EventHandler(this.buttonReset_Click);
            //
            // checkBoxOpcVariables
            //
            this.checkBoxOpcVariables.AutoSize = true;
            this.checkBoxOpcVariables.Location = new Point(6, 323);
            this.checkBoxOpcVariables.Margin = new Padding(3, 2, 3, 1);
            this.checkBoxOpcVariables.Name = "checkBoxOpcVariables";
            this.checkBoxOpcVariables.Size = new Size(142, 17);
            this.checkBoxOpcVariables.TabIndex = 16;
            this.checkBoxOpcVariables.Text = "~TabPageOPCVariables";
            this.checkBoxOpcVariables.UseVisualStyleBackColor = true;
            //
            // ComponentParametersDialog
            //
            this.AcceptButton = this.ButtonOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.ButtonCancel;
            this.ClientSize = new Size(624, 602);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.groupBoxShowProperties);
            this.Controls.Add(this.groupBoxSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxParameterSet);
            this.Controls.Add(this.listViewParameters);
            this.Controls.Add(this.ButtonHelp);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(600, 600);
            this.Name = "ComponentParametersDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "~TabComponentParameters";
            this.Load += new EventHandler(this.Dialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxSearch.ResumeLayout(false);
            this.groupBoxSearch.PerformLayout();
            this.groupBoxShowProperties.ResumeLayout(false);
            this.groupBoxShowProperties.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
