/*
 * Writes catalogue database files with XMLInOut._f4850_ into a temporary install folder.
 * SharedResources.inst_path and registry keys are pointed at that folder before reading through
 * DkiDatabaseReader. The first test reads, without the catalogue program, the common file merged
 * with the language file plus extra search keys from a file beside the QuickSearch path. Once a
 * BinDirectory is registered and a newer version is asked for, it reads the newer per-user cache
 * instead. The second test checks that the search keys are also found when the QuickSearch path
 * names a program file. Both tests restore inst_path and delete their keys and folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FTDataBase;
using GalriVia;
using Microsoft.Win32;
using Xunit;

namespace Tests.Part005
{
    public class DkiDatabaseReaderTests
    {
        /// <summary>
        /// Returns the first entry with the given part number, or the default value when none
        /// matches.
        /// </summary>
        static XMLInOut.DkiDbStruct Find(List<XMLInOut.DkiDbStruct> list, string partNo)
        {
            return list.Find(e => e.partno == partNo);
        }

        [Fact]
        public void CatalogueIsReadFromShippedFilesCacheAndSearchKeys()
        {
            string dir = Path.Combine(Path.GetTempPath(), "h005-dki-" + Path.GetRandomFileName());
            string db = Path.Combine(dir, "db"), cache = Path.Combine(dir, "cache"), quickSearch = Path.Combine(dir, "qs", "bin");
            Directory.CreateDirectory(db);
            Directory.CreateDirectory(quickSearch);
            string oldInstPath = SharedResources.inst_path;
            SharedResources.inst_path = dir;
            try
            {
                XMLInOut xio = new XMLInOut(null);
                // The common file "xdki_xx.db" gives sym for parts 100 and 200, and the language
                // file gives only ident1 for 100, both at version "1".
                xio._f4850_(new List<XMLInOut.DkiDbStruct> { new XMLInOut.DkiDbStruct { partno = "100", sym = "VALVE" }, new XMLInOut.DkiDbStruct { partno = "200", sym = "CYLINDER" } }, "1", Path.Combine(db, "xdki_xx.db"), false);
                xio._f4850_(new List<XMLInOut.DkiDbStruct> { new XMLInOut.DkiDbStruct { partno = "100", ident1 = "Valve" } }, "1", Path.Combine(db, "xdki_en.db"), false);
                // Only the first line yields a key. Part 300 is not in the catalogue, and the
                // "short=100" line adds nothing, so part 100 gets exactly one key.
                File.WriteAllLines(Path.Combine(dir, "qs", "AdditionalSearchkey.txt"), new[] { "K=100;VALVE-KEY;my valve", "K=300;NONE;not in the catalogue", "short=100" });
                // The path is the qs\bin folder while the key file lies in qs, so the file is
                // looked up in the folder that contains the registered path.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zallevia\\QuickSearch"))
                    key.SetValue("ExePath", quickSearch);

                // Without the catalogue program: the shipped files, the language over the common one.
                List<XMLInOut.DkiDbStruct> list = new DkiDatabaseReader("App", "info", "1", true).ReadDkiDb("en", cache);
                // Two entries: part 100 merges sym from the common file with ident1 from the
                // language file, and part 200 has no search keys, so its list is null.
                Assert.Equal(2, list.Count);
                Assert.Equal("VALVE", Find(list, "100").sym);
                Assert.Equal("Valve", Find(list, "100").ident1);
                Assert.Equal("VALVE-KEY", Assert.Single(Find(list, "100")._f16a7_).text);
                Assert.Null(Find(list, "200")._f16a7_);

                // With it and a newer version asked for, the per-user cache is read when it is current.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Zallevia\\xDKI\\App"))
                    key.SetValue("BinDirectory", Path.Combine(dir, "bin"));
                // Cache version "2" holds one entry. Its write time is set a minute ahead so it
                // counts as newer than the shipped files, and asking for version "2" then returns
                // only the cached entry.
                Directory.CreateDirectory(cache);
                string cached = Path.Combine(cache, "xdki_en.db");
                xio._f4850_(new List<XMLInOut.DkiDbStruct> { new XMLInOut.DkiDbStruct { partno = "100", sym = "CACHED" } }, "2", cached, false);
                File.SetLastWriteTime(cached, DateTime.Now.AddMinutes(1));
                list = new DkiDatabaseReader("App", "info", "2", true).ReadDkiDb("en", cache);
                Assert.Equal("CACHED", Assert.Single(list).sym);
            }
            finally
            {
                SharedResources.inst_path = oldInstPath;
                // The false argument keeps DeleteSubKeyTree from throwing when a key was never
                // created.
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Zallevia\\QuickSearch", false);
                Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\Zallevia\\xDKI", false);
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void SearchKeysAreFoundBesideTheQuickSearchProgram()
        {
            string dir = Path.Combine(Path.GetTempPath(), "h005-dki-" + Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(dir, "db"));
            Directory.CreateDirectory(Path.Combine(dir, "qs"));
            string oldInstPath = SharedResources.inst_path;
            SharedResources.inst_path = dir;
            try
            {
                foreach (string db in new[] { "xdki_xx.db", "xdki_en.db" })
                    new XMLInOut(null)._f4850_(new List<XMLInOut.DkiDbStruct> { new XMLInOut.DkiDbStruct { partno = "100" } }, "1", Path.Combine(dir, "db", db), false);
                File.WriteAllLines(Path.Combine(dir, "qs", "AdditionalSearchkey.txt"), new[] { "K=100;VALVE-KEY;my valve" });
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey("SOFTWARE\\Zallevia\\QuickSearch"))
                    key.SetValue("ExePath", Path.Combine(dir, "qs", "QuickSearch.exe"));

                // The cache folder is never created, so the shipped files are read.
                List<XMLInOut.DkiDbStruct> list = new DkiDatabaseReader("App", "info", "1", true).ReadDkiDb("en", Path.Combine(dir, "cache"));
                Assert.Equal("VALVE-KEY", Assert.Single(Find(list, "100")._f16a7_).text);
            }
            finally
            {
                SharedResources.inst_path = oldInstPath;
                Registry.CurrentUser.DeleteSubKeyTree("SOFTWARE\\Zallevia\\QuickSearch", false);
                Directory.Delete(dir, true);
            }
        }
    }
}
