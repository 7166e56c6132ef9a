/*
 * Handles a mouse event on a circuit drawing panel and decides, from the current EditMode in
 * _fdaf_ and the draw step in _fdb7_, what the click starts. Shared preparation runs first:
 * project sync, closing an open _f109e_ editor, and a graphics refresh on DrawingA4 circuits. Then
 * one of four paths is taken. A pending table-edge or component drag is finished. A right click
 * chooses a context menu. A draw mode records its next point and advances _fdb7_. Otherwise the
 * connector, line, component, text box or formula component under the cursor is hit-tested and
 * selected, dragged or edited. The fields written here (_fdaf_, _fdb7_, _fdb3_, _fdf6_, _fdf8_,
 * _fe00_ and others) carry state from one event to the next, so a multi-click shape is built over
 * several calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace EvviVan
{
    public partial class CircuitWindow : System.Windows.Forms.Form
    {
        /// <summary>
        /// The sender is also handed on to FindComponent cast to Panel, so it is expected to be the
        /// drawing panel. Most steps sit inside try/catch blocks that swallow every exception. A
        /// failure therefore ends only the step it happened in, and the event itself never throws
        /// out of this handler.
        /// </summary>
        private void _f1034_(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // _fdbc_ is cleared at the start of every event, before any branch can return early.
            _fdbc_ = false;
            // ParentWnd._f1c87_ runs for every event, including those from _ffb6_ that return a
            // few lines below.
            ParentWnd._f1c87_();
            try
            {
                // The two parent calls are made only when the circuit belongs to a project. A
                // failure in them is ignored, so the rest of the event still runs.
                if (ParentWnd.GetProject(Circuit) != null)
                {
                    ParentWnd._f1a37_(this);
                    ParentWnd._f1d16_(Circuit, _fdc4_);
                }
            }
            catch
            {
            }
            // When _f109e_ is open, _f10b0_ is called before _f10a9_, and both run before any new
            // selection is made for this click.
            if (_f109e_ != null && _f109e_.Visible)
            {
                _f10b0_();
                _f10a9_();
            }
            // _ffb9_ runs before the sender check, so _ffb6_ gets this call and all the
            // preparation above but nothing after it.
            _ffb9_();
            if (sender == _ffb6_)
            {
                return;
            }
            try
            {
                // For DrawingA4 circuits only, _f34bf_ is called on the graphics of each
                // component, each of its connectors and each connector's line. A null Components
                // list skips the loop, and any failure in it is ignored.
                if (Circuit != null && Circuit._f2d69_ == GalriVia.FTCircuit._ec2_.DrawingA4 && Circuit.Components != null)
                {
                    foreach (GalriVia.SydaRo component_i in Circuit.Components)
                    {
                        component_i.GraphProps._f34bf_();
                        GalriVia.FTConnector[] connectors = component_i.GetAllConnectors();
                        for (int i = 0; i < connectors.Length; i++)
                        {
                            GalriVia.FTConnector connector_i = connectors[i];
                            connector_i.GraphProps._f34bf_();
                            if (connector_i.line != null)
                            {
                                connector_i.line.GraphProps._f34bf_();
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // This flag is set true for every event that gets this far. The formula-component
            // branch further down sets it back to false before opening its dialog.
            ParentWnd._f1a73_ = true;
            // A pending _e16_ edit is finished here. When _fe07_ reports NearVerticalEdge the mode
            // becomes _e33_, otherwise _e34_. _f10a9_ runs in both cases before the mode changes.
            if (_fdaf_ == CircuitWindow.EditMode._e16_ && _fe06_ != null)
            {
                if (_fe07_ == ValdeVan.EvviVan.Table.Base.Table2D.PointOnEdgeResult.NearVerticalEdge)
                {
                    _f10a9_();
                    _fdaf_ = CircuitWindow.EditMode._e33_;
                }
                else
                {
                    _f10a9_();
                    _fdaf_ = CircuitWindow.EditMode._e34_;
                }
            }
            else if (_fdaf_ == CircuitWindow.EditMode._e12_ && _fe00_ != null && _fe01_ != null && !ParentWnd._f1a6e_ && _f1033_(_fe00_.GraphProps.layer))
            {
                // This is reached in mode _e12_ when both _fe00_ and _fe01_ are set,
                // ParentWnd._f1a6e_ is false and _f1033_ accepts the component's layer. If _f1033_
                // rejects the layer, control falls through to the right-click and later branches
                // instead.
                _f104e_(true);
            }
            else if (_fdaf_ == CircuitWindow.EditMode._e12_ && _fe00_ != null && _fe01_ != null && ParentWnd._f1a6e_)
            {
                // With the same component state but ParentWnd._f1a6e_ true, the event is dropped
                // without touching mode or selection.
                return;
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right && !_f1024_())
            {
                // Right-click path, taken only when _f1024_() returns false.
                try
                {
                    // With nothing selected, the event is replayed as a left click through this
                    // method and then through _f1055_, keeping position, clicks and delta, so that
                    // the item under the cursor is selected before a menu is chosen. The replay
                    // uses the left button, so it cannot re-enter this right-click branch.
                    if (!Circuit.HasSelection())
                    {
                        _f1034_(sender, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, e.Clicks, e.X, e.Y, e.Delta));
                        _f1055_(sender, new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, e.Clicks, e.X, e.Y, e.Delta));
                    }
                }
                catch
                {
                }
                // These three flags pick one of four menus. A failure while computing them leaves
                // all three false, which falls back to contextMenuComponent.
                bool b_line = false;
                bool b_conn = false;
                bool b_other_component = false;
                try
                {
                    // Exactly one selected line and no selected connector. The flag then stays
                    // true only if every selected component has an FTLine in _Attached that is
                    // itself Selected. An empty component list leaves it true.
                    if (Circuit.GetAllSelectedLines(1).Count == 1 && Circuit.GetAllSelectedConnectors(1).Count < 1)
                    {
                        b_line = true;
                        foreach (GalriVia.SydaRo component in Circuit.GetAllSelectedComponents())
                        {
                            if (component._Attached == null || !(component._Attached is GalriVia.FTLine) || ((GalriVia.FTLine)component._Attached).GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Selected)
                            {
                                b_line = false;
                                break;
                            }
                        }
                    }
                    else if (Circuit.GetAllSelectedLines(1).Count < 1 && Circuit.GetAllSelectedConnectors(1).Count == 1)
                    {
                        // Mirror of the line test for a single selected connector. Each selected
                        // component must have a Selected FTConnector in _Attached.
                        b_conn = true;
                        foreach (GalriVia.SydaRo component in Circuit.GetAllSelectedComponents())
                        {
                            if (component._Attached == null || !(component._Attached is GalriVia.FTConnector) || ((GalriVia.FTConnector)component._Attached).GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Selected)
                            {
                                b_conn = false;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Otherwise exactly one component from GetAllSelectedComponents(2) is
                        // required. A null or longer list leaves b_other_component false.
                        List<GalriVia.SydaRo> selcomp = Circuit.GetAllSelectedComponents(2);
                        if (selcomp != null && selcomp.Count == 1)
                        {
                            // && binds tighter than ||, so this reads as: a Table whose text_box
                            // and text_box._f3494_ are both non-null, or any component of type
                            // _ec8_.
                            if (selcomp[0]._f33b4_ == GalriVia.FTObject.ObjectType.Table && selcomp[0].GraphProps.text_box != null && selcomp[0].GraphProps.text_box._f3494_ != null || selcomp[0]._f33b4_ == GalriVia.FTObject.ObjectType._ec8_)
                            {
                                b_other_component = true;
                            }
                        }
                    }
                }
                catch
                {
                }
                // The tests are checked in the order line, connector, other component, then
                // contextMenuComponent as the default.
                if (b_line)
                {
                    this.ContextMenuStrip = contextMenuStripLine;
                }
                else if (b_conn)
                {
                    this.ContextMenuStrip = contextMenuStripConnector;
                }
                else if (b_other_component)
                {
                    this.ContextMenuStrip = contextMenuStripPopup;
                }
                else
                {
                    this.ContextMenuStrip = contextMenuComponent;
                }
                // The mode becomes _e19_ whichever menu was chosen.
                _fdaf_ = CircuitWindow.EditMode._e19_;
            }
            else if (_fdaf_ == CircuitWindow.EditMode._e16_)
            {
            }
            else if (_fdaf_ == CircuitWindow.EditMode._e12_)
            {
            }
            else
            {
                // Every mode not handled above reaches this point. It sets _fda7_, clears _fe3c_
                // and calls Circuit._f2da2_(false) before the per-mode branches run. The modes
                // _e16_ and _e12_ left after the drag checks do nothing at all.
                _fda7_ = true;
                _fe3c_ = false;
                Circuit._f2da2_(false);
                // Modes _e1a_, _e1b_, _e1c_ and _e1e_ take no further action on this event.
                if (_fdaf_ == CircuitWindow.EditMode._e1a_)
                {
                }
                else if (_fdaf_ == CircuitWindow.EditMode._e1b_ || _fdaf_ == CircuitWindow.EditMode._e1c_)
                {
                }
                else if (_fdaf_ == CircuitWindow.EditMode._e1e_)
                {
                }
                else
                {
                    try
                    {
                        // xx and yy are panel pixels minus the _fe4a_ offset, and dividing by zoom
                        // turns them into drawing units. Example: e.X = 250, _fe4a_.X = 50 and
                        // zoom = 2 give xx = 200 and _fdaa_.X = 100. An odd xx of 201 also gives
                        // 100, because the int cast drops the half.
                        int xx = e.X - _fe4a_.X;
                        int yy = e.Y - _fe4a_.Y;
                        // _fdaa_ is reset to a zero-size rectangle at the click point for every
                        // remaining mode, including _e2b_, which returns right after.
                        _fdaa_.X = (int)(xx / zoom); _fdaa_.Y = (int)(yy / zoom); _fdaa_.Width = _fdaa_.Height = 0;
                        if (_fdaf_ == CircuitWindow.EditMode._e2b_)
                        {
                            return;
                        }
                        // The middle button is checked before any draw mode, so it switches to
                        // _e2c_ from any of the remaining modes. Unlike above, _fdaa_ is taken
                        // here from the raw e.X/e.Y without subtracting _fe4a_. _fe28_ is _fe49_
                        // scaled to drawing units.
                        if (e.Button == System.Windows.Forms.MouseButtons.Middle)
                        {
                            _fdaf_ = CircuitWindow.EditMode._e2c_;
                            _fe28_.X = _fe49_.X / zoom; _fe28_.Y = _fe49_.Y / zoom;
                            _fdaa_.X = (int)(e.X / zoom);
                            _fdaa_.Y = (int)(e.Y / zoom);
                            _fe80_(_fe1a_);
                            return;
                        }
                        // Mode _e1d_ is handled in two steps and always returns. It therefore
                        // never reaches the field resets below, and _fdf6_/_fdf8_ keep the
                        // connector chosen here.
                        if (_fdaf_ == CircuitWindow.EditMode._e1d_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                // A _fdb3_ of exactly (0,0) counts as not yet set. Only then is it
                                // filled from this click, so a start point set before the event is
                                // kept.
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                // The step advances before the snapshot and the search, so a
                                // failure later in this block still leaves _fdb7_ at _e42_.
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                                // Circuit._f2f51_ and BackupProperties run before any component is
                                // added below.
                                Circuit._f2f51_();
                                Circuit.BackupProperties();
                                // The first try is an existing connector under the point, filtered
                                // by _fdb2_. Only if none is found does the code fall back to a
                                // line and then to creating a new component.
                                GalriVia.FTConnector connector = _ff44_(xx / zoom, yy / zoom, true, true, _fdb2_);
                                if (connector == null)
                                {
                                    int connector_index;
                                    // connector_index receives the position on the hit line that
                                    // _f3502_ uses below.
                                    GalriVia.FTLine line = _ff40_(xx / zoom, yy / zoom, out connector_index, false, null, _fdb2_);
                                    if (line != null)
                                    {
                                        double x2 = 0, y2 = 0;
                                        // This is a bitmask test, so Ctrl together with other
                                        // modifiers also skips _f2f3a_. With Ctrl held, x2 and y2
                                        // stay 0 and the new component lands exactly on the click
                                        // point.
                                        if ((Control.ModifierKeys & System.Windows.Forms.Keys.Control) != System.Windows.Forms.Keys.Control)
                                        {
                                            GalriVia._s1e_[] lines, lines2;
                                            Circuit._f2f3a_(xx, yy, zoom, ref x2, ref y2, out lines, out lines2,
                                                ParentWnd._f1a7c_._f22be_(Circuit._fdee_), ParentWnd._f1a7c_._f22c0_(),
                                                out _fe2c_, ParentWnd._f1a7c_._f22c1_, _fdc4_, null);
                                        }
                                        // x2 and y2 start as offsets from _f2f3a_ and become
                                        // absolute here. Example: click at 100 with an offset of 3
                                        // gives x2 = 103.
                                        x2 += xx / zoom;
                                        y2 += yy / zoom;
                                        // The new component is placed on the hit line at x2/y2
                                        // using the parent's settings. Afterwards the connector
                                        // search is repeated at that point, filtered by the line
                                        // connector's _f274a_, so the new component's connector
                                        // can be picked up.
                                        GalriVia.SydaRo newComponent = line._f3502_(Circuit,
                                            connector_index, x2, y2,
                                            ParentWnd._f1a7c_._f22a6_, ParentWnd._f1a7c_._f22a4_,
                                            ParentWnd._f1a7c_._f22a5_,
                                            ParentWnd._f1a7c_._f22ab_, true);
                                        if (newComponent != null)
                                        {
                                            _f1088_(newComponent);
                                        }
                                        connector = _ff44_(x2, y2, true, true, line.connector._f274a_);
                                    }
                                    if (connector == null)
                                    {
                                        // If neither search found a connector, _f32b8_ creates a
                                        // component at _fdb3_, and its _f3841_ connector becomes
                                        // the start.
                                        GalriVia.SydaRo newComponent = Circuit._f32b8_(_fdb2_, _fdb3_,
                                            ParentWnd._f1f94_, true, Circuit.FindComponent(_fdc4_));
                                        if (newComponent != null)
                                        {
                                            _f1088_(newComponent);
                                        }

                                        // When DrawingLayers._f2cac_ is false, the new component
                                        // is put on the current drawing layer _f2cab_.
                                        if (!Circuit.DrawingLayers._f2cac_)
                                        {
                                            newComponent.GraphProps.layer = Circuit.DrawingLayers._f2cab_;
                                        }

                                        connector = newComponent._f3841_();
                                    }
                                }
                                else
                                {
                                    // A directly hit connector replaces any preset start point
                                    // with its center.
                                    _fdb3_ = connector.Center;
                                }
                                if (connector != null)
                                {
                                    // The connector goes into both _fdf8_ and _fdf6_. _ff47_ runs
                                    // before it is marked Selected, so the Selected state is set
                                    // after whatever _ff47_ changes.
                                    _fdf8_ = connector;
                                    _fdf6_ = connector;
                                    _ff47_();
                                    connector.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;

                                    if (_fdf6_._f3a29_)
                                    {
                                        // When _f3a29_ is set, _ff4a_ receives the connector
                                        // origin shifted by -1 on both axes and the owning
                                        // component's _f3904_.
                                        _ff4a_(ref _fe12_, connector.Origin.X - 1, connector.Origin.Y - 1, _fdf6_.component._f3904_);
                                    }
                                }
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                // The second event in _e1d_ only advances the step to _e43_.
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                            return;
                        }
                        // From here on, each selection and draw path starts with these five
                        // references cleared.
                        _fdf7_ = null;
                        _fdf8_ = _fdf6_ = null;
                        _fe00_ = null;
                        _fdf9_ = null;
                        // Modes _e1f_, _e32_, DrawRectangle and DrawCircle share a two-click
                        // pattern. The first click fixes _fdb3_ and moves to _e42_, and the second
                        // moves to _e43_.
                        if (_fdaf_ == CircuitWindow.EditMode._e1f_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e32_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode.DrawPolyLine)
                        {
                            // Polyline: the first click starts a new point list holding _fdb3_.
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb6_ = new List<GalriVia.PointD>();
                                _fdb6_.Add(_fdb3_);
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                // draw_point2 is filled from this click only if it is still (0,0).
                                if (draw_point2.X == 0 && draw_point2.Y == 0)
                                {
                                    draw_point2 = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                // A point is appended unless the list already has two or more
                                // points and this point equals the last one within Epsilon, which
                                // ends the line with _e43_. Example: the list is [A]. A click at A
                                // appends it, giving [A, A]. The next click at A finishes.
                                if (_fdb6_.Count < 2 || !GalriVia.FTCompare._f3e3c_(draw_point2, _fdb6_[_fdb6_.Count - 1], GalriVia.FTCompare.Epsilon))
                                {
                                    _fdb6_.Add(draw_point2);
                                }
                                else
                                {
                                    _fdb7_ = CircuitWindow._fdb1_._e43_;
                                }
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode.DrawRectangle)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode.DrawCircle)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode.DrawEllipse)
                        {
                            // Ellipse takes three clicks: the start point, then draw_point2 at
                            // _e42_ moving to _e43_, then a final click moving to _e44_.
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                if (draw_point2.X == 0 && draw_point2.Y == 0)
                                {
                                    draw_point2 = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e43_)
                            {
                                _fdb7_ = CircuitWindow._fdb1_._e44_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode.DrawText)
                        {
                            // DrawText and the single-point modes that follow only act on the
                            // first click, setting _fdb3_ and _e42_. Events at later steps change
                            // nothing here.
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e20_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e21_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e22_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e23_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e24_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e26_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e25_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e38_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e3d_)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode.DrawImage)
                        {
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                        }
                        else if (_fdaf_ == CircuitWindow.EditMode._e2d_ || _fdaf_ == CircuitWindow.EditMode._e2e_ ||
                            _fdaf_ == CircuitWindow.EditMode._e2f_ || _fdaf_ == CircuitWindow.EditMode._e30_ || _fdaf_ == CircuitWindow.EditMode._e31_)
                        {
                            // These five modes collect up to three points, in _fdb3_, draw_point2
                            // and draw_point3, ending at _e44_. Only _e30_ takes a fourth point
                            // into draw_point4 and moves to _e45_.
                            if (_fdb7_ == CircuitWindow._fdb1_._e41_)
                            {
                                if (_fdb3_.X == 0 && _fdb3_.Y == 0)
                                {
                                    _fdb3_ = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e42_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e42_)
                            {
                                if (draw_point2.X == 0 && draw_point2.Y == 0)
                                {
                                    draw_point2 = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e43_;
                            }
                            else if (_fdb7_ == CircuitWindow._fdb1_._e43_)
                            {
                                if (draw_point3.X == 0 && draw_point3.Y == 0)
                                {
                                    draw_point3 = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e44_;
                            }
                            else if (_fdaf_ == CircuitWindow.EditMode._e30_ && _fdb7_ == CircuitWindow._fdb1_._e44_)
                            {
                                if (draw_point4.X == 0 && draw_point4.Y == 0)
                                {
                                    draw_point4 = new GalriVia.PointD(xx / zoom, yy / zoom);
                                }
                                _fdb7_ = CircuitWindow._fdb1_._e45_;
                            }
                        }
                        else if (_f10a5_())
                        {
                        }
                        else
                        {
                            // Selection path, reached only when no draw mode matched and _f10a5_()
                            // returned false. When _f10a5_ returns true the event ends with no
                            // further action, not even the view refresh below. _e15_ is the
                            // default mode if nothing below changes it.
                            Circuit.SetChangedFlag();
                            _fdaf_ = CircuitWindow.EditMode._e15_;
                            bool special_edit_connector = false;
                            Circuit.BackupProperties();
                            Circuit._f2f51_();
                            // Connectors are searched first, with the NA filter.
                            GalriVia.FTConnector connector_ = _ff44_(xx / zoom, yy / zoom, true, true, GalriVia.FTObject._c2e0_.NA);
                            // A connector on an ungrouped component of type _e164_ is not handled
                            // as a connector. It skips the connector block and is handled by the
                            // component path below, which may enter mode _e14_.
                            if (connector_ != null && connector_.component != null
                                && connector_.component._f33b4_ == GalriVia.FTObject.ObjectType._e164_ && connector_.component.GroupParent == null)
                            {
                                special_edit_connector = true;
                            }
                            if (!special_edit_connector && connector_ != null)
                            {
                                _fdf8_ = connector_;
                                // The connector is acted on only if FTCircuit._f2d7c_ accepts it
                                // under the parent's two flags and the current drawing layer. The
                                // same check guards lines and components below. If it fails,
                                // _fdf8_ is still set and the mode stays _e15_.
                                if (GalriVia.FTCircuit._f2d7c_(connector_, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_))
                                {
                                    if (connector_._f387d_ != null)
                                    {
                                        connector_._f387d_.GraphProps._f34bc_(GalriVia.SydaRo.ComponentGraphics._f34af_.Flagged);
                                    }
                                    if (connector_._f387b_ != null)
                                    {
                                        // When _f387b_ is set, the library window is given the
                                        // connector's ID.
                                        ParentWnd.LibraryWindow._f11fe_(connector_.ID);
                                    }
                                    // This is an exact comparison, so only Ctrl on its own takes
                                    // the toggle branch. Ctrl with Shift is treated like no
                                    // modifier here, unlike the bitmask test in the _e1d_ path.
                                    if (Control.ModifierKeys != System.Windows.Forms.Keys.Control)
                                    {
                                        if (connector_._f3a06_)
                                        {
                                            // A _f3a06_ connector enters mode _e10_ as both _fdf8_
                                            // and _fdf6_. _ff4a_ is called only when _f3a29_ is
                                            // set and _f393c_ returns false for the circuit's
                                            // components.
                                            _fdaf_ = CircuitWindow.EditMode._e10_;
                                            _fdf8_ = connector_;
                                            _fdf6_ = connector_;
                                            _ff47_();
                                            connector_.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;
                                            if (_fdf6_._f3a29_ && !_fdf6_._f393c_(Circuit.Components))
                                            {
                                                _ff4a_(ref _fe12_, connector_.Origin.X - 1, connector_.Origin.Y - 1, _fdf6_.component._f3904_);
                                            }
                                        }
                                        else
                                        {
                                            // Without _f3a06_, the connector is just selected
                                            // after _ff47_, and the mode stays _e15_.
                                            _ff47_();
                                            connector_.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;
                                        }
                                    }
                                    else
                                    {
                                        // Ctrl toggles the connector between Selected and Normal,
                                        // clears _fdf6_ and returns to NormalMode.
                                        _fdf8_ = connector_;
                                        _fdf6_ = null;
                                        if (connector_.GraphProps.state == GalriVia.SydaRo.ComponentGraphics.State.Selected)
                                        {
                                            connector_.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Normal;
                                        }
                                        else
                                        {
                                            connector_.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;
                                        }
                                        _fdaf_ = CircuitWindow.EditMode.NormalMode;
                                    }
                                }
                            }
                            else
                            {
                                // No usable connector was hit, so lines are tried next. The hit
                                // index is stored in _fdfa_.
                                GalriVia.FTLine line_ = _ff40_(xx / zoom, yy / zoom, out _fdfa_, false, null, GalriVia.FTObject._c2e0_.NA);
                                try
                                {
                                    // For a not-yet-selected line without Ctrl, _f34c1_ may return
                                    // a component and fill compsel. The components marked true are
                                    // selected.
                                    if (line_ != null && line_.GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Selected)
                                    {
                                        Dictionary<GalriVia.SydaRo, bool> compsel = new Dictionary<GalriVia.SydaRo, bool>();
                                        GalriVia.SydaRo special_edit_comp = null;
                                        if (Control.ModifierKeys != System.Windows.Forms.Keys.Control && !special_edit_connector)
                                        {
                                            if ((special_edit_comp = line_._f34c1_(_fdfa_, compsel)) != null)
                                            {
                                                if (GalriVia.FTCircuit._f2d7c_(line_, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_))
                                                {
                                                    _ff47_();
                                                    foreach (GalriVia.SydaRo comp in compsel.Keys)
                                                    {
                                                        if (compsel[comp])
                                                        {
                                                            comp._f3934_(GalriVia.SydaRo.ComponentGraphics.State.Selected, false, true, 0, false);
                                                        }
                                                    }
                                                    // The click point moves to that component's center,
                                                    // in pixels, so the component search below hits it.
                                                    // Example: center (40, 30) at zoom 2 gives xx = 80
                                                    // and yy = 60, which divide back to (40, 30).
                                                    xx = (int)(special_edit_comp.GraphProps.center.X * zoom);
                                                    yy = (int)(special_edit_comp.GraphProps.center.Y * zoom);
                                                    // connector_ becomes the component's first connector
                                                    // in its first layer. The line and index are kept in
                                                    // auto_move_sel_line and _fdfe_, and line_ is
                                                    // cleared so that the line branch is skipped.
                                                    connector_ = special_edit_comp.GraphProps.Layers[0]._f35b5_[0];
                                                    auto_move_sel_line = line_;
                                                    _fdfe_ = _fdfa_;
                                                    line_ = null;
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    // Any failure in this step, including an empty layer or
                                    // connector list, clears special_edit_connector, and line_
                                    // keeps whatever value it had.
                                    special_edit_connector = false;
                                }
                                if (!special_edit_connector && line_ != null)
                                {
                                    if (GalriVia.FTCircuit._f2d7c_(line_, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_))
                                    {
                                        // Mode _e11_ needs the line to pass _f2d7c_, but _fdf9_ is
                                        // set even when it does not.
                                        _fdaf_ = CircuitWindow.EditMode._e11_;
                                    }
                                    _fdf9_ = line_;
                                    // Other items are deselected unless the line is already
                                    // selected or Ctrl is held.
                                    if (line_.GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Selected && Control.ModifierKeys != System.Windows.Forms.Keys.Control)
                                    {
                                        _ff47_();
                                    }
                                    // Ctrl on a line that is not Normal deselects it, and every
                                    // other case selects it. Deselecting is always allowed, while
                                    // selecting also needs _f2d7c_.
                                    GalriVia.SydaRo.ComponentGraphics.State state_next = (
                                        (line_.GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Normal && Control.ModifierKeys == System.Windows.Forms.Keys.Control) ?
                                        GalriVia.SydaRo.ComponentGraphics.State.Normal :
                                        GalriVia.SydaRo.ComponentGraphics.State.Selected);
                                    if (state_next != GalriVia.SydaRo.ComponentGraphics.State.Selected || GalriVia.FTCircuit._f2d7c_(line_, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_))
                                    {
                                        line_.GraphProps.state = state_next;
                                        // The new state is passed on through _f34c8_ and the hit
                                        // index is stored on the line. _ff4a_ is then called for
                                        // both _fe12_ and _fe13_ with a zero origin and the
                                        // owner's _f3904_.
                                        line_._f34c8_(line_.GraphProps.state);
                                        line_.GraphProps._f199b_ = _fdfa_;
                                        _ff4a_(ref _fe12_, 0f, 0f, line_.connector.component._f3904_);
                                        _ff4a_(ref _fe13_, 0f, 0f, line_.connector.component._f3904_);
                                    }
                                }
                                else
                                {
                                    // The first search skips one kind of hit. If the component it
                                    // finds is part of the drawing frame (layer 0) and not
                                    // editable, the search is repeated
                                    // with that option switched on, so a component behind it can
                                    // be picked.
                                    GalriVia.SydaRo component_ = FindComponent(xx / zoom, yy / zoom, zoom, out _fe0f_, out _fe10_, out _fe11_, false, false, true, false, (System.Windows.Forms.Panel)sender);
                                    if (component_ != null && component_.GraphProps.layer == 0 && !GalriVia.FTCircuit._f2d7c_(component_, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_))
                                    {
                                        // The second search overwrites _fe0f_, _fe10_ and _fe11_,
                                        // so the handle results below refer to the component
                                        // behind.
                                        component_ = FindComponent(xx / zoom, yy / zoom, zoom, out _fe0f_, out _fe10_, out _fe11_, true, false, true, false, (System.Windows.Forms.Panel)sender);
                                    }
                                    // A click on empty space or on an unselected component,
                                    // without Ctrl, clears the selection. When ParentWnd._f1a70_
                                    // is set, it also calls _f1f9c_(false), _f2da4_ and a view
                                    // refresh.
                                    if (component_ == null || (component_.GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Selected))
                                    {
                                        if (Control.ModifierKeys != System.Windows.Forms.Keys.Control)
                                        {
                                            _ff47_();

                                            if (ParentWnd._f1a70_)
                                            {
                                                ParentWnd._f1f9c_(false);
                                                if (Circuit != null)
                                                {
                                                    Circuit._f2da4_();
                                                    ParentWnd.InvalidateAllViews(Circuit, true);
                                                }
                                            }
                                        }
                                    }
                                    if (component_ != null)
                                    {
                                        // For a Cable, the first layer's _f35d6_ is cut down to
                                        // its first entry and _f2df5_ is called. If there is no
                                        // first entry, the indexing throws and the step is
                                        // skipped.
                                        if (component_._f33b4_ == GalriVia.FTObject.ObjectType.Cable)
                                        {
                                            try
                                            {
                                                GalriVia.SydaRo.ComponentGraphics._c1a4_._s2a_ layer = component_.GraphProps.Layers[0]._f35d6_[0];
                                                component_.GraphProps.Layers[0]._f35d9_(new GalriVia.SydaRo.ComponentGraphics._c1a4_._s2a_[] { layer });
                                                component_._f2df5_();
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        // A hit on any handle (_fe0f_ not NA, or _fe10_ or _fe11_
                                        // zero or more) starts handle editing instead of a plain
                                        // selection toggle.
                                        if (_fe0f_ != GalriVia.FTConst.InPortConnectorIndex.NA || _fe10_ >= 0 || _fe11_ >= 0)
                                        {
                                            _ff47_();
                                            _fe00_ = component_;
                                            // Static components are never marked Selected, but
                                            // they still become _fe00_.
                                            if ((component_.GraphProps._f35b9_ & GalriVia.SydaRo.ComponentGraphics._f35ae_.Static) == 0)
                                            {
                                                component_.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;
                                            }
                                            GalriVia.RectangleD component_bounds = component_.GraphProps.GetRealExtent();
                                            double component_rotation = component_.GraphProps.rotation;
                                            double x_ = xx / zoom, y_ = yy / zoom;
                                            double cx = component_bounds.X + component_bounds.Width / 2;
                                            double cy = component_bounds.Y + component_bounds.Height / 2;
                                            // For a rotated component, the click is turned back by
                                            // -rotation around the center of its real extent, so
                                            // the side tests below work in the component's own
                                            // frame.
                                            if (!GalriVia.FTCompare._f39d2_(component_rotation, 0))
                                            {
                                                double tmp_x = GalriVia.FTObject._f33ba_(1, -component_rotation, x_ - cx, y_ - cy) + cx;
                                                double tmp_y = GalriVia.FTObject._f33ba_(0, -component_rotation, x_ - cx, y_ - cy) + cy;
                                                x_ = tmp_x; y_ = tmp_y;
                                            }
                                            // _fe29_ and _fe2a_ give the side of the center the
                                            // click is on, as +1 or -1. A click exactly on the
                                            // center counts as -1. Example: center (50, 50) and
                                            // click (60, 40) give _fe29_ = 1 and _fe2a_ = -1. A
                                            // negative _f248_ or _f249_ flips the matching sign.
                                            _fe29_ = x_ > cx ? 1 : -1;
                                            _fe2a_ = y_ > cy ? 1 : -1;
                                            if (component_.GraphProps._f248_ < 0)
                                            {
                                                _fe29_ = -_fe29_;
                                            }
                                            if (component_.GraphProps._f249_ < 0)
                                            {
                                                _fe2a_ = -_fe2a_;
                                            }

                                            // When ParentWnd._f1a6d_ is set and the component is
                                            // of type _e168_, a point handle hit (_fe10_) enters
                                            // _e28_, or _e2a_ with Ctrl held on its own.
                                            if (ParentWnd._f1a6d_ && component_._f33b4_ == GalriVia.FTObject.ObjectType._e168_ && (_fe10_ >= 0 || _fe11_ >= 0))
                                            {
                                                if (_fe10_ >= 0)
                                                {
                                                    if (Control.ModifierKeys == System.Windows.Forms.Keys.Control)
                                                    {
                                                        _fdaf_ = CircuitWindow.EditMode._e2a_;
                                                    }
                                                    else
                                                    {
                                                        _fdaf_ = CircuitWindow.EditMode._e28_;
                                                    }
                                                    Circuit.SetChangedFlag();
                                                    Circuit.BackupProperties();
                                                }
                                                else if (_fe11_ >= 0)
                                                {
                                                    // A segment hit (_fe11_) inserts a point there via
                                                    // _f35dc_, relative to the center in the unrotated
                                                    // frame. _fe10_ is then pointed at the new point.
                                                    // Example: _fe11_ = 2 gives _fe10_ = 3.
                                                    _fdaf_ = CircuitWindow.EditMode._e28_;
                                                    Circuit.SetChangedFlag();
                                                    Circuit.BackupProperties();
                                                    component_.GraphProps.Layers[0]._f35dc_(_fe11_, new GalriVia.PointD(x_ - cx, y_ - cy));
                                                    _fe10_ = _fe11_ + 1;
                                                }
                                            }
                                            else if (ParentWnd._f1a6b_)
                                            {
                                                // When ParentWnd._f1a6b_ is set, components with
                                                // _f351d_ enter _e27_ with a backup and a changed
                                                // flag, and the others enter _e17_. Otherwise
                                                // _f1a6c_ gives _e18_. If none of the three flags is
                                                // set, the mode stays _e15_.
                                                if (component_._f351d_)
                                                {
                                                    _fdaf_ = CircuitWindow.EditMode._e27_;
                                                    Circuit.SetChangedFlag();
                                                    Circuit.BackupProperties();
                                                }
                                                else
                                                {
                                                    _fdaf_ = CircuitWindow.EditMode._e17_;
                                                }
                                            }
                                            else if (ParentWnd._f1a6c_)
                                            {
                                                _fdaf_ = CircuitWindow.EditMode._e18_;
                                            }
                                        }
                                        else if ((component_.GraphProps._f35b9_ & GalriVia.SydaRo.ComponentGraphics._f35ae_.Static) != 0)
                                        {
                                            // A Static component hit without a handle becomes
                                            // _fe00_ in NormalMode, and its state is left
                                            // unchanged.
                                            _fdaf_ = CircuitWindow.EditMode.NormalMode;
                                            _fe00_ = component_;
                                        }
                                        else
                                        {
                                            GalriVia.SydaRo.ComponentGraphics.State state_prev = component_.GraphProps.state;
                                            // Same toggle rule as for lines: Ctrl deselects a
                                            // component that is not Normal, and selecting requires
                                            // _f2d7c_.
                                            GalriVia.SydaRo.ComponentGraphics.State state_next = (
                                                (component_.GraphProps.state != GalriVia.SydaRo.ComponentGraphics.State.Normal && Control.ModifierKeys == System.Windows.Forms.Keys.Control) ?
                                                GalriVia.SydaRo.ComponentGraphics.State.Normal :
                                                GalriVia.SydaRo.ComponentGraphics.State.Selected);
                                            if (state_next != GalriVia.SydaRo.ComponentGraphics.State.Selected || GalriVia.FTCircuit._f2d7c_(component_, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_))
                                            {
                                                component_.GraphProps.state = state_next;
                                                component_._f3934_(component_.GraphProps.state, ParentWnd._f1a2c_, ParentWnd._f1a2a_, Circuit.DrawingLayers._f2cab_, true);
                                            }
                                            // _ffbb_ records the time of the last actual state
                                            // change. A click that leaves the state as it was does
                                            // not update it.
                                            if (state_prev != component_.GraphProps.state)
                                            {
                                                _ffbb_ = DateTime.Now;
                                            }
                                            // An attached connector is flagged. Its owning
                                            // component is flagged too when the connector is
                                            // invisible or its _f387b_ has _f385c_ set.
                                            if (component_._Attached != null && component_._Attached is GalriVia.FTConnector)
                                            {
                                                GalriVia.FTConnector conn = (GalriVia.FTConnector)component_._Attached;
                                                conn.GraphProps._f34bc_(GalriVia.SydaRo.ComponentGraphics._f34af_.Flagged);
                                                if (!conn.GraphProps.visible)
                                                {
                                                    conn.component.GraphProps._f34bc_(GalriVia.SydaRo.ComponentGraphics._f34af_.Flagged);
                                                }
                                                else if (conn._f387b_ != null && conn._f387b_._f385c_)
                                                {
                                                    conn.component.GraphProps._f34bc_(GalriVia.SydaRo.ComponentGraphics._f34af_.Flagged);
                                                }
                                            }
                                            if (component_.GraphProps.state == GalriVia.SydaRo.ComponentGraphics.State.Selected)
                                            {
                                                // A selected component becomes _fe00_ in mode _e12_,
                                                // which the drag check at the top of this handler
                                                // tests on a later event.
                                                _fdaf_ = CircuitWindow.EditMode._e12_;
                                                _fe00_ = component_;
                                                if (special_edit_connector)
                                                {
                                                    // For the special connector from the first search,
                                                    // exactly one selected component switches to _e14_
                                                    // with that component's _f3841_ connector. _ff4a_
                                                    // then gets the connector origin shifted by -1.
                                                    List<GalriVia.SydaRo> comps = Circuit.GetAllSelectedComponents();
                                                    if (comps.Count == 1)
                                                    {
                                                        _fdaf_ = CircuitWindow.EditMode._e14_;
                                                        _fdf7_ = comps[0]._f3841_();
                                                    }
                                                    _ff4a_(ref _fe12_, connector_.Origin.X - 1,
                                                        connector_.Origin.Y - 1, component_._f3904_);
                                                }
                                            }
                                            else
                                            {
                                                // A component left unselected, either toggled off or
                                                // rejected by _f2d7c_, returns to NormalMode with
                                                // _fda7_ cleared.
                                                _fda7_ = false;
                                                _fdaf_ = CircuitWindow.EditMode.NormalMode;
                                                _fe00_ = component_;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        GalriVia.SydaRo text_box_comp = _ff45_(xx / zoom, yy / zoom);
                                        if (text_box_comp != null && text_box_comp != null && text_box_comp.GraphProps.text_box != null)
                                        {
                                            // A hit on a text box opens a properties dialog only
                                            // if its _f348d_ has at least one entry, and the first
                                            // entry decides which dialog. The path then returns
                                            // after _f2da4_, skipping the final refresh.
                                            _fda7_ = false;
                                            _fdaf_ = CircuitWindow.EditMode.NormalMode;
                                            try
                                            {
                                                if (text_box_comp.GraphProps.text_box != null && text_box_comp.GraphProps.text_box._f348d_ != null
                                                    && text_box_comp.GraphProps.text_box._f348d_.Length > 0)
                                                {
                                                    CircuitPropertiesDialog.SelectOptimalTab f_pg = CircuitPropertiesDialog.SelectOptimalTab._e82_;
                                                    string f_stzr_ = text_box_comp.GraphProps.text_box._f348d_[0];
                                                    if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DetailedDesignation)
                                                        && !string.IsNullOrEmpty(f_stzr_))
                                                    {
                                                        // TabDesignationFormat is chosen only with the
                                                        // DetailedDesignation feature and one of three
                                                        // designation constants. Any other value keeps tab
                                                        // _e82_.
                                                        if (f_stzr_ == GalriVia.FTConst._f3dde_ || f_stzr_ == GalriVia.FTConst._f3de0_ || f_stzr_ == GalriVia.FTConst._f3ddf_)
                                                        {
                                                            f_pg = CircuitPropertiesDialog.SelectOptimalTab.TabDesignationFormat;
                                                        }
                                                    }
                                                    GalriVia.FTProject text_project = ParentWnd.GetProject(Circuit);
                                                    // Two other constants open the project dialog
                                                    // through _f1d79_ instead, when the circuit has a
                                                    // project. Without a project they fall back to the
                                                    // circuit properties.
                                                    if (text_project != null && !string.IsNullOrEmpty(f_stzr_)
                                                        && (f_stzr_ == GalriVia.FTConst._f3de9_ || f_stzr_ == GalriVia.FTConst._f3de4_))
                                                    {
                                                        ParentWnd._f1d79_(text_project, text_project._f411e_, null, CircuitPropertiesDialog.SelectOptimalTab._e82_, this);
                                                    }
                                                    else
                                                    {
                                                        ParentWnd.OpenCircuitProps(Circuit, f_pg, f_stzr_, this);
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                            Circuit._f2da4_();
                                            return;
                                        }
                                        else if (text_box_comp == null)
                                        {
                                            // Formula components are searched only when no
                                            // text-box component was hit. A hit component whose
                                            // text_box is null ends here with only the view
                                            // refresh.
                                            GalriVia.SydaRo formula_comp = _ff46_(xx / zoom, yy / zoom);
                                            if (formula_comp != null && (formula_comp.GraphProps._f35b9_ & GalriVia.SydaRo.ComponentGraphics._f35ae_.Static) == 0)
                                            {
                                                _fda7_ = false;
                                                _fdaf_ = CircuitWindow.EditMode.NormalMode;
                                                ParentWnd._f1a73_ = false;
                                                // The file name comes from the circuit. When _f32b9_
                                                // is set and a project and tree node exist, the
                                                // node's name is used instead. A null name becomes
                                                // "".
                                                string fileNameForProps = Circuit._f2d37_.file_name ?? "";
                                                if (Circuit._f2d37_._f32b9_)
                                                {
                                                    GalriVia.FTProject project = ParentWnd.GetProject(Circuit);
                                                    if (project != null)
                                                    {
                                                        GalriVia.FTTreeNode node = GalriVia.FTTreeNode._f2211_(project._f411e_._f40d9_(Circuit));
                                                        if (node != null)
                                                        {
                                                            fileNameForProps = node._f2d37_.file_name ?? "";
                                                        }
                                                    }
                                                }
                                                // A _f32b9_ circuit whose file name contains '|'
                                                // opens the circuit properties on TabDrawingFrame.
                                                // All other cases edit the frame or the component
                                                // here.
                                                if (!Circuit._f2d37_._f32b9_ || !fileNameForProps.Contains("|"))
                                                {

                                                    try
                                                    {
                                                        // The frame editor is used only with the
                                                        // DrawingFrameEditor feature and a non-empty
                                                        // _f3418_. Otherwise the component's own properties
                                                        // dialog opens.
                                                        if (GalriVia.SharedResources.HasFeature(GalriVia.SharedResources.LicenseFeature.DrawingFrameEditor)
                                                            && !string.IsNullOrEmpty(Circuit._f2d37_._f3418_))
                                                        {
                                                            GalriVia.XMLInOut xml_io = new GalriVia.XMLInOut(Circuit._f1238_);
                                                            string temp_file = GalriVia.SharedResources.GetTempFileName();
                                                            if (temp_file != null)
                                                            {
                                                                // The temporary file is written from a new FTCircuit
                                                                // built from Circuit.Clone, with _f3418_ copied
                                                                // across. The editor then works on that file.
                                                                GalriVia.FTCircuit circuit_copy = new GalriVia.FTCircuit(Circuit._f1238_, Circuit.Clone(true, true, true));
                                                                circuit_copy._f2d37_._f3418_ = Circuit._f2d37_._f3418_;
                                                                xml_io._f47f4_ = true;
                                                                xml_io._f45cd_(temp_file, circuit_copy, null, true, false);
                                                                ValdeVan.EvviVan.DrawingFrame.Controls.DrawingFrameEditor frame_editor = _c11d_._f27ca_(ParentWnd._f1a7c_, null, false);
                                                                if (frame_editor.LoadDrawingFrame(temp_file, true))
                                                                {
                                                                    frame_editor.SelectTitleBlockCustomizingPage();
                                                                    if (frame_editor.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                                                                    {
                                                                        // After OK the file is read back. A null result
                                                                        // leaves the circuit as it was.
                                                                        GalriVia.FTCircuit edited_circuit = xml_io._f47a2_(temp_file, null);
                                                                        if (edited_circuit != null)
                                                                        {
                                                                            Circuit.SetDrawingFrameComponents(edited_circuit.Components, edited_circuit._f2d37_._f3418_);
                                                                            // the page's paper follows the frame's new size
                                                                            Circuit._f2666_._f1d4d_ = edited_circuit._f2666_._f1d4d_;
                                                                            Circuit._f2666_._f3441_ = edited_circuit._f2666_._f3441_;
                                                                            Circuit._f2666_.unit = edited_circuit._f2666_.unit;
                                                                            Circuit._f2666_._f3442_ = edited_circuit._f2666_._f3442_;
                                                                            // _f2e7e_ and the changed flag are set only after
                                                                            // the frame components and the page settings have
                                                                            // been replaced.
                                                                            Circuit._f2e7e_ = true;
                                                                            Circuit.SetChangedFlag();
                                                                        }
                                                                    }
                                                                }
                                                                try
                                                                {
                                                                    // The temporary file is deleted whether or not the
                                                                    // dialog was confirmed, and a failed delete is
                                                                    // ignored.
                                                                    File.Delete(temp_file);
                                                                }
                                                                catch
                                                                {
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            OpenCompPropsDlg(formula_comp);
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                    // _f2da4_ runs and the event returns here even if
                                                    // the dialog step failed.
                                                    Circuit._f2da4_();
                                                    return;
                                                }
                                                else
                                                {
                                                    ParentWnd.OpenCircuitProps(Circuit, CircuitPropertiesDialog.SelectOptimalTab.TabDrawingFrame);
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Each selection outcome that did not return above ends with a refresh
                            // of every view of this circuit.
                            ParentWnd.InvalidateAllViews(Circuit, true);
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
