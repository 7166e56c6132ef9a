/*
 * Lets a user adjust the font size factor, the extra line and cell spacing and an optional
 * lines-per-page limit of a FlexListDefinition's list view, next to a preview table built by
 * evaluating that definition. The inputs show percentages and are written back as factors through
 * the public properties. Each of those setters calls UpdateView, which copies the stored values
 * back into the inputs and rebuilds the preview. Setting an input's Value raises its change
 * events, so the m_Updating flag is what stops this from looping. Nothing is shown until OnLoad,
 * so properties may be set in any order before the control is displayed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ValdeVan.Common;
using ValdeVan.EvviVan.Table.Base;
using ValdeVan.EvviVan.Table.Controls;
using ValdeVan.EvviVan.FlexList.Base;
using GalriVia;

namespace ValdeVan.EvviVan.FlexList.Controls
{
    public partial class QuickViewCustomizingControl : UserControl
    {
        //# private fields

        private bool                            m_IsLoaded          = false;
        private IFlexListObject                 m_RootObject        = null;
        private FlexListDefinition              m_ListDefinition    = null;
        private long[]                          m_SelectedCircuits  = null;

        /// <summary>
        /// True while UpdateView writes into the inputs. Every input handler returns early while it
        /// is set, so these writes by code are not taken as user edits and do not re-enter
        /// UpdateView.
        /// </summary>
        private bool                            m_Updating          = false;
        /// <summary>
        /// Backing field for Translator. It stays null until it is first read or set.
        /// </summary>
        private IContentTranslator              m_Translator        = null;

        //# interface

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FlexListDefinition ListDefinition
        {
            get
            {
                return m_ListDefinition;
            }
            set
            {
                m_ListDefinition = value;
                // This setter, like those of RootObject and SelectedCircuits, refreshes the inputs
                // and the preview at once, but only after the control has loaded.
                UpdateView();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IFlexListObject RootObject
        {
            get
            {
                return m_RootObject;
            }
            set
            {
                m_RootObject = value;
                UpdateView();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long[] SelectedCircuits
        {
            get
            {
                return m_SelectedCircuits;
            }
            set
            {
                m_SelectedCircuits = value;
                UpdateView();
            }
        }

        /// <summary>
        /// 0 means there is no current circuit, and DetermineDkiLanguageOfCurrentCircuit then
        /// returns null. Setting this property does not refresh the preview.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public long CurrentCircuitID { get; set; } = 0;

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public System.Windows.Forms.Keys ZoomKey
        {
            get
            {
                return m_PreviewControl.ZoomKey;
            }
            set
            {
                m_PreviewControl.ZoomKey = value;
            }
        }
        /// <summary>
        /// When this is not positive, including the default 0, the highlight index computed in
        /// UpdatePreviewWithListEvaluationResult becomes -1. Setting it does not refresh the view.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int MaxNoOfRowsToPreview
        {
            get; set;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double FontSizeFactor
        {
            get
            {
                // Without a definition the getter reports the FontDefinition default. The setter
                // then stores nothing but still refreshes, so the input snaps back to the default.
                if (ListDefinition == null)
                {
                    return FontDefinition.Default.FontSizeFactor;
                }
                else
                {
                    return ListDefinition.ListView.FontSizeFactor;
                }
            }
            set
            {
                if (ListDefinition != null)
                {
                    ListDefinition.ListView.FontSizeFactor = value;
                }
                UpdateView();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double AdditionalLineSpaceFactor
        {
            get
            {
                if (ListDefinition == null)
                {
                    return FontDefinition.Default.AdditionalLineSpaceFactor;
                }
                else
                {
                    return ListDefinition.ListView.AdditionalLineSpaceFactor;
                }
            }
            set
            {
                if (ListDefinition != null)
                {
                    ListDefinition.ListView.AdditionalLineSpaceFactor = value;
                }
                UpdateView();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double AdditionalCellSpaceFactor
        {
            get
            {
                if (ListDefinition == null)
                {
                    return FontDefinition.Default.AdditionalCellSpaceFactor;
                }
                else
                {
                    return ListDefinition.ListView.AdditionalCellSpaceFactor;
                }
            }
            set
            {
                if (ListDefinition != null)
                {
                    ListDefinition.ListView.AdditionalCellSpaceFactor = value;
                }
                UpdateView();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int NumberOfLinesPerPage
        {
            get
            {
                // 0 stands for no per-page limit. UpdateView unchecks the option and disables its
                // input for any value that is not above 0.
                if (ListDefinition != null)
                {
                    return ListDefinition.ListView.MaxNumberOfLinesPerPage;
                }
                else
                {
                    return 0;
                }
            }
            set
            {
                if (ListDefinition != null)
                {
                    ListDefinition.ListView.MaxNumberOfLinesPerPage = value;
                }
                UpdateView();
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IContentTranslator Translator
        {
            get
            {
                // Falls back lazily to the shared CommonContentTranslator instance, so setting
                // null restores the default on the next read.
                return m_Translator ?? (m_Translator = CommonContentTranslator.Instance);
            }
            set
            {
                m_Translator = value;
            }
        }

        //# construction, destruction

        public QuickViewCustomizingControl()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the controls it walks only exist after
            // that call.
            SharedResources.TranslateControls(this);

            m_PreviewControl.TableRenderer = new FlexListViewBitmapRenderer();

            // Hooking TextChanged as well as the designer's ValueChanged lets typed digits take
            // effect while they are being typed, before the NumericUpDown commits its Value.
            numericUpDownFontSizeFactor.TextChanged += new EventHandler(numericUpDownFontSizeFactor_TextChanged);
            numericUpDownAdditionalLineSpacing.TextChanged += new EventHandler(numericUpDownAdditionalLineSpacing_TextChanged);
            numericUpDownAdditionalCellSpacing.TextChanged += new EventHandler(numericUpDownAdditionalCellSpacing_TextChanged);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Clearing the definition goes through the setter, which also calls UpdateView.
                ListDefinition = null;
            }
            base.Dispose(disposing);
        }

        public void UpdateView()
        {
            // Before OnLoad nothing is written. OnLoad calls this method again once m_IsLoaded is
            // set.
            if (IsDisposed || !m_IsLoaded)
            {
                return;
            }
            try
            {
                m_Updating = true;

                // Factors become whole percentages: a FontSizeFactor of 1.25 shows as 125, and
                // 0.333 rounds to 33. Font size accepts 1 to 1000 and both spacings accept 0 to
                // 1000. A NumericUpDown throws on a Value outside its range, and the catch below
                // absorbs that, skipping the remaining steps.
                numericUpDownFontSizeFactor.Value = (decimal)Math.Round(FontSizeFactor * 100.0, 0);
                numericUpDownAdditionalLineSpacing.Value = (decimal)Math.Round(AdditionalLineSpaceFactor * 100.0, 0);
                numericUpDownAdditionalCellSpacing.Value = (decimal)Math.Round(AdditionalCellSpaceFactor * 100.0, 0);
                // The lines-per-page input keeps the NumericUpDown default range of 0 to 100.
                numericUpDownLinesPerPage.Value = (decimal)NumberOfLinesPerPage;
                // The checkbox and the enabled state of the count input are derived from the
                // stored limit. Because m_Updating is set, the CheckedChanged handler does not
                // write this back.
                if (NumberOfLinesPerPage > 0)
                {
                    checkBoxLinesPerPages.Checked = true;
                    numericUpDownLinesPerPage.Enabled = true;
                }
                else
                {
                    checkBoxLinesPerPages.Checked = false;
                    numericUpDownLinesPerPage.Enabled = false;
                }

                // This runs inside the m_Updating window, so the preview reads the same properties
                // the inputs were just filled from.
                UpdatePreviewWithListEvaluationResult();

                if (ListDefinition == null || ListDefinition.View == null)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                m_Updating = false;
            }
        }

        /// <summary>
        /// Evaluates the definition against RootObject, the selected circuits and the current
        /// circuit's language, hands the table to the preview, then applies the spacing and font
        /// factors and redraws. Any exception is caught here, so a failing evaluation never reaches
        /// UpdateView.
        /// </summary>
        private void UpdatePreviewWithListEvaluationResult()
        {
            try
            {
                FlexListResult listEvaluationResult = FlexListEvaluator.Evaluate(new FlexListEvaluationParams
                {
                    ListDefinition = ListDefinition,
                    RootObject = RootObject,
                    circuitIDs = this.SelectedCircuits,
                    Translator = Translator,
                    DkiLanguage = DetermineDkiLanguageOfCurrentCircuit(),
                });
                m_PreviewControl.SetTable( listEvaluationResult.Table, false);
                int headerCount = listEvaluationResult.Table == null ? 0 : listEvaluationResult.Table.GetNumberOfHeaderRows();
                // When the evaluated table has no rows beyond its headers, the view's position row
                // cells are appended to the result as an extra row.
                if (listEvaluationResult.Table != null && listEvaluationResult.Table.Rows.Count == headerCount && ListDefinition != null && ListDefinition.View != null)
                {
                    listEvaluationResult.AppendAdditionalRow(ListDefinition.View.GetPositionRowCells());
                }
                
                // With 2 header rows and MaxNoOfRowsToPreview set to 10 the index is 12, the first
                // row past the preview limit. A limit of 0 or less gives -1.
                int indexOfRowToHighlight = MaxNoOfRowsToPreview > 0 ? headerCount + MaxNoOfRowsToPreview : -1;

                m_PreviewControl.AdditionalLineSpaceFactor = AdditionalLineSpaceFactor;
                m_PreviewControl.AdditionalCellSpaceFactor = AdditionalCellSpaceFactor;
                m_PreviewControl.FontSizeFactor = FontSizeFactor;
                m_PreviewControl.IndexOfFirstRowWithUnevenBackColor = indexOfRowToHighlight;
                m_PreviewControl.UpdateView(true);
            }
            catch (Exception)
            {
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The flag must be set before UpdateView, which does nothing while it is false. This
            // first call fills the inputs and the preview with everything that was set beforehand.
            m_IsLoaded = true;
            UpdateView();

            base.OnLoad(e);
        }

        /// <summary>
        /// The text is parsed with the current culture and divided by 100, so "150" sets
        /// FontSizeFactor to 1.5. Text that does not parse is ignored. The setter's UpdateView
        /// writes the rounded value back into the input.
        /// </summary>
        private void numericUpDownFontSizeFactor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                double value = 0;
                if (Double.TryParse(numericUpDownFontSizeFactor.Text, out value))
                {
                    FontSizeFactor = value / 100.0;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The committed Value is divided as a decimal before the cast, so 120 becomes 1.2.
        /// </summary>
        private void numericUpDownFontSizeFactor_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                FontSizeFactor = (double)(numericUpDownFontSizeFactor.Value / 100.0m);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same scheme as the font size text handler, for line spacing: "25" gives 0.25.
        /// </summary>
        private void numericUpDownAdditionalLineSpacing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                double value = 0;
                if (Double.TryParse(numericUpDownAdditionalLineSpacing.Text, out value))
                {
                    AdditionalLineSpaceFactor = value / 100.0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void numericUpDownAdditionalLineSpacing_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                AdditionalLineSpaceFactor = (double)(numericUpDownAdditionalLineSpacing.Value / 100m);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same scheme for cell spacing: "10" gives 0.1.
        /// </summary>
        private void numericUpDownAdditionalCellSpacing_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                double value = 0;
                if (Double.TryParse(numericUpDownAdditionalCellSpacing.Text, out value))
                {
                    AdditionalCellSpaceFactor = value / 100.0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void numericUpDownAdditionalCellSpacing_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                AdditionalCellSpaceFactor = (double)(numericUpDownAdditionalCellSpacing.Value / 100m);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Toggling the option enables the count input and writes the limit straight to the
        /// definition's list view: the input's current count when checked, 0 when unchecked. This
        /// bypasses the NumberOfLinesPerPage setter, so the preview is not rebuilt here.
        /// </summary>
        private void checkBoxLinesPerPages_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                numericUpDownLinesPerPage.Enabled = checkBoxLinesPerPages.Checked;
                if (ListDefinition != null)
                {
                    if (checkBoxLinesPerPages.Checked)
                    {
                        ListDefinition.ListView.MaxNumberOfLinesPerPage = (int)numericUpDownLinesPerPage.Value;
                    }
                    else
                    {
                        ListDefinition.ListView.MaxNumberOfLinesPerPage = 0;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Goes through the property setter, so the limit is stored and UpdateView refreshes
        /// everything. If the count is set to 0, UpdateView then unchecks the option and disables
        /// the input.
        /// </summary>
        private void numericUpDownLinesPerPage_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (m_Updating)
                {
                    return;
                }
                NumberOfLinesPerPage = (int)numericUpDownLinesPerPage.Value;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Returns the language string passed to the evaluator as DkiLanguage. It is null when
        /// CurrentCircuitID is 0, when RootObject is null, when the root wraps neither an FTProject
        /// nor an FTCircuit, or when any step throws.
        /// </summary>
        private string DetermineDkiLanguageOfCurrentCircuit()
        {
            try
            {
                if (CurrentCircuitID == 0)
                {
                    return null;
                }
                if (RootObject == null)
                {
                    return null;
                }

                if ((RootObject.WrappedObject is FTProject project))
                {                    
                    // With a project root, the circuit whose ID equals CurrentCircuitID supplies
                    // the language through _f2d5a_, given the project. If no circuit matches,
                    // SharedResources._f218b_ is returned.
                    foreach (FTCircuit circuit in project._f411e_)
                    {
                        if (circuit.ID == CurrentCircuitID)
                        {
                            var DkiLanguage = circuit._f2d5a_(project);
                            return DkiLanguage;
                        }
                    }
                    return SharedResources._f218b_;
                }
                else
                {
                    // A circuit root is used without comparing its ID to CurrentCircuitID, and
                    // _f2d5a_ gets null in place of a project.
                    if (RootObject.WrappedObject is FTCircuit circuit)
                    {
                        var DkiLanguage = circuit._f2d5a_(null);
                        return DkiLanguage;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
