using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// Converts ident codes to part numbers through the material information service, whose
    /// address and key come from the attribute "MaterialInformationServiceProd" ("uri|apikey"):
    /// GET partnumber?ident1=..&amp;ident2=.. with the key in the header "ApiKey".
    /// </summary>
    public static class MaterialInformationService
    {
        private static Uri serviceUri;
        private static string apiKey;

        /// <summary>
        /// The error of the last call, or null when it succeeded.
        /// </summary>
        public static Exception Exception { get; private set; }

        public static void Initialize(string uriString, string apikey)
        {
            serviceUri = new Uri(uriString.EndsWith("/") ? uriString : uriString + "/");
            apiKey = apikey;
            Exception = null;
        }

        /// <summary>
        /// The part number of the ident codes, or null when the service knows none or fails
        /// (the error is then kept in <see cref="Exception"/>).
        /// </summary>
        public static async Task<string> GetPartNumberFor(string identCode1, string identCode2)
        {
            try
            {
                if (serviceUri == null)
                    throw new InvalidOperationException("The material information service is not initialized.");
                string query = "partnumber?ident1=" + Uri.EscapeDataString(identCode1 ?? string.Empty);
                if (!string.IsNullOrEmpty(identCode2))
                    query += "&ident2=" + Uri.EscapeDataString(identCode2);
                Dictionary<string, string> headers = new Dictionary<string, string> { { "ApiKey", apiKey } };
                string partNumber = await ServiceClient.SendAsync("GET", new Uri(serviceUri, query), headers, null, null, CancellationToken.None).ConfigureAwait(false);
                Exception = null;
                partNumber = partNumber.Trim();
                return partNumber.Length == 0 ? null : partNumber;
            }
            catch (Exception ex)
            {
                Exception = ex;
                return null;
            }
        }
    }
}
