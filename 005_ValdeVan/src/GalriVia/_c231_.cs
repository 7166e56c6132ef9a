using Microsoft.Win32;

namespace GalriVia
{
    /// <summary>
    /// Opens a key of the machine-wide registry in which installed programs (such as the
    /// product catalogue) record themselves: the native view first, then the 32-bit one;
    /// null when neither holds it.
    /// </summary>
    public static class _c231_
    {
        public static RegistryKey OpenSubKey(string name)
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(name);
            if (key != null) return key;
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            {
                return baseKey.OpenSubKey(name);
            }
        }
    }
}
