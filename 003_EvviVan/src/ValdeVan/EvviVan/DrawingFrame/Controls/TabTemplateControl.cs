/*
 * Lets the user pick where a drawing frame comes from: create a new one, start from a built-in
 * template chosen in a combo box, or edit an existing file typed in or picked by browsing. The
 * choice lives in the public properties CreateNewDrawingFrame, UseBuiltInTemplate and
 * DrawingFrameFileName. UpdateData copies the controls into these properties, and UpdateView
 * copies them back and shows the paper size of DrawingFrame. The _initializing flag makes the
 * change handlers ignore control changes that UpdateView and DefineBuiltInTemplates make
 * themselves. EditModeChanged is raised whenever the choice points to a usable frame source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdeVan.EvviVan.DrawingFrame.Base;
using GalriVia;

namespace ValdeVan.EvviVan.DrawingFrame.Controls
{
    public partial class TabTemplateControl : UserControl
    {
        // Fields
        private bool _initializing;
        /// <summary>
        /// Folder of the last file picked with the browse dialog, used as the dialog's starting
        /// folder next time; it is null until the first pick.
        /// </summary>
        private string _lastPath;

        // Methods
        public TabTemplateControl()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, because the controls it works on are created there.
            SharedResources.TranslateControls(this);
            this.InitializeControls();
        }

        /// <summary>
        /// Fills the unit combo and selects its first entry; handlers are not attached yet, so this
        /// triggers no UpdateView. An empty list makes SelectedIndex = 0 throw, and the catch then
        /// leaves the combo without a selection.
        /// </summary>
        private void InitializeControls()
        {
            try
            {
                string[] unitLengthList = FTConvert.GetUnitLengthList();
                this._comboBoxDrawingFramePaperUnit.Items.AddRange(unitLengthList);
                this._comboBoxDrawingFramePaperUnit.SelectedIndex = 0;
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs from Load, so control changes made before the control loads raise no handlers. The
        /// edit-existing radio button has no handler of its own: checking it unchecks one of the
        /// other two, whose CheckedChanged runs ParameterChangedEventHandler.
        /// </summary>
        private void DefineEventHandlers()
        {
            this._comboBoxDrawingFramePaperUnit.SelectedIndexChanged += new EventHandler(this.ComboBoxDrawingFramePaperUnit_SelectedIndexChanged);
            this.radioButtonCreateNewDrawingFrame.CheckedChanged += new EventHandler(this.ParameterChangedEventHandler);
            this.radioButtonUseNewBuiltInDrawingFrame.CheckedChanged += new EventHandler(this.ParameterChangedEventHandler);
            this.comboBoxPaperType.SelectedIndexChanged += new EventHandler(this.ParameterChangedEventHandler);
            this._buttonBrowseForExistingDrawingFrame.Click += new EventHandler(this.buttonBrowseForExistingFrame_Click);
            this.textBoxExistingDrawingFrame.TextChanged += new EventHandler(this.textBoxExistingDrawingFrame_TextChanged);
        }

        /// <summary>
        /// Event raised when the user switches to edit mode.
        /// </summary>
        public event EventHandler EditModeChanged;

        /// <summary>
        /// Raises the EditModeChanged event.
        /// </summary>
        protected virtual void OnEditModeChanged()
        {
            // Copying to a local keeps a handler removed between the null check and the call from
            // causing a null invocation.
            EventHandler eh = EditModeChanged;
            if (eh != null)
                eh(this, EventArgs.Empty);
        }

        private void TabTemplateControl_Load(object sender, EventArgs e)
        {
            DefineEventHandlers();
        }

        /// <summary>
        /// After OK it records the file, leaves create-new mode, remembers the folder and raises
        /// EditModeChanged. The text box is not filled here; UpdateView does that only when both
        /// mode flags are false.
        /// </summary>
        private void buttonBrowseForExistingFrame_Click(object sender, EventArgs e)
        {
            try
            {
                var ofd = new OpenFileDialog()
                {
                    CheckFileExists = true,
                    CheckPathExists = true,
                    Filter = SharedResources.TransProg("~FileTypeDrawingFrames") + " (*.frm)|*.frm|" +
                        SharedResources.TransProg("~FileTypeAllFiles") + " (*.*)|*.*",
                    Multiselect = false,
                    InitialDirectory = _lastPath ?? "",
                    RestoreDirectory = true
                };

                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    this.DrawingFrameFileName = ofd.FileName;
                    this.CreateNewDrawingFrame = false;
                    this._lastPath = Path.GetDirectoryName(ofd.FileName);
                    OnEditModeChanged();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Not guarded by _initializing, so UpdateView writing DrawingFrameFileName into the box
        /// also lands here. The case-insensitive comparison then finds the two equal and raises no
        /// second event. Typed text counts only once it names an existing file.
        /// </summary>
        private void textBoxExistingDrawingFrame_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (CheckExistingDrawingFrame())
                {
                    if (!String.Equals(this.DrawingFrameFileName, textBoxExistingDrawingFrame.Text, StringComparison.OrdinalIgnoreCase))
                    {
                        this.DrawingFrameFileName = textBoxExistingDrawingFrame.Text;
                        this.CreateNewDrawingFrame = false;
                        OnEditModeChanged();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// A unit change only reformats the shown dimensions; the stored choice is left unchanged.
        /// </summary>
        private void ComboBoxDrawingFramePaperUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateView();
        }

        /// <summary>
        /// UpdateData runs first so that UpdateView redraws from the new flags, for example
        /// enabling the paper-type combo.
        /// </summary>
        private void ParameterChangedEventHandler(object sender, EventArgs e)
        {
            if (!this._initializing)
            {
                this.UpdateData();
                this.UpdateView();
            }
        }

        /// <summary>
        /// Gets or sets the drawing frame.
        /// </summary>
        public FTDrawingFrame DrawingFrame { get; set; }

        /// <summary>
        /// True to create a new drawing frame.
        /// </summary>
        public bool CreateNewDrawingFrame { get; set; }

        /// <summary>
        /// True to start from a built-in template.
        /// </summary>
        public bool UseBuiltInTemplate { get; set; }

        /// <summary>
        /// Drawing frame path to edit.
        /// </summary>
        public string DrawingFrameFileName { get; set; }

        /// <summary>
        /// Updates the view.
        /// </summary>
        public void UpdateView()
        {
            // With no DrawingFrame nothing is shown, but the finally-like reset below still clears
            // _initializing.
            try
            {
                var drawingFrame = this.DrawingFrame;
                if (drawingFrame == null)
                    return;

                // Set before any control is touched, so the CheckedChanged and
                // SelectedIndexChanged events raised here skip UpdateData.
                this._initializing = true;
                this.textBoxDrawingFramePaperWidth.Text =
                    FTConvert.Value2Value(drawingFrame.PaperDimensions.Width, drawingFrame.PaperDimensions.Unit,
                    this._comboBoxDrawingFramePaperUnit.Text).ToString("0.00");
                this.textBoxDrawingFramePaperHeight.Text =
                    FTConvert.Value2Value(drawingFrame.PaperDimensions.Height, drawingFrame.PaperDimensions.Unit,
                    this._comboBoxDrawingFramePaperUnit.Text).ToString("0.00");

                // Only in edit-existing mode is the path box overwritten, so a path typed earlier
                // survives while another mode is shown.
                if (!this.CreateNewDrawingFrame && !this.UseBuiltInTemplate)
                    this.textBoxExistingDrawingFrame.Text = this.DrawingFrameFileName;
                this.radioButtonCreateNewDrawingFrame.Checked = this.CreateNewDrawingFrame;
                this.radioButtonUseNewBuiltInDrawingFrame.Checked = this.UseBuiltInTemplate;
                this.radioButtonEditExistingDrawingFrame.Checked = !(this.CreateNewDrawingFrame || this.UseBuiltInTemplate);
                this.comboBoxPaperType.Enabled = this.UseBuiltInTemplate;
                this.textBoxExistingDrawingFrame.Enabled = (!(this.CreateNewDrawingFrame || this.UseBuiltInTemplate));
                this._buttonBrowseForExistingDrawingFrame.Enabled = (!(this.CreateNewDrawingFrame || this.UseBuiltInTemplate));
            }
            catch (Exception) { }
            // Outside the try, so an exception cannot leave the guard set and silence the handlers
            // for good.
            this._initializing = false;
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        public void UpdateData()
        {
            try
            {
                // In built-in mode, no selected template keeps the previous DrawingFrameFileName.
                this.CreateNewDrawingFrame = radioButtonCreateNewDrawingFrame.Checked;
                this.UseBuiltInTemplate = radioButtonUseNewBuiltInDrawingFrame.Checked;
                if (this.UseBuiltInTemplate)
                {
                    if (this.comboBoxPaperType.SelectedItem != null)
                        this.DrawingFrameFileName = ((FTBuiltInTemplate)this.comboBoxPaperType.SelectedItem).TemplatePath;
                }
                if (!this.CreateNewDrawingFrame && !this.UseBuiltInTemplate)
                    this.DrawingFrameFileName = textBoxExistingDrawingFrame.Text;

                // In effect: create-new and built-in modes always raise the event, and edit mode
                // raises it only when the typed file exists. The check also colours the text box.
                if (this.CreateNewDrawingFrame || this.UseBuiltInTemplate ||
                    (!this.CreateNewDrawingFrame && !this.UseBuiltInTemplate && this.CheckExistingDrawingFrame()))
                    OnEditModeChanged();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Define templates.
        /// </summary>
        public void DefineBuiltInTemplates(List<FTBuiltInTemplate> templateList, int currentFrameIndex)
        {
            // Clears the items even for a null list. An index is selected only when it is in
            // range; -1, or 5 with three templates, leaves nothing selected. The guard keeps the
            // resulting SelectedIndexChanged from running UpdateData.
            try
            {
                this._initializing = true;
                this.comboBoxPaperType.Items.Clear();
                if (templateList != null)
                {
                    foreach (FTBuiltInTemplate builtInTemplate in templateList)
                        this.comboBoxPaperType.Items.Add(builtInTemplate);
                }
                if (currentFrameIndex >= 0 && currentFrameIndex < this.comboBoxPaperType.Items.Count)
                    this.comboBoxPaperType.SelectedIndex = currentFrameIndex;
            }
            catch (Exception) { }
            this._initializing = false;
        }

        /// <summary>
        /// Check if the current specified frame exists.
        /// </summary>
        /// <returns></returns>
        private bool CheckExistingDrawingFrame()
        {
            // Resets the colour first so a previous red mark clears. The result is true only when
            // the text names an existing file; empty text, a missing file or any exception turns
            // the text red and returns false.
            this.textBoxExistingDrawingFrame.ForeColor = Control.DefaultForeColor;
            try
            {
                if (!String.IsNullOrEmpty(textBoxExistingDrawingFrame.Text))
                {
                    if (File.Exists(textBoxExistingDrawingFrame.Text))
                        return true;
                    else
                        this.textBoxExistingDrawingFrame.ForeColor = Color.Red;
                }
                else
                    this.textBoxExistingDrawingFrame.ForeColor = Color.Red;
            }
            catch (Exception)
            {
                this.textBoxExistingDrawingFrame.ForeColor = Color.Red;
            }
            return false;
        }
    }
}
