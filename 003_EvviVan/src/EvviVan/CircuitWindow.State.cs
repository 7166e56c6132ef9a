using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The circuit view's state (new: CircuitWindow.cs and its edit-mode half CanvasPanel.cs read and set
    /// these and nothing declared them).
    /// </summary>
    public partial class CircuitWindow : Form
    {
        /// <summary>What a press, move and release on the drawing do.</summary>
        public enum EditMode
        {
            NormalMode, EditCircuit, EditOnEnter, MoveCircuit, MoveTreeNode, DragMode,
            DrawText, DrawRectangle, DrawPolyLine, DrawImage, DrawEllipse, DrawCircle,
            _e10_, _e11_, _e12_, _e13_, _e14_, _e15_, _e16_, _e17_, _e18_, _e19_, _e1a_, _e1b_, _e1c_, _e1d_, _e1e_, _e1f_,
            _e20_, _e21_, _e22_, _e23_, _e24_, _e25_, _e26_, _e27_, _e28_, _e2a_, _e2b_, _e2c_, _e2d_, _e2e_, _e2f_,
            _e30_, _e31_, _e32_, _e33_, _e34_, _e35_, _e36_, _e37_, _e38_, _e3a_, _e3d_, _e59_
        }

        /// <summary>Steps of placing a component description (text, then its position ...).</summary>
        public enum _fdb1_
        {
            _e41_, _e42_, _e43_, _e44_, _e45_
        }

        private readonly MainFrame _f1179_;
        private MainFrame ParentWnd { get { return _f1179_; } }

        /// <summary>The circuit page shown.</summary>
        public FTCircuit Circuit;
        /// <summary>Drawing units to screen pixels.</summary>
        public float zoom = 1f;
        private EditMode _fdaf_ = EditMode.NormalMode;
        private _fdb1_ _fdb7_ = _fdb1_._e41_;
        /// <summary>The mode stays after one object was placed.</summary>
        private bool _fdb0_;
        /// <summary>Kind of object the next click places, and the component it belongs to.</summary>
        private FTObject._c2e0_ _fdb2_ = FTObject._c2e0_.NA;
        private long _fdb5_;
        private SydaRo._c1c6_._c13e_ _fdbb_ = SydaRo._c1c6_._c13e_.normal;
        /// <summary>ID of the selected component.</summary>
        internal long _fdc4_;
        /// <summary>Points of the shape being drawn.</summary>
        private PointD _fdb3_, draw_point2, draw_point3, draw_point4;
        private List<PointD> _fdb6_ = new List<PointD>();
        /// <summary>Rubber-band rectangle in drawing units.</summary>
        private Rectangle _fdaa_;
        private bool _fda3_, _fda7_, _fdbc_, _fe3c_;
        /// <summary>Connectors and lines hit by the last press.</summary>
        private FTConnector _fdf6_, _fdf8_;
        private FTLine _fdf9_, auto_move_sel_line;
        private int _fdfa_, _fdfe_;
        private FTConst.InPortConnectorIndex _fe0f_ = FTConst.InPortConnectorIndex.NA;
        private int _fe10_ = -1, _fe11_ = -1;
        /// <summary>Pan: start point in drawing units, scroll position, offset of the drawing.</summary>
        private PointF _fe28_;
        private Point _fe49_, _fe4a_;
        private int _fe29_ = 1, _fe2a_ = 1;
        /// <summary>The in-place text editor and the control whose clicks only close it.</summary>
        private Control _f109e_;
        private object _ffb6_;
        private DateTime _ffbb_ = DateTime.MinValue;
        /// <summary>Terminal placement settings (_fff1_).</summary>
        private string _ffe7_, _ffe8_;
        private bool _ffe9_, _ffea_, _ffeb_, _ffec_, _ffee_, _ffef_;
        private int _ffed_, _fff0_;
        /// <summary>The drawing surface.</summary>
        public Panel _fdf5_;
        private ContextMenuStrip contextMenuComponent, contextMenuStripConnector, contextMenuStripLine, contextMenuStripPopup;

        public CircuitWindow(MainFrame parent, FTCircuit circuit)
        {
            _f1179_ = parent;
            Circuit = circuit;
            contextMenuComponent = new ContextMenuStrip();
            contextMenuStripConnector = new ContextMenuStrip();
            contextMenuStripLine = new ContextMenuStrip();
            contextMenuStripPopup = new ContextMenuStrip();
            FillContextMenus();
            Text = circuit != null ? circuit.description : string.Empty;
            _fdf5_ = new Panel();
            _fdf5_.Dock = DockStyle.Fill;
            _fdf5_.AutoScroll = true;
            _fdf5_.MouseDown += new MouseEventHandler(_f1034_);
            _fdf5_.MouseMove += new MouseEventHandler(Canvas_MouseMove);
            _fdf5_.MouseUp += new MouseEventHandler(_f1055_);
            _fdf5_.Paint += new PaintEventHandler(Canvas_Paint);
            Controls.Add(_fdf5_);
            KeyPreview = true;
            KeyDown += (s, e) => e.Handled = _fe4f_(e.KeyData);
        }

        /// <summary>
        /// The commands of the four context menus the view picks by what was clicked (CircuitWindow.cs):
        /// the properties of the component (the page's when nothing is selected), line or
        /// connector, and delete (a line or a connector: its lines and joins).
        /// </summary>
        private void FillContextMenus()
        {
            foreach (ContextMenuStrip menu in new[] { contextMenuComponent, contextMenuStripPopup })
            {
                menu.Items.Add(SharedResources.TransProg("~MenuItemProperties"), null, (s, e) => ComponentProperties());
                menu.Items.Add(SharedResources.TransProg("~MenuItemDelete"), null, (s, e) => ParentWnd._f1ada_(Circuit));
            }
            contextMenuStripLine.Items.Add(SharedResources.TransProg("~MenuItemProperties"), null, (s, e) =>
            {
                List<FTLine> lines = Circuit.GetAllSelectedLines(1);
                if (lines.Count > 0) ParentWnd._ffb8_(Circuit, lines[0]);
            });
            contextMenuStripLine.Items.Add(SharedResources.TransProg("~MenuItemDelete"), null, (s, e) => DeleteSelectedLines());
            contextMenuStripConnector.Items.Add(SharedResources.TransProg("~MenuItemProperties"), null, (s, e) =>
            {
                List<FTConnector> connectors = Circuit.GetAllSelectedConnectors(1);
                if (connectors.Count > 0) ParentWnd._ff3d_(Circuit, connectors[0]);
            });
            contextMenuStripConnector.Items.Add(SharedResources.TransProg("~MenuItemDelete"), null, (s, e) => DeleteSelectedLines());
        }

        /// <summary>The component properties of the selected component; the page's properties when none is selected.</summary>
        private void ComponentProperties()
        {
            FTCircuit._c158_<SydaRo> selected = Circuit.GetAllSelectedComponents();
            if (selected.Count > 0) ParentWnd._f3e3_(Circuit, selected[0]);
            else ParentWnd.OpenCircuitProps(Circuit, default(CircuitPropertiesDialog.SelectOptimalTab), null, this);
        }

        /// <summary>Deletes the selected lines and the lines and joins of the selected connectors, as one undo step.</summary>
        private void DeleteSelectedLines()
        {
            List<FTConnector> ends = new List<FTConnector>();
            foreach (SydaRo comp in Circuit.Components)
            {
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    bool selected = con.GraphProps.state == SydaRo.ComponentGraphics.State.Selected;
                    if (selected || (con.line != null && con.line.GraphProps.state == SydaRo.ComponentGraphics.State.Selected)) ends.Add(con);
                }
            }
            if (ends.Count > 0) ParentWnd.DeleteObjects(Circuit, new SydaRo[0], ends);
        }

        /// <summary>A key pressed in the view (or passed on by the main window, _f1915_): Delete
        /// removes the selected objects of the page. True when the key was used.</summary>
        public bool _fe4f_(Keys keys)
        {
            if (keys != Keys.Delete || Circuit == null || _fdaf_ != EditMode.NormalMode || (_f109e_ != null && _f109e_.Visible)) { return false; }
            ParentWnd._f1ada_(Circuit);
            return true;
        }

        /// <summary>The zoom (drawing units to pixels).</summary>
        public float _fda4_()
        {
            return zoom;
        }
    
        /// <summary>The component pressed last (moved or resized by the drag) and the second
        /// object of a two-object move.</summary>
        private SydaRo _fe00_, _fe01_;
        /// <summary>Component of the connector hovered last.</summary>
        private FTConnector _fdf7_;
        /// <summary>Table whose edge is dragged, and which edge.</summary>
        private SydaRo _fe06_;
        private ValdeVan.EvviVan.Table.Base.Table2D.PointOnEdgeResult _fe07_;
        /// <summary>Auxiliary points of a connector drag: the pressed connector's corner and the
        /// line's start, turned with the component.</summary>
        private PointD _fe12_, _fe13_;
        /// <summary>Cursor shown while the drawing is panned.</summary>
        private Cursor _fe1a_ = Cursors.SizeAll;
        /// <summary>Snap result of the last connection point (line splitting).</summary>
        private bool _fe2c_;
        /// <summary>Template browser result, table and parts-list definition of the object placed next.</summary>
        private ValdeVan.EvviVan.Config.Controls.Templates.TemplateManagementDialog _fdb8_;
        private SydaRo _fdb9_;
        private ValdeVan.EvviVan.FlexList.Base.FlexListDefinition _fdba_;

        /// <summary>Shows the cursor of the current mode: a cross while something is placed or
        /// drawn, the arrow otherwise.</summary>
        private void _ff51_()
        {
            _fe80_(_fdaf_ == EditMode.NormalMode ? Cursors.Default : Cursors.Cross);
        }

        private void _fe80_(Cursor cursor)
        {
            if (_fdf5_ != null) { _fdf5_.Cursor = cursor; }
        }

        /// <summary>Leaves the current tool: back to selecting, with no shape half drawn.</summary>
        private void _f10c5_()
        {
            _fdb0_ = false;
            _fdaf_ = EditMode.NormalMode;
            _fdb7_ = _fdb1_._e41_;
            _fdb3_ = draw_point2 = draw_point3 = draw_point4 = new PointD();
            _fdb6_.Clear();
            _ff51_();
        }

        /// <summary>Writes the text of the in-place editor into the text box it edits (its Tag).</summary>
        private void _f10b0_()
        {
            SydaRo comp = _f109e_ != null ? _f109e_.Tag as SydaRo : null;
            TextBoxBase editor = _f109e_ as TextBoxBase;
            if (comp != null && editor != null && comp.GraphProps.text_box != null)
            {
                comp.GraphProps.text_box._f2e86_ = editor.Lines;
                comp.GraphProps.text_box._fdc2_ = null;
                Circuit.SetChangedFlag();
            }
        }

        /// <summary>Closes the in-place editor.</summary>
        private void _f10a9_()
        {
            if (_f109e_ != null)
            {
                _f109e_.Visible = false;
                _f109e_.Tag = null;
            }
        }

        /// <summary>Drops the context menu of the last right click, so a left click never opens it.</summary>
        private void _ffb9_()
        {
            ContextMenuStrip = null;
        }

        /// <summary>Clears the selection of every component, connector and line of the page.</summary>
        public void _ff47_()
        {
            if (Circuit == null || Circuit.Components == null) { return; }
            foreach (SydaRo comp in Circuit.Components)
            {
                comp.GraphProps.state = SydaRo.ComponentGraphics.State.Normal;
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    con.GraphProps.state = SydaRo.ComponentGraphics.State.Normal;
                    if (con.line != null) { con.line.GraphProps.state = SydaRo.ComponentGraphics.State.Normal; }
                }
            }
        }

        /// <summary>A component was added by the view: the page is changed and shown anew.</summary>
        private void _f1088_(SydaRo comp)
        {
            Circuit.SetChangedFlag();
            FTProject prj = ParentWnd.GetProject(Circuit);
            if (prj != null) { prj.SetChangedFlag(Circuit); }
            ParentWnd.InvalidateAllViews(Circuit, false);
        }

        /// <summary>True in the modes where a press only ends a drag begun elsewhere (library, browser).</summary>
        private bool _f10a5_()
        {
            return _fdaf_ == EditMode.DragMode || _fdaf_ == EditMode.MoveTreeNode;
        }

        /// <summary>Hit tolerance in drawing units: 4 pixels at the current zoom.</summary>
        private double _ff4b_()
        {
            return 4.0 / (zoom > 0 ? zoom : 1f);
        }

        /// <summary>The visible connector at a point (in drawing units) of the given type
        /// (NA: any); with only_free a connector that already holds a connection is skipped.</summary>
        private FTConnector _ff44_(double x, double y, bool only_visible, bool only_free, FTObject._c2e0_ type)
        {
            PointD p = new PointD(x, y);
            double tol = _ff4b_();
            for (int i = Circuit.Components.Count - 1; i >= 0; i--)
            {
                foreach (FTConnector con in Circuit.Components[i].GetAllConnectors())
                {
                    if (only_visible && !con.GraphProps.visible) { continue; }
                    if (only_free && con.connection != null) { continue; }
                    if (type != FTObject._c2e0_.NA && con._f274a_ != type) { continue; }
                    PointD o = con.Origin;
                    if (x >= o.X - tol && x <= o.X + con.GraphProps.extent.Width + tol && y >= o.Y - tol && y <= o.Y + con.GraphProps.extent.Height + tol)
                    {
                        return con;
                    }
                }
            }
            return null;
        }

        /// <summary>The line passing a point (drawing units) and the index of the hit segment's end
        /// point; of the given medium only (NA: any), skipping the line 'except'.</summary>
        private FTLine _ff40_(double x, double y, out int index, bool only_selected, FTLine except, FTObject._c2e0_ type)
        {
            index = -1;
            PointD p = new PointD(x, y);
            double tol = _ff4b_();
            foreach (SydaRo comp in Circuit.Components)
            {
                foreach (FTConnector con in comp.GetAllConnectors())
                {
                    FTLine line = con.line;
                    if (line == null || line == except) { continue; }
                    if (only_selected && line.GraphProps.state != SydaRo.ComponentGraphics.State.Selected) { continue; }
                    if (type != FTObject._c2e0_.NA && con._f274a_ != type) { continue; }
                    List<PointD> pts = line._f3366_();
                    for (int i = 1; i < pts.Count; i++)
                    {
                        if (_ff4c_(p, pts[i - 1], pts[i]) <= tol)
                        {
                            index = i;
                            return line;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>Sets an auxiliary point of a gesture (drawing units); for an object placed at
        /// a location component the point is kept relative to that component's centre.</summary>
        private static void _ff4a_(ref PointD p, double x, double y, SydaRo location)
        {
            if (location != null)
            {
                PointD c = location.GraphProps.center;
                x -= c.X;
                y -= c.Y;
            }
            p = new PointD(x, y);
        }

        /// <summary>Distance of a point from the segment a-b.</summary>
        private static double _ff4c_(PointD p, PointD a, PointD b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double len = dx * dx + dy * dy;
            double t = len > 0 ? ((p.X - a.X) * dx + (p.Y - a.Y) * dy) / len : 0;
            t = Math.Max(0, Math.Min(1, t));
            return FTCompare._f3e49_(p, new PointD(a.X + t * dx, a.Y + t * dy));
        }

        /// <summary>The topmost visible component whose extent holds a point (drawing units).</summary>
        private SydaRo _ff48_(double x, double y, Predicate<SydaRo> accept)
        {
            double tol = _ff4b_();
            for (int i = Circuit.Components.Count - 1; i >= 0; i--)
            {
                SydaRo comp = Circuit.Components[i];
                if (!comp.GraphProps.visible || (accept != null && !accept(comp))) { continue; }
                RectangleD r = comp.GraphProps.GetRealExtent();
                if (x >= r.X - tol && x <= r.Right + tol && y >= r.Y - tol && y <= r.Bottom + tol)
                {
                    return comp;
                }
            }
            return null;
        }

        /// <summary>The component whose text box lies at a point.</summary>
        private SydaRo _ff45_(double x, double y)
        {
            return _ff48_(x, y, c => c.GraphProps.text_box != null);
        }

        /// <summary>The object of the drawing frame (layer 0) at a point (drawing units), topmost first.</summary>
        private SydaRo _ff46_(double x, double y)
        {
            return _ff48_(x, y, c => c.GraphProps.layer == 0);
        }

        /// <summary>Shows the page anew after the library window gave its pages file names and
        /// saved the project: the caption (its description, else its file name) and the drawing.</summary>
        public void _fe4e_()
        {
            if (Circuit == null) { return; }
            Text = !string.IsNullOrEmpty(Circuit.description) ? Circuit.description : System.IO.Path.GetFileNameWithoutExtension(Circuit.file_name ?? string.Empty);
            _fdf5_.Invalidate();
        }

        /// <summary>Ends the drag of this view's objects into the library window (the window took
        /// them or refused them): no gesture is left open, the pointer is released and the page
        /// is shown anew.</summary>
        public void _ffab_()
        {
            _fda7_ = false;
            _fe3c_ = false;
            _fdf5_.Capture = false;
            _f10c5_();
            ParentWnd.InvalidateAllViews(Circuit, false);
        }

        /// <summary>The drawing holds the pointer (a drag handed over by the library window is under way).</summary>
        public bool _fd57_()
        {
            return _fdf5_.Capture;
        }

        /// <summary>
        /// Takes over symbols dragged from the library window: list is laid out in the library's
        /// units, p the point they were grabbed at. They join the page at the pointer, keeping
        /// their places around the grabbed point (scaled by scale), and the view moves them with
        /// the pointer until the button is let go (_ffe4_). Symbols of a project keep their
        /// drawing layers; library symbols go on the page's current layer unless the layer choice
        /// is locked (the standard library, standard, is placed like any other library).
        /// </summary>
        public void _fd58_(FTCircuit._c158_<SydaRo> list, Point p, double scale, bool from_project, bool standard)
        {
            if (Circuit == null || list == null || list.Count == 0) { return; }
            _ff47_();
            Circuit.BackupProperties();
            Point c = _fdf5_.PointToClient(Cursor.Position);
            double x = (c.X - _fe4a_.X) / zoom, y = (c.Y - _fe4a_.Y) / zoom;
            double f = scale > 0 ? scale : 1.0;
            foreach (SydaRo comp in list)
            {
                PointD ctr = comp.GraphProps.center;
                if (!FTCompare._f39d2_(f, 1.0)) { comp.GraphProps._f3462_(f, true, true); }
                PointD now = comp.GraphProps.center;
                comp.GraphProps.origin.Offset(x + (ctr.X - p.X) * f - now.X, y + (ctr.Y - p.Y) * f - now.Y);
                if (!from_project && !Circuit.DrawingLayers._f2cac_) { comp.GraphProps.layer = Circuit.DrawingLayers._f2cab_; }
                // selected, so the move mode (_ffe4_) carries them with the pointer
                comp.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
            }
            // at their places each gets a free designation (and its label), as the other inserts do
            Circuit._f2e1b_(list, true, ParentWnd._f1a7c_._f1089_, ParentWnd._f1a7c_._f22b0_, false, true, ParentWnd.GetProject(Circuit), true, true);
            Circuit.Components.AddRange(list);
            Circuit.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
            _f1088_(list[0]);
            _ffe4_(new Point(c.X - _fe4a_.X, c.Y - _fe4a_.Y));
        }

        public void SetCapture(bool capture)
        {
            _fdf5_.Capture = capture;
        }

        /// <summary>Draws the page: its components, then its lines; selected objects are framed.</summary>
        private void Canvas_Paint(object sender, PaintEventArgs e)
        {
            if (Circuit == null || Circuit.Components == null) { return; }
            PointF offset = new PointF(_fe4a_.X, _fe4a_.Y);
            SydaRo.ComponentGraphics._c1a4_._c1a7_ options = new SydaRo.ComponentGraphics._c1a4_._c1a7_(true, true, true, true, true, true, true);
            using (Pen sel = new Pen(Color.Red) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
            {
                foreach (SydaRo comp in Circuit.Components)
                {
                    if (!comp.GraphProps.visible) { continue; }
                    comp.GraphProps.Draw(e.Graphics, zoom, offset, options, Color.Transparent);
                    if (comp.GraphProps.state == SydaRo.ComponentGraphics.State.Selected || (comp.GraphProps.marks & SydaRo.ComponentGraphics._f34af_.Flagged) != 0)
                    {
                        RectangleD r = comp.GraphProps.GetRealExtent();
                        sel.Color = comp.GraphProps.state == SydaRo.ComponentGraphics.State.Selected ? Color.Red : Color.Orange;
                        e.Graphics.DrawRectangle(sel, (float)(r.X * zoom) + offset.X, (float)(r.Y * zoom) + offset.Y, (float)(r.Width * zoom), (float)(r.Height * zoom));
                    }
                    foreach (FTConnector con in comp.GetAllConnectors())
                    {
                        if ((con.GraphProps.marks & SydaRo.ComponentGraphics._f34af_.Flagged) != 0)
                        {
                            PointD o = con.Origin;
                            sel.Color = Color.Orange;
                            e.Graphics.DrawRectangle(sel, (float)(o.X * zoom) + offset.X, (float)(o.Y * zoom) + offset.Y, (float)(con.GraphProps.extent.Width * zoom), (float)(con.GraphProps.extent.Height * zoom));
                        }
                        if (con.line == null) { continue; }
                        con.line.Draw(e.Graphics, zoom, offset, con.line.GraphProps.state == SydaRo.ComponentGraphics.State.Selected ? Color.Red
                            : (con.line.GraphProps.marks & SydaRo.ComponentGraphics._f34af_.Flagged) != 0 ? Color.Orange : Color.Transparent);
                    }
                }
            }
            if (_fda7_ && _fdaf_ == EditMode._e15_ && (_fdaa_.Width != 0 || _fdaa_.Height != 0))
            {
                Rectangle band = Rectangle.FromLTRB(Math.Min(_fdaa_.Left, _fdaa_.Right), Math.Min(_fdaa_.Top, _fdaa_.Bottom), Math.Max(_fdaa_.Left, _fdaa_.Right), Math.Max(_fdaa_.Top, _fdaa_.Bottom));
                using (Pen pen = new Pen(Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                {
                    e.Graphics.DrawRectangle(pen, band.X * zoom + offset.X, band.Y * zoom + offset.Y, band.Width * zoom, band.Height * zoom);
                }
            }
            if (_fda7_ && _fdaf_ == EditMode._e10_ && _fdf6_ != null && (_fdaa_.Width != 0 || _fdaa_.Height != 0))
            {
                // the line being drawn from the pressed connector to the pointer
                PointD from = _fdf6_.Center;
                using (Pen pen = new Pen(Color.Gray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dash })
                {
                    e.Graphics.DrawLine(pen, (float)(from.X * zoom) + offset.X, (float)(from.Y * zoom) + offset.Y, _fdaa_.Right * zoom + offset.X, _fdaa_.Bottom * zoom + offset.Y);
                }
            }
        }

        /// <summary>Moves the selected objects with the pointer (move mode: while the button is
        /// held, or after objects were inserted until the next click, see _ffe4_), or widens the
        /// rubber band while the button is held on empty space, or the rubber-band line of a
        /// connector drag (_e10_). _fdaa_ keeps the start point and, in its size, how far the
        /// pointer has gone.</summary>
        private void Canvas_MouseMove(object sender, MouseEventArgs e)
        {
            if (Circuit == null || !_fda7_ || (_fdaf_ != EditMode._e12_ && e.Button != MouseButtons.Left)) { return; }
            int x = (int)((e.X - _fe4a_.X) / zoom);
            int y = (int)((e.Y - _fe4a_.Y) / zoom);
            int dx = x - _fdaa_.X - _fdaa_.Width;
            int dy = y - _fdaa_.Y - _fdaa_.Height;
            if (dx == 0 && dy == 0) { return; }
            if (_fdaf_ == EditMode._e12_)
            {
                if (ParentWnd._f1a6e_) { return; }
                foreach (SydaRo comp in Circuit.GetAllSelectedComponents())
                {
                    if (!_ff4d_(comp.GraphProps.layer)) { continue; }
                    comp.GraphProps.origin.X += dx;
                    comp.GraphProps.origin.Y += dy;
                }
                _fe3c_ = true;
            }
            else if (_fdaf_ != EditMode._e15_ && _fdaf_ != EditMode._e10_)
            {
                return;
            }
            _fdaa_.Width += dx;
            _fdaa_.Height += dy;
            _fdf5_.Invalidate();
        }

        /// <summary>Ends a move: the page (and its project) are marked changed and shown anew.</summary>
        private void _f104e_(bool changed)
        {
            if (changed)
            {
                Circuit.SetChangedFlag();
                FTProject prj = ParentWnd.GetProject(Circuit);
                if (prj != null) { prj.SetChangedFlag(Circuit); }
            }
            _fe3c_ = false;
            _fdaf_ = EditMode.NormalMode;
            ParentWnd.InvalidateAllViews(Circuit, false);
        }

        /// <summary>Release: ends a move or a rubber band (selecting the components inside it) and
        /// the gesture begun by the press; the one-click modes go back to selecting.</summary>
        private void _f1055_(object sender, MouseEventArgs e)
        {
            if (Circuit == null) { return; }
            if (_fdaf_ == EditMode._e12_)
            {
                _f104e_(_fe3c_);
            }
            else if (_fdaf_ == EditMode._e15_ && _fda7_ && (_fdaa_.Width != 0 || _fdaa_.Height != 0))
            {
                RectangleD band = new RectangleD(Math.Min(_fdaa_.Left, _fdaa_.Right), Math.Min(_fdaa_.Top, _fdaa_.Bottom), Math.Abs(_fdaa_.Width), Math.Abs(_fdaa_.Height));
                foreach (SydaRo comp in Circuit.Components)
                {
                    RectangleD r = comp.GraphProps.GetRealExtent();
                    if (comp.GraphProps.visible && r.X >= band.X && r.Y >= band.Y && r.Right <= band.Right && r.Bottom <= band.Bottom && _ff4d_(comp.GraphProps.layer))
                    {
                        comp.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
                    }
                }
            }
            else if (_fdaf_ == EditMode._e10_ && _fda7_ && _fdf6_ != null)
            {
                _f1056_(e);
            }
            else if (_fdaf_ == EditMode._e38_ && _fdb7_ == _fdb1_._e42_)
            {
                _PlaceListTemplate();
            }
            if (_fdaf_ == EditMode._e10_ || _fdaf_ == EditMode._e11_ || _fdaf_ == EditMode._e14_ || _fdaf_ == EditMode._e15_ || _fdaf_ == EditMode._e17_ || _fdaf_ == EditMode._e18_ || _fdaf_ == EditMode._e19_)
            {
                _fdaf_ = EditMode.NormalMode;
            }
            _fda7_ = false;
            Circuit._f2da4_();
            ParentWnd.InvalidateAllViews(Circuit, false);
        }

        /// <summary>End of a connector drag: released over another free connector of the same
        /// medium, a line is drawn between the two, held by the pressed connector and joined to
        /// the other one, as one undo step (the press saved the page).</summary>
        private void _f1056_(MouseEventArgs e)
        {
            FTConnector to = _ff44_((e.X - _fe4a_.X) / zoom, (e.Y - _fe4a_.Y) / zoom, true, true, _fdf6_._f274a_);
            if (to == null || to == _fdf6_ || _fdf6_.connection != null || _fdf6_.line != null) { return; }
            // made as the core makes its objects (SydaRo): not yet designated ("?" + ID), with catalogue data
            FTLine line = new FTLine { connector = _fdf6_, DKI = new SydaRo._c1ba_() };
            line.designation = "?" + line.ID.ToString();
            _fdf6_.line = line;
            _fdf6_.connection = to;
            to.connection = _fdf6_;
            Circuit.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
            FTProject prj = ParentWnd.GetProject(Circuit);
            if (prj != null) { prj.SetChangedFlag(Circuit); }
        }

        /// <summary>Objects of the layer can be changed (a layer without settings can).</summary>
        private bool _ff4d_(int layer)
        {
            FTCircuit._c161_[] layers = Circuit.DrawingLayers.Layers;
            return layer < 0 || layer >= layers.Length || layers[layer] == null || layers[layer].editable;
        }

        /// <summary>Opens the component properties of one component of the page (the main
        /// window's opener, which the object browser and the dialogs use too).</summary>
        private void OpenCompPropsDlg(SydaRo comp)
        {
            ParentWnd._f3e3_(Circuit, comp);
            ParentWnd.InvalidateAllViews(Circuit, false);
        }

        /// <summary>
        /// The component at a point (drawing units), topmost first. port and handle tell what of
        /// it was hit: handle is the corner (0 top left, then clockwise) of a selected component's
        /// extent near the point, else -1; point (a point of its outline) is -1, as is port NA.
        /// With skip_locked, components of layers that cannot be changed are passed over (the one
        /// beneath is found); with only_visible, hidden ones.
        /// </summary>
        private SydaRo FindComponent(double x, double y, float view_zoom, out FTConst.InPortConnectorIndex port, out int handle, out int point,
            bool skip_locked, bool _f1043_, bool only_visible, bool _f1045_, Panel panel)
        {
            port = FTConst.InPortConnectorIndex.NA;
            handle = -1;
            point = -1;
            double tol = 4.0 / (view_zoom > 0 ? view_zoom : 1f);
            for (int i = Circuit.Components.Count - 1; i >= 0; i--)
            {
                SydaRo comp = Circuit.Components[i];
                if (only_visible && !comp.GraphProps.visible) { continue; }
                if (skip_locked && !_ff4d_(comp.GraphProps.layer)) { continue; }
                RectangleD r = comp.GraphProps.GetRealExtent();
                if (x < r.X - tol || x > r.Right + tol || y < r.Y - tol || y > r.Bottom + tol) { continue; }
                if (comp.GraphProps.state == SydaRo.ComponentGraphics.State.Selected)
                {
                    PointD p = new PointD(x, y);
                    PointD[] corners = { new PointD(r.X, r.Y), new PointD(r.Right, r.Y), new PointD(r.Right, r.Bottom), new PointD(r.X, r.Bottom) };
                    for (int c = 0; c < corners.Length; c++)
                    {
                        if (FTCompare._f3e3c_(p, corners[c], tol)) { handle = c; break; }
                    }
                }
                return comp;
            }
            return null;
        }
    }
}
