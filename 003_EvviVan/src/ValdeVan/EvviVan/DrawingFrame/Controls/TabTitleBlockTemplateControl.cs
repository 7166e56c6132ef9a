using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ValdeVan.Common;
using ValdeVan.EvviVan.Table.Base;
using ValdeVan.EvviVan.Table.Controls;
using ValdeVan.EvviVan.DrawingFrame.Base;
using GalriVia;
using System.IO;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    public partial class TabTitleBlockTemplateControl : UserControl
    {
        #region Constructor

        /// <summary>
        /// Translation runs after InitializeComponent because it rewrites the "~" keys on controls
        /// that must already exist.
        /// </summary>
        public TabTitleBlockTemplateControl()
        {
            InitializeComponent();
            SharedResources.TranslateControls(this);
            InitializeControls();
        }

        #endregion

        #region Members

        /// <summary>
        /// This only guards CheckStateChanged. The text box TextChanged handler ignores it.
        /// </summary>
        private bool _updating = false;
        /// <summary>
        /// Holds the folder of the last file picked with Browse. It stays null until then, so the
        /// dialog starts in DefaultPath.
        /// </summary>
        private string _defaultFolder;
        private string _customTitleBlockTemplate;
        /// <summary>
        /// Written by the radio button in UpdateData, set to false by Browse and text edits, and
        /// set by LoadTitleBlock to match the kind of file it loaded.
        /// </summary>
        private bool _useBuiltInTitleBlockTemplates;
        private string _builtInTitleBlockTemplate;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the table which displays the selected title block template.
        /// </summary>
        public Table2D Table
        {
            get
            {
                return tableViewTitleBlockTemplatePreview.Table;
            }

            set
            {
                tableViewTitleBlockTemplatePreview.SetTable(value, true);
            }
        }

        public Keys ZoomKey
        {
            get
            {
                return tableViewTitleBlockTemplatePreview.ZoomKey;
            }

            set
            {
                tableViewTitleBlockTemplatePreview.ZoomKey = value;
            }
        }

        /// <summary>
        /// Gets or sets the simplified drawing frame attributes which serve as reference values for the preview
        /// of the title block template.
        /// </summary>
        public DrawingFrameAttributeCollection Attributes { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the built-in title block template for preview is used/selected.
        /// </summary>
        public bool UseBuiltInTitleBlockTemplate
        {
            get
            {
                return _useBuiltInTitleBlockTemplates;
            }

            set
            {
                _useBuiltInTitleBlockTemplates = value;
            }
        }

        /// <summary>
        /// Gets or sets the filename of string of the current built-in title block template for preview.
        /// </summary>
        public string BuiltInTitleBlockTemplate
        {
            get
            {
                return _builtInTitleBlockTemplate;
            }

            set
            {
                _builtInTitleBlockTemplate = value;
            }
        }

        /// <summary>
        /// Gets or sets the filename of string of the current custom title block template for preview.
        /// </summary>
        public string CustomTitleBlockTemplate
        {
            get
            {
                return _customTitleBlockTemplate;
            }

            set
            {
                _customTitleBlockTemplate = value;
            }
        }

        /// <summary>
        /// Gets or sets the path which is used for the "OpenFileDialog" for a custom title block template if no path was selected before.
        /// </summary>
        public string DefaultPath { get; internal set; }

        #endregion Properties

        #region Private methods

        private void InitializeControls()
        {
            // we want anti aliasing of texts:
            tableViewTitleBlockTemplatePreview.UseAntiAliasing = true;
            tableViewTitleBlockTemplatePreview.Translator = new DrawingContent2DTranslator();
        }

        /// <summary>
        /// No handler is attached to the custom radio button. Checking it unchecks the built-in
        /// button, whose CheckedChanged covers both choices.
        /// </summary>
        private void AttachEventHandler()
        {
            this.radioButtonBuiltInTitleBlockTemplate.CheckedChanged +=
                new EventHandler(CheckStateChanged);

            this.comboBoxBuiltInTitleBlockTemplates.SelectedIndexChanged +=
                new EventHandler(CheckStateChanged);

            this.buttonBrowseForTitleBlockTemplate.Click +=
                new EventHandler(buttonBrowseForTitleBlockTemplate_Click);
            this.textBoxCustomTitleBlockTemplate.TextChanged +=
                new EventHandler(textBoxCustomTitleBlockTemplate_TextChanged);
        }

        #endregion Private methods

        #region Event handler

        private void UserControl_Load(object sender, EventArgs e)
        {
            AttachEventHandler();
        }

        /// <summary>
        /// If the dialog is cancelled, nothing changes.
        /// </summary>
        private void buttonBrowseForTitleBlockTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog =
                    new OpenFileDialog()
                    {
                        CheckFileExists = true,
                        CheckPathExists = true,
                        Filter = SharedResources.TransProg("~LabelListsAndTables") + " (*.tbl)|*.tbl|" +
                        SharedResources.TransProg("~FileTypeAllFiles") + " (*.*)|*.*",
                        Multiselect = false,
                        InitialDirectory = _defaultFolder ?? DefaultPath,
                        RestoreDirectory = true,
                    };


                if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    CustomTitleBlockTemplate = openFileDialog.FileName;
                    _useBuiltInTitleBlockTemplates = false;
                    // The folder is remembered so the next Browse opens where the user left off.
                    // RestoreDirectory puts back the process's current directory after the dialog
                    // closes.
                    _defaultFolder = Path.GetDirectoryName(openFileDialog.FileName);
                    LoadTitleBlockArrangement();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The text is compared (ignoring case) with the stored path because UpdateView writes that
        /// path back into the box. Without the check, loading a file would trigger another load of
        /// the same file.
        /// </summary>
        private void textBoxCustomTitleBlockTemplate_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (CheckCustomTitleBlockTemplate()
                    && !string.Equals(_customTitleBlockTemplate, textBoxCustomTitleBlockTemplate.Text, StringComparison.OrdinalIgnoreCase))
                {
                    CustomTitleBlockTemplate = textBoxCustomTitleBlockTemplate.Text;
                    _useBuiltInTitleBlockTemplates = false;
                    LoadTitleBlockArrangement();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// With the built-in choice and an empty filename, nothing is loaded and the preview keeps
        /// its previous table. A custom path is passed on as is, and LoadTitleBlock absorbs any
        /// failure.
        /// </summary>
        private void LoadTitleBlockArrangement()
        {
            if(_useBuiltInTitleBlockTemplates)
            {
                string filename = BuiltInTitleBlockTemplate;

                if (!string.IsNullOrEmpty(filename))
                {
                    LoadTitleBlock(filename, false);
                }
            }
            else
            {
                LoadTitleBlock(_customTitleBlockTemplate, true);
            }
        }

        /// <summary>
        /// UpdateData may already refresh the view through LoadTitleBlock, and the UpdateView call
        /// here refreshes it again.
        /// </summary>
        private void CheckStateChanged(object sender, EventArgs e)
        {
            if (!_updating)
            {
                UpdateData();
                UpdateView();
            }
        }

        #endregion Event handler

        #region Public methods

        /// <summary>
        /// The resolver is rebuilt on every call, so the preview cells show the current Attributes
        /// values.
        /// </summary>
        public void UpdateView()
        {
            try
            {
                _updating = true;

                tableViewTitleBlockTemplatePreview.SetTable(Table, true);
                tableViewTitleBlockTemplatePreview.ReferencesResolver
                    = new ReferenceResolverForDrawingFrameAttributes(Attributes);
                tableViewTitleBlockTemplatePreview.Invalidate();

                // The active choice is checked, and only its controls are enabled, either the combo
                // box or the path box with Browse.
                (_useBuiltInTitleBlockTemplates ? radioButtonBuiltInTitleBlockTemplate : radioButtonCustomTitleBlockTemplate).Checked = true;
                comboBoxBuiltInTitleBlockTemplates.Enabled = _useBuiltInTitleBlockTemplates;

                textBoxCustomTitleBlockTemplate.Enabled = !_useBuiltInTitleBlockTemplates;
                buttonBrowseForTitleBlockTemplate.Enabled = !_useBuiltInTitleBlockTemplates;

                // Setting the text raises TextChanged, which _updating does not guard.
                textBoxCustomTitleBlockTemplate.Text = CustomTitleBlockTemplate;
            }
            catch (Exception)
            {
            }

            _updating = false;
        }

        /// <summary>
        /// The built-in filename is overwritten only while an item is selected. The custom path is
        /// copied from the box even when it does not point to an existing file.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                _useBuiltInTitleBlockTemplates = radioButtonBuiltInTitleBlockTemplate.Checked;

                if (comboBoxBuiltInTitleBlockTemplates.SelectedItem != null)
                {
                    BuiltInTitleBlockTemplate = ((BuiltInTitleBlockTemplate)comboBoxBuiltInTitleBlockTemplates.SelectedItem).Filename;
                }

                CustomTitleBlockTemplate = textBoxCustomTitleBlockTemplate.Text;

                LoadTitleBlockArrangement();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Defines the built-in title block templates which are available as well as the default
        /// selected built-in title block template. If the default value is not null, the title block
        /// template preview is initialized according to the new default value.
        /// </summary>
        /// <param name="keys">The list of built-in title block templates.</param>
        /// <param name="defaultSelection">The new selection/preview title block template.</param>
        public void DefineBuiltInTitleBlockTemplates(List<BuiltInTitleBlockTemplate> keys, BuiltInTitleBlockTemplate defaultSelection)
        {
            // _updating keeps Items.Clear and the SelectedItem change from running
            // CheckStateChanged and reloading the table from the current radio state.
            try
            {
                _updating = true;
                comboBoxBuiltInTitleBlockTemplates.Items.Clear();

                if (keys != null)
                {
                    foreach (BuiltInTitleBlockTemplate item in keys)
                    {
                        comboBoxBuiltInTitleBlockTemplates.Items.Add(item);
                    }
                }

                if (defaultSelection != null)
                {
                    // ComboBox matches the item by Equals, which BuiltInTitleBlockTemplate does
                    // not override. defaultSelection must therefore be the same instance as an
                    // entry in keys, or nothing gets selected.
                    comboBoxBuiltInTitleBlockTemplates.SelectedItem = defaultSelection;
                    // Passing false switches the control to the built-in choice.
                    LoadTitleBlock(defaultSelection.Filename, false);
                }
            }
            catch (Exception)
            {
            }

            _updating = false;
        }

        /// <summary>
        /// Returns the all built-in title block templates which are available as list.
        /// </summary>
        /// <returns>The list of all built-in title block templates.</returns>
        public List<BuiltInTitleBlockTemplate> GetBuiltInTitleBlockTemplates()
        {
            // Returns a new list, so changing it does not change the combo box items.
            List<BuiltInTitleBlockTemplate> result = new List<BuiltInTitleBlockTemplate>();

            try
            {
                foreach (BuiltInTitleBlockTemplate item in comboBoxBuiltInTitleBlockTemplates.Items)
                {
                    result.Add(item);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        #endregion

        #region Private helper methods

        /// <summary>
        /// The colour is reset first so that a valid path clears an earlier red. Empty, missing or
        /// unreadable paths turn the text red.
        /// </summary>
        private bool CheckCustomTitleBlockTemplate()
        {
            textBoxCustomTitleBlockTemplate.ForeColor = Control.DefaultForeColor;

            try
            {
                if (!string.IsNullOrEmpty(textBoxCustomTitleBlockTemplate.Text)
                    && File.Exists(textBoxCustomTitleBlockTemplate.Text))
                {
                    return true;
                }
                else
                {
                    textBoxCustomTitleBlockTemplate.ForeColor = Color.Red;
                    return false;
                }
            }
            catch (Exception)
            {
                textBoxCustomTitleBlockTemplate.ForeColor = Color.Red;
            }

            return false;
        }

        /// <summary>
        /// Loads a title block template from the specified file.
        /// </summary>
        /// <param name="filename">The full path including the filename which points to the title block template.</param>
        /// <param name="isCustomTitleBlock">True if this is a custom title block template or a built-in one.</param>
        /// <returns>True, if the title block is loaded successfully and otherwise false.</returns>
        private bool LoadTitleBlock(string filename, bool isCustomTitleBlock)
        {
            try
            {
                Table2D preview = Table2D.CreateFromXmlFile(filename);

                // On a null result, the preview and all stored paths keep their previous values.
                if (preview == null)
                {
                    MessageBox.Show(SharedResources.TransProg("~MessageTitleBlockNotCompatible"),
                        SharedResources.TransProg("~DrawingFrameWindowTitle"),
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    return false;
                }

                tableViewTitleBlockTemplatePreview.SetTable(preview, true);

                if (isCustomTitleBlock)
                {
                    CustomTitleBlockTemplate = filename;
                    _useBuiltInTitleBlockTemplates = false;
                }
                else
                {
                    BuiltInTitleBlockTemplate = filename;
                    _useBuiltInTitleBlockTemplates = true;
                }

                // Refreshes the resolver and the enabled states to match the file kind just
                // loaded.
                UpdateView();

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        #endregion
    }

    /// <summary>
    /// The combo box shows ToString, which translates Name. Name is therefore a translation key and
    /// Filename is the file to load.
    /// </summary>
    public class BuiltInTitleBlockTemplate
    {
        public string Filename { get; private set; }

        public string Name { get; private set; }

        public BuiltInTitleBlockTemplate(string filename, string name)
        {
            Filename = filename;
            Name = name;
        }

        public override string ToString()
        {
            return SharedResources.TransProg(Name, true);
        }
    }
}
