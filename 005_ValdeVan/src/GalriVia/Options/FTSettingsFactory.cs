/*
 * Supplies settings readers and writers for XML files, XML streams, XML writers and the registry.
 * Each method only constructs an FTXmlSettingsReader, FTXmlSettingsWriter,
 * FTRegistrySettingsReader or FTRegistrySettingsWriter and passes its arguments along. The XML
 * writer takes a file name, stream, writer, writer settings and overwrite flag, and each method
 * fills the slots it does not use with null or false.
 */
using ValdeVan.EvviVan.Config.Base;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;

using System.IO;
using System.Xml;

namespace GalriVia.Options
{
    public class FTSettingsFactory : _c32d_
    {
        public override _f3a2d_ ReadFromXmlFile(string fileName)
        {
            return new FTXmlSettingsReader(fileName, null);
        }
        public override _f3a2d_ ReadFromXmlStream(Stream stream)
        {
            return new FTXmlSettingsReader(null, stream);
        }
        public override _f3a2e_ WriteToXmlStream(Stream stream, XmlWriterSettings settings)
        {
            return new FTXmlSettingsWriter(null, stream, null, settings, false);
        }
        public override _f3a2e_ WriteToXmlStream(Stream stream)
        {
            // Unlike the overload that takes settings, this one always produces indented output.
            XmlWriterSettings settings = new XmlWriterSettings() { Indent = true };
            return new FTXmlSettingsWriter(null, stream, null, settings, false);
        }
        public override _f3a2e_ WriteToXmlWriter(XmlWriter writer)
        {
            return new FTXmlSettingsWriter(null, null, writer, null, false);
        }
        public override _f3a2e_ WriteToXmlFile(string fileName, bool overwrite)
        {
            return new FTXmlSettingsWriter(fileName, null, null, null, overwrite);
        }
        public override _f3a2d_ ReadFromRegistry(string registryPath)
        {
            return new FTRegistrySettingsReader(registryPath);
        }
        public override _f3a2e_ WriteToRegistry(string registryPathWithinHKCU)
        {
            return new FTRegistrySettingsWriter(registryPathWithinHKCU);
        }
    }
}
