/*
 * Drives the circuit window's editing modes. Many public methods here store one EditMode value in
 * _fdaf_, reset _fdb7_ to _fdb1_._e41_ and call _ff51_, and a matching predicate reads _fdaf_ back
 * so other code can ask which tool is active. Some modes first run a dialog or take an argument,
 * keep the result in a field (_fdb8_, _fdb9_, _fdba_) and call _f10c5_ when nothing usable comes
 * back. The rest opens an in-place TextBox over a component's text box, checks connectors against
 * diagnosis links and against the component in _fdb5_, and deletes the selected connectors inside
 * one property backup and one undo step.
 */
using ValdeVan.EvviVan.Config.Controls.Templates;
using ValdeVan.EvviVan.FlexList.Base;
using ValdeVan.EvviVan.FlexList.Controls;
using ValdeVan.EvviVan.Table.Base;
using ValdeVan.EvviVan.Table.Controls;
using GalriVia;
using Options = GalriVia.Options;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvviVan
{
    public partial class CircuitWindow : Form
    {
        /// <summary>
        /// Overload for callers holding a Point; it only splits the point into X and Y for the
        /// pixel-based overload below.
        /// </summary>
        public void _ffbe_(Point p, Panel panel, bool enter_next_table_edit_cell)
        {
            _ffbe_(p.X, p.Y, panel, enter_next_table_edit_cell);
        }

        /// <summary>
        /// Opens the in-place editor over the text box at a point of the panel (pixels): it shows
        /// the box's lines, and _f10b0_ writes them back when it is closed. With
        /// enter_next_table_edit_cell the box hit is a table cell and the cell after it in its
        /// table is edited.
        /// </summary>
        public void _ffbe_(int x, int y, Panel panel, bool enter_next_table_edit_cell)
        {
            // Nothing opens without a circuit and a host panel, so such a call leaves any editor
            // that is already open untouched.
            if (Circuit == null || panel == null) { return; }
            // Panel pixels become circuit units by removing the offset _fe4a_ and dividing by
            // zoom. For example, x = 250, _fe4a_.X = 50 and zoom = 2 give 100, and _ff45_ looks up
            // the component at that point.
            SydaRo comp = _ff45_((x - _fe4a_.X) / zoom, (y - _fe4a_.Y) / zoom);
            // For next-cell editing the hit component must belong to a table. Its successor is
            // taken by list position, so cell k leads to cell k + 1 in the table's own order.
            if (comp != null && enter_next_table_edit_cell && comp.table_owner != null && comp.table_owner.Table != null)
            {
                int i = comp.table_owner.Table.IndexOf(comp);
                // When the hit cell is the last one (i + 1 == Count) or is not in the list (i =
                // -1), comp becomes null and the check below returns without opening anything.
                comp = i >= 0 && i + 1 < comp.table_owner.Table.Count ? comp.table_owner.Table[i + 1] : null;
            }
            // Only components that carry a text box can be edited; any other hit ends the call
            // here.
            if (comp == null || comp.GraphProps.text_box == null) { return; }
            // An editor that is still showing is closed first. _f10b0_ stores its lines into the
            // component held in its Tag, and this must happen before Tag and Lines are overwritten
            // below; _f10a9_ runs after it.
            if (_f109e_ != null && _f109e_.Visible)
            {
                _f10b0_();
                _f10a9_();
            }
            // The editor is kept in _f109e_ and reused. A new multiline box is made only when none
            // exists, when the stored control is not a TextBox, or when it sits on another panel,
            // since a control is shown only inside its own parent.
            TextBox editor = _f109e_ as TextBox;
            if (editor == null || editor.Parent != panel)
            {
                editor = new TextBox { Multiline = true, BorderStyle = BorderStyle.FixedSingle };
                panel.Controls.Add(editor);
                _f109e_ = editor;
            }
            RectangleD r = comp.GraphProps.GetRealExtent();
            // The component's extent maps back to pixels the reverse way (times zoom, plus
            // _fe4a_), with a floor of 20 by 16 pixels so tiny boxes stay usable. For example, a
            // width of 5 at zoom 2 gives 10, which is raised to 20.
            editor.Bounds = new Rectangle((int)(r.X * zoom) + _fe4a_.X, (int)(r.Y * zoom) + _fe4a_.Y, Math.Max(20, (int)(r.Width * zoom)), Math.Max(16, (int)(r.Height * zoom)));
            // A null line array is shown as an empty editor instead of failing.
            editor.Lines = comp.GraphProps.text_box._f2e86_ ?? new string[0];
            // Tag records which component the shown lines belong to, so the write-back on close
            // knows where to store them.
            editor.Tag = comp;
            editor.Visible = true;
            editor.BringToFront();
            // Bringing the box to the front and focusing it keeps it above the panel's other
            // controls and sends typing straight into it.
            editor.Focus();
        }

        public void _ffe4_(Point _f72a_)
        {
// The point is stored in unzoomed units (X = 300 at zoom 2 gives 150), and _fdaa_ starts as a
// zero-size rectangle anchored there. After that, _fda7_ and mode _e12_ are set and the circuit's
// _f2f51_ is called.
_fdaa_.X = (int)(_f72a_.X/ zoom);
_fdaa_.Y = (int)(_f72a_.Y/ zoom);
            this._fdaa_.Width = this._fdaa_.Height = 0;
            this._fda7_ = true;
            this._fdaf_ = EditMode._e12_;
            this.Circuit._f2f51_();
        }

        /// <summary>
        /// Reports the flag that _fff2_, _f1029_ and _f102b_ take from their permanent_mode
        /// argument; the plain mode setters below clear it.
        /// </summary>
        public bool _ffe5_()
        {
            return this._fdb0_;
        }

        /// <summary>
        /// Only sets the flag. Apart from this method, it changes only through the mode setters
        /// that assign false or a permanent_mode argument.
        /// </summary>
        public void _ffe6_()
        {
            this._fdb0_ = true;
        }

        /// <summary>
        /// Copies the ten arguments into fields with no checks. The mapping does not follow
        /// parameter order: the ninth argument _f2899_ goes to _ffeb_ and the fifth, _f289a_, goes
        /// to _ffec_, so keep that pairing when adding or reordering parameters.
        /// </summary>
        public void _fff1_(string _f126a_, string next_terminal_designation, bool _f287a_, bool _f2898_, bool _f289a_, int terminal_layer, bool _f289b_, bool _f1267_, bool _f2899_, int terminal_level)
        {
            this._ffe7_ = _f126a_;
            this._ffe8_ = next_terminal_designation;
            this._ffe9_ = _f287a_;
            this._ffea_ = _f2898_;
            this._ffeb_ = _f2899_;
            this._ffec_ = _f289a_;
            this._ffed_ = terminal_layer;
            this._ffee_ = _f289b_;
            this._ffef_ = _f1267_;
            this._fff0_ = terminal_level;
        }

        /// <summary>
        /// Unlike the plain setters, this keeps the caller's permanent_mode and records type in
        /// _fdb2_ before _ff51_ runs.
        /// </summary>
        public void _fff2_(FTObject._c2e0_ type, bool permanent_mode)
        {
            this._fdb0_ = permanent_mode;
            this._fdaf_ = EditMode._e1d_;
            this._fdb7_ = _fdb1_._e41_;
            this._fdb2_ = type;
            this._ff51_();
        }

        /// <summary>
        /// The setters from here to _ffff_, and _f1003_ to _f1008_, all follow the same steps:
        /// clear _fdb0_, set one EditMode, reset _fdb7_ to _fdb1_._e41_, then call _ff51_. _ff51_
        /// comes last so it sees the new state.
        /// </summary>
        public void _fff3_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e1f_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fff4_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e32_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fff5_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode.DrawPolyLine;
            this._fdb7_ = _fdb1_._e41_;
            // _fdb6_ is emptied only in this setter, so whatever it held before does not carry
            // into this mode.
            this._fdb6_.Clear();
            this._ff51_();
        }

        public void _fff6_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode.DrawRectangle;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fff7_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode.DrawCircle;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fff8_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode.DrawEllipse;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fff9_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode.DrawText;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fffa_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e21_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fffb_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e22_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fffc_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e23_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fffd_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e24_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _fffe_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e26_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _ffff_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e25_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        /// <summary>
        /// Loops on the template dialog until the user picks a file or leaves. A selection with OK
        /// and a file name enters mode _e38_ and returns. Edit opens the chosen definition for
        /// editing and then shows the dialog again. Any other result ends the loop and calls
        /// _f10c5_.
        /// </summary>
        public void _f1000_()
        {
            try
            {
                // Without the FlexList license feature the call does nothing, and the mode is left
                // as it was.
                if (SharedResources.HasFeature(SharedResources.LicenseFeature.FlexList))
                {
                    while (true)
                    {
                        // The mode is set before the dialog appears, so it is already _e38_ while
                        // the dialog is open on each pass, and it is set again on success.
                        this._fdaf_ = EditMode._e38_;
                        this.ParentWnd._f1abc_();
                        this._fdb8_ = GlobalTemplateOptionsHandling._f1844_(Options.TemplateOptions.ListTemplates, this, this.ParentWnd._f2265_, this.ParentWnd._f1a33_, this.Circuit, this.Circuit.ID, "FluidDraw Professional", this.ParentWnd._f1a04_, null, null);
                        // All three are required: the Selected choice, an OK result and a
                        // non-empty file name. A selection that fails any of them falls through to
                        // the Edit test.
                        if (this._fdb8_._f1841_ == TemplateManagementDialog._f5bd3_.Selected && this._fdb8_.DialogResult == System.Windows.Forms.DialogResult.OK && !string.IsNullOrEmpty(this._fdb8_.FileName))
                        {
                            this._fdb0_ = false;
                            this._fdaf_ = EditMode._e38_;
                            this._fdb7_ = _fdb1_._e41_;
                            this._ff51_();
                            return;
                        }
                        // Any choice other than Edit leaves the loop and reaches _f10c5_.
                        if (this._fdb8_._f1841_ != TemplateManagementDialog._f5bd3_.Edit)
                        {
                            break;
                        }
                        FlexListDefinition flexListDefinition = new FlexListDefinition();
                        // Load reports failure by returning false. That path skips the editor and
                        // shows the warning, and the loop then shows the template dialog again.
                        if (flexListDefinition.Load(this._fdb8_.FileName))
                        {
                            Point p = new Point(int.MinValue, int.MinValue);
                            IFlexListObject flexListObject = new ValdeVan.EvviVan.FlexList.Adapter.FlexListObjectFactory().CreateForProject(this.ParentWnd._f1a33_, this.Circuit, this.ParentWnd._f2265_);
                            // The using block disposes the editing dialog even on continue, so
                            // every pass builds a fresh one.
                            using (FlexListDefinitionEditingDialog flexListDefinitionEditingDialog = new FlexListDefinitionEditingDialog(p, flexListDefinition, flexListObject))
                            {
                                flexListDefinitionEditingDialog.CurrentCircuitID = this.Circuit.ID;
                                if (flexListDefinitionEditingDialog.ShowDialog() == DialogResult.OK)
                                {
                                    // Only an OK result saves, back to the same file the template
                                    // dialog named; a cancel still returns to the template dialog.
                                    GlobalTemplateOptionsHandling.SaveListDefinition(flexListDefinitionEditingDialog.ListDefinition, this._fdb8_.FileName);
                                }
                                continue;
                            }
                        }
                        System.Windows.Forms.MessageBox.Show(SharedResources.TransProg("~MessageFailedToLoadFile"), this.Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }

                    this._f10c5_();
                }
            }
            catch (Exception)
            {              
                // Any exception still enters mode _e38_, but with _fdb8_ cleared, so code that
                // reads _fdb8_ in this mode has to allow null.
                this._fdb8_ = null;
                this._fdb0_ = false;
                this._fdaf_ = EditMode._e38_;
                this._fdb7_ = _fdb1_._e41_;
                this._ff51_();
            }
        }

        /// <summary>
        /// Shows the table dialog with 6 and 4 passed to its constructor. OK stores the created
        /// table in _fdb9_ and enters mode _e20_; any other result calls _f10c5_.
        /// </summary>
        public void _f1001_()
        {
            try
            {
                this._fdaf_ = EditMode._e20_;
                this.ParentWnd._f1abc_();
                InsertTableDialog insertTableDialog = new InsertTableDialog(new Point(int.MinValue, int.MinValue), 6, 4);
                if (insertTableDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    this._fdb9_ = insertTableDialog.CreateTable();
                    this._fdb0_ = false;
                    this._fdaf_ = EditMode._e20_;
                    this._fdb7_ = _fdb1_._e41_;
                    this._ff51_();
                }
                else
                {
                    this._f10c5_();
                }
            }
            catch (Exception)
            {
                // On an exception the mode is entered anyway, with _fdb9_ null.
                this._fdb9_ = null;
                this._fdb0_ = false;
                this._fdaf_ = EditMode._e20_;
                this._fdb7_ = _fdb1_._e41_;
                this._ff51_();
            }
        }

        /// <summary>
        /// Takes a ready definition instead of showing a dialog. A non-null one is kept in _fdba_
        /// and enters mode _e3d_, while null calls _f10c5_.
        /// </summary>
        public void _f1002_(FlexListDefinition pos_flex_list)
        {
            try
            {
                this._fdaf_ = EditMode._e3d_;
                this.ParentWnd._f1abc_();
                if (pos_flex_list != null)
                {
                    this._fdba_ = pos_flex_list;
                    this._fdb0_ = false;
                    this._fdaf_ = EditMode._e3d_;
                    this._fdb7_ = _fdb1_._e41_;
                    this._ff51_();
                }
                else
                {
                    this._f10c5_();
                }
            }
            catch (Exception)
            {
                this._fdb9_ = null;
                this._fdb0_ = false;
                this._fdaf_ = EditMode._e3d_;
                this._fdb7_ = _fdb1_._e41_;
                this._ff51_();
            }
        }

        public void _f1003_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode.DrawImage;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _f1004_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e2d_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _f1005_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e2e_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _f1006_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e2f_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _f1007_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e30_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _f1008_()
        {
            this._fdb0_ = false;
            this._fdaf_ = EditMode._e31_;
            this._fdb7_ = _fdb1_._e41_;
            this._ff51_();
        }

        public void _f1009_(SydaRo._c1c6_._c13e_ type)
        {
        }

        public void _f100a_()
        {
        }

        /// <summary>
        /// Each predicate from here to _f1022_ reports whether _fdaf_ holds exactly one EditMode
        /// value, matching the setter that assigns it.
        /// </summary>
        public bool _f100b_()
        {
            return _fdaf_ == EditMode._e1d_;
        }

        public bool _f100c_()
        {
            return _fdaf_ == EditMode._e1f_;
        }

        public bool _f100d_()
        {
            return _fdaf_ == EditMode._e32_;
        }

        public bool _f100e_()
        {
            return _fdaf_ == EditMode.DrawPolyLine;
        }

        public bool _f100f_()
        {
            return _fdaf_ == EditMode.DrawRectangle;
        }

        public bool _f1010_()
        {
            return _fdaf_ == EditMode.DrawCircle;
        }

        public bool _f1011_()
        {
            return _fdaf_ == EditMode.DrawEllipse;
        }

        public bool _f1012_()
        {
            return _fdaf_ == EditMode.DrawText;
        }

        public bool _f1013_()
        {
            return _fdaf_ == EditMode._e21_;
        }

        public bool _f1014_()
        {
            return _fdaf_ == EditMode._e22_;
        }

        public bool _f1015_()
        {
            return _fdaf_ == EditMode._e23_;
        }

        public bool _f1016_()
        {
            return _fdaf_ == EditMode._e24_;
        }

        public bool _f1017_()
        {
            return _fdaf_ == EditMode._e26_;
        }

        public bool _f1018_()
        {
            return _fdaf_ == EditMode._e38_;
        }

        public bool _f1019_()
        {
            return _fdaf_ == EditMode._e20_;
        }

        public bool _f101a_()
        {
            return _fdaf_ == EditMode._e3d_;
        }

        public bool _f101b_()
        {
            return _fdaf_ == EditMode._e25_;
        }

        public bool _f101c_()
        {
            return _fdaf_ == EditMode.DrawImage;
        }

        public bool _f101d_()
        {
            return _fdaf_ == EditMode._e2d_;
        }

        public bool _f101e_()
        {
            return _fdaf_ == EditMode._e2e_;
        }

        public bool _f101f_()
        {
            return _fdaf_ == EditMode._e2f_;
        }

        public bool _f1020_()
        {
            return _fdaf_ == EditMode._e30_;
        }

        public bool _f1021_()
        {
            return _fdaf_ == EditMode._e31_;
        }

        public bool _f1022_()
        {
            return _fdaf_ == EditMode.NormalMode;
        }

        /// <summary>
        /// True only in mode _e33_ with _fdbb_ equal to type; the overload without a type ignores
        /// _fdbb_.
        /// </summary>
        public bool _f1023_(SydaRo._c1c6_._c13e_ type)
        {
            return _fdaf_ == EditMode._e33_ && this._fdbb_ == type;
        }

        public bool _f1023_()
        {
            return this._fdaf_ == EditMode._e33_;
        }

        public bool _f1024_()
        {
            // True for any of the three modes _e35_, _e36_ and _e37_, so one check covers that
            // group.
            return this._fdaf_ == EditMode._e35_ || this._fdaf_ == EditMode._e36_ || this._fdaf_ == EditMode._e37_;
        }

        public bool _f1025_()
        {
            return this._fdaf_ == EditMode._e3a_;
        }

        /// <summary>
        /// Scans every component of object type _e16f_ for a non-null _f39b1_ list that holds
        /// con.ID, and stops at the first match. Without the Diagnosis feature, with a null
        /// connector, or on any exception, the answer is false.
        /// </summary>
        public bool _f1026_(FTConnector con)
        {
            try
            {
                if (SharedResources.HasFeature(SharedResources.LicenseFeature.Diagnosis) && con != null)
                {
                    foreach (SydaRo sydaRo in this.Circuit.Components)
                    {
                        if (sydaRo._f33b4_ == FTObject.ObjectType._e16f_ && sydaRo._e16f_ != null && sydaRo._e16f_._f39b1_ != null)
                        {
                            foreach (long item in sydaRo._e16f_._f39b1_)
                            {

                                if (item == con.ID)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// True when any of comp's connectors passes the single-connector check. Each of those
        /// calls rescans all components, so the cost grows as connectors times components.
        /// </summary>
        public bool _f1026_(SydaRo comp)
        {
            try
            {
                if (SharedResources.HasFeature(SharedResources.LicenseFeature.Diagnosis) && comp != null)
                {
                    foreach (FTConnector con in comp.GetAllConnectors())
                    {
                        if (_f1026_(con))
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Applies the connector check to _fdf8_; a null there gives false.
        /// </summary>
        public bool _f1026_()
        {
            return _f1026_(this._fdf8_);
        }

        /// <summary>
        /// With a component id in _fdb5_ (greater than 0), compares that component's _e16f_._c2f0_
        /// with con._f274a_. Otherwise, when _fdbb_ is not normal, matches con._f274a_ against
        /// _fdbb_. Every other case, including an exception, yields true.
        /// </summary>
        public bool _f1027_(FTConnector con)
        {
            try
            {
                if (con != null && this._fdb5_ > 0L)
                {
                    // An id that no longer resolves gives null, and the final return then accepts
                    // the connector.
                    SydaRo sydaRo = this.Circuit.FindComponent(this._fdb5_);
                    // Mismatch branch: the two values differ and the component's value is not
                    // _e1a8_.
                    if (sydaRo != null && sydaRo._e16f_._c2f0_ != FTObject._c2e0_._e1a8_ && sydaRo._e16f_._c2f0_ != con._f274a_)
                    {
                        // Trace: component value _e1a9_, con Pneumatic, and _f39b4_(Circuit,
                        // Hydraulic) false passes on to the shared final test. The next branch is
                        // the same with Pneumatic and Hydraulic swapped, and every other mismatch
                        // returns false.
                        if (sydaRo._e16f_._c2f0_ == FTObject._c2e0_._e1a9_ && con._f274a_ == FTObject._c2e0_.Pneumatic && !sydaRo._e16f_._f39b4_(this.Circuit, FTObject._c2e0_.Hydraulic))
                        {
                            return con.component._f33b4_ != FTObject.ObjectType._e164_ || SydaRo._c1c6_._f39ae_(sydaRo._e16f_._f39b8_);
                        }
                        if (sydaRo._e16f_._c2f0_ == FTObject._c2e0_._e1a9_ && con._f274a_ == FTObject._c2e0_.Hydraulic && !sydaRo._e16f_._f39b4_(this.Circuit, FTObject._c2e0_.Pneumatic))
                        {
                            return con.component._f33b4_ != FTObject.ObjectType._e164_ || SydaRo._c1c6_._f39ae_(sydaRo._e16f_._f39b8_);
                        }
                        return false;
                    }
                    // Matching values, _e1a8_, or a missing component all end here. The connector
                    // is accepted unless its component is of type _e164_ and _f39ae_ rejects
                    // _f39b8_.
                    return sydaRo == null || con.component._f33b4_ != FTObject.ObjectType._e164_ || SydaRo._c1c6_._f39ae_(sydaRo._e16f_._f39b8_);
                }
                else if (this._fdbb_ != SydaRo._c1c6_._c13e_.normal)
                {
                    // Electric connectors are judged with _f39ad_, pneumatic and hydraulic ones
                    // with _f39ac_. A null con throws at this line, and the catch turns that into
                    // true.
                    if (con._f274a_ == FTObject._c2e0_.Electric && SydaRo._c1c6_._f39ad_(this._fdbb_))
                    {
                        return true;
                    }
                    if (con._f274a_ == FTObject._c2e0_.Pneumatic && SydaRo._c1c6_._f39ac_(this._fdbb_))
                    {
                        return true;
                    }
                    if (con._f274a_ == FTObject._c2e0_.Hydraulic && SydaRo._c1c6_._f39ac_(this._fdbb_))
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception)
            {
            }
            // Reached when _fdb5_ is not positive and _fdbb_ is normal, or after any exception.
            return true;
        }

        /// <summary>
        /// Sets the mode only. Unlike the setters above, it neither clears _fdb0_ nor calls _ff51_,
        /// and the same holds for _f102d_ and _f102f_.
        /// </summary>
        public void _f1028_()
        {
            this._fdaf_ = EditMode._e2b_;
        }

        /// <summary>
        /// Default form: Pneumatic, not permanent.
        /// </summary>
        public void _f1029_()
        {
            this._f1029_(FTObject._c2e0_.Pneumatic, false);
        }

        public void _f1029_(FTObject._c2e0_ type, bool permanent_mode)
        {
            this._fdaf_ = EditMode._e1a_;
            this._fdb2_ = type;
            this._fdb0_ = permanent_mode;
        }

        public bool _f102a_()
        {
            return _fdaf_ == EditMode._e1a_;
        }

        /// <summary>
        /// Besides mode, type and permanence, _f287a_ is pushed to the parent window's _f1f9a_
        /// rather than to a field of this window.
        /// </summary>
        public void _f102b_(FTObject._c2e0_ type, bool _f287a_, bool permanent_mode)
        {
            this._fdaf_ = EditMode._e1e_;
            this._fdb2_ = type;
            this.ParentWnd._f1f9a_ = _f287a_;
            this._fdb0_ = permanent_mode;
        }

        public bool _f102c_()
        {
            return _fdaf_ == EditMode._e1e_;
        }

        public void _f102d_()
        {
            this._fdaf_ = EditMode._e1b_;
        }

        public bool _f102e_()
        {
            return _fdaf_ == EditMode._e1b_;
        }

        public void _f102f_()
        {
            // _fda3_ is set to true before the mode changes.
            this._fda3_ = true;
            this._fdaf_ = EditMode._e1c_;
        }

        public bool _f1030_()
        {
            return _fdaf_ == EditMode._e1c_;
        }

        public bool _f1031_()
        {
            return this._fdaf_ == EditMode._e2b_;
        }

        /// <summary>
        /// Deletes the selected connectors as one undoable action. A property backup is taken
        /// first, each connector is unlinked and handed to its component, and one undo step is
        /// recorded at the end. An exception outside the per-connector block discards the backup
        /// instead.
        /// </summary>
        public void _f1032_()
        {
            // A null or empty selection returns without a backup or an undo step.
            List<FTConnector> list = this.Circuit.GetAllSelectedConnectors();
            if (list != null && list.Count > 0)
            {
                this.Circuit.BackupProperties();
                try
                {
                    using (List<FTConnector>.Enumerator enumerator = list.GetEnumerator())
                    {
                        while (enumerator.MoveNext())
                        {
                            FTConnector fTConnector = enumerator.Current;
                            if (fTConnector.component != null)
                            {
                                if (fTConnector.connection != null)
                                {
                                    // The line is held by one end of a connection. If this end has
                                    // none, its partner is used, so the links are cleared from the
                                    // end that owns the line.
                                    FTConnector fTConnector2 = fTConnector;
                                    if (fTConnector2.connection != null && fTConnector2.line == null)
                                    {
                                        fTConnector2 = fTConnector2.connection;
                                    }

                                    if (fTConnector2.line != null)
                                    {
                                        if (fTConnector2.connection != null)
                                        {
                                            // Both directions are cut: the partner's back-link
                                            // first, then this end's connection and line.
                                            fTConnector2.connection.connection = null;
                                        }
                                        fTConnector2.connection = null;
                                        fTConnector2.line = null;
                                    }
                                }
                                // A failure for one connector is swallowed, so the remaining
                                // connectors are still processed and the undo step is still
                                // recorded.
                                try
                                {
                                    fTConnector.component.changed = true;
                                    fTConnector.component._f39dc_(fTConnector);
                                    // Each processed connector's ID is added to
                                    // Components._f2d48_.
                                    this.Circuit.Components._f2d48_.Add(fTConnector.ID);
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    this.Circuit.SetChangedFlag();
                    // The undo step is recorded once after the loop, so one undo covers all
                    // connectors deleted here.
                    this.Circuit.RecordUndoStep("~ActionDeleteConnector", true, false, -1L, false);
                    FTProject fTProject = this.ParentWnd.GetProject(this.Circuit);
                    // The project is only marked changed when it exists and its _f411e_ is set.
                    if (fTProject != null && fTProject._f411e_ != null)
                    {
                        fTProject.SetChangedFlag(this.Circuit);
                        return;
                    }
                }
                catch (Exception)
                {
                    this.Circuit.DiscardBackup();
                }
            }
        }

        /// <summary>
        /// True when Control is held, or when the layer entry exists and is not editable. A null
        /// entry, an index that throws, or any other exception gives false.
        /// </summary>
        private bool _f1033_(int layer)
        {
            try
            {
                if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
                {
                    return true;
                }
                if (this.Circuit.DrawingLayers.Layers[layer] != null && !this.Circuit.DrawingLayers.Layers[layer].editable)
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
