/*
 * Defines four settings readers and writers, two for XML files and two for the registry, and each
 * one accepts the program's two own option types as a visitor. AutoAttribDisplayOption.Accept and
 * DrawingLayersOption.Accept call the typed Visit methods here. Each of those methods passes the
 * option straight on to the base class's IOption visit, so these options are read and written like
 * any other option.
 */
using System.IO;
using System.Xml;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.IO.Import;

namespace GalriVia.Options
{
    /// <summary>
    /// The settings readers and writers of the program: the base ones of the options
    /// framework; the program's own option types are taken through their text form.
    /// </summary>
    public partial class FTXmlSettingsReader : XmlOptionsReader, IAutoAttribDisplayOptionVisitor, IDrawingLayersOptionVisitor
    {
        public FTXmlSettingsReader(string fileName, Stream stream) : base(fileName, stream) { }
        /// <summary>
        /// The cast selects the IOption overload; without it, the call would bind to this same
        /// method and recurse without end.
        /// </summary>
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
        public void Visit(DrawingLayersOption option) { Visit((IOption)option); }
    }

    public partial class FTXmlSettingsWriter : XmlOptionsWriter, IAutoAttribDisplayOptionVisitor, IDrawingLayersOptionVisitor
    {
        /// <summary>
        /// All arguments are passed to XmlOptionsWriter unchanged.
        /// </summary>
        public FTXmlSettingsWriter(string fileName, Stream stream, XmlWriter writer, XmlWriterSettings settings, bool overwrite)
            : base(fileName, stream, writer, settings, overwrite) { }
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
        public void Visit(DrawingLayersOption option) { Visit((IOption)option); }
    }

    public partial class FTRegistrySettingsReader : RegistryOptionsReader, IAutoAttribDisplayOptionVisitor, IDrawingLayersOptionVisitor
    {
        /// <summary>
        /// Both registry classes take only a registry path and add nothing except the forwarding
        /// visits.
        /// </summary>
        public FTRegistrySettingsReader(string registryPath) : base(registryPath) { }
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
        public void Visit(DrawingLayersOption option) { Visit((IOption)option); }
    }

    public partial class FTRegistrySettingsWriter : RegistryOptionsWriter, IAutoAttribDisplayOptionVisitor, IDrawingLayersOptionVisitor
    {
        public FTRegistrySettingsWriter(string registryPathWithinHKCU) : base(registryPathWithinHKCU) { }
        public void Visit(AutoAttribDisplayOption option) { Visit((IOption)option); }
        public void Visit(DrawingLayersOption option) { Visit((IOption)option); }
    }
}
