using System;
using System.Threading;
using System.Threading.Tasks;
using ValdeVan.EvviVan.Network;

namespace ValdeVan.EvviVan.ProductDataProvider
{
	/// <summary>
	/// Creation of instances of classes that read product data from web-services or databases.
	/// </summary>
	public abstract class ProductDataReaderFactory
	{
        /// <summary>
        /// Holds only a successful result, and failures are returned uncached so a later call
        /// retries. Staging and production share this field, so the first successful call decides
        /// the gateway for all later calls.
        /// </summary>
        private static ApiResult<FoXShoppingCartReader> fixDataCache;

        /// <summary>
        /// Connect to the FoXShop backend and create the corresponding product data reader
        /// </summary>
        public static async Task<ApiResult<FoXShoppingCartReader>> GetFoXShoppingCartReader(bool useStaging = false, CancellationToken cancellationToken = new CancellationToken())
        {
            try
            {
                if (fixDataCache == null)
                {
                    // Continuations need no UI context, so they are not marshalled back to the
                    // caller's thread.
                    var response = await SetupFoXShoppingCartReader(useStaging ? "FoxOccGatewayTest" : "FoxOccGatewayProd", cancellationToken).ConfigureAwait(false);
                    if (!response.IsSuccess)
                    {
                        return response;
                    }
                    fixDataCache = response;
                }
                return fixDataCache;
            }
            catch (Exception ex)
            {
                // Callers always receive an ApiResult here, never an exception.
                return ApiResult<FoXShoppingCartReader>.CreateErrorResult("Internal error in GetFoXShoppingCartReader: " + ex.Message);
            }
        }

        /// <summary>
        /// Creates a IProductDataReader to access data in Festos online shop.
        /// </summary>
        /// <param name="registryPath">Registry path, e.g. ...\Software\ValdeVan\FluidDraw\WizardOptions.</param>
        /// <returns>Instance of the reader.</returns>
        [Obsolete("This reader targets the old Zallevia online shop (pre 2022), which no longer exists.")]
        public static IProductDataReader CreateOnlineReader(string registryPath)
		{
			return new OnlineShoppingBasketReader(registryPath);
		}

		/// <summary>
		/// Creates a IProductDataReader to access data in Festos online shop
		/// but with a mock for the web access.
		/// </summary>
		/// <param name="registryPath">Registry path, e.g. ...\Software\ValdeVan\FluidDraw\WizardOptions.</param>
		/// <returns>Instance of the reader.</returns>
		public static IProductDataReader CreateOnlineReaderWithMock(string registryPath)
		{
			IProductDataReader reader = CreateOnlineReader(registryPath);
			// The cast yields null for any other reader type, and such a reader is returned
			// without the mock.
			OnlineShoppingBasketReader onlineReader = reader as OnlineShoppingBasketReader;
			if (onlineReader != null)
			{
				onlineReader.WebAccess = new MockOnlineShopWebAccess();
			}
			return reader;
		}

		/// <summary>
		/// Creates a reader to access data from a database using its own search forms.
		/// </summary>
		/// <returns>Instance of the reader.</returns>
		[Obsolete("We no longer support the old offline catalog due to security concerns. See #1485")]
		public static IOfflineProductDataReader CreateOfflineReader()
		{
			return new OfflineShoppingBasketReader();
		}

        #region Private methods

        private static async Task<ApiResult<FoXShoppingCartReader>> SetupFoXShoppingCartReader(string attribute, CancellationToken cancellationToken)
        {
            try
            {
                var urlsResponse = await AttributeValueService.GetAttributeValue(attribute, cancellationToken).ConfigureAwait(false);
                if (!urlsResponse.IsSuccess)
                {
                    return ApiResult<FoXShoppingCartReader>.CreateErrorResult(urlsResponse.ErrorMessage);
                }

                // The attribute value holds five '|'-separated fields: gateway URL, base site id,
                // comma-separated client ids, bootstrapping URL and secret. For example, a third
                // field "c1,c2" gives two client ids. Fewer than five fields make the indexing
                // throw, and the catch below turns that into an error result.
                var urls = urlsResponse.Data.Split(new char[] { '|' });
                var occgatewayurl = new Uri(urls[0]);
                var baseSiteId = urls[1];
                var sapClientIds = urls[2];

                var boostrappingurl = new Uri(urls[3]);
                var secret = urls[4];
                // The gateway service is initialised before any reader is built.
                if (!OccGatewayService.Initialize(boostrappingurl, secret)) return ApiResult<FoXShoppingCartReader>.CreateErrorResult("Initialization of the OCC gateway service failed.");

                var sapClientIdList = sapClientIds.Split(new char[] { ',' });

                var reader = new FoXShoppingCartReader(occgatewayurl, baseSiteId, sapClientIdList);
                if (reader != null)
                {
                    // The token cache is set up before the reader is returned and cached.
                    await reader.SetupPersistentTokenCache().ConfigureAwait(false);
                }
                return ApiResult<FoXShoppingCartReader>.CreateSuccessResult(reader);
            }
            catch (Exception ex)
            {
                return ApiResult<FoXShoppingCartReader>.CreateErrorResult("Internal error in SetupFoXShoppingCartReader: " + ex.Message);
            }
        }

        #endregion
    }
}
