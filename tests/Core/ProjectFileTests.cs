/*
 * Builds a small project and checks that it survives a save to a .prj file and a read back through
 * XMLInOut. The project has a root node with one commented attribute, one folder with a second
 * text, and one page holding one valve with an attribute. The comparison goes field by field,
 * including IDs and the folder's parent link. The temporary folder is deleted in finally.
 */
using System.IO;
using System.Linq;
using GalriVia;
using Xunit;

namespace Tests.Core
{
    public class ProjectFileTests
    {
        [Fact]
        public void SavedProjectLoadsBackEqual()
        {
            string dir = Path.Combine(Path.GetTempPath(), "prjtest" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                FTProject prj = new FTProject();
                prj._f1d0e_ = true;
                FTTreeNode root = prj._f411e_;
                root.text = "Plant";
                // The third argument is kept as the attribute's comment, as the check on _f3831_
                // after loading shows.
                root._f40fc_("Customer", "ACME", "ordered 2024");
                FTTreeNode folder = new FTTreeNode(root) { text = "Hydraulics", _f2e6f_ = "Hydraulik" };
                root.AddFolder(folder);
                // The cast picks the FTKB constructor overload. The page's file name lies inside
                // the temporary folder.
                FTCircuit page = new FTCircuit((FTKB)null) { file_name = Path.Combine(dir, "pump.xml"), description = "Pump" };
                SydaRo valve = new SydaRo(FTObject.ObjectType.Component) { designation = "1V1" };
                valve.SetAttribute("Manufacturer", "X", "");
                page.Components.Add(valve);
                folder._f4113_(page);
                string file = Path.Combine(dir, "plant.prj");

                Assert.True(new XMLInOut(null).Save(file, prj, false, null));
                // A separate XMLInOut instance reads the file back, so nothing from the writer's
                // instance is reused.
                FTProject back = new XMLInOut(null).XMLReadProject(file);

                Assert.NotNull(back);
                Assert.True(back._f1d0e_);
                Assert.Equal(file, back.file_name);
                // Loaded objects are new instances, so identity is checked by ID. Assert.Same on
                // Parent checks that the child-to-parent link is rebuilt on load.
                Assert.Equal(root.ID, back._f411e_.ID);
                Assert.Equal("Plant", back._f411e_.text);
                Assert.Equal("ACME", back._f411e_.GetAttributeValue("Customer"));
                Assert.Equal("ordered 2024", back._f411e_._f3831_.Single().comment);
                FTTreeNode backFolder = back._f411e_._f40c4_.Single();
                Assert.Same(back._f411e_, backFolder.Parent);
                Assert.Equal("Hydraulics", backFolder.text);
                Assert.Equal("Hydraulik", backFolder._f2e6f_);
                FTCircuit backPage = backFolder.Circuits.Single();
                Assert.Equal(page.ID, backPage.ID);
                Assert.Equal("Pump", backPage.description);
                Assert.Equal(page.file_name, backPage.file_name);
                SydaRo backValve = backPage.Components.Single();
                Assert.Equal(valve.ID, backValve.ID);
                Assert.Equal("1V1", backValve.designation);
                Assert.Equal("X", backValve.GetAttributeValue("Manufacturer"));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
