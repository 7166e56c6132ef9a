using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The circuit view's state (new: _c93_.cs and its edit-mode half CanvasPanel.cs read and set
    /// these and nothing declared them).
    /// </summary>
    public partial class _c93_ : Form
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
        public FTCircuit _fd9c_;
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

        public _c93_(MainFrame parent, FTCircuit circuit)
        {
            _f1179_ = parent;
            _fd9c_ = circuit;
            contextMenuComponent = new ContextMenuStrip();
            contextMenuStripConnector = new ContextMenuStrip();
            contextMenuStripLine = new ContextMenuStrip();
            contextMenuStripPopup = new ContextMenuStrip();
            Text = circuit != null ? circuit.description : string.Empty;
            _fdf5_ = new Panel();
            _fdf5_.Dock = DockStyle.Fill;
            _fdf5_.AutoScroll = true;
            _fdf5_.MouseDown += new MouseEventHandler(_f1034_);
            Controls.Add(_fdf5_);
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
        /// <summary>Template dialog, table and parts-list definition of the object placed next.</summary>
        private TemplateManagementDialog _fdb8_;
        private SydaRo _fdb9_;
        private FlexListDefinition _fdba_;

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
                _fd9c_.SetChangedFlag();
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
            if (_fd9c_ == null || _fd9c_.Components == null) { return; }
            foreach (SydaRo comp in _fd9c_.Components)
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
            _fd9c_.SetChangedFlag();
            FTProject prj = ParentWnd._f142d_(_fd9c_);
            if (prj != null) { prj.SetChangedFlag(_fd9c_); }
            ParentWnd.InvalidateAllViews(_fd9c_, false);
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
            for (int i = _fd9c_.Components.Count - 1; i >= 0; i--)
            {
                foreach (FTConnector con in _fd9c_.Components[i].GetAllConnectors())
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
            foreach (SydaRo comp in _fd9c_.Components)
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
            for (int i = _fd9c_.Components.Count - 1; i >= 0; i--)
            {
                SydaRo comp = _fd9c_.Components[i];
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
    }
}
