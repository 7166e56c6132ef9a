using System.IO;
using System.Xml;
using ValdeVan.EvviVan.Config.Base.IO.Export;
using ValdeVan.EvviVan.Config.Base.IO.Import;

namespace GalriVia.Options
{
    /// <summary>
    /// The settings readers and writers of the program: the base ones of the options
    /// framework, extended (in further parts) by the visits of the program's own option types.
    /// </summary>
    public partial class FTXmlSettingsReader : XmlOptionsReader
    {
        public FTXmlSettingsReader(string fileName, Stream stream) : base(fileName, stream) { }
    }

    public partial class FTXmlSettingsWriter : XmlOptionsWriter
    {
        public FTXmlSettingsWriter(string fileName, Stream stream, XmlWriter writer, XmlWriterSettings settings, bool overwrite)
            : base(fileName, stream, writer, settings, overwrite) { }
    }

    public partial class FTRegistrySettingsReader : RegistryOptionsReader
    {
        public FTRegistrySettingsReader(string registryPath) : base(registryPath) { }
    }

    public partial class FTRegistrySettingsWriter : RegistryOptionsWriter
    {
        public FTRegistrySettingsWriter(string registryPathWithinHKCU) : base(registryPathWithinHKCU) { }
    }
}
