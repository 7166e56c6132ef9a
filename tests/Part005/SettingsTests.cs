/*
 * Writes three options through FTSettingsFactory into a memory stream and resets them. It reads
 * them back together with an option the stream never held, showing that written values return and
 * that a missing option keeps its own value.
 */
using System.Collections.Generic;
using System.IO;
using GalriVia.Options;
using ValdeVan.EvviVan.Config.Base;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;
using Xunit;

namespace Tests.Part005
{
    public class SettingsTests
    {
        [Fact]
        public void OptionsSavedThroughTheSettingsFactoryReadBack()
        {
            FileStateListOption<DatabaseState> bases = new FileStateListOption<DatabaseState>("DataBases");
            bases.Value = new List<DatabaseState> { new DatabaseState { FileName = "a.db" }, new DatabaseState { FileName = "b.db" } };
            DoubleOption size = new DoubleOption("DimensionFontSize", 3.5) { Value = 2.25 };
            BoolOption warn = new BoolOption("OpenCommonLibraryWarning", true) { Value = false };
            _c32d_ factory = new FTSettingsFactory();
            // stream.ToArray below copies the written bytes, so the reader starts at position 0
            // whatever state the writer leaves the stream in.
            MemoryStream stream = new MemoryStream();
            using (_f3a2e_ writer = factory.WriteToXmlStream(stream))
                new OptionsCollection(new IOption[] { bases, size, warn }).WriteTo(writer);

            // Reset before reading, so the assertions can pass only through values read from the
            // stream.
            bases.Reset();
            size.Reset();
            warn.Reset();
            // Not in the stream, so reading leaves it at "keep".
            StringOption missing = new StringOption("LastSelectedDataBase", "keep");
            using (_f3a2d_ reader = factory.ReadFromXmlStream(new MemoryStream(stream.ToArray())))
                new OptionsCollection(new IOption[] { bases, size, warn, missing }).ReadFrom(reader);

            Assert.Equal(new[] { "a.db", "b.db" }, bases.FileNames);
            Assert.Equal(2.25, size.Value);
            Assert.False(warn.Value);
            Assert.Equal("keep", missing.Value);
        }
    }
}
