/*
 * Three plain data classes with public fields and no methods, holding symbol-connector records, up
 * to three pin names per type, and a connector anchor's position, direction and alignment.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using TBNShapesLib;

namespace GalriVia
{
    public class SymbolConnectorInfo
    {
        public string symbol;
        public string connector;
        public int count;

        public string alias;
        public string note;
    }

    public class PinDefinition
    {
        /// <summary>
        /// A definition has exactly three pin fields rather than a collection, so it can name at
        /// most three pins.
        /// </summary>
        public string type;
        public string pin1;
        public string pin2;
        public string pin3;
    }

    public class ConnectorAnchor
    {
        public PointD location;
        public SydaRo.ComponentGraphics._f35ac_ direction;
        public SydaRo.ComponentGraphics._f35ad_ alignment;
    }

}
