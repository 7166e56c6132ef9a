/*
 * Builds an options page description, writes it as an XML node and checks where the attributes and
 * the header, body and footer elements end up. It then evaluates DialogCondition expressions
 * against an OptionsCollection of a bool option and a string option, changing the option values
 * between calls.
 */
using System.Xml;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.OptionsPage;
using ValdeVan.EvviVan.Config.Base.OptionsPageBuilder;
using Xunit;

namespace Tests.Part005
{
    public class OptionsPageTests
    {
        [Fact]
        public void PageDescriptionIsBuiltAndConditionsReadItsOptions()
        {
            Page page = new Page("events") { DisplayName = "~TabEventHandlers", Columns = 6 };
            page.AddStyle(new Style { Ident = "header" });
            page.Body.Text = "~TabEventHandlers";
            page.Body.Style.Ident = "header";
            page.Body.AddRow().AddCell("Events");
            page.Footer.AddRow().AddCell("ShowGrid");

            // A header with no content gives no page-header element. In the body, the style comes
            // first and then the rows, and each cell's text becomes its ident attribute.
            XmlNode node = page.CreateXmlNode(false);

            Assert.Equal("page", node.Name);
            Assert.Equal("6", node.Attributes["columns"].Value);
            Assert.Null(node.SelectSingleNode("page-header"));
            XmlNode body = node.SelectSingleNode("page-body");
            Assert.Equal("style", body.FirstChild.Name);
            Assert.Equal("header", body.FirstChild.Attributes["ident"].Value);
            Assert.Equal("Events", body.SelectSingleNode("row/cell").Attributes["ident"].Value);
            Assert.Equal("ShowGrid", node.SelectSingleNode("page-footer/row/cell/@ident").Value);

            BoolOption grid = new BoolOption("ShowGrid", true);
            StringOption unit = new StringOption("Unit", "mm");
            OptionsCollection options = new OptionsCollection(new IOption[] { grid, unit });
            // With the grid on and the unit "mm" this holds. Setting the unit to "INCH" makes it
            // fail, so the inch comparison ignores case.
            DialogCondition condition = DialogCondition.Create("Events", "ShowGrid AND !Unit:inch");
            Assert.True(condition.MeetsCriteria(options));
            unit.Value = "INCH";
            Assert.False(condition.MeetsCriteria(options));
            // The unit is now "INCH", so the OR can hold only through ShowGrid:false. An
            // indeterminate grid therefore meets false although its value stays true.
            grid.Indeterminate = true;
            Assert.True(DialogCondition.Create("Events", "ShowGrid:false OR Unit:mm").MeetsCriteria(options));
        }
    }
}
