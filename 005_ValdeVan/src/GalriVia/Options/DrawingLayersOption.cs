/*
 * Keeps the default drawing layers as a 256-slot array indexed by layer number, and converts that
 * array to and from newline-separated text. ToText writes a line only for non-null slots. FromText
 * fills a fresh 256-slot array from the lines it can read and leaves every other slot null. Accept
 * dispatches in the same way as the other program option.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;

namespace GalriVia.Options
{
    /// <summary>
    /// The default drawing layers of new circuits (index 1 to 255). Its text form has one
    /// line per defined layer: index, visibility and name.
    /// </summary>
    public class DrawingLayersOption : Option<FTCircuit._c161_[]>
    {
        public DrawingLayersOption(string ident) : base(ident, new FTCircuit._c161_[256]) { }

        protected override string ToText(FTCircuit._c161_[] value)
        {
            List<string> lines = new List<string>();
            if (value != null)
                for (int i = 0; i < value.Length; i++)
                    if (value[i] != null)
                        lines.Add(i.ToString(CultureInfo.InvariantCulture) + "|" + (value[i].visible ? "1" : "0") + "|" + Uri.EscapeDataString(value[i].name ?? ""));
            return string.Join("\n", lines.ToArray());
        }

        protected override FTCircuit._c161_[] FromText(string text)
        {
            FTCircuit._c161_[] layers = new FTCircuit._c161_[256];
            foreach (string line in (text ?? "").Split('\n'))
            {
                string[] parts = line.Split('|');
                int index;
                // Lines without exactly three parts, or with an index outside 0 to 255, are
                // skipped; when an index repeats, the later line wins.
                if (parts.Length != 3 || !int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out index) || index < 0 || index >= layers.Length) continue;
                layers[index] = new FTCircuit._c161_ { visible = parts[1] == "1", name = Uri.UnescapeDataString(parts[2]) };
            }
            return layers;
        }

        public override void Accept(_f549f_ visitor)
        {
            IDrawingLayersOptionVisitor own = visitor as IDrawingLayersOptionVisitor;
            if (own != null) own.Visit(this);
            else visitor.Visit((IOption)this);
        }
    }
}
