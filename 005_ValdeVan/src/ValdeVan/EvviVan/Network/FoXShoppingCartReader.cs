using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using ValdeVan.EvviVan.ProductDataProvider;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// Reads the user's shopping cart from the shop gateway (OCC). The user signs in at the
    /// token endpoint of <see cref="OccGatewayService"/> (password grant, one of the client ids);
    /// the access token is kept in a file so that a later session needs no new sign-in.
    /// Cart: GET {gateway}/{baseSiteId}/users/current/carts/current with the bearer token.
    /// </summary>
    public class FoXShoppingCartReader : IProductDataReader
    {
        private readonly Uri occGatewayUrl;
        private readonly string baseSiteId;
        private readonly string[] clientIds;
        private string accessToken;
        private DateTime tokenExpiresUtc;

        public FoXShoppingCartReader(Uri occGatewayUrl, string baseSiteId, string[] sapClientIds)
        {
            this.occGatewayUrl = occGatewayUrl;
            this.baseSiteId = baseSiteId;
            this.clientIds = sapClientIds;
            RegistryPath = "SOFTWARE\\Zallevia\\FluidDrawP6\\OnlineShop";
            TokenCacheFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "Zallevia", "FluidDrawP6", "occtoken.cache");
        }

        /// <summary>
        /// Where remembered credentials are kept (below HKEY_CURRENT_USER).
        /// </summary>
        public string RegistryPath { get; set; }

        /// <summary>
        /// File of the persistent token cache.
        /// </summary>
        public string TokenCacheFile { get; set; }

        /// <summary>
        /// True while an access token that has not expired is held.
        /// </summary>
        public bool IsLoggedIn
        {
            get { return accessToken != null && DateTime.UtcNow < tokenExpiresUtc; }
        }

        /// <summary>
        /// Takes over a token of this gateway from the cache file, if one is there and valid.
        /// </summary>
        public Task SetupPersistentTokenCache()
        {
            return Task.Run(() =>
            {
                if (!File.Exists(TokenCacheFile))
                    return;
                string[] fields = File.ReadAllText(TokenCacheFile).Trim().Split('\t');
                DateTime expires;
                if (fields.Length == 3 && fields[0] == occGatewayUrl.AbsoluteUri
                    && DateTime.TryParse(fields[2], CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out expires)
                    && DateTime.UtcNow < expires)
                {
                    accessToken = fields[1];
                    tokenExpiresUtc = expires;
                }
            });
        }

        /// <summary>
        /// Signs in with the credentials; true when a token was issued. The token goes to the
        /// cache file, and the credentials are remembered when asked for.
        /// </summary>
        public bool Login(OnlineShopCredentials credentials)
        {
            if (OccGatewayService.TokenEndpoint == null)
                return false;
            foreach (string clientId in clientIds)
            {
                string body = "grant_type=password&client_id=" + Uri.EscapeDataString(clientId.Trim())
                    + "&username=" + Uri.EscapeDataString(credentials.Username ?? string.Empty)
                    + "&password=" + Uri.EscapeDataString(credentials.Password ?? string.Empty);
                string answer;
                try
                {
                    answer = ServiceClient.Send("POST", OccGatewayService.TokenEndpoint, null, body, "application/x-www-form-urlencoded");
                }
                catch (WebException)
                {
                    continue;
                }
                IDictionary<string, object> token = (IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(answer);
                accessToken = (string)token["access_token"];
                tokenExpiresUtc = DateTime.UtcNow.AddSeconds(Convert.ToDouble(token["expires_in"], CultureInfo.InvariantCulture));
                Directory.CreateDirectory(Path.GetDirectoryName(TokenCacheFile));
                File.WriteAllText(TokenCacheFile, occGatewayUrl.AbsoluteUri + "\t" + accessToken + "\t" + tokenExpiresUtc.ToString("o", CultureInfo.InvariantCulture));
                if (credentials.RememberCredentials)
                    credentials.SaveCredentials(RegistryPath);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reads the current cart; without a valid token the login dialog is shown on the parent
        /// first. Null when the user cancels the login.
        /// </summary>
        public ProductList ReadProductList(Control parent)
        {
            if (!IsLoggedIn && OnlineShopLoginDialog.DoLogin(parent, RegistryPath, Login) != DialogResult.OK)
                return null;
            ApiResult<ProductList> cart = GetShoppingCart(CancellationToken.None).GetAwaiter().GetResult();
            if (!cart.IsSuccess)
                throw new InvalidOperationException(cart.ErrorMessage);
            return cart.Data;
        }

        /// <summary>
        /// The current cart of the signed-in user as a product list.
        /// </summary>
        public async Task<ApiResult<ProductList>> GetShoppingCart(CancellationToken cancellationToken)
        {
            if (!IsLoggedIn)
                return ApiResult<ProductList>.CreateErrorResult("Not logged in to the online shop.");
            try
            {
                Uri uri = new Uri(occGatewayUrl, Uri.EscapeDataString(baseSiteId) + "/users/current/carts/current");
                Dictionary<string, string> headers = new Dictionary<string, string> { { "Authorization", "Bearer " + accessToken } };
                string answer = await ServiceClient.SendAsync("GET", uri, headers, null, null, cancellationToken).ConfigureAwait(false);
                return ApiResult<ProductList>.CreateSuccessResult(ToProductList((IDictionary<string, object>)new JavaScriptSerializer().DeserializeObject(answer)));
            }
            catch (Exception ex)
            {
                return ApiResult<ProductList>.CreateErrorResult(ex.Message);
            }
        }

        private static ProductList ToProductList(IDictionary<string, object> cart)
        {
            ProductList list = new ProductList
            {
                ID = Text(cart, "code"),
                Name = Text(cart, "name"),
                Creator = Text(cart, "user"),
                Description = Text(cart, "description"),
            };
            string created = Text(cart, "created");
            if (created != null)
                list.DateTime = DateTime.Parse(created, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            object entries;
            if (cart.TryGetValue("entries", out entries) && entries is IEnumerable)
            {
                foreach (IDictionary<string, object> entry in (IEnumerable)entries)
                {
                    list.Products.Add(new ProductData
                    {
                        PartNumber = Text(entry, "partNumber"),
                        Order = Text(entry, "partNumber"),
                        OrderCode = Text(entry, "orderCode"),
                        Type = Text(entry, "type"),
                        Description = Text(entry, "description"),
                        SalesUnit = Text(entry, "salesUnit"),
                        Quantity = entry.ContainsKey("quantity") ? Convert.ToDouble(entry["quantity"], CultureInfo.InvariantCulture) : 0,
                    });
                }
            }
            return list;
        }

        private static string Text(IDictionary<string, object> values, string name)
        {
            object value;
            return values.TryGetValue(name, out value) && value != null ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;
        }
    }
}
