// Stand-in for regasm.exe, the .NET Framework's Assembly Registration Tool, which Windows keeps under
// %WINDIR%\Microsoft.Net\Framework(64)\v4.0.30319 and which RegisterPreviewHandler runs.
// "regasm [/codebase] PATH" reads the assembly's name from the file at PATH and records its
// registration under HKEY_LOCAL_MACHINE\SOFTWARE\RegAsm\<name> (values Assembly and, with /codebase,
// CodeBase = the full path); "regasm /u PATH" removes that key. Under Mono the registry lives in files
// (LocalMachine under $MONO_REGISTRY_PATH). Exit code 0 on success, 100 (as regasm) on any error.
using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace RegAsm
{
  static class Program
  {
    const string Root = @"SOFTWARE\RegAsm";

    static int Main(string[] args)
    {
      bool unregister = false, codebase = false;
      string path = null;
      foreach (string arg in args)
      {
        string opt = arg.ToLowerInvariant();
        if (opt == "/u" || opt == "/unregister") unregister = true;
        else if (opt == "/codebase") codebase = true;
        else path = arg;
      }
      try
      {
        if (path == null) throw new ArgumentException("No input file has been specified");
        path = Path.GetFullPath(path);
        AssemblyName name = AssemblyName.GetAssemblyName(path);
        if (unregister)
        {
          using (RegistryKey root = Registry.LocalMachine.CreateSubKey(Root))
            root.DeleteSubKeyTree(name.Name, false);
          Console.WriteLine("Types un-registered successfully");
        }
        else
        {
          using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Root + @"\" + name.Name))
          {
            key.SetValue("Assembly", name.FullName);
            if (codebase) key.SetValue("CodeBase", path);
          }
          Console.WriteLine("Types registered successfully");
        }
        return 0;
      }
      catch (Exception e)
      {
        Console.Error.WriteLine("RegAsm : error RA0000 : " + e.Message);
        return 100;
      }
    }
  }
}
