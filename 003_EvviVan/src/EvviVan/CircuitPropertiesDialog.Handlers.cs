/*
 * Event handlers for the properties dialog of a circuit or project node. They keep dependent
 * controls enabled, preview designations, translate texts and grid cells, and reset settings to
 * the defaults held in _f23f_._f1a7c_. Most handlers act on circ, and on node only when circ is
 * null; options for the root node apply only when node.Parent is null. Grid translation relies on
 * shared tags: each editable cell's Tag keeps its untranslated source text, and the grid's own Tag
 * holds the current translation_struct or translation_ids_struct. The begin-edit, end-edit and
 * table-switch handlers restore and retranslate cells from those tags, and the _f413_ text box
 * follows the same pattern through _f413_.Tag, with _f298d_ marking programmatic changes. Most
 * handlers swallow exceptions, so a failure leaves the controls in whatever state they had
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EvviVan
{
    public partial class CircuitPropertiesDialog : Form
    {
        /// <summary>
        /// Previews the designation with or without the stored value in _f119b_. While the checkbox
        /// is checked, that value is cleared for the call only and then restored, so the object is
        /// left as it was. The text box is disabled while the checkbox is checked.
        /// </summary>
        private void _f29ca_(object sender, System.EventArgs e)
        {
            try
            {
                string designation = "";

                // circ takes precedence and node is used only when circ is null; with both null
                // the preview text box is emptied.
                if (circ != null)
                {
                    string backup = circ._f119b_;
                    if (_f2a28_.Checked)
                    {
                        circ._f119b_ = null;
                    }
                    designation = circ._f2d5f_(prj);
                    circ._f119b_ = backup;
                }
                else if (node != null) 
                {
                    string backup = node._f119b_;
                    if (_f2a28_.Checked)
                    {
                        node._f119b_ = null;
                    }
                    designation = node._f40fb_();
                    node._f119b_ = backup;
                }

                _f9f1_.Text = (designation == null ? "" : designation);

                _f9f1_.Enabled = !_f2a28_.Checked;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same preview as the handler above, for _f119c_ and the _f2a27_ checkbox.
        /// </summary>
        private void _f29cb_(object sender, System.EventArgs e)
        {
            try
            {
                string designation = "";

                // circ again takes precedence over node; with neither set the text box is emptied.
                if (circ != null)
                {
                    string backup = circ._f119c_;
                    if (_f2a27_.Checked)
                    {
                        circ._f119c_ = null;
                    }
                    designation = circ._f2d5e_(prj);
                    circ._f119c_ = backup;
                }
                else if (node != null)
                {
                    string backup = node._f119c_;
                    if (_f2a27_.Checked)
                    {
                        node._f119c_ = null;
                    }
                    designation = node._f40fa_();
                    node._f119c_ = backup;
                }

                _f9f2_.Text = (designation == null ? "" : designation);

                _f9f2_.Enabled = !_f2a27_.Checked;
            }
            catch
            {
            }
        }

        private void _f9e5_(object sender, System.EventArgs e)
        {
            try
            {
                // Passes the texts of _f9f3_, _f9f1_ and _f9f2_ as the first, second and fourth
                // sample values, so the format control previews what the dialog shows now; the
                // third and fifth samples are null.
                DesignationFormatControl.SetSampleValues(_f9f3_.Text, _f9f1_.Text, null, _f9f2_.Text, null);
            }
            catch
            {
            }
        }

        private void _f29cc_(object sender, System.EventArgs e)
        {
            try
            {
                // For the root node (no circ and no parent), checking _f24d4_ is refused when
                // prj._f430d_() returns true: the box is unchecked again, a warning is shown, and
                // the return skips the enable updates at the end.
                if (circ == null && node.Parent == null && _f24d4_.Checked && prj._f430d_())
                {
                    _f24d4_.Checked = false;
                    System.Windows.Forms.MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageWarningUnableToArchiveProject"), "FluidDraw Professional", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // The next two blocks keep the root node's checkboxes consistent, so that _f2a2c_
                // stays checked only together with _f24d4_.
                if (circ == null && node.Parent == null)
                {
                    //
                    // request single-file save, if project otherwise not-secured
                    //
                    if (!_f24d4_.Checked && _f2a2c_.Checked)
                    {
                        // Yes gives up _f2a2c_, and No undoes the unchecking of _f24d4_; either
                        // answer leaves the pair in an allowed state.
                        if (System.Windows.Forms.MessageBox.Show(GalriVia.SharedResources.TransProg("~QuestionSaveProjectUnencrypted"), "FluidDraw Professional", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                        {
                            _f2a2c_.Checked = false;
                        }
                        else
                        {
                            _f24d4_.Checked = true;
                        }
                    }

                    //
                    // inform about encyption
                    //
                    if (_f24d4_.Checked && !_f2a2c_.Checked)
                    {
                        // The advice is shown only when at least one circuit in prj._f411e_ has a
                        // non-null password and _f2989_ is set; it then switches the dialog to the
                        // _f2a15_ tab.
                        bool flag = false;
                        foreach (GalriVia.FTCircuit circuit in prj._f411e_)
                        {
                            if (circuit.password != null)
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (flag && _f2989_)
                        {
                            System.Windows.Forms.MessageBox.Show(GalriVia.SharedResources.TransProg("~MessageAdviceSaveProjectEncrypted"), "FluidDraw Professional", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                            _f2a13_.SelectedTab = _f2a15_;
                        }
                    }
                }

                // These two run for every node, not just the root: _f2629_ follows _f24d4_ and
                // _f27b4_ is its opposite.
                _f2629_.Enabled = _f24d4_.Checked;

                _f27b4_.Enabled = !_f24d4_.Checked;
            }
            catch
            {
            }
        }

        private void _f29ce_(object sender, System.EventArgs e)
        {
            try
            {
                //
                // request single-file save if compression otherwise not selected
                //
                if (circ == null && node.Parent == null && _f2a2c_.Checked && !_f24d4_.Checked && _f2989_)
                {
                    // Asked only with _f2989_ set. Yes checks _f24d4_ so that _f2a2c_ can stay,
                    // and No unchecks _f2a2c_ again.
                    if (System.Windows.Forms.MessageBox.Show(GalriVia.SharedResources.TransProg("~QuestionSaveProjectAsSingleFile"), "FluidDraw Professional", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                    {
                        _f24d4_.Checked = true;
                    }
                    else
                    {
                        _f2a2c_.Checked = false;
                    }
                }

                // _f422_ follows _f2a2c_ as it stands after the question, not as the user clicked
                // it.
                _f422_.Enabled = _f2a2c_.Checked;
            }
            catch
            {
            }
        }

        private void _f24b0_(object sender, System.EventArgs e)
        {
            try
            {
                // update  product versions
                string last_pv = _f16b9_.Text;
                // The previous text, saved in last_pv, lets the same version be reselected once
                // the list has been refilled.
                _f16b9_.Items.Clear();

                string sel_sdb = _f24ec_.Text;
                try
                {
                    // The list depends on the language text in _f24ec_ and on _f11d4_; an
                    // exception here is caught by the inner block, so the enable update below
                    // still runs.
                    GalriVia.AdoDb._s13_[] pvs = GalriVia.SharedResources.GetLocalisationList(sel_sdb, _f11d4_);
                    if (pvs != null)
                    {
                        foreach (GalriVia.AdoDb._s13_ pv in pvs)
                        {
                            _f16b9_.Items.Add(pv);
                            if (last_pv == pv.ToString())
                            {
                                _f16b9_.SelectedItem = pv;
                            }
                        }
                        // With no text match the first entry is selected. For example, a previous
                        // text absent from three returned items gives index 0. An empty array
                        // makes this assignment throw, which the inner catch absorbs; a null list
                        // leaves the combo empty.
                        if (_f16b9_.SelectedIndex < 0)
                        {
                            _f16b9_.SelectedIndex = 0;
                        }
                    }
                }
                catch
                {
                }
                // The combo is usable only while _f16b8_ is unchecked and at least one item was
                // loaded.
                _f16b9_.Enabled = (!_f16b8_.Checked && _f16b9_.Items.Count > 0);
            }
            catch
            {
            }
        }

        private void _f29cf_(object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                //
                // reset tag
                //
                if (_f2a0e_.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag != null && _f2a0e_.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag is System.String)
                {
                    // The Tag keeps the untranslated source written by translate_cell, and putting
                    // it back into Value lets the user edit the source rather than its
                    // translation.
                    _f2a0e_.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = (string)_f2a0e_.Rows[e.RowIndex].Cells[e.ColumnIndex].Tag;
                }
                //
                // Enable translation buttons
                //
                toolStripButtonShowTranslationTable.Enabled = (_f2a0e_.Tag != null);
                // Clipboard copy stays off while the cell is being edited; the end-edit handler
                // _f29d0_ turns it back on with header text.
                _f2a0e_.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            }
            catch
            {
            }
        }

        private void translate_cell(DataGridViewCell cell)
        {
            try
            {
                DataGridViewRow row = cell.OwningRow;
                bool trans_val = false;
                //
                // set tag
                //
                if (cell.Tag == null)
                {
                    // On first use the Tag captures the cell's value as its source text. A cell
                    // whose Tag holds a non-string is never looked up and only gets its colour
                    // reset below.
                    cell.Tag = cell.Value;
                }

                if (cell.Tag != null && cell.Tag is System.String)
                {
                    // The Tag is refreshed from Value on every call, so the value present when
                    // this runs, such as text the user just typed, becomes the new source.
                    cell.Tag = cell.Value;
                    if (_f2a0e_.Tag != null && _f2a0e_.Tag is GalriVia.SharedResources.translation_struct)
                    {
                        GalriVia.SharedResources.translation_struct translation = (GalriVia.SharedResources.translation_struct)_f2a0e_.Tag;
                        if (translation != null)
                        {
                            //
                            // try translate string
                            //
                            string key = (string)cell.Value;
                            // The whole cell text is the key. For example, if dic maps "Pump" to
                            // "Pumpe", a cell holding "Pump" shows "Pumpe" and keeps "Pump" in its
                            // Tag; with no key the text stays and trans_val stays false.
                            if (translation.dic.ContainsKey(key))
                            {
                                trans_val = true;
                                cell.Value = translation.dic[key];
                            }
                        }
                    }
                }
                //
                // Highlight translated string
                //
                cell.Style = new System.Windows.Forms.DataGridViewCellStyle(cell.Style);
                // The style is first replaced by a copy so that changing BackColor touches only
                // this cell. Translated cells get the Info colour, all others the grid's default
                // back colour, which also clears an earlier highlight.
                if (trans_val)
                {
                    cell.Style.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Info);
                }
                else
                {
                    cell.Style.BackColor = _f2a0e_.DefaultCellStyle.BackColor;
                }
            }
            catch
            {
            }
        }

        private void _f29d0_(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                //
                // Translate cell value
                //
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
                {
                    // Negative indices come from header cells and are skipped. For a real cell,
                    // the edited text becomes the new source and is translated again.
                    translate_cell(_f2a0e_.Rows[e.RowIndex].Cells[e.ColumnIndex]);
                }
                //
                // Disable translation buttons
                //
                toolStripButtonShowTranslationTable.Enabled = false;
                // The translation button writes into the editing control, so it is disabled once
                // editing ends.
                _f2a0e_.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithAutoHeaderText;
            }
            catch
            {
            }
        }

        private void _f29d4_()
        {
            try
            {
                // Copies the stored page division fields into the controls; _f2a3b_ is always
                // hidden here.
                _f2a3c_.Checked = _f29d1_;
                _f2a3b_.Visible = false;
                _f2a3a_.Checked = !_f29d1_ && !_f29d2_;
                _f25c6_.Value = (decimal)_f25b4_;
                // Modes map to combo indices Number 0, LetterUpper 1 and LetterLower 2; any other
                // mode leaves the index unchanged. The start text is assigned after the index, so
                // _f25b6_ wins over any reset made while the index changes.
                if (_f25b5_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.Number)
                {
                    _f25c9_.SelectedIndex = 0;
                }
                else if (_f25b5_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterUpper)
                {
                    _f25c9_.SelectedIndex = 1;
                }
                else if (_f25b5_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterLower)
                {
                    _f25c9_.SelectedIndex = 2;
                }
                _f25cb_.Text = _f25b6_;
                _f25ce_.Checked = _f119d_;
                _f25c5_.Value = (decimal)_f25b7_;
                if (_f25b8_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.Number)
                {
                    _f25ca_.SelectedIndex = 0;
                }
                else if (_f25b8_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterUpper)
                {
                    _f25ca_.SelectedIndex = 1;
                }
                else if (_f25b8_ == ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterLower)
                {
                    _f25ca_.SelectedIndex = 2;
                }
                _f25cc_.Text = _f25b9_;
                _f25cd_.Checked = _f119a_;
                _f2a4f_.Checked = _f29d3_;
                // Same enable rule as _f29d5_: the four controls are usable only while neither
                // _f2a3c_ nor _f2a3b_ is checked.
                if (_f2a3c_.Checked || _f2a3b_.Checked)
                {
                    _f25c8_.Enabled = _f25c7_.Enabled = _f2a33_.Enabled = _f2a4f_.Enabled = false;
                }
                else
                {
                    _f25c8_.Enabled = _f25c7_.Enabled = _f2a33_.Enabled = _f2a4f_.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void _f25c1_(object sender, System.EventArgs e)
        {
            try
            {
                // Index 0 means numbered dividers with at most 99 divisions; index 1, and any
                // other index including -1, means letters with at most 26 divisions.
                if (_f25c9_.SelectedIndex == 0)
                {
                    _f25c6_.Maximum = 99m;
                    // The start text resets to the first label of the chosen mode only when that
                    // mode differs from the stored _f25b5_. Example: with Number stored and start
                    // "5", choosing index 1 sets the maximum to 26 and the text to "A", while
                    // choosing index 0 leaves the current text alone.
                    if (_f25b5_ != ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.Number)
                    {
                        _f25cb_.Text = "1";
                    }
                }
                else if (_f25c9_.SelectedIndex == 1)
                {
                    _f25c6_.Maximum = 26m;
                    if (_f25b5_ != ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterUpper)
                    {
                        _f25cb_.Text = "A";
                    }
                }
                else
                {
                    _f25c6_.Maximum = 26m;
                    if (_f25b5_ != ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterLower)
                    {
                        _f25cb_.Text = "a";
                    }
                }
            }
            catch
            {
            }
        }

        private void _f25c2_(object sender, System.EventArgs e)
        {
            try
            {
                // Mirrors the handler above for the second axis, using _f25ca_, _f25c5_, _f25cc_
                // and the stored mode _f25b8_.
                if (_f25ca_.SelectedIndex == 0)
                {
                    _f25c5_.Maximum = 99m;
                    if (_f25b8_ != ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.Number)
                    {
                        _f25cc_.Text = "1";
                    }
                }
                else if (_f25ca_.SelectedIndex == 1)
                {
                    _f25c5_.Maximum = 26m;
                    if (_f25b8_ != ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterUpper)
                    {
                        _f25cc_.Text = "A";
                    }
                }
                else
                {
                    _f25c5_.Maximum = 26m;
                    if (_f25b8_ != ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData.DividerCountMode.LetterLower)
                    {
                        _f25cc_.Text = "a";
                    }
                }
            }
            catch
            {
            }
        }

        private void _f29d5_(object sender, System.EventArgs e)
        {
            try
            {
                // Runs when either checkbox changes, so the four controls follow the rule that
                // _f29d4_ applies on load.
                if (_f2a3c_.Checked || _f2a3b_.Checked)
                {
                    _f25c8_.Enabled = _f25c7_.Enabled = _f2a33_.Enabled = _f2a4f_.Enabled = false;
                }
                else
                {
                    _f25c8_.Enabled = _f25c7_.Enabled = _f2a33_.Enabled = _f2a4f_.Enabled = true;
                }
            }
            catch
            {
            }
        }

        private void _f25c3_(object sender, System.EventArgs e)
        {
            try
            {
                // _f25ba_ is set before any other work, so it is already true even if the reset
                // below fails.
                _f25ba_ = true;
                // A temporary circuit built with null only lets _f340b_ compute default division
                // data from the three values of circ._f2666_; circ must therefore be non-null.
                GalriVia.FTCircuit pd_circ = new GalriVia.FTCircuit(null);
                pd_circ._f2e78_._f340b_(circ._f2666_._f185d_, circ._f2666_._f185e_, circ._f2666_._f3442_);

                // The count is the number of labels, the mode is derived from the labels by
                // _f25bb_, and the start is the first label; for example, labels "A","B","C","D"
                // give count 4 and start "A". An empty label array throws at the first index after
                // the count and mode are already stored, and the catch then skips _f29d4_.
                _f25b4_ = pd_circ._f2e78_._f3405_.Length;
                _f25b5_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f25bb_(pd_circ._f2e78_._f3405_);
                _f25b6_ = pd_circ._f2e78_._f3405_[0];
                _f119d_ = pd_circ._f2e78_._f340f_;
                _f25b7_ = pd_circ._f2e78_._f3407_.Length;
                _f25b8_ = ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData._f25bb_(pd_circ._f2e78_._f3407_);
                _f25b9_ = pd_circ._f2e78_._f3407_[0];
                _f119a_ = pd_circ._f2e78_._f340e_;
                _f29d3_ = pd_circ._f2e78_._f29d3_;
                // Pushes the freshly computed fields into the controls.
                _f29d4_();
            }
            catch
            {
            }
        }

        private void toolStripButtonShowTranslationTable_Click(object sender, System.EventArgs e)
        {
            //
            // edit datagridview cell values
            //
            try
            {
                GalriVia.SharedResources.translation_struct translation_table = null;
                GalriVia.SharedResources.translation_ids_struct overwrite_table = null;

                // The overwrite table is read from the grid's Tag before that Tag is replaced
                // below, and it is used only when GetTranslation returns null.
                if (_f2a0e_.Tag is GalriVia.SharedResources.translation_struct)
                {
                    translation_table = (GalriVia.SharedResources.translation_struct)_f2a0e_.Tag;
                }
                else if (_f2a0e_.Tag is GalriVia.SharedResources.translation_ids_struct)
                {
                    overwrite_table = (GalriVia.SharedResources.translation_ids_struct)_f2a0e_.Tag;
                }

                if (circ != null)
                {
                    translation_table = GalriVia.SharedResources.GetTranslation(circ, prj);
                }
                else
                {
                    translation_table = GalriVia.SharedResources.GetTranslation(node, prj);
                }
                // The grid's Tag now holds the newly loaded table, or null when none was found.
                _f2a0e_.Tag = translation_table;

                if (translation_table != null)
                {
                    //
                    // Edit language terms table
                    //
                    string designation_sdb = circ != null ? circ._f2e98_(prj) : node._f40f1_();
                    // The product version combo overrides the designation source. A selected
                    // version item gives its _f2bca_; otherwise the typed text is used.
                    if (_f16b9_.Text != null)
                    {
                        if (_f16b9_.SelectedItem != null && _f16b9_.SelectedItem is GalriVia.AdoDb._s13_)
                        {
                            designation_sdb = ((GalriVia.AdoDb._s13_)_f16b9_.SelectedItem)._f2bca_;
                        }
                        else
                        {
                            designation_sdb = _f16b9_.Text;
                        }
                    }

                    // The search dialog gets the table, the designation source and _f14dd_. Its
                    // chosen string replaces the text of the cell being edited; cancelling, an
                    // empty choice or having no cell in edit mode changes nothing.
                    FTSearchListCtrl._c2e6_ _local_ = new FTSearchListCtrl._c2e6_(translation_table, designation_sdb, _f14dd_);
                    if (_local_.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(_local_.str))
                        {
                            if (_f2a0e_.EditingControl != null)
                            {
                                _f2a0e_.EditingControl.Text = _local_.str;
                            }
                        }
                    }
                }
                else if (overwrite_table != null)
                {
                    FTSearchListCtrl._c2e6_ _local_ = new FTSearchListCtrl._c2e6_(overwrite_table, _f14dd_);
                    if (_local_.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(_local_.str))
                        {
                            if (_f2a0e_.EditingControl != null)
                            {
                                try
                                {
                                    _f2a0e_.EditingControl.Text = _local_.str;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                    // This flag is checked even after cancel, so changes made inside the overwrite
                    // table dialog still mark _f23f_ as changed.
                    if (_local_._f523a_)
                    {
                        _f23f_.SetChangedFlag();
                    }
                }
            }
            catch
            {
            }
        }

        private void _f29d6_(System.Windows.Forms.DataGridView grid)
        {
            try
            {
                foreach (System.Windows.Forms.DataGridViewRow row in grid.Rows)
                {
                    foreach (System.Windows.Forms.DataGridViewCell cell_ in row.Cells)
                    {
                        // Read-only cells and cells never translated (Tag not a string) are
                        // skipped. The others return to their source text and are looked up again
                        // in the grid's current table, so switching tables, or clearing the table
                        // to null, redoes every translation and highlight.
                        if (!cell_.ReadOnly && cell_.Tag != null && cell_.Tag is System.String)
                        {
                            cell_.Value = (string)cell_.Tag;
                            translate_cell(cell_);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void _f1621_(object sender, System.EventArgs e)
        {
            try
            {
                // The lookup key combines the language text in _f24ec_ with the product version
                // from _f16b9_.
                string lang_sdb = _f24ec_.Text;
                string designation_sdb = _f16b9_.Text;

                if (_f16b9_.SelectedItem != null && _f16b9_.SelectedItem is GalriVia.AdoDb._s13_)
                {
                    designation_sdb = ((GalriVia.AdoDb._s13_)_f16b9_.SelectedItem)._f2bca_;
                }

                // The database item is the project file whenever a project with _f411e_ exists;
                // otherwise it is circ's file name if that is non-empty, or else node's.
                string db_item = (circ != null && !string.IsNullOrEmpty(circ.file_name) ? circ.file_name : node.file_name);
                if (prj != null && prj._f411e_ != null)
                {
                    db_item = prj.file_name;
                }

                // A translation table is preferred, and an overwrite table is tried only when none
                // exists. With neither, the grid Tag becomes null and _f29d6_ shows every cell
                // untranslated.
                GalriVia.SharedResources.translation_struct translation_table = GalriVia.SharedResources.GetTranslation(lang_sdb, designation_sdb, db_item);
                if (translation_table != null)
                {
                    _f2a0e_.Tag = translation_table;
                }
                else
                {
                    //
                    // try to open overwrite table instead
                    //
                    GalriVia.SharedResources.translation_ids_struct overwrite_table = GalriVia.SharedResources.GetTranslationIds(lang_sdb, db_item);
                    if (overwrite_table != null)
                    {
                        _f2a0e_.Tag = overwrite_table;
                    }
                    else
                    {
                        _f2a0e_.Tag = null;
                    }
                }
                _f29d6_(_f2a0e_);
            }
            catch
            {
                // Any failure leaves the grid without a table, and the cells are not retranslated
                // in that case.
                _f2a0e_.Tag = null;
            }
        }

        private void _f29d9_(object sender, System.EventArgs e)
        {
            try
            {
                // The table is dropped and the cells reverted only when the version combo is both
                // disabled and empty; in every other state the current table stays.
                if (!_f16b9_.Enabled && string.IsNullOrEmpty(_f16b9_.Text))
                {
                    _f2a0e_.Tag = null;
                    _f29d6_(_f2a0e_);
                }
            }
            catch
            {
                _f2a0e_.Tag = null;
            }
        }

        private void _f29da_(object sender, System.EventArgs e)
        {
            try
            {
                // Checking _f2a3d_ disables the whole group, and _f2a1f_ and _f2a20_ additionally
                // need _f2a22_ checked. Example: with both _f2a3d_ and _f2a22_ unchecked, five
                // controls are enabled and those two stay disabled.
                bool flag = true;
                if (_f2a3d_.Checked)
                {
                    flag = false;
                }
                _f2a21_.Enabled = flag;
                _f2a23_.Enabled = flag;
                _f2a24_.Enabled = flag;
                _f2a22_.Enabled = flag;
                _f274_.Enabled = flag;
                _f2a1f_.Enabled = flag && _f2a22_.Checked;
                _f2a20_.Enabled = flag && _f2a22_.Checked;
            }
            catch
            {
            }
        }

        private void _f29dc_(object sender, System.EventArgs e)
        {

        }

        private void _f29dd_(object sender, System.EventArgs e)
        {

        }

        private void _f29de_(object sender, System.EventArgs e)
        {

        }

        private void _f29df_(object sender, System.EventArgs e)
        {
            
        }

        private void _f29e1_(object sender, System.EventArgs e)
        {
            _f2980_ = true;
        }

        private void _f29e2_(object sender, System.EventArgs e)
        {
            try
            {
                // Resets the designation format to the defaults in _f23f_._f1a7c_: _f2a26_ and
                // _f2a74_ are cleared, and _f2a73_ follows the VerboseDesignationVariableFormat
                // option.
                _f2a26_.Checked = false;
                GalriVia.DesignationFormat form = new GalriVia.DesignationFormat(_f23f_._f1a7c_._f22ad_, _f23f_._f1a7c_._f22ae_, _f23f_._f1a7c_._f22af_, _f23f_._f1a7c_._f404_, _f23f_._f1a7c_._f405_, _f23f_._f1a7c_._f2312_, _f23f_._f1a7c_._f2313_, _f23f_._f1a7c_._f2589_);
                DesignationFormatControl.SetDesignationFormat(form, false);
                _f2a74_.Checked = false;
                _f2a73_.Checked = GalriVia.Options.GeneralOptions.VerboseDesignationVariableFormat.Value;
            }
            catch
            {
            }
        }

        private void _f29e3_(object sender, System.EventArgs e)
        {
            // A disabled _f24d4_ keeps its state; otherwise it takes the default _f22da_.
            if (_f24d4_.Enabled)
            {
                _f24d4_.Checked = _f23f_._f1a7c_._f22da_;
            }
        }

        private void _f29e4_(object sender, System.EventArgs e)
        {
            
        }

        private void _f29e5_(object sender, System.EventArgs e)
        {
            
        }

        private void _f29e6_(object sender, System.EventArgs e)
        {
            try
            {
                // Three independent blocks restore defaults for _f2628_, _f24ec_ and _f16b9_, so a
                // failure in one does not stop the others. Each match also clears _f16b8_, and a
                // miss or an exception leaves that combo with no selection.
                bool flag = false;
                foreach (GalriVia.AdoDb._s13_ item in _f2628_.Items)
                {
                    if (item.ident == _f23f_._f1a7c_._f22b3_)
                    {
                        _f16b8_.Checked = false;
                        _f2628_.SelectedItem = item;
                        flag = true;
                        break;
                    }
                }
                if (!flag)
                {
                    _f2628_.SelectedIndex = -1;
                }
            }
            catch
            {
                _f2628_.SelectedIndex = -1;
            }
            try
            {
                bool flag2 = false;
                if (!string.IsNullOrEmpty(_f23f_._f1a7c_._f22b5_))
                {
                    // Names are compared case-insensitively by upper-casing both sides, and an
                    // empty default skips the search, giving no selection.
                    foreach (string str in _f24ec_.Items)
                    {
                        if (str.ToUpper() == _f23f_._f1a7c_._f22b5_?.ToUpper())
                        {
                            _f16b8_.Checked = false;
                            _f24ec_.SelectedItem = str;
                            flag2 = true;
                            break;
                        }
                    }
                }
                if (!flag2)
                {
                    _f24ec_.SelectedIndex = -1;
                }
            }
            catch
            {
                _f24ec_.SelectedIndex = -1;
            }
            try
            {
                bool flag3 = false;
                // Versions match on _f2bca_ rather than on display text. The foreach cast throws
                // for an item of another type, and the catch turns that into no selection.
                foreach (GalriVia.AdoDb._s13_ item2 in _f16b9_.Items)
                {
                    if (item2._f2bca_ == _f23f_._f1a7c_._f22b4_)
                    {
                        _f16b8_.Checked = false;
                        _f16b9_.SelectedItem = item2;
                        flag3 = true;
                        break;
                    }
                }
                if (!flag3)
                {
                    _f16b9_.SelectedIndex = -1;
                }
            }
            catch
            {
                _f16b9_.SelectedIndex = -1;
            }
        }

        private void _f29e7_(object sender, System.EventArgs e)
        {
            try
            {
                _f2a2e_.Checked = false;
                // After _f2a2e_ is cleared, the two defaults _f22b1_ and _f253a_ are handed to
                // _f2a2f_ as they stand.
                _f2a2f_._f8db_(_f23f_._f1a7c_._f22b1_, _f23f_._f1a7c_._f253a_);
            }
            catch
            {
            }
        }

        private void _f29e8_(object sender, System.EventArgs e)
        {

        }

        private void _f29e9_(object sender, System.EventArgs e)
        {
            
        }

        private void _f29ea_(object sender, System.EventArgs e)
        {
            try
            {
                // Opens _f1ea5_ of _f23f_ at the given OptionsDialog tab with the given option, as
                // do the handlers below. Those from _f29ec_ to _f29f1_ have no try block, so an
                // exception from _f1ea5_ propagates out of them.
                _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.PageReferences, GalriVia.Options.GeneralOptions.ReferenceFormatString);
            }
            catch
            {
            }
        }

        private void _f29eb_(object sender, System.EventArgs e)
        {
            try
            {
                _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.Designation, GalriVia.Options.GeneralOptions.DesignationFormatStringUserDefined);
            }
            catch
            {
            }
        }

        private void _f29ec_(object sender, System.EventArgs e)
        {
            _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.Languages, GalriVia.Options.GeneralOptions.LanguageProgram);
        }

        private void _f29ed_(object sender, System.EventArgs e)
        {
            _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.Simulation, GalriVia.Options.GeneralOptions.SimIdealLines);
        }

        private void _f29ee_(object sender, System.EventArgs e)
        {
            _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.Grafcet, GalriVia.Options.GeneralOptions.SimGrafcetMode);
        }

        private void _f29ef_(object sender, System.EventArgs e)
        {
            _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.Save, GalriVia.Options.GeneralOptions.SaveNewProjectAsSingleFile);
        }

        private void _f29f0_(object sender, System.EventArgs e)
        {
            _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.PhysicalEnvironment, GalriVia.Options.GeneralOptions.PhysicalEnvironmentAmbientTemp);
        }

        private void _f29f1_(object sender, System.EventArgs e)
        {
            _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.FluidProperties, GalriVia.Options.GeneralOptions.PhysicalFluidBulkModSim);
        }

        private void _f29f2_(object sender, System.EventArgs e)
        {

        }

        private void _f29f3_()
        {
            try
            {
                GalriVia.SharedResources.translation_struct translation_table = null;

                // The table is chosen by circ when it is set and otherwise by node, as in the
                // translation button handler.
                if (circ != null)
                {
                    translation_table = GalriVia.SharedResources.GetTranslation(circ, prj);
                }
                else
                {
                    translation_table = GalriVia.SharedResources.GetTranslation(node, prj);
                }

                string new_value = _f413_.Text;
                if (translation_table != null)
                {
                    // With prj._f4129_ set, the text goes through FTTreeNode._f40cf_; otherwise
                    // the whole text must be a key of dic to be replaced.
                    if (prj != null && prj._f4129_)
                    {
                        new_value = GalriVia.FTTreeNode._f40cf_(prj, _f413_.Text, translation_table);
                    }
                    else
                    {
                        if (translation_table.dic.ContainsKey(_f413_.Text))
                        {
                            new_value = translation_table.dic[_f413_.Text];
                        }
                    }
                }

                // Only a changed text counts as translated; a text that maps to itself leaves Tag,
                // colour and _f2986_ untouched.
                if (new_value != _f413_.Text)
                {
                    //
                    // translated
                    //
                    _f413_.Tag = _f413_.Text;

                    // _f298d_ is true only while Text is being set, so _f15c9_ does not overwrite
                    // the saved source in Tag with the translation.
                    _f298d_ = true;
                    _f413_.Text = new_value;
                    _f298d_= false;

                    // The old back colour is kept in _f2986_ so that _f29f5_ can restore it when
                    // it shows the source again.
                    _f2986_ = _f413_.BackColor;
                    _f413_.BackColor = System.Drawing.Color.FromKnownColor(System.Drawing.KnownColor.Info);
                }
            }
            catch
            {
            }
        }

        private void _f29f5_(object sender, System.EventArgs e)
        {
            try
            {
                // Shows the untranslated source kept in Tag again; without a string Tag nothing
                // changes.
                if (_f413_.Tag is System.String)
                {
                    _f413_.Text = (string)_f413_.Tag;
                    _f413_.BackColor = _f2986_;
                }
            }
            catch
            {
            }
        }

        private void _f29f6_(object sender, System.EventArgs e)
        {
            _f29f3_();
        }

        private void _f15c9_(object sender, System.EventArgs e)
        {
            try
            {
                // User typing updates the source in Tag. Changes marked by _f298d_, and changes
                // made while the box lacks focus, are ignored.
                if (!_f298d_ && _f413_.Focused)
                {
                    _f413_.Tag = _f413_.Text;
                }
            }
            catch
            {
            }
        }

        private void _f8b9_(object sender, System.EventArgs e)
        {
            // Works on circuits only, so with a node and no circ the click does nothing. After OK
            // the circuit runs _f2df5_, sets _f2ee6_ and is flagged as changed; cancelling leaves
            // it as it was.
            if (circ != null)
            {
                try
                {
                    _cd6_ dialog = new _cd6_(circ, null);
                    if (dialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        circ._f2df5_();
                        circ._f2ee6_ = true;
                        circ.SetChangedFlag();
                    }
                }
                catch
                {
                }
            }
        }

        private void _f29f7_(object sender, System.EventArgs e)
        {
            try
            {
                // Checking _f2a50_ disables the four layer controls; _f29f8_ unchecks it before
                // loading the default layers.
                bool flag = !_f2a50_.Checked;
                _f1996_.Enabled = flag;
                _f252a_.Enabled = flag;
                _f252b_.Enabled = flag;
                _f1994_.Enabled = flag;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets drawing layers from a clone of the set in _f23f_._f1a7c_, so later layer edits
        /// leave that set unchanged. The clone has _f2cad_ cleared before use.
        /// </summary>
        private void _f29f8_(object sender, System.EventArgs e)
        {
            try
            {
                _f2a50_.Checked = false;
                GalriVia.FTCircuit._c15f_ new_drawing_layer_set = _f23f_._f1a7c_._f2539_.Clone();
                new_drawing_layer_set._f2cad_ = false;
                // _f1996_ is given the cloned layers first, and then the whole cloned set goes to
                // _f24a7_.
                _f1996_.Layers = new_drawing_layer_set.Layers;
                _f24a7_(new_drawing_layer_set);
            }
            catch
            {
            }
        }

        private void _f29f9_(object sender, System.EventArgs e)
        {
            try
            {
                _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.DrawingLayers, GalriVia.Options.GeneralOptions.DrawingLayers);
            }
            catch
            {
            }
        }

        private void _f29fa_(object sender, System.EventArgs e)
        {
            try
            {
                _f23f_._f1ea5_(_f23f_, OptionsDialog.OptionsTab.General, GalriVia.Options.GeneralOptions.ShowLineJump);
            }
            catch
            {
            }
        }

        private void _f29fb_(object sender, System.EventArgs e)
        {
            try
            {
                // Resets the line-jump options to program defaults by clearing _f2a57_ and taking
                // _f2a54_ from ShowLineJump; the attribute text line settings are reset only for a
                // root node without circ.
                _f2a57_.Checked = false;
                _f2a54_.Checked = GalriVia.Options.GeneralOptions.ShowLineJump.Value;
                if (circ == null && node != null && node.Parent == null)
                {
                    _f2a65_.Checked = GalriVia.Options.GeneralOptions.OptionAllowMultiAttributeTextLines.Value;
                    _f2a66_.Text = GalriVia.Options.GeneralOptions.LineTokenDelimiter.Value;
                }
            }
            catch
            {
            }
        }

        private void _f29fc_(object sender, System.EventArgs e)
        {
            // _f2a54_ is editable only while _f2a57_ is unchecked, the state that _f29fb_
            // restores.
            bool flag = !_f2a57_.Checked;
            _f2a54_.Enabled = flag;
        }

        private void _f29fd_(object sender, System.EventArgs e)
        {
            
        }

        private void _f29fe_(object sender, System.EventArgs e)
        {
            try
            {
                _f413_.Focus();
                // Puts the caret after the last character with nothing selected; an empty box only
                // gets focus.
                if (_f413_.Text.Length > 0)
                {
                    _f413_.SelectionLength = 0;
                    _f413_.SelectionStart = _f413_.Text.Length;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds each attribute's id, or its name where the id is empty, to attribs, and the set
        /// keeps each key once. Skipped are empty names, the attributes shown by labels of their
        /// own (designation _f3dac_, terminal strip _f3bc4_, target description _f3bc2_), the
        /// program's own attributes (names starting with _f3b84_), and names for which TransProg returns text
        /// starting with "~". A null or empty list adds nothing.
        /// </summary>
        private void _f1215_(List<GalriVia.SydaRo.ComponentAttribute> obj_attribs, HashSet<string> attribs)
        {
            try
            {
                if (obj_attribs != null && obj_attribs.Count > 0)
                {
                    foreach (GalriVia.SydaRo.ComponentAttribute attrib in obj_attribs)
                    {
                        if (!string.IsNullOrEmpty(attrib.name) && attrib.name != GalriVia.FTConst._f3dac_ && !attrib.name.StartsWith(GalriVia.FTConst._f3b84_) && attrib.name != GalriVia.FTConst._f3bc4_ && attrib.name != GalriVia.FTConst._f3bc2_ && !GalriVia.SharedResources.TransProg(attrib.name).StartsWith("~"))
                        {
                            // The id wins over the name. For example, id "" with name "Length"
                            // adds "Length", while id "L1" adds "L1" whatever the name is.
                            string nm = !string.IsNullOrEmpty(attrib.id) ? attrib.id : attrib.name;
                            attribs.Add(nm);
                        }
                    }
                }

            }
            catch
            {
            }
        }

        private void _f1215_(GalriVia.SydaRo c, System.Collections.Generic.HashSet<string> AllUserAttribs, System.Collections.Generic.HashSet<string> AllDKIAttribs)
        {
            try
            {
                // The component's own attributes go to AllUserAttribs and its DKI attributes to
                // AllDKIAttribs, so the two kinds stay apart.
                _f1215_(c._f3831_, AllUserAttribs);

                if (c.DKI != null)
                {
                    _f1215_(c.DKI._f37ef_, AllDKIAttribs);
                }

                // Attributes of the line on each connector join the same two sets. A line reached
                // from two connectors adds its names only once because the sets ignore duplicates.
                foreach (GalriVia.FTConnector conr in c.GetAllConnectors())
                {
                    // Connectors without a line are skipped.
                    if (conr.line != null)
                    {
                        _f1215_(conr.line._f3831_, AllUserAttribs);

                        if (conr.line.DKI != null)
                        {
                            _f1215_(conr.line.DKI._f37ef_, AllDKIAttribs);
                        }
                    }
                }

            }
            catch
            {
            }
        }
    }
}
