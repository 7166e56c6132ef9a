/*
 * Paints a project's tree of named rows, each followed by a wrapped grid of square circuit tiles,
 * and maps mouse clicks back onto those rows and their state boxes. The paint handler sets the
 * scale factor and calls the recursive row painter from the root, passing running top and depth
 * counters. It then counts the shown circuits, overlays the rubber-band rectangle and drag
 * shadows, and turns the final top into the scroll height. The painter stores each row's and
 * tile's draw_rect, and the hit-test helpers test click points against those rectangles from the
 * most recent paint. Clicking a row's box writes one state to its whole subtree, then walks up the
 * parents and marks each one on, off or Indeterminate from its children.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using GalriVia;
using static GalriVia.SydaRo.ComponentGraphics;

namespace EvviVan
{
    public partial class LibraryWindow : System.Windows.Forms.Form
    {
        // Methods ///////////////////////////////////////////////////////////////////
        private static bool _f127f_(GalriVia.FTTreeNode tree)
        {
            // Returns true only when every circuit the node enumerates has _f2b3e_ set, so a node
            // that enumerates nothing also gives true. Any exception during enumeration gives
            // false. The row painter skips such nodes entirely while _f1329_ holds non-blank text.
            try
            {
                foreach (FTCircuit circuit in tree)
                {
                    if (!circuit._f2b3f_._f2b3e_)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch { }
            return false;
        }

      /// <summary>
      /// Recursive painter for one node. It draws the header row if the node has text and a parent
      /// and _f40ca_ is clear. Then, unless _f40c6_ is set, it draws the node's circuits as wrapped
      /// tiles and each child one level deeper. top is shared by ref and advances in pixels past
      /// everything laid out, so after the root call it is the content height. depth sets the
      /// indentation, R is the clip rectangle and offset is the scroll position added to every
      /// coordinate.
      /// </summary>
      private void _f1280_(GalriVia.FTTreeNode tree, System.Drawing.Graphics g, System.Drawing.Rectangle R, Point offset, ref int top, ref int depth)
        {
            // The paint handler takes the same lock. Re-entering it in the recursive calls on the
            // same thread is allowed because Monitor locks are reentrant.
            lock (this)
            {
                // An exception anywhere below ends this node's drawing, and top keeps whatever
                // value it had reached.
                try
                {
                    // When the panel background compares equal to black, newly rendered thumbnails
                    // are recolored from black to white before they are cached.
                    bool darkBackground = FTCompare._f3e3d_(_f401_.BackColor, Color.Black);
                    System.Drawing.Pen symbolPen = SharedResources.black_pen;
                    System.Drawing.Pen borderPen = SharedResources.panel_border_pen;
                    System.Drawing.SolidBrush backBrush = SharedResources.panel_brush;
                    System.Drawing.SolidBrush expandedBrush = SharedResources.light_blue_brush;
                    System.Drawing.SolidBrush textBrush = SharedResources.black_brush;
                    System.Drawing.SolidBrush highlightBrush = SharedResources.highlight_brush;
                    System.Drawing.SolidBrush selectBrush = SharedResources.selection_brush;
                    System.Drawing.Pen selectPen = SharedResources.selection_pen;
                    System.Drawing.SolidBrush controlBrush = SharedResources.white_brush;
                    System.Drawing.SolidBrush fluidBrush = SharedResources.gray_blue_brush;

                    // Counts the tiles laid out for this node, so the closing row gap is added
                    // only when there is at least one.
                    int i = 0;
                    // bpad is the scaled gap between tiles, and sz is the tile side minus that
                    // gap. For example, with _f1184_ at 64 and a scale of 1.5, bpad is 3 and sz is
                    // 96 - 3 = 93.
                    int bpad = (int)(2 * _f1183_);
                    int sz = (int)(_f1184_ * _f1183_) - bpad;

                    // Each indentation level is 16 scaled pixels wide, so depth 2 at scale 1
                    // indents by sz5 = 32.
                    int sz1 = (int)(16 * _f1183_);
                    int sz5 = depth * sz1;
                    // With neither _f116d_ nor _f116e_ set, a null node, an _f40c8_ node or an
                    // _e1fe_ node draws nothing and leaves top unchanged.
                    if (tree == null || (!_f116d_ && !_f116e_ && (tree._f40c8_ || tree._f40c9_ == GalriVia.FTTreeNode._f40c7_._e1fe_)))
                    {
                        return;
                    }
                    // Even with _f116e_ set, _f40c8_ nodes stay hidden unless _f116d_ is set.
                    if (!_f116d_ && tree._f40c8_)
                    {
                        return;
                    }
                    // The filter text only takes effect together with _f127f_, and skipping here
                    // also drops the node's children.
                    if (!(String.IsNullOrWhiteSpace(_f1329_.Text))
                        && (_f127f_(tree)))
                    {
                        return;
                    }
                    // The root has no parent, so it never gets a header row and contributes only
                    // its tiles and children.
                    if (tree.text != null && tree.Parent != null && !tree._f40ca_)
                    {
                        // The row spans the client width minus one pixel, because DrawRectangle
                        // draws one pixel past the width and this keeps the right border inside
                        // the panel. The row is 21 scaled pixels high, while top later advances by
                        // 26.
                        tree.draw_rect = new Rectangle(offset.X, top + offset.Y, _f401_.ClientSize.Width - 1, (int)(21 * _f1183_));
                        // While in _e59_ mode, the node held in _f120a_ gets no background fill,
                        // only the border.
                        if (_fccc_ != EditMode._e59_ || _f120a_ != tree)
                        {
                            // _f40c6_ rows get the panel color and other rows light blue. For the
                            // node in _f117d_, the selection brush is laid over either one.
                            if (tree._f40c6_)
                            {
                                g.FillRectangle(backBrush, tree.draw_rect);
                            }
                            else
                            {
                                g.FillRectangle(expandedBrush, tree.draw_rect);
                            }
                            if (_f117d_ == tree)
                            {
                                g.FillRectangle(selectBrush, tree.draw_rect);
                            }
                        }
                        g.DrawRectangle(borderPen, tree.draw_rect);
                        // draw tree lines
                        if (depth > 0)
                        {
                            // Draws one vertical guide per ancestor level, 9 scaled pixels into
                            // each 16-pixel column and 17 pixels tall. The horizontal elbow then
                            // runs 9 pixels from sz5 - sz1 + 10, 10 pixels below top. At depth 1
                            // and scale 1, the guide sits at x 9 and the elbow runs from x 10 to
                            // 19.
                            for (int i2 = 0; i2 < depth; i2++)
                            {
                                //   vertical line
                                g.DrawLine(borderPen, new PointD(4 * _f1183_ + i2 * sz1 + 5 * _f1183_ + offset.X, top + 2 * _f1183_ + offset.Y)._f316d_(), new PointD(4 * _f1183_ + i2 * sz1 + 5 * _f1183_ + offset.X, top + 2 * _f1183_ + 17 * _f1183_ + offset.Y)._f316d_());
                            }
                            // horizontal line
                            g.DrawLine(borderPen, new PointD(4 * _f1183_ + sz5 - sz1 + 6 * _f1183_ + offset.X, top + 5 * _f1183_ + 5 * _f1183_ + offset.Y)._f316d_(), new PointD(4 * _f1183_ + sz5 - sz1 + 6 * _f1183_ + 9 * _f1183_ + offset.X, top + 5 * _f1183_ + 5 * _f1183_ + offset.Y)._f316d_());

                        }
                        // draw rectangle labels
                        double h = tree.draw_rect.Height / 2.6;
                        // The font size used below is the row height over 2.6, so a 21-pixel row
                        // gives about 8.1. Labels starting with ~ are passed through TransProg
                        // only when _f1185_ is set.
                        string s = tree.text;
                        if (_f1185_ && s.StartsWith("~"))
                        {
                            s = SharedResources.TransProg(s);
                        }

                        // A right-to-left program language right-aligns labels that contain no
                        // right-to-left characters; everything else is left-aligned. Text starts
                        // 18 scaled pixels past the indentation to clear the expander box, and
                        // rows without _f40c6_ are bold.
                        if (SharedResources.IsRightToLeft(SharedResources.language_program)
                            && !_c21c_.IsAnyCharacterRightToLeft(s))
                        {
                            SydaRo.ComponentGraphics._c1a4_._s2a_.DrawString(g, null, textBrush, 18 * _f1183_ + sz5 + offset.X, top + offset.Y, tree.draw_rect.Width - sz5 - 18 * _f1183_, tree.draw_rect.Height, SharedResources.font_name, h, _f343c_.Right, _f343d_.Center, tree._f40c6_ ? FontStyle.Regular : FontStyle.Bold, s, true, true);
                        }
                        else
                        {
                            SydaRo.ComponentGraphics._c1a4_._s2a_.DrawString(g, null, textBrush, 18 * _f1183_ + sz5 + offset.X, top + offset.Y, tree.draw_rect.Width - sz5 - 18 * _f1183_, tree.draw_rect.Height, SharedResources.font_name, h, _f343c_.Left, _f343d_.Center, tree._f40c6_ ? FontStyle.Regular : FontStyle.Bold, s, true, true);
                        }

                        //  draw expander box
                        Rectangle rect_circle = new RectangleD(4 * _f1183_ + sz5 + offset.X, top + 5 * _f1183_ + offset.Y, 10 * _f1183_, 10 * _f1183_).ToRectangle();
                        // The expander box is 10 by 10 scaled pixels, 4 pixels past the
                        // indentation and 5 below top. Its horizontal stroke is always drawn.
                        g.FillRectangle(controlBrush, rect_circle);
                        g.DrawRectangle(borderPen, rect_circle);
                        // draw minus symbol
                        g.DrawLine(symbolPen, new PointD(4 * _f1183_ + sz5 + 2 * _f1183_ + offset.X, top + 5 * _f1183_ + 5 * _f1183_ + offset.Y)._f316d_(), new PointD(4 * _f1183_ + sz5 + 2 * _f1183_ + 6 * _f1183_ + offset.X, top + 5 * _f1183_ + 5 * _f1183_ + offset.Y)._f316d_());
                        // Adding the vertical stroke turns the minus into a plus for _f40c6_ rows,
                        // the same rows whose tiles and children are not laid out.
                        if (tree._f40c6_)
                        {
                            // draw plus symbol (vertical line)
                            g.DrawLine(symbolPen, new PointD(4 * _f1183_ + sz5 + 5 * _f1183_ + offset.X, top + 5 * _f1183_ + 2 * _f1183_ + offset.Y)._f316d_(), new PointD(4 * _f1183_ + sz5 + 5 * _f1183_ + offset.X, top + 5 * _f1183_ + 2 * _f1183_ + 6 * _f1183_ + offset.Y)._f316d_());
                        }
                        // draw control
                        if (_f116d_)
                        {
                            // The state box is a square two scaled pixels smaller than the row
                            // height, flush with the right edge; _f1296_ hit-tests this area.
                            // _e1fe_ draws an X, _e1ff_ a check mark and any other state, such as
                            // Indeterminate, a filled square, each inset by 4 scaled pixels.
                            double sz3 = tree.draw_rect.Height - 2 * _f1183_;
                            Rectangle rect = new RectangleD(tree.draw_rect.Width - sz3 - 2 * _f1183_ + offset.X, top + 1 * _f1183_ + offset.Y, sz3, sz3).ToRectangle();
                            g.FillRectangle(controlBrush, rect);
                            g.DrawRectangle(borderPen, rect);
                            if (tree._f40c9_ == GalriVia.FTTreeNode._f40c7_._e1fe_)
                            {
                                // draw X

                                rect.Inflate(new _s20_(-4 * _f1183_, -4 * _f1183_)._f316a_());
                                g.DrawLine(_f116a_, rect.Left, rect.Top, rect.Right, rect.Bottom);
                                g.DrawLine(_f116a_, rect.Right, rect.Top, rect.Left, rect.Bottom);
                            }
                            else if (tree._f40c9_ == GalriVia.FTTreeNode._f40c7_._e1ff_)
                            {
                                // draw check mark
                                rect.Inflate(new _s20_(-4 * _f1183_, -4 * _f1183_)._f316a_());
                                g.DrawLine(_f116b_, rect.Left, rect.Top + rect.Height / 2, rect.Left + rect.Width / 2, rect.Bottom);
                                g.DrawLine(_f116b_, rect.Left + rect.Width / 2, rect.Bottom, rect.Right, rect.Top);
                            }
                            else
                            {
                                // draw solid rect
                                rect.Inflate(new _s20_(-4 * _f1183_, -4 * _f1183_)._f316a_());
                                g.FillRectangle(_f116c_, rect);
                            }
                        }
                        // Rows advance by 26 scaled pixels, leaving a 5-pixel gap below each
                        // 21-pixel row at scale 1.
                        top += (int)(26 * _f1183_);
                    }
                    // Tiles and children are laid out only while _f40c6_ is clear.
                    if (!tree._f40c6_)
                    {
                        if (tree.Circuits != null)
                        {
                            // Each node's tile grid starts at the left padding on its own line,
                            // whatever the indentation.
                            int x = bpad;
                            foreach (FTCircuit circuit in tree.Circuits)
                            {
                                // This filter matches _f1295_ except that _f1295_ also requires
                                // visible. Circuits that are _f2b3e_ or have no Components take no
                                // grid space.
                                if (_f116d_ || _f116e_ || !circuit._f2b3f_._f2b3d_)
                                {
                                    if (!circuit._f2b3f_._f2b3e_ && circuit.Components != null)
                                    {
                                        // Wraps when the tile plus its trailing gap would pass the
                                        // client width. At scale 1 with _f1184_ 64 and width 200,
                                        // x runs 2, 68, 134, since 134 + 64 + 2 = 200 is not
                                        // greater. The fourth tile, at x 200, wraps.
                                        if ((x + _f1184_ * _f1183_ + bpad) > _f401_.ClientSize.Width)
                                        {
                                            top += ((int)(_f1184_ * _f1183_) + bpad);
                                            x = bpad;
                                        }
                                        Rectangle r = new Rectangle(x + offset.X, top + offset.Y, (int)(_f1184_ * _f1183_), (int)(_f1184_ * _f1183_));
                                        try
                                        {
                                            // The counter rises before any drawing, so a tile that
                                            // throws still counts toward the closing gap.
                                            i++;
                                            // draw_rect is stored only in NormalMode or _e12_. In
                                            // other modes each tile keeps the rectangle from an
                                            // earlier paint, and the drag shadows in the paint
                                            // handler are drawn there.
                                            if (_fccc_ == EditMode.NormalMode || _fccc_ == EditMode._e12_)
                                            {
                                                circuit._f2b3f_.draw_rect = r;
                                            }

                                            // hh is the factor that fits the circuit's real extent
                                            // into sz. When it is below dpi_scale, 0 is passed to
                                            // GetBitmap in place of dpi_scale.
                                            _c1a4_._c1a7_ extentOptions = new _c1a4_._c1a7_(true, true, true, true, true, true, true);
                                            RectangleD extent = circuit.GetRealExtent(extentOptions);
                                            double hh = sz / Math.Max(extent.Width, extent.Height);

                                            // Tiles outside the clip rectangle or not visible skip
                                            // rendering and labels but still take their grid slot.
                                            if (R.IntersectsWith(r) && circuit._f2b3f_.visible)
                                            {
                                                // The rendered bitmap is cached on _f2b3f_.bmp and
                                                // reused on later paints. White is made transparent,
                                                // and on a dark background the recolored copy
                                                // replaces it and the first bitmap is disposed.
                                                if (circuit._f2b3f_.bmp == null)
                                                {
                                                    circuit._f2b3f_.bmp = circuit.GetBitmap(g, (int)(_f1184_ * _f1183_), (int)(_f1184_ * _f1183_), 0, hh < SharedResources.dpi_scale ? 0 : SharedResources.dpi_scale, false, 0, false, null);
                                                    if (circuit._f2b3f_.bmp != null)
                                                    {
                                                        circuit._f2b3f_.bmp.MakeTransparent(Color.White);
                                                        if (darkBackground)
                                                        {
                                                            try
                                                            {
                                                                Bitmap bmp = FTBitmapLib.ChangeColorOfBW(circuit._f2b3f_.bmp, Color.Black, Color.White);
                                                                if (bmp != null)
                                                                {
                                                                    circuit._f2b3f_.bmp.Dispose();
                                                                    circuit._f2b3f_.bmp = bmp;
                                                                }
                                                            }
                                                            catch { }
                                                        }
                                                    }
                                                }
                                                if (circuit._f2b3f_.bmp != null)
                                                {
                                                    g.DrawImage(circuit._f2b3f_.bmp, r);
                                                }

                                                // draw symbol designation above circuit
                                                try
                                                {
                                                    // The designation is considered only for circuits
                                                    // with a file name.
                                                    if (!(String.IsNullOrEmpty(circuit.file_name)))
                                                    {
                                                        // r.Height / 8 is integer division before scaling: a
                                                        // 96-pixel tile at scale 1.5 gives 12 * 1.5 = 18.
                                                        double designationSize = r.Height / 8 * _f1183_;
                                                        System.Drawing.SolidBrush designationBrush = textBrush;
                                                        FontStyle fs = FontStyle.Regular;
                                                        // The _f1320_ check box decides visibility unless
                                                        // the lookup below forces the designation on.
                                                        bool showDesignation = _f1320_.Checked;
                                                        string s = "";
                                                        if (SharedResources.SymbolSpecification != null)
                                                        {
                                                            // The lookup key is the file name without its
                                                            // extension. If that key is not found, every
                                                            // underscore-digit run is removed, so pump_12_3
                                                            // becomes pump.
                                                            string key = Path.GetFileNameWithoutExtension(circuit.file_name);
                                                            if (!(SharedResources.SymbolSpecification.ContainsKey(key)))
                                                            {
                                                                key = Regex.Replace(key, @"_\d+", "");
                                                            }
                                                            if (SharedResources.SymbolSpecification.ContainsKey(key))
                                                            {
                                                                SymbolSpec spec = SharedResources.SymbolSpecification[key];
                                                                // Under the EN 81346-2 option the designation is
                                                                // compared with _f1552_, otherwise with _f103f_. A
                                                                // difference draws it bold with highlightBrush,
                                                                // shown even when _f1320_ is unchecked.
                                                                if ((GalriVia.Options.GeneralOptions.ReferenceDesignationEN81346_2.Value && spec.designation != spec._f1552_)
                                                                    || !GalriVia.Options.GeneralOptions.ReferenceDesignationEN81346_2.Value && spec.designation != spec._f103f_)
                                                                {
                                                                    designationBrush = highlightBrush;
                                                                    fs = FontStyle.Bold;
                                                                    showDesignation = true;
                                                                }
                                                                // Without a matching spec, s stays empty, so only
                                                                // the spec's designation is ever drawn.
                                                                s = spec.designation;
                                                            }
                                                        }
                                                        if (showDesignation)
                                                        {
                                                            // Drawn right-aligned in a 20-pixel strip at the
                                                            // tile top, shifted 2 scaled pixels left.
                                                            SydaRo.ComponentGraphics._c1a4_._s2a_.DrawString(g, null, designationBrush, x + offset.X - 2 * _f1183_, top + offset.Y, (_f1184_ * _f1183_), (20 * _f1183_),
                                                                                         SharedResources.font_name, designationSize, _f343c_.Right, _f343d_.Top, fs, s, true, true);

                                                        }
                                                    }
                                                }
                                                catch { }

                                                // draw fluid color
                                                g.FillRectangle(fluidBrush, new Rectangle(r.X, r.Y + r.Height - 12, r.Width, 12));
                                                // draw selection
                                                if (circuit._f2b3f_.state == Selected || circuit._f2b3f_.state == _f1172_)
                                                {
                                                    // Selected and _f1172_ tiles get the selection fill
                                                    // and outline drawn over the bitmap and the bottom
                                                    // strip.
                                                    g.FillRectangle(selectBrush, r);
                                                    g.DrawRectangle(selectPen, r);
                                                }
                                                // draw control
                                                if (_f116d_)
                                                {
                                                    // The tile's corner box is _f1169_ pixels square at
                                                    // the top right; _f1297_ tests clicks against the
                                                    // same square. Its marks are inset 4 unscaled
                                                    // pixels, unlike the scaled inset on rows, with an X
                                                    // for _f2b3d_ circuits and a check mark otherwise.
                                                    int sz3 = _f1169_;
                                                    Rectangle rect = new RectangleD(r.Right - sz3, r.Top, sz3, sz3).ToRectangle();
                                                    g.FillRectangle(controlBrush, rect);
                                                    g.DrawRectangle(borderPen, rect);

                                                    if (circuit._f2b3f_._f2b3d_)
                                                    {
                                                        // draw X
                                                        rect.Inflate(-4, -4);
                                                        g.DrawLine(_f116a_, rect.X, rect.Y, rect.Right, rect.Bottom);
                                                        g.DrawLine(_f116a_, rect.X, rect.Bottom, rect.Right, rect.Top);
                                                    }
                                                    else
                                                    {
                                                        // draw check mark
                                                        rect.Inflate(-4, -4);
                                                        g.DrawLine(_f116b_, rect.X, rect.Y + rect.Height / 2, rect.Left + rect.Width / 2, rect.Bottom);
                                                        g.DrawLine(_f116b_, rect.Left + rect.Width / 2, rect.Bottom, rect.Right, rect.Top);
                                                    }
                                                }

                                                // draw symbol name below circuit
                                                string symName = circuit.description;
                                                // An empty description falls back to the file name,
                                                // extension included.
                                                if (symName == null || symName.Length < 1)
                                                {
                                                    symName = Path.GetFileName(circuit.file_name);
                                                }
                                                if (_f1185_ && symName.StartsWith("~"))
                                                {
                                                    symName = SharedResources.TransProg(symName);
                                                }
                                                FontStyle fontStyle = FontStyle.Regular;
                                                // The name sits centered in a strip starting 15
                                                // scaled pixels above the tile's content bottom.
                                                double fontSize = 6.7 * _f1183_;
                                                {
                                                    SydaRo.ComponentGraphics._c1a4_._s2a_.DrawString(g, null, textBrush, x - bpad + offset.X + 2 * _f1183_, top + sz - 15 * _f1183_ + offset.Y, _f1184_ * _f1183_, 20 * _f1183_, SharedResources.font_name, fontSize, _f343c_.Center, _f343d_.Center, fontStyle, symName, true, true);
                                                }
                                            }
                                        }
                                        catch { }
                                        // The tile border is drawn for every tile in the clip,
                                        // even when the tile is not visible or drawing it threw.
                                        if (R.IntersectsWith(r))
                                        {
                                            g.DrawRectangle(borderPen, r);
                                        }
                                        // Moves one tile plus the gap to the right.
                                        x += (int)(_f1184_ * _f1183_) + bpad;
                                    }
                                }
                            }
                            // Wrapping only advanced top between tile rows, so this step moves
                            // past the last row, plus 2 pixels. A node with no laid-out tiles adds
                            // nothing here.
                            if (i > 0)
                            {
                                top += ((int)(_f1184_ * _f1183_) + bpad + 2);
                            }
                        }
                        // Children are drawn one level deeper and depth is restored after each.
                        // Because top is shared, each child starts below everything drawn before
                        // it.
                        if (tree._f40c4_ != null)
                        {
                            foreach (GalriVia.FTTreeNode node in tree._f40c4_)
                            {
                                depth++;
                                _f1280_(node, g, R, offset, ref top, ref depth);
                                depth--;
                            }
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Overridden with an empty body, so the form erases no background of its own.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        /// <summary>
        /// Paint handler for the panel, skipped without a current project or while _f116f_ is set.
        /// Everything runs under the lock, and exceptions are swallowed so a failed paint leaves
        /// the window as it is.
        /// </summary>
        private void _f1293_(object sender, PaintEventArgs e)
        {
            if (CurrentProject == null || _f116f_)
            {
                return;
            }

            // The cursor is chosen first from the edit mode.
            lock (this)
            {
                // Update cursor
                if (_fccc_ == EditMode._e15_)
                {
                    _fd7e_(_fd1e_);
                }
                else if (_fccc_ == EditMode._e13_)
                {
                    // In _e13_ mode the cursor depends on ParentWnd._f1892_ being set and then on
                    // the project's _f0_ flag. Without it the cursor falls back to the one _e15_
                    // uses.
                    if (ParentWnd._f1892_ != null)
                    {
                        if (CurrentProject._f0_)
                        {
                            _fd7e_(_fd1d_);
                        }
                        else
                        {
                            _fd7e_(_fd21_);
                        }
                    }
                    else
                    {
                        _fd7e_(_fd1e_);
                    }
                }
                else
                {
                    _fd7e_(Cursors.Default);
                }
                // Draw tree and circuits
                try
                {
                    System.Drawing.Brush selectBrush = SharedResources.selection_brush;
                    System.Drawing.Pen selectPen = SharedResources.selection_pen;
                    // AutoScrollPosition is negative when scrolled. At 100 pixels down it is (0,
                    // -100), so a row laid out at top 300 is drawn at 200.
                    Point scrollPos = _f401_.AutoScrollPosition;
                    int height = 0;
                    int depth = 0;
                    Rectangle R = e.ClipRectangle;
                    // The scale factor is refreshed on every paint, before any layout uses it.
                    _f1183_ = SharedResources.dpi_scale;
                    // An empty clip skips everything, including the count label and the
                    // scroll-height update.
                    if (R.Width > 0 && R.Height > 0)
                    {
                        int count = 0;
                        try
                        {
                            // Layout always starts from the root with height and depth at zero, so
                            // height ends as the full content height, not just the clipped part.
                            _f1280_(CurrentProject._f411e_, e.Graphics, R, scrollPos, ref height, ref depth);

                            //  count the circuits
                            if (CurrentProject._f411e_.Circuits != null)
                            {
                                // The count covers the root's own Circuits plus what each direct
                                // child enumerates. Children marked _f40c8_ are left out unless
                                // _f116d_ is set.
                                foreach (FTCircuit circuit in CurrentProject._f411e_.Circuits)
                                {
                                    if (_f1295_(circuit))
                                    {
                                        count++;
                                    }
                                }
                            }
                            if (CurrentProject._f411e_._f40c4_ != null)
                            {
                                foreach (GalriVia.FTTreeNode node in CurrentProject._f411e_._f40c4_)
                                {
                                    if (!node._f40c8_ || _f116d_)
                                    {
                                        foreach (FTCircuit circuit in node)
                                        {
                                            if (_f1295_(circuit))
                                            {
                                                count++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch { }
                        // The count is shown even when the tree drawing threw partway.
                        _f132e_.Text = count.ToString();
                        // Refresh multi selection rectangle
                        if (_f117f_.Height != 0)
                        {
                            // _f117f_ is kept without the scroll offset and may have negative size
                            // after dragging up or left. It is shifted by the scroll position and
                            // normalised, so X 50 with Width -30 becomes X 20 with Width 30.
                            Rectangle r = _f117f_;
                            r.Offset(scrollPos);
                            if (r.Width < 0)
                            {
                                r.X += r.Width;
                                r.Width = -r.Width;
                            }
                            if (r.Height < 0)
                            {
                                r.Y += r.Height;
                                r.Height = -r.Height;

                            }

                            if (r.Width < 0)
                            {
                                r.X += r.Width;
                                r.Width = -r.Width;
                            }
                            if (r.Height < 0)
                            {
                                r.Y += r.Height;
                                r.Height = -r.Height;

                            }
                            e.Graphics.FillRectangle(selectBrush, r);
                            e.Graphics.DrawRectangle(selectPen, r);
                        }
                        // Draw drag shadows
                        if (_f401_.Capture)
                        {
                            // Drag shadows are drawn only while the panel holds mouse capture.
                            if (_fccc_ == EditMode._e13_)
                            {
                                // In _e13_ mode each circuit in _f117e_ is drawn at its stored
                                // draw_rect, unless _f1207_ returns true. A circuit without a
                                // cached bitmap is rendered at that size without caching the
                                // result.
                                if (_f117e_.Count > 0 && !_f1207_())
                                {
                                    foreach (FTCircuit circuit in _f117e_)
                                    {
                                        try
                                        {
                                            Bitmap temp = circuit._f2b3f_.bmp;
                                            if (temp == null)
                                            {
                                                temp = circuit.GetBitmap(e.Graphics, circuit._f2b3f_.draw_rect.Width, circuit._f2b3f_.draw_rect.Height, 0, 0, false, 0, true, null);
                                                temp.MakeTransparent();
                                            }
                                            e.Graphics.DrawImage(temp, circuit._f2b3f_.draw_rect);
                                        }
                                        catch { }
                                    }
                                }
                            }
                            else if (!CurrentProject._f0_ && _fccc_ == EditMode._e59_)
                            {
                                // In _e59_ mode, the row held in _f120a_ is shown as a selection
                                // band shifted down by _f117f_.Height. This happens only while
                                // ParentWnd._f18c6_ maps the cursor position to this window.
                                if (_f120a_ != null && ParentWnd._f18c6_(Cursor.Position) == this)
                                {
                                    Rectangle rect = new Rectangle(_f120a_.draw_rect.X, _f120a_.draw_rect.Y + _f117f_.Height, _f120a_.draw_rect.Width, _f120a_.draw_rect.Height);
                                    e.Graphics.FillRectangle(selectBrush, rect);
                                }
                            }
                        }
                        // Refresh window
                        if (_f401_.AutoScrollMinSize.Height != height)
                        {
                            // A change in content height resizes the scroll range and invalidates
                            // the panel, which queues another paint with the new range.
                            _f401_.AutoScrollMinSize = new Size(_f401_.AutoScrollMinSize.Width, height);
                            _f401_.Invalidate();
                        }
                        // The laid-out height is kept in _f117a_ as well.
                        _f117a_ = height;
                        // The scroll position is remembered for each project, keyed by CurrentProject.
                        _fd4f_[CurrentProject] = _f401_.AutoScrollPosition;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// A circuit counts as shown when it is visible, not _f2b3e_, and either _f116d_ or _f116e_
        /// is set or its _f2b3d_ flag is clear.
        /// </summary>
        private bool _f1295_(FTCircuit circ)
        {
            return circ._f2b3f_.visible && !circ._f2b3f_._f2b3e_
                && (_f116d_ || _f116e_ || !circ._f2b3f_._f2b3d_);
        }

        /// <summary>
        /// Depth-first search over header rows using the draw_rect from the last paint. _e1fe_ rows
        /// are ignored unless _f116d_ or _f116e_ is set, and the children of _f40c6_ nodes are not
        /// searched. The first match in drawing order wins.
        /// </summary>
        private GalriVia.FTTreeNode FindHitNode(Point point, GalriVia.FTTreeNode tree)
        {
            if (tree._f40c9_ != GalriVia.FTTreeNode._f40c7_._e1fe_ || _f116d_ || _f116e_)
            {
                if (tree.draw_rect.Contains(point))
                {
                    return tree;
                }
            }
            if (!tree._f40c6_ && tree._f40c4_ != null)
            {
                foreach (GalriVia.FTTreeNode node in tree._f40c4_)
                {
                    GalriVia.FTTreeNode r = FindHitNode(point, node);
                    if (r != null)
                    {
                        return r;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// True when the point is inside the row and within sz * _f1183_ pixels of its right edge.
        /// At scale 1 a 21-pixel row gives a 19-pixel zone, matching the state box the painter
        /// draws.
        /// </summary>
        private bool _f1296_(Point point, GalriVia.FTTreeNode tree)
        {
            try
            {
                if (tree != null && tree.draw_rect.Contains(point))
                {
                    double sz = tree.draw_rect.Height - 2 * _f1183_;
                    if (point.X + sz * _f1183_ >= tree.draw_rect.Right)
                    {
                        return true;
                    }
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// True when the point falls inside the _f1169_-pixel square at the top-right corner of the
        /// tile's stored rectangle, where the corner box is drawn.
        /// </summary>
        private bool _f1297_(Point point, FTCircuit circ)
        {
            try
            {
                if (circ != null && circ._f2b3f_.draw_rect.Contains(point)
                    && point.X + _f1169_ >= circ._f2b3f_.draw_rect.Right && point.Y - _f1169_ <= circ._f2b3f_.draw_rect.Top)
                {
                    return true;
                }
            }
            catch { }
            return false;
        }

        /// <summary>
        /// Returns the node whose row contains the point. Failing that, it returns the last node in
        /// drawing order, among nodes without _f40c6_, whose row starts above and left of the
        /// point. Because later matching siblings overwrite earlier ones, a point in a tile grid
        /// resolves to the node whose section it lies in.
        /// </summary>
        private GalriVia.FTTreeNode FindOwnerNode(Point point, GalriVia.FTTreeNode tree)
        {
            GalriVia.FTTreeNode last = null;
            if (tree.draw_rect.Contains(point))
            {
                return tree;
            }
            if (!tree._f40c6_ && point.Y > tree.draw_rect.Y && tree.draw_rect.X < point.X)
            {
                last = tree;
            }
            if (!tree._f40c6_ && tree._f40c4_ != null)
            {
                foreach (GalriVia.FTTreeNode child in tree._f40c4_)
                {
                    GalriVia.FTTreeNode r = FindOwnerNode(point, child);
                    if (r != null)
                    {
                        last = r;
                    }
                }
            }
            return last;
        }

        /// <summary>
        /// Click handler. Clicking the row held in _f120a_ first returns the mode to NormalMode. In
        /// NormalMode, a click in a row's state box while _f116d_ is set toggles the subtree's
        /// state and updates its ancestors; a click elsewhere on the row toggles _f40c6_.
        /// </summary>
        private void _f1298_(object sender, MouseEventArgs e)
        {
            if (CurrentProject != null)
            {
                if (_f120a_ != null && _f120a_ == FindHitNode(e.Location, CurrentProject._f411e_))
                {
                    _fccc_ = EditMode.NormalMode;
                }
                if (_fccc_ == EditMode.NormalMode)
                {
                    GalriVia.FTTreeNode ftree = FindHitNode(e.Location, CurrentProject._f411e_);
                    if (ftree != null)
                    {
                        if (_f116d_ && _f1296_(e.Location, ftree))
                        {
                            // Any state other than _e1fe_, including Indeterminate, hides the
                            // subtree, while _e1fe_ shows it again.
                            _f1299_(ftree, ftree._f40c9_ != GalriVia.FTTreeNode._f40c7_._e1fe_);
                            _f129a_(ftree);
                        }
                        else
                        {
                            ftree._f40c6_ = !ftree._f40c6_;
                            // The comparison with Keys.Shift matches Shift alone, so Shift with
                            // Ctrl does not pass the new _f40c6_ value to _f4100_.
                            if (Control.ModifierKeys == Keys.Shift)
                            {
                                ftree._f4100_(ftree._f40c6_);
                            }
                        }

                    }
                    _f401_.Invalidate();
                    ParentWnd._f18da_();
                }
            }
        }

        /// <summary>
        /// Writes the hidden or shown state to this node and every descendant, and sets _f2b3d_ on
        /// each circuit in their Circuits lists.
        /// </summary>
        private void _f1299_(GalriVia.FTTreeNode node, bool hide)
        {
            try
            {
                node._f40c9_ = hide ? GalriVia.FTTreeNode._f40c7_._e1fe_ : GalriVia.FTTreeNode._f40c7_._e1ff_;

                if (node.Circuits != null)
                {
                    foreach (FTCircuit circ in node.Circuits)
                    {
                        circ._f2b3f_._f2b3d_ = hide;
                    }
                }
                if (node._f40c4_ != null)
                {
                    foreach (GalriVia.FTTreeNode child in node._f40c4_)
                    {
                        _f1299_(child, hide);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Finds the node for the circuit through _f40d9_ and derives that node's state from its
        /// enumerated circuits. All _f2b3d_ clear gives _e1ff_, all set gives _e1fe_ and a mix
        /// gives Indeterminate, and a node that enumerates nothing counts as _e1ff_. The loop stops
        /// as soon as a mix is seen, and the result is then passed up the parents.
        /// </summary>
        private void _f129a_(FTCircuit circuit, GalriVia.FTTreeNode tree)
        {
            try
            {
                if (tree != null)
                {
                    bool off = true;
                    bool on = true;
                    GalriVia.FTTreeNode ftree = tree._f40d9_(circuit);
                    if (ftree != null)
                    {
                        foreach (FTCircuit circ in ftree)
                        {
                            if (circ._f2b3f_._f2b3d_)
                            {
                                on = false;
                            }
                            else
                            {
                                off = false;
                            }
                            if (!off && !on) break;
                        }
                        if (on)
                        {
                            ftree._f40c9_ = GalriVia.FTTreeNode._f40c7_._e1ff_;
                        }
                        else if (off)
                        {
                            ftree._f40c9_ = GalriVia.FTTreeNode._f40c7_._e1fe_;
                        }
                        else
                        {
                            ftree._f40c9_ = GalriVia.FTTreeNode._f40c7_.Indeterminate;
                        }
                        _f129a_(ftree);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Recomputes the parent from the states of its children only, not from the parent's own
        /// circuits, then repeats up to the root. For example, children _e1ff_ and _e1fe_ make the
        /// parent Indeterminate, and any Indeterminate child does the same.
        /// </summary>
        private void _f129a_(GalriVia.FTTreeNode tree)
        {
            try
            {
                if (tree != null)
                {
                    bool on = true;
                    bool off = true;
                    GalriVia.FTTreeNode parent = tree.Parent;
                    if (parent != null)
                    {
                        foreach (GalriVia.FTTreeNode node in parent._f40c4_)
                        {
                            if (node._f40c9_ != GalriVia.FTTreeNode._f40c7_._e1fe_)
                            {
                                off = false;
                            }
                            if (node._f40c9_ != GalriVia.FTTreeNode._f40c7_._e1ff_)
                            {
                                on = false;
                            }
                            if (!on && !off) break;
                        }
                        if (on)
                        {
                            parent._f40c9_ = GalriVia.FTTreeNode._f40c7_._e1ff_;
                        }
                        else if (off)
                        {
                            parent._f40c9_ = GalriVia.FTTreeNode._f40c7_._e1fe_;
                        }
                        else
                        {
                            parent._f40c9_ = GalriVia.FTTreeNode._f40c7_.Indeterminate;
                        }
                        _f129a_(parent);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs only while _f116d_ is set or force_update is given. It goes post-order, handling
        /// children first and then recomputing this node from each of its circuits, with every call
        /// walking up to the root.
        /// </summary>
        private void _f129d_(GalriVia.FTTreeNode tree, bool force_update)
        {
            try
            {
                if (_f116d_ | force_update)
                {
                    if (tree != null)
                    {
                        if (tree._f40c4_ != null && tree._f40c4_.Count > 0)
                        {
                            foreach (GalriVia.FTTreeNode node in tree._f40c4_)
                            {
                                _f129d_(node, force_update);
                            }
                        }
                        if (tree.Circuits != null)
                        {
                            foreach (FTCircuit circuit in tree.Circuits)
                            {
                                _f129a_(circuit, tree);
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Mouse handler with the same mode reset as the click handler. In NormalMode it passes the
        /// hit row's current _f40c6_ value to _f4100_. In _e13_ mode it calls _f129f_ for the
        /// circuit _f1211_ finds under the point when that circuit's _f2aa8_ is empty.
        /// </summary>
        private void _f129e_(object sender, MouseEventArgs e)
        {
            if (CurrentProject != null)
            {
                if (_f120a_ != null && _f120a_ == FindHitNode(e.Location, CurrentProject._f411e_))
                {
                    _fccc_ = EditMode.NormalMode;
                }
                if (_fccc_ == EditMode.NormalMode)
                {
                    GalriVia.FTTreeNode ftree = FindHitNode(e.Location, CurrentProject._f411e_);
                    if (ftree != null)
                    {
                        ftree._f4100_(ftree._f40c6_);
                    }
                }
                if (_fccc_ == EditMode._e13_)
                {
                    FTCircuit circ = _f1211_(e.Location, CurrentProject._f411e_);
                    if (circ != null && string.IsNullOrEmpty(circ._f2aa8_))
                    {
                        _f129f_(circ);
                    }
                }
                // Repaints and notifies the parent window whatever was hit, including when nothing
                // was.
                _f401_.Invalidate();
                ParentWnd._f18da_();
            }
        }
    }

}
