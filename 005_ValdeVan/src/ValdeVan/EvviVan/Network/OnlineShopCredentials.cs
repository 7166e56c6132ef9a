using System;
using Microsoft.Win32;

namespace ValdeVan.EvviVan.Network
{
    /// <summary>
    /// User name and password for the online shop, remembered under a registry path of the
    /// current user (values ShopUsername, ShopPassword) when the user asks for it.
    /// </summary>
    public class OnlineShopCredentials
    {
        private const string UsernameValue = "ShopUsername";
        private const string PasswordValue = "ShopPassword";

        public OnlineShopCredentials()
        {
        }

        public OnlineShopCredentials(string username, string password, bool rememberCredentials)
        {
            Username = username;
            Password = password;
            RememberCredentials = rememberCredentials;
        }

        public string Username { get; set; }

        public string Password { get; set; }

        public bool RememberCredentials { get; set; }

        /// <summary>
        /// Reads stored credentials; with none stored the fields stay empty and
        /// RememberCredentials false.
        /// </summary>
        public void LoadCredentials(string registryPath)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey(registryPath)))
            {
                Username = key?.GetValue(UsernameValue) as string ?? string.Empty;
                Password = key?.GetValue(PasswordValue) as string ?? string.Empty;
            }
            RememberCredentials = Username.Length > 0;
        }

        public void SaveCredentials(string registryPath)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SubKey(registryPath)))
            {
                key.SetValue(UsernameValue, Username ?? string.Empty);
                key.SetValue(PasswordValue, Password ?? string.Empty);
            }
        }

        public static void DeleteCredentials(string registryPath)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SubKey(registryPath), true))
            {
                if (key == null)
                    return;
                key.DeleteValue(UsernameValue, false);
                key.DeleteValue(PasswordValue, false);
            }
        }

        /// <summary>
        /// The path below HKEY_CURRENT_USER, with or without that root written in front.
        /// </summary>
        private static string SubKey(string registryPath)
        {
            string path = registryPath.Trim('\\');
            int root = path.IndexOf('\\');
            if (root > 0 && path.StartsWith("HKEY_CURRENT_USER", StringComparison.OrdinalIgnoreCase))
                path = path.Substring(root + 1);
            return path;
        }
    }
}
