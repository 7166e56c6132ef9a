/*
 * Each test runs RegisterPreviewHandler.exe under mono in a temp folder of its own and reads back
 * the registration it leaves in mono's file-based registry. The constructor saves an empty dynamic
 * assembly into that folder, and Run starts the program there with the registry pointed into the
 * folder. CodeBase reads the recorded value, and Dispose deletes the folder with everything in it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Xml.Linq;
using Xunit;

namespace Tests.Registrar
{
    // Runs RegisterPreviewHandler.exe under mono as a user does: a FTPreviewHandler.dll in the current
    // folder, WINDIR at the regasm stand-in (stubs/regasm) and a private registry (MONO_REGISTRY_PATH),
    // whose files are then read.
    public class RegisterTests : IDisposable
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory; // not the shadow copy
        readonly string dir = Path.Combine(Path.GetTempPath(), "registrar-" + Path.GetRandomFileName());

        public RegisterTests()
        {
            Directory.CreateDirectory(dir);
            // With AssemblyBuilderAccess.Save and dir as the save folder, Save writes
            // FTPreviewHandler.dll into the folder that Run uses as the working directory.
            AssemblyBuilder dll = AppDomain.CurrentDomain.DefineDynamicAssembly(
                new AssemblyName("FTPreviewHandler"), AssemblyBuilderAccess.Save, dir);
            dll.DefineDynamicModule("FTPreviewHandler", "FTPreviewHandler.dll");
            dll.Save("FTPreviewHandler.dll");
        }

        public void Dispose() => Directory.Delete(dir, true);

        void Run(string args)
        {
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "RegisterPreviewHandler.exe") + "\" " + args)
                { UseShellExecute = false, WorkingDirectory = dir };
            start.EnvironmentVariables["WINDIR"] = Path.GetFullPath(Path.Combine(Bin, "../../../../stubs/regasm/bin/windir"));
            // Keeps each test's registry inside its own folder, so tests do not see one another's
            // registrations and Dispose removes them.
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(dir, "reg");
            // Fails the test if the program runs longer than 60 s; its exit code is not checked.
            using (Process p = Process.Start(start))
                Assert.True(p.WaitForExit(60000));
        }

        // The values of HKLM\SOFTWARE\RegAsm\FTPreviewHandler, where the stand-in records a registration.
        string CodeBase()
        {
            string file = Path.Combine(dir, "reg", "LocalMachine", "software", "regasm", "ftpreviewhandler", "values.xml");
            // A missing values file returns null, just as SingleOrDefault does when the file holds
            // no CodeBase value.
            if (!File.Exists(file)) return null;
            return XDocument.Load(file).Root.Elements("value").Where(v => (string)v.Attribute("name") == "CodeBase")
                .Select(v => v.Value).SingleOrDefault();
        }

        [Fact]
        public void RegisterRecordsTheHandlerWithItsPath()
        {
            Run("");
            Assert.Equal(Path.Combine(dir, "FTPreviewHandler.dll"), CodeBase());
        }

        [Fact]
        public void UnregisterArgumentLeavesNoRegistration()
        {
            Run("");
            Assert.NotNull(CodeBase());
            // Both runs use the same folder, so the unregister run works on the registry left by
            // the first run.
            Run("UnRegister");
            Assert.Null(CodeBase());
        }
    }
}
