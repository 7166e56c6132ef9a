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
    }
}
