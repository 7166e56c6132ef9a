/*
 * Checks that a folder read back through XMLInOut becomes a tree of pages. The test builds a
 * temporary folder holding pages in its root and in one subfolder, plus a text file, and reads it
 * with _f45a8_. It then checks the root's pages, its single child node and that node's parent
 * link, the symbol count and the last progress value. A folder that does not exist reads as null.
 * The temporary folder is deleted in the finally block, whether or not the asserts pass.
 */
using System.IO;
using GalriVia;
using Xunit;

namespace Tests.Library
{
    public class LibraryFolderTests
    {
        static void SavePage(string file, string description)
        {
            // The cast of null to FTKB picks the constructor overload. Only description is set,
            // and the read-back asserts compare against it.
            var circ = new FTCircuit((FTKB)null) { description = description };
            Assert.True(new XMLInOut(null)._f45cd_(file, circ, null, false, false));
        }

        /// <summary>
        /// A symbol library kept as a folder is read into a folder tree: its symbol files become
        /// pages (other files are passed over), a subfolder becomes a folder node below the root.
        /// </summary>
        [Fact]
        public void SymbolFolderIsReadIntoAFolderTree()
        {
            // A GUID in the name keeps repeated or parallel runs from sharing a folder.
            string root = Path.Combine(Path.GetTempPath(), "library-folder-" + System.Guid.NewGuid().ToString("N"));
            string sub = Path.Combine(root, "valves");
            Directory.CreateDirectory(sub);
            try
            {
                SavePage(Path.Combine(root, "pump.circ"), "Pump");
                SavePage(Path.Combine(sub, "valve.circ"), "Valve");
                SavePage(Path.Combine(sub, "coil.circ"), "Coil");
                File.WriteAllText(Path.Combine(root, "notes.txt"), "not a symbol");
                int symbols = 0;
                int last_progress = -1;
                // symbols is passed by ref and counts pages across the whole tree. The lambda
                // keeps only the last progress value reported.
                FTTreeNode tree = new XMLInOut(null)._f45a8_(root, v => last_progress = v, 3, ref symbols, null);

                Assert.Single(tree.Circuits);
                Assert.Equal("Pump", tree.Circuits[0].description);
                Assert.Single(tree._f40c4_);
                FTTreeNode folder = tree._f40c4_[0];
                Assert.Same(tree, folder.Parent);
                Assert.Equal(2, folder.Circuits.Count);
                // One page in the root plus two in the subfolder gives 3; notes.txt is not
                // counted.
                Assert.Equal(3, symbols);
                Assert.Equal(100, last_progress);
                Assert.Null(new XMLInOut(null)._f45a8_(Path.Combine(root, "missing"), null, 0, ref symbols, null));
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
