using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The main window's members the circuit view (CircuitWindow, CanvasPanel) reads and sets (new: the
    /// view calls them and nothing defined them).
    /// </summary>
    public partial class MainFrame
    {
        /// <summary>A press on a page selects (set by the view before each click; cleared when the
        /// click opens an editor instead).</summary>
        public bool _f1a73_;
        /// <summary>Tool-strip states of the view: handles of a selected object resize it
        /// (_f1a6b_) or rotate it (_f1a6c_); points of a polygon are edited (_f1a6d_); selected
        /// objects are not moved (_f1a6e_).</summary>
        public bool _f1a6b_, _f1a6c_, _f1a6d_, _f1a6e_;
        /// <summary>Objects found by a search are shown highlighted; a press on empty space ends it.</summary>
        public bool _f1a70_;
        /// <summary>Layer rules of selecting (FTCircuit._f2d7c_): only objects of the current layer
        /// (_f1a2c_), unless objects of all layers may be (_f1a2a_).</summary>
        public bool _f1a2c_, _f1a2a_;
        /// <summary>Terminals are placed as a strip (set by the terminal tool).</summary>
        public bool _f1f9a_;
        /// <summary>Junction points placed where a wire starts on empty space are drawn (FTCircuit._f32b8_).</summary>
        public bool _f1f94_ = true;
        /// <summary>The project of the page in the active view.</summary>
        public FTProject _f1a33_;

        /// <summary>Makes a circuit view the active one.</summary>
        public void _f1a37_(CircuitWindow view)
        {
            ActiveView = view;
        }

        /// <summary>A circuit view the user brings to the front (its MDI activation) becomes the active one.</summary>
        void ViewActivated(object sender, EventArgs e)
        {
            // the views closed with the main window bring each other to the front: the active one stays for the session written then
            if (closing_all) return;
            CircuitWindow view = (CircuitWindow)sender;
            _f1a37_(view);
            _f1d16_(view.Circuit, view._fdc4_);
        }

        /// <summary>Makes the project holding circ the active project (id: the object selected in it).</summary>
        public void _f1d16_(FTCircuit circ, long id)
        {
            FTProject prj = GetProject(circ);
            if (prj != null) { _f1a33_ = prj; }
        }

        /// <summary>Switches the highlighting of search results on or off.</summary>
        public void _f1f9c_(bool on)
        {
            _f1a70_ = on;
        }
    }
}
