using System.Threading.Tasks;
using ValdeVan.EvviVan.Network;
using Xunit;

namespace Tests.Controls2
{
    public class ProductServiceTests
    {
        private const string Data = @"<ProductService>
  <Attribute name='MaterialInformationServiceProd'>{base}material|K-17</Attribute>
  <ApiKey>K-17</ApiKey>
  <Material ident1='VUVG-L10' ident2='M52' partNumber='8043703'/>
</ProductService>";

        /// <summary>
        /// The main window's ident-code lookup: the attribute service names the material service
        /// and its key ("uri|key"), which then gives the part number.
        /// </summary>
        [Fact]
        public async Task PartNumberOfIdentCodesComesFromTheMaterialService()
        {
            using (new ProductServiceServer(Data))
            {
                AttributeValueService.Initialize(t => t, t => t);
                string[] attribute = (await AttributeValueService.GetAttributeAsync("MaterialInformationServiceProd")).Split('|');
                MaterialInformationService.Initialize(attribute[0], attribute[1]);
                Assert.Equal("8043703", await MaterialInformationService.GetPartNumberFor("VUVG-L10", "M52"));
                Assert.Null(MaterialInformationService.Exception);

                // A wrong key is refused: no part number, and the error is kept for the message.
                MaterialInformationService.Initialize(attribute[0], "K-18");
                Assert.Null(await MaterialInformationService.GetPartNumberFor("VUVG-L10", "M52"));
                Assert.NotNull(MaterialInformationService.Exception);
            }
        }
    }
}
