/*
 * Runs the online shop path against a local product service fed from the XML in Data. The
 * service's gateway attribute yields a cart reader. The reader signs in, writes the remembered
 * credentials to the registry and then fetches the user's cart. The token cache file and registry
 * path are set on the reader before login, so the run writes only to a fresh temporary file and a
 * test key. The finally block removes both.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using ValdeVan.EvviVan.Network;
using ValdeVan.EvviVan.ProductDataProvider;
using Xunit;

namespace Tests.Controls2
{
    public class OnlineShopTests
    {
        /// <summary>
        /// The Secret element repeats the last field of the gateway attribute, S-3. The cart of
        /// user ann holds the two entries the assertions check, in this order.
        /// </summary>
        private const string Data = @"<ProductService>
  <Attribute name='FoxOccGatewayProd'>{base}occ/|shop-de|web,app|{base}occ/bootstrap|S-3</Attribute>
  <Secret>S-3</Secret>
  <Client id='app'/>
  <Cart user='ann' code='0042' name='Press line' created='2026-03-01T08:00:00Z'>
    <Entry partNumber='8043703' type='VUVG-L10-M52' description='Solenoid valve' quantity='4' salesUnit='1'/>
    <Entry partNumber='156890' type='QS-8' description='Push-in fitting' quantity='20' salesUnit='10'/>
  </Cart>
</ProductService>";

        /// <summary>
        /// The shop gateway is set up from the product service's attribute; the user signs in with
        /// the credentials the login dialog hands on (remembered when asked), then the user's
        /// cart is read.
        /// </summary>
        [Fact]
        public void LoginAndShoppingBasketFromTheProductService()
        {
            using (new ProductServiceServer(Data))
            {
                // Result blocks the test thread on the asynchronous factory. ErrorMessage is
                // passed so that a failed lookup reports its reason.
                ApiResult<FoXShoppingCartReader> result = ProductDataReaderFactory.GetFoXShoppingCartReader().Result;
                Assert.True(result.IsSuccess, result.ErrorMessage);
                FoXShoppingCartReader reader = result.Data;
                // A new GUID per run keeps a token cached by an earlier run from being picked up.
                reader.TokenCacheFile = Path.Combine(Path.GetTempPath(), "h9-occtoken-" + Guid.NewGuid().ToString("N"));
                reader.RegistryPath = "SOFTWARE\\Zallevia\\Tests\\OnlineShop";
                try
                {
                    // The third argument asks for the credentials to be remembered. Loading them
                    // back from RegistryPath below proves they were written there.
                    Assert.True(reader.Login(new OnlineShopCredentials("ann", "secret", true)));
                    var remembered = new OnlineShopCredentials();
                    remembered.LoadCredentials(reader.RegistryPath);
                    Assert.Equal("ann", remembered.Username);
                    Assert.True(remembered.RememberCredentials);

                    ProductList basket = reader.GetShoppingCart(CancellationToken.None).Result.Data;
                    Assert.Equal("0042", basket.ID);
                    Assert.Equal("Press line", basket.Name);
                    Assert.Equal(new[] { "8043703", "156890" }, basket.Products.Select(p => p.PartNumber));
                    // The second entry has quantity 20 and salesUnit 10, so Quantity is the plain
                    // quantity attribute, not multiplied by the sales unit.
                    Assert.Equal(20, basket.Products[1].Quantity);
                }
                finally
                {
                    File.Delete(reader.TokenCacheFile);
                    // The false argument keeps DeleteSubKeyTree from throwing when the key was
                    // never created.
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(reader.RegistryPath, false);
                }
            }
        }
    }
}
