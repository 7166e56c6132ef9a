/*
 * Registers a preview handler DLL as a COM shell extension by running the .NET Framework
 * regasm.exe tool as a child process. Main looks for the DLL in the 32-bit Common Program Files
 * folder, then the native Common Program Files folder, then the working directory. It always
 * unregisters the DLL first and registers it again only if that step exited with code zero. The
 * regasm build matches the operating system: the Framework64 tree on 64-bit Windows and the
 * Framework tree otherwise, taking the newest version folder that holds regasm.exe. When
 * unregistering fails and the process lacks administrator rights, the program relaunches itself
 * through the runas verb so that an elevated copy repeats the steps.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using Microsoft.Win32;

namespace RegisterPreviewHandler
{
  class Register
  {
    // Helper method to execute Regasm
    public static bool Register32(string reg_ass_path)
    {
      // /codebase makes regasm record the DLL's file location in the registry, so the class can be
      // loaded from that path; the quotes keep a path with spaces as one argument.
      string args = "/codebase" + " \"" + reg_ass_path + "\"";
      return Execute(FindRegAsm32(), args);
    }
    // Helper method to execute Regasm
    public static bool Register64(string reg_ass_path)
    {
      string args = "/codebase" + " \"" + reg_ass_path + "\"";
      return Execute(FindRegAsm64(), args);
    }
    // unregister assembly
    public static bool Unregister32(string reg_ass_path)
    {
      // /u removes the registry entries that registering with the same regasm build wrote.
      string args = "/u " + "\"" + reg_ass_path + "\"";
      return Execute(FindRegAsm32(), args);
    }
    // unregister assembly
    public static bool Unregister64(string assemblyPath)
    {
      string args = "/u " + "\"" + assemblyPath + "\"";
      return Execute(FindRegAsm64(), args);
    }

    /// <summary>
    /// Despite its parameter name, the first argument is the path of the executable to run; the
    /// result is true only when the child exits with code 0.
    /// </summary>
    private static bool Execute(string reg_ass_path, string args)
    {
      Process p = new Process
      {
        StartInfo =
        {
          // Redirect the output stream of the child process.
          FileName = reg_ass_path,
          Arguments = args,
          UseShellExecute = false,
          RedirectStandardOutput = true,
          RedirectStandardError = true,
          CreateNoWindow = true
        }
      };
      p.Start();
      p.WaitForExit();

      // Both redirected streams are read and discarded, so only the exit code decides the result.
      p.StandardOutput.ReadToEnd();
      p.StandardError.ReadToEnd();
      return p.ExitCode == 0;
    }

    private static string FindRegAsm32()
    {
      return FindRegAsm("Framework");
    }
    private static string FindRegAsm64()
    {
      return FindRegAsm("Framework64");
    }
    private static string FindRegAsm(string frm_dir)
    {
      // Builds one candidate such as %WINDIR%\Microsoft.Net\Framework64\v4.0.30319\regasm.exe per
      // "v*" folder; sorted descending as strings, v4.0.30319 comes before v2.0.50727, so the
      // highest version folder that has regasm.exe is returned.
      string regasm_path =
        Directory.GetDirectories(
            // Source directory
            Path.Combine(Environment.ExpandEnvironmentVariables("%WINDIR%"), @"Microsoft.Net", frm_dir),
            // Search for entries that start with "v"
            "v*",
            // Just the top Directory, not the subdirectories
            SearchOption.TopDirectoryOnly)
        // Select the entire qualified path
        .Select(c => Path.Combine(c, "regasm.exe"))
        // Convert the IEnumerable into an array
        .ToArray()
        // Sort in descending order
        .OrderByDescending(s => s)
        // Remove entries that don't have a regasm.exe
        .Where(File.Exists)
        // Select the first entry, or null if none exists
        .FirstOrDefault();
      WriteLog(frm_dir + " found in " + regasm_path + ".\n");
      return regasm_path;
    }
    /// <summary>
    /// Any exception during the role check yields false, so a failed check counts as not elevated.
    /// </summary>
    private static bool IsElevated()
    {
      try
      {
        WindowsIdentity identity = WindowsIdentity.GetCurrent();
        WindowsPrincipal principal = new WindowsPrincipal(identity);
        return
          principal.IsInRole(WindowsBuiltInRole.Administrator);
      }
      catch { }
      return false;
    }

    /// <summary>
    /// Makes the file_ext key name a file type and writes guid as the default value of
    /// shellEx\{key} under that type. When the extension has no default value yet, file_type is
    /// stored and used; otherwise the existing type is kept. The shellEx\{key} key is also created
    /// under file_type, and any registry exception ends the method silently.
    /// </summary>
    private static void CopyThumbnailRegKey(string key, string file_ext, string file_type, string guid)
    {
      try
      {
        var target = Registry.ClassesRoot.OpenSubKey(file_type + @"\shellEx\{" + key + "}");
        // if not found
        if (target == null) target = Registry.ClassesRoot.CreateSubKey(file_type + @"\shellEx\{" + key + "}");
        if (target == null) return;
        // get parent key
        var exists = Registry.ClassesRoot.OpenSubKey(file_ext);
        if (exists == null) exists = Registry.ClassesRoot.CreateSubKey(file_ext);
        else exists.Close();
        // Reopened with write access, since OpenSubKey without the flag returns a read-only key
        // and SetValue would throw.
        exists = Registry.ClassesRoot.OpenSubKey(file_ext, true);
        if (exists != null)
        {
          string extension = (string)exists.GetValue("");
          if (extension == null) exists.SetValue("", extension = file_type);
          // set image file type
          var parent = Registry.ClassesRoot.OpenSubKey(extension);
          if (parent == null) parent = Registry.ClassesRoot.CreateSubKey(extension);
          parent = Registry.ClassesRoot.OpenSubKey(extension, true);
          if (parent != null)
          {
            var newKey = Registry.ClassesRoot.OpenSubKey(extension + @"\shellEx\{" + key + "}", true);
            if (newKey == null) newKey = parent.CreateSubKey(@"shellEx\{" + key + "}");
            if (newKey != null)
            {
              newKey.SetValue("", guid);
              newKey.Close();
              parent.Close();
            }
          }
          exists.Close();
        }
        target.Close();
      }
      catch { }
      return;
    }
    private static void WriteLog(string str)
    {
    }
    // arg[0] unregister means no register.
    static void Main(string[] args)
    {
      bool started = false;
      // When no candidate exists, the working-directory path is still used for the regasm calls
      // below.
      string preview_dll = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFilesX86);
      preview_dll = Path.Combine(preview_dll, Path.Combine("EvviVan", "FTPreviewHandler.dll"));
      if (!File.Exists(preview_dll))
      {
        WriteLog(preview_dll + " not found.\n");
        preview_dll = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
        preview_dll = Path.Combine(preview_dll, Path.Combine("EvviVan", "FTPreviewHandler.dll"));
      }
      if (!File.Exists(preview_dll))
      {
        WriteLog(preview_dll + " not found.\n");
        preview_dll = System.IO.Directory.GetCurrentDirectory();
        preview_dll = Path.Combine(preview_dll, "FTPreviewHandler.dll");
      }
      if (!File.Exists(preview_dll)) {
        WriteLog(preview_dll + " not found.\n");
      }
      else
      {
        WriteLog(preview_dll + " found.\n");
      }
      // Unregistering runs on every start, before any registration.
      bool success = Environment.Is64BitOperatingSystem ? Unregister64(preview_dll) : Unregister32(preview_dll);
      if (success) WriteLog(preview_dll + " successfully unregistered.\n");
      else WriteLog(preview_dll + " not unregistered.\n");
      // A first argument containing "unregister" in any letter case stops the program after the
      // unregister step.
      if (args != null && args.Length > 0 && args[0].ToLower().Contains("unregister")) return;
      // Registration is attempted only when unregistering exited with code 0; a failed unregister
      // leads to the elevation path instead.
      if (success)
      {
        // Register the C# plug-in class as a shell extension
        success = Environment.Is64BitOperatingSystem ? Register64(preview_dll) : Register32(preview_dll);
        if (success) WriteLog(preview_dll + " successfully registered.\n");
        else WriteLog(preview_dll + " not registered.\n"); return;
      }
      else
      {
        if (!started)
        {
          WriteLog(preview_dll + " try rights elevation.\n");
          started = true;
        }
        // started is set just above, so this branch depends only on IsElevated; an already
        // elevated process ends here without retrying.
        if (!IsElevated() & started)
        {
          // Restart program and run as admin
          // creating admin process. 
          ProcessStartInfo startInfo = new ProcessStartInfo();
          startInfo.CreateNoWindow = true;
          startInfo.UseShellExecute = true;
          startInfo.WorkingDirectory = Environment.CurrentDirectory;
          // The relaunch runs this same executable, and its arguments "ADMIN /q" do not contain
          // "unregister", so the elevated copy unregisters and then registers.
          startInfo.FileName = Assembly.GetExecutingAssembly().Location;
          startInfo.Verb = "runas";
          startInfo.Arguments = "ADMIN";
          startInfo.Arguments += " /q";
          WriteLog(preview_dll + " run " + startInfo.FileName + " with admin rights.\n");
          // Win32Exception is raised when the user declines the elevation prompt; this process
          // does not wait for the elevated copy.
          try { Process.Start(startInfo); }
          catch (System.ComponentModel.Win32Exception) { WriteLog(preview_dll + " rights elevation declined.\n"); }
        }
      }
    }
  }
}
