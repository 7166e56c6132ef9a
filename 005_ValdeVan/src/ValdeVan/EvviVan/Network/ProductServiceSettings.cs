using System;
using Microsoft.Win32;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// Where the online product service is reached: the value "Url" under
    /// HKCU\SOFTWARE\Zallevia\ProductService, else the service on this machine.
    /// </summary>
    public static class ProductServiceSettings
    {
        public const string RegistryKey = "SOFTWARE\\Zallevia\\ProductService";

        public const string DefaultUrl = "http://localhost:8731/";

        /// <summary>
        /// Base address of the attribute service, always ending with a slash.
        /// </summary>
        public static Uri ServiceUri
        {
            get
            {
                string url = null;
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKey))
                {
                    if (key != null)
                        url = key.GetValue("Url") as string;
                }
                if (string.IsNullOrWhiteSpace(url))
                    url = DefaultUrl;
                if (!url.EndsWith("/"))
                    url += "/";
                return new Uri(url);
            }
        }
    }
}
