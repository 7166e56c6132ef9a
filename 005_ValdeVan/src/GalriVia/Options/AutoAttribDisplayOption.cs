/*
 * Stores the default list of auto-displayed attribute entries as one text value and rebuilds the
 * list from that text. ToText writes one line per non-null entry, and FromText parses the lines
 * back, dropping any it cannot read. Accept gives the option to a settings reader or writer that
 * implements IAutoAttribDisplayOptionVisitor, and otherwise to the generic IOption visit.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;

namespace GalriVia.Options
{
    /// <summary>
    /// The default list of attributes shown automatically beside new components (002's
    /// FTCircuit._c15a_ entries). Its text form has one entry per line: switched off (1/0),
    /// default entry (1/0), frame style number, '|', the attribute id.
    /// </summary>
    public class AutoAttribDisplayOption : Option<FTCircuit._c15a_[]>
    {
        public AutoAttribDisplayOption(string ident) : base(ident, FTCircuit._c15a_._f2c38_().ToArray()) { }

        protected override string ToText(FTCircuit._c15a_[] value)
        {
            List<string> lines = new List<string>();
            // A null array gives an empty text, and null entries are skipped. Example: switched
            // off, not a default entry, frame style 2 and id "A B" give "102|A%20B"; escaping
            // keeps '|' and line breaks in the id from splitting the line.
            if (value != null)
                foreach (FTCircuit._c15a_ item in value)
                    if (item != null)
                        lines.Add((item._f2c37_ ? "1" : "0") + (item._f2c3a_ ? "1" : "0") + ((int)item._f2c36_).ToString(CultureInfo.InvariantCulture) + "|" + Uri.EscapeDataString(item._f2f_ ?? ""));
            return string.Join("\n", lines.ToArray());
        }

        protected override FTCircuit._c15a_[] FromText(string text)
        {
            List<FTCircuit._c15a_> items = new List<FTCircuit._c15a_>();
            foreach (string line in (text ?? "").Split('\n'))
            {
                int bar = line.IndexOf('|');
                int frame;
                // bar < 3 drops empty or short lines, because the two flag characters and at least
                // one frame digit must come before the bar. For "102|A%20B", bar is 3 and the
                // frame text is "2"; for "1012|x" it is "12".
                if (bar < 3 || !int.TryParse(line.Substring(2, bar - 2), NumberStyles.Integer, CultureInfo.InvariantCulture, out frame)) continue;
                items.Add(new FTCircuit._c15a_(Uri.UnescapeDataString(line.Substring(bar + 1)), (SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle)frame)
                {
                    // Any flag character other than '1' reads as false.
                    _f2c37_ = line[0] == '1',
                    _f2c3a_ = line[1] == '1'
                });
            }
            return items.ToArray();
        }

        public override void Accept(_f549f_ visitor)
        {
            IAutoAttribDisplayOptionVisitor own = visitor as IAutoAttribDisplayOptionVisitor;
            if (own != null) own.Visit(this);
            else visitor.Visit((IOption)this);
        }
    }
}
