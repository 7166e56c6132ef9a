/*
 * Declares three plain data holders with public fields and no methods or constructors, so each
 * field keeps its default until other code assigns it.
 */
using System.Windows.Forms;
using System.Resources;

namespace GalriVia {
    public class ConnectorUsage {
        public string symbol;
        public string connector;
        /// <summary>
        /// Starts at zero, and nothing here limits its range.
        /// </summary>
        public int count;
        public string label;
        public string name;
    }
    public class PinAssignment {
        public string type;
        public string pin1;
        public string pin2;
        public string pin3;
    }
    public class GraphicPoint {
        public PointD position;
        public SydaRo.ComponentGraphics._f343c_ style;
        public SydaRo.ComponentGraphics._f343d_ kind;
    }
}
