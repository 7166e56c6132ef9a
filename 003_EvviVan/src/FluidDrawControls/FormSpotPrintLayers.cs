using System;
using System.Windows.Forms;
using GalriVia;

namespace FluidDrawControls
{
    /// <summary>
    /// Chooses the drawing layers printed or exported ("spot printing"): all layers, or the ones
    /// checked. OK writes the choice into the layers handed in.
    /// </summary>
    public class FormSpotPrintLayers : Form
    {
        /// <summary>
        /// A drawing layer as listed: its name (number and descriptions) and whether it is printed.
        /// </summary>
        public struct Layer
        {
            public string name;
            public bool active;
        }

        /// <summary>
        /// This is the caller's array. OK writes the choice back into its elements, so the caller
        /// sees it after the dialog closes.
        /// </summary>
        private readonly Layer[] layers;
        private CheckBox checkBoxShowAll;
        private CheckedListBox listLayers;
        private Button buttonOK;
        private Button buttonCancel;

        public FormSpotPrintLayers(Layer[] layers)
        {
            this.layers = layers;
            InitializeComponent();
            SharedResources.TranslateControls(this);
            // Starts true, so an empty array shows the "all layers" box checked.
            bool all = true;
            foreach (Layer layer in layers)
            {
                listLayers.Items.Add(layer.name, layer.active);
                all &= layer.active;
            }
            checkBoxShowAll.Checked = all;
            // The list can only be edited while not all layers are printed.
            listLayers.Enabled = !all;
        }

        /// <summary>
        /// All layers are printed: no spot printing.
        /// </summary>
        public bool ShowAllLayers
        {
            get { return checkBoxShowAll.Checked; }
        }

        private void checkBoxShowAll_CheckedChanged(object sender, EventArgs e)
        {
            listLayers.Enabled = !checkBoxShowAll.Checked;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Runs over the shorter of the array and the list. Layer is a struct, so this writes
            // into the array element itself. With "all layers" checked, every layer becomes active
            // whatever is ticked.
            for (int i = 0; i < layers.Length && i < listLayers.Items.Count; i++)
                layers[i].active = checkBoxShowAll.Checked || listLayers.GetItemChecked(i);
        }

        private void InitializeComponent()
        {
            checkBoxShowAll = new CheckBox { Name = "checkBoxShowAll", Text = "~ShowAllLayers", AutoSize = true, Location = new System.Drawing.Point(12, 12), TabIndex = 0 };
            listLayers = new CheckedListBox { Name = "listLayers", CheckOnClick = true, IntegralHeight = false, Location = new System.Drawing.Point(12, 38), Size = new System.Drawing.Size(268, 260), TabIndex = 1 };
            listLayers.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            buttonOK = new Button { Name = "buttonOK", Text = "~ButtonOK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(124, 308), Size = new System.Drawing.Size(75, 23), TabIndex = 2 };
            buttonCancel = new Button { Name = "buttonCancel", Text = "~ButtonCancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(205, 308), Size = new System.Drawing.Size(75, 23), TabIndex = 3 };
            buttonOK.Anchor = buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            checkBoxShowAll.CheckedChanged += checkBoxShowAll_CheckedChanged;
            buttonOK.Click += buttonOK_Click;
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(292, 343);
            Controls.AddRange(new Control[] { checkBoxShowAll, listLayers, buttonOK, buttonCancel });
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "~DrawingLayers";
        }
    }
}
