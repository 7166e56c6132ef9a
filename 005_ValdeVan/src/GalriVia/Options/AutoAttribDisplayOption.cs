using System;
using System.Collections.Generic;
using System.Globalization;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;

namespace GalriVia.Options
{
    /// <summary>
    /// The default list of attributes shown automatically beside components. Its text form has
    /// one entry per line: the flag (1 = shown for the whole circuit) and the attribute key.
    /// </summary>
    public class AutoAttribDisplayOption : Option<FTCircuit._c160_[]>
    {
        public AutoAttribDisplayOption(string ident) : base(ident, new List<FTCircuit._c160_>(FTCircuit._c160_._f2d75_()).ToArray()) { }

        protected override string ToText(FTCircuit._c160_[] value)
        {
            List<string> lines = new List<string>();
            if (value != null)
                foreach (FTCircuit._c160_ item in value)
                    if (item != null) lines.Add((item._f2d71_ ? "1" : "0") + Uri.EscapeDataString(item._f2e_ ?? ""));
            return string.Join("\n", lines.ToArray());
        }

        protected override FTCircuit._c160_[] FromText(string text)
        {
            List<FTCircuit._c160_> items = new List<FTCircuit._c160_>();
            foreach (string line in (text ?? "").Split('\n'))
                if (line.Length > 1) items.Add(new FTCircuit._c160_(Uri.UnescapeDataString(line.Substring(1)), line[0] == '1'));
            return items.ToArray();
        }

        public override void Accept(_f549f_ visitor)
        {
            IAutoAttribDisplayOptionVisitor own = visitor as IAutoAttribDisplayOptionVisitor;
            if (own != null) own.Visit(this);
            else visitor.Visit((IOption)this);
        }
    }

    /// <summary>
    /// The program's settings readers and writers take the option through its text form.
    /// </summary>
    public partial class FTXmlSettingsReader : IAutoAttribDisplayOptionVisitor
    {
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
    }

    public partial class FTXmlSettingsWriter : IAutoAttribDisplayOptionVisitor
    {
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
    }

    public partial class FTRegistrySettingsReader : IAutoAttribDisplayOptionVisitor
    {
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
    }

    public partial class FTRegistrySettingsWriter : IAutoAttribDisplayOptionVisitor
    {
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
    }
}
