/*
 * Builds small projects in memory and checks the page tree and the object browser drawn from it.
 * The first two tests add pages to the root node and to a folder under it, then check the walk
 * order, the counts and the lookups. The browser tests go through Browser(), which gives a tree of
 * one page and one component, and then select, rebuild and compare that tree with the page's
 * current contents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EvviVan;
using GalriVia;
using Xunit;

namespace Tests.Core
{
    public class ProjectTreeTests
    {
        [Fact]
        public void PagesOfFoldersAreWalkedDepthFirstAndFound()
        {
            FTProject prj = new FTProject();
            FTTreeNode root = prj._f411e_;
            FTTreeNode folder = new FTTreeNode(root) { text = "Hydraulics" };
            // AddFolder returns true when the folder is taken in; the later asserts depend on the
            // folder hanging under root.
            Assert.True(root.AddFolder(folder));
            FTCircuit p1 = new FTCircuit((FTKB)null) { file_name = "p1.xml" };
            FTCircuit p2 = new FTCircuit((FTKB)null) { file_name = "p2.xml" };
            FTCircuit p3 = new FTCircuit((FTKB)null) { file_name = "p3.xml" };
            // p2 goes into the folder before p1 goes into root, so the expected order further down
            // does not simply follow the order of adding.
            Assert.True(folder._f4113_(p2));
            Assert.True(root._f4113_(p1));
            Assert.True(folder._f4113_(p3));
            // Adding a page the folder already holds returns false, so the folder's count stays at
            // 2.
            Assert.False(folder._f4113_(p3));

            // Even though p2 was added first, the walk gives p1, p2, p3: the root's own page comes
            // before the pages of its folder.
            Assert.Equal(new[] { p1, p2, p3 }, root.Cast<FTCircuit>().ToArray());
            // The root's AllCircuits takes in the folder's pages, giving 1 + 2 = 3, while the
            // folder alone counts only its own 2.
            Assert.Equal(3, root.AllCircuits.Count);
            Assert.Equal(2, folder.AllCircuits.Count);
            // _f2361_ returns the node that directly holds the page: the folder for p3 and root
            // for p1.
            Assert.Same(folder, root._f2361_(p3));
            Assert.Same(root, root._f2361_(p1));
            // _f2cd1_ reaches pages in subfolders, so root finds p2 in its folder, but the folder
            // does not find p1, which sits above it.
            Assert.True(root._f2cd1_(p2));
            Assert.False(folder._f2cd1_(p1));
        }

        /// <summary>A page's catalogue language: its own, else its folders', else the program's.</summary>
        [Fact]
        public void CatalogueLanguageOfAPageIsItsFoldersElseTheProgramsOne()
        {
            FTProject prj = new FTProject();
            FTTreeNode folder = new FTTreeNode(prj._f411e_) { text = "Hydraulics" };
            Assert.True(prj._f411e_.AddFolder(folder));
            FTCircuit page = new FTCircuit((FTKB)null) { file_name = "p1.xml" };
            Assert.True(folder._f4113_(page));
            // When no node has a language set, the page falls back to SharedResources._f33b1_.
            Assert.Equal(SharedResources._f33b1_, page._f2e99_(prj));
            // The value is set on root and not on the page's own folder, yet it still reaches a
            // page one folder down.
            prj._f411e_._f218d_ = "EN";
            Assert.Equal("EN", page._f2e99_(prj));
        }

        /// <summary>
        /// TreeView.Nodes holds only the top level, so this walks every node recursively and yields
        /// each parent before its children.
        /// </summary>
        static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes)) yield return child;
            }
        }

        /// <summary>The object browser lists a cross reference that has no text box by its Reference attribute.</summary>
        [Fact]
        public void ACrossReferenceWithoutTextBoxIsListedByItsReference()
        {
            FTProject prj = new FTProject { file_name = "plant.lib" };
            FTCircuit page = new FTCircuit((FTKB)null) { file_name = "p1.circ" };
            Assert.True(prj._f411e_._f4113_(page));
            // The cross reference has ObjectType.NA and no text box, so the only thing the browser
            // can show for it is its Reference attribute.
            SydaRo cross = new SydaRo(FTObject.ObjectType.NA) { is_cross_reference_object = true };
            cross.SetAttribute("Reference", "=A1", null);
            page.Components.Add(cross);
            using (ProjectTreeView tree = new ProjectTreeView())
            {
                Assert.True(tree.UpdateTree(prj, ProjectTreeContent.CrossReferences, "", ObjectBrowserWindow._f21aa_.None));
                // The node is found by its displayed text, at whatever depth it sits.
                Assert.Contains(AllNodes(tree.Nodes), n => n.Text == "=A1");
            }
        }

        // a project of one page (p1.circ) holding a component -V1, shown in the object browser's tree
        static ProjectTreeView Browser(out FTCircuit page, out SydaRo comp)
        {
            FTProject prj = new FTProject { file_name = "plant.lib" };
            page = new FTCircuit((FTKB)null) { file_name = "p1.circ" };
            Assert.True(prj._f411e_._f4113_(page));
            comp = new SydaRo(FTObject.ObjectType.Component) { designation = "-V1" };
            page.Components.Add(comp);
            ProjectTreeView tree = new ProjectTreeView();
            // Content is limited to MainComponents, so the tree shows the component -V1 under its
            // page.
            Assert.True(tree.UpdateTree(prj, ProjectTreeContent.MainComponents, "", ObjectBrowserWindow._f21aa_.None));
            return tree;
        }

        [Fact]
        public void TheObjectBrowserSelectsAnObjectByItsId()
        {
            using (ProjectTreeView tree = Browser(out FTCircuit page, out SydaRo comp))
            {
                // Selection works by ID alone, and SelectedComponent must return the same instance
                // that was placed on the page.
                tree.SelectObject(comp.ID);
                Assert.Same(comp, tree.SelectedComponent);
            }
        }

        [Fact]
        public void TheObjectBrowserSelectsAPage()
        {
            using (ProjectTreeView tree = Browser(out FTCircuit page, out SydaRo comp))
            {
                tree.SelectCircuit(page);
                Assert.Same(page, tree.SelectedCircuit);
            }
        }

        [Fact]
        public void TheObjectBrowserFindsAPageByItsFileAlsoAfterARebuild()
        {
            using (ProjectTreeView tree = Browser(out FTCircuit page, out SydaRo comp))
            {
                // A bare file name is enough to find the page.
                Assert.True(tree.SelectCircuitByFile("p1.circ"));
                Assert.Same(page, tree.SelectedCircuit);

                // the component the selected page node stood under is replaced by another one
                page.Components.Remove(comp);
                page.Components.Add(new SydaRo(FTObject.ObjectType.Component) { designation = "-V2" });
                // The project is read back from the Tag of the first top level node, and the
                // rebuild also adds CrossReferences, yet the page stays selected.
                Assert.True(tree.UpdateTree((FTProject)tree.Nodes[0].Tag, ProjectTreeContent.MainComponents | ProjectTreeContent.CrossReferences, "", ObjectBrowserWindow._f21aa_.None));
                Assert.Same(page, tree.SelectedCircuit);
            }
        }

        [Fact]
        public void TheObjectBrowserTellsAComponentDeletedFromItsPage()
        {
            using (ProjectTreeView tree = Browser(out FTCircuit page, out SydaRo comp))
            {
                // HasMissingComponents compares the tree with the page as it is now; taking the
                // component off the page is enough to make it true, with no rebuild in between.
                Assert.False(tree.HasMissingComponents(tree.Nodes[0]));
                page.Components.Remove(comp);
                Assert.True(tree.HasMissingComponents(tree.Nodes[0]));
            }
        }
    }
}
