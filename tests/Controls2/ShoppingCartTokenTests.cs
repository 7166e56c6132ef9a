/*
 * Checks that the access-token cache file is shared between FoXShoppingCartReader instances only
 * when they use the same gateway. The gateway is set up once from the bootstrap URI with secret
 * S-9, matching Data. A first reader signs in and fills the cache. A second reader on the same
 * base URL loads the cache and is logged in. A third on another base URL is not.
 */
using System;
using System.IO;
using ValdeVan.EvviVan.Network;
using Xunit;

namespace Tests.Controls2
{
    public class ShoppingCartTokenTests
    {
        private const string Data = @"<ProductService>
  <Secret>S-9</Secret>
  <Client id='web'/>
  <Cart user='bo' code='7' name='Spares'><Entry partNumber='11' quantity='1'/></Cart>
</ProductService>";

        /// <summary>
        /// The access token is kept in the cache file: a later reader of the same gateway reads
        /// the cart without a new sign-in, a reader of another gateway does not take it over.
        /// </summary>
        [Fact]
        public void TokenCachedForTheSameGatewayOnly()
        {
            string cache = Path.Combine(Path.GetTempPath(), "h9-token-" + Guid.NewGuid().ToString("N"));
            using (var server = new ProductServiceServer(Data))
            {
                string baseUrl = "http://localhost:" + server.Port + "/occ/";
                Assert.True(OccGatewayService.Initialize(new Uri(baseUrl + "bootstrap"), "S-9"));
                var first = new FoXShoppingCartReader(new Uri(baseUrl), "shop", new[] { "app", "web" }) { TokenCacheFile = cache };
                // An empty password is refused before the valid one succeeds.
                Assert.False(first.Login(new OnlineShopCredentials("bo", "", false)));
                Assert.True(first.Login(new OnlineShopCredentials("bo", "pw", false)));

                var later = new FoXShoppingCartReader(new Uri(baseUrl), "shop", new[] { "web" }) { TokenCacheFile = cache };
                // Wait blocks until the cache is loaded, so IsLoggedIn is read after loading. This
                // reader lists only the "web" client, the id given in Data.
                later.SetupPersistentTokenCache().Wait();
                Assert.True(later.IsLoggedIn);
                Assert.Equal("Spares", later.GetShoppingCart(default(System.Threading.CancellationToken)).Result.Data.Name);

                // Same cache file, but the base path is /other/ instead of /occ/.
                var other = new FoXShoppingCartReader(new Uri("http://localhost:" + server.Port + "/other/"), "shop", new[] { "web" }) { TokenCacheFile = cache };
                other.SetupPersistentTokenCache().Wait();
                Assert.False(other.IsLoggedIn);
                Assert.False(other.GetShoppingCart(default(System.Threading.CancellationToken)).Result.IsSuccess);
            }
            File.Delete(cache);
        }
    }
}
