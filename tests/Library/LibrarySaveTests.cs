using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Xunit;
using static Tests.MainWindow.MainWindowRun;

namespace Tests.Library
{
    /// <summary>The library window's "save as component library", run in the program started through Program.Main.</summary>
    [Collection("MainWindow")]
    [Trait("Run", "ProgramStart")]
    public class LibrarySaveTests
    {
        // an old circuit file of one component with a pneumatic connector, plain or compressed
        static void OldCircuitFile(string file, string kind, bool compressed)
        {
            const int u = 1024;
            string records = "EXT\n" +
                $"{kind} O0 {10 * u} {10 * u} {30 * u} {20 * u} 0 0 0\n" +
                $"PConnection O1 {28 * u} {13 * u} {32 * u} {17 * u} 0 0 0\n" +
                "0 0 0 # 0 0\n" +
                "gate1 0 0 1\n";
            using (FileStream fs = File.Create(file))
            {
                byte[] head = Encoding.ASCII.GetBytes("FluidDraw Schaltkreis4 Version 4 0 0 0 0 0\n" + (compressed ? "COMPRESS\n" : records));
                fs.Write(head, 0, head.Length);
                byte[] block = compressed ? Tests.Controls2.LegacyCircuitFileTests.Block(records) : new byte[0];
                fs.Write(block, 0, block.Length);
            }
        }

        static string[] Kinds(FTProject lib)
        {
            return lib._f411e_.Cast<FTCircuit>().SelectMany(p => p.Components).Select(c => c._f33b3_).OrderBy(k => k).ToArray();
        }

        /// <summary>
        /// A library folder of two old circuit files (one plain, one compressed), saved through
        /// "save as component library": the library file lists both pages, and both the library
        /// file and the folder (whose pages the save wrote over) open again with their components.
        /// </summary>
        [Fact]
        public void LibraryFolderSavedAsComponentLibraryOpensAgainWhole()
        {
            string folder = TempFolder(), target = TempFolder();
            string lib = Path.Combine(target, "parts.lib");
            OldCircuitFile(Path.Combine(folder, "valve.ct"), "Valve", false);
            OldCircuitFile(Path.Combine(folder, "cylinder.ct"), "Cylinder", true);
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    FTProject opened = library._f11e4_(folder);
                    Assert.Equal(new[] { "Cylinder", "Valve" }, Kinds(opened));

                    var save = Drive<Form>(dlg =>
                    {
                        FileDialog file_dlg = (FileDialog)Get<CommonDialog>(dlg, "owner");
                        ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(file_dlg)).Text = lib;
                        ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(file_dlg)).PerformClick();
                    }, 60, f => f.GetType().FullName.EndsWith("DialogForm"));
                    Call(library, "_f12de_", null, EventArgs.Empty);
                    Assert.Single(save);

                    Assert.Equal(new[] { "Cylinder", "Valve" }, Kinds(library._f11e4_(lib)));
                    Assert.Equal(new[] { "Cylinder", "Valve" }, Kinds(library._f11e4_(folder)));
                });
            }
            finally
            {
                Directory.Delete(folder, true);
                Directory.Delete(target, true);
            }
        }

        /// <summary>
        /// A changed library file whose folder is gone when it is saved (closing its tab, the
        /// library's save) is not taken as saved: it stays marked changed and a message says so.
        /// </summary>
        [Fact]
        public void LibraryThatCannotBeWrittenStaysChangedAndSaysSo()
        {
            string target = TempFolder();
            string lib = Path.Combine(target, "parts.lib");
            FTProject made = new FTProject();
            Assert.True(made._f411e_._f4113_(new FTCircuit((FTKB)null) { file_name = Path.Combine(target, "valve.circ") }));
            Assert.True(new XMLInOut(null).Save(lib, made, false, null));
            try
            {
                Run(frame =>
                {
                    LibraryWindow library = frame.LibraryWindow;
                    FTProject opened = library._f11e4_(lib);
                    Assert.False(opened._f0_);
                    opened.file_name = Path.Combine(target, "gone", "parts.lib");
                    opened._f2c30_ = true;
                    var asked = AnswerMessageBox(DialogResult.OK, 30);
                    Assert.False((bool)Call(library, "_f12bd_", opened));
                    Assert.True(opened._f2c30_);
                    Assert.Single(asked);
                });
            }
            finally
            {
                Directory.Delete(target, true);
            }
        }
    }
}
