using Microsoft.Win32;

namespace GalriVia
{
    /// <summary>
    /// Opens a settings key for reading: the user's own (where the dialogs save their values),
    /// else the machine-wide one an installation may have written; null when neither holds it.
    /// </summary>
    public static class RegistryHelper
    {
        public static RegistryKey OpenSubKey(string name)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(name);
            return key ?? Registry.LocalMachine.OpenSubKey(name);
        }
    }
}
