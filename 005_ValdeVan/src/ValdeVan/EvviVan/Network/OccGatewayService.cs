using System;
using System.Collections.Generic;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// The sign-in side of the shop gateway (OCC): its bootstrapping address, asked with the
    /// secret, names the token endpoint where users sign in.
    /// </summary>
    public static class OccGatewayService
    {
        /// <summary>
        /// Where user names and passwords are exchanged for access tokens; null until initialized.
        /// </summary>
        public static Uri TokenEndpoint { get; private set; }

        /// <summary>
        /// The error of the last initialization, or null.
        /// </summary>
        public static Exception Exception { get; private set; }

        /// <summary>
        /// Asks the bootstrapping address for the token endpoint; false when that fails.
        /// </summary>
        public static bool Initialize(Uri bootstrappingUrl, string secret)
        {
            try
            {
                Dictionary<string, string> headers = new Dictionary<string, string> { { "X-Secret", secret } };
                string endpoint = ServiceClient.Send("GET", bootstrappingUrl, headers, null, null).Trim();
                TokenEndpoint = new Uri(bootstrappingUrl, endpoint);
                Exception = null;
                return true;
            }
            catch (Exception ex)
            {
                TokenEndpoint = null;
                Exception = ex;
                return false;
            }
        }
    }
}
