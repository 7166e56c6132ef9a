/*
 * Builds the product catalog list for a language, or the accessory catalog when the language is
 * null, choosing among a shipped database file, a per-user cache and a fresh build from an
 * installed database. It first asks for a license feature, then reads an install path from the
 * registry and checks versions and file write times to decide whether the shipped file is current,
 * the cache can be read, or the catalog must be rebuilt with AdoDb and written back to the cache.
 * If none of these yields a list, it reads the shipped files. For a language, it then adds entries
 * from an extra search-key file, user part numbers and user line colors to the matching records by
 * part number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ValdeVan.EvviVan.ProductDataProvider;
using GalriVia;
using Microsoft.Win32;

namespace FTDataBase
{
    public class DkiDatabaseReader
    {
        /// <summary>
        /// Looks in the directory of the ExePath registry value for AdditionalSearchkey.txt and
        /// returns its full path. It returns null when the key, the directory or the file is
        /// missing, or when any step throws.
        /// </summary>
        private static string GetAdditionalSearchKeyFile()
        {
            try
            {
                RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Zallevia\\QuickSearch");
                if (registryKey != null)
                {
                    string path = (string)registryKey.GetValue("ExePath", "");
                    registryKey.Close();
                    // The file name is taken from ExePath through GetDirectoryName, and the check
                    // only goes ahead when that directory exists.
                    if (Directory.Exists(Path.GetDirectoryName(path)))
                    {
                        string text = Path.Combine(Path.GetDirectoryName(path), "AdditionalSearchkey.txt");
                        if (File.Exists(text))
                        {
                            return text;
                        }
                    }
                }
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Only stores the values; every file lookup and build happens in ReadDkiDb.
        /// </summary>
        public DkiDatabaseReader(string an, string appInfoValue, string dbv, bool fullDataValue)
        {
            AppName = an;
            appInfo = appInfoValue;
            dbVersion = dbv;
            fullData = fullDataValue;
        }

        public List<XMLInOut.DkiDbStruct> ReadDkiDb(string lang)
        {
            return ReadDkiDb(lang, null, false);
        }

        /// <summary>
        /// Returns null when the product catalog license feature is absent. dest_path, when given,
        /// replaces the default cache folder, and save_lang_common_data is passed to the cache
        /// writer.
        /// </summary>
        public List<XMLInOut.DkiDbStruct> ReadDkiDb(string lang, string dest_path, bool save_lang_common_data = false)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.ProductCatalog))
                return null;
            List<XMLInOut.DkiDbStruct> dki_db_list = null;
            // Builds a part-number index over the final list on demand; when part numbers repeat,
            // the first record wins. It reads dki_db_list when called, so it is only used after
            // the list is settled.
            Dictionary<string, XMLInOut.DkiDbStruct> SetupDbHash()
            {
                Dictionary<string, XMLInOut.DkiDbStruct> dictionary = new Dictionary<string, XMLInOut.DkiDbStruct>(dki_db_list.Count);
                foreach (XMLInOut.DkiDbStruct dkiDbStruct in dki_db_list)
                {
                    if (!dictionary.ContainsKey(dkiDbStruct.partno))
                    {
                        dictionary.Add(dkiDbStruct.partno, dkiDbStruct);
                    }
                }
                return dictionary;
            }
            XMLInOut xmlinOut = new XMLInOut(null);
            xmlinOut._f329a_ = AppName;
            xmlinOut._f1c6b_ = appInfo;
            // For example, lang "de" selects "xdki_de.db" and a null lang selects "xdkiacc.db";
            // the same name is used in the shipped folder and in the cache.
            string text = (lang == null) ? "xdkiacc.db" : ("xdki_" + lang + ".db");
            // Without this key nothing is built or cached, and the code drops straight to the
            // shipped-file fallback further down.
            RegistryKey registryKey = _c231_.OpenSubKey("SOFTWARE\\Zallevia\\xDKI\\App");
            if (registryKey != null)
            {
                string path = (string)registryKey.GetValue("BinDirectory", "");
                registryKey.Close();
                string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                string text2 = Path.Combine(folderPath, "Zallevia" + Path.DirectorySeparatorChar.ToString() + "FTCache");
                if (dest_path != null)
                {
                    text2 = dest_path;
                }
                string path2 = Path.Combine(SharedResources.db_path, text);
                string path3 = Path.Combine(text2, text);
                string text3 = Path.Combine(path, "data\\tables\\ado\\DKI3RUN_2K.mdb");
                bool upToDate = false;
                try
                {
                    string text4 = xmlinOut._f484c_(path2);
                    // A version of "0" for the shipped file stops the whole method with null.
                    if (text4 == "0")
                    {
                        return null;
                    }
                    // The shipped file counts as current when dbVersion does not sort after its
                    // version; then the cache and rebuild steps are skipped and the fallback reads
                    // the shipped file.
                    if (File.Exists(path2) && string.Compare(dbVersion, text4) <= 0)
                    {
                        dki_db_list = null;
                        upToDate = true;
                    }
                }
                catch
                {
                }
                if (!upToDate)
                {
                    if (File.Exists(path3))
                    {
                        // The cache is treated as stale when it is older than the installed
                        // database, older than the shipped file, or, while the installed database
                        // exists, marked with a version below dbVersion. A stale cache or a failed
                        // read leaves the list null, so it is rebuilt.
                        if (File.Exists(text3) && File.GetLastWriteTime(path3).CompareTo(File.GetLastWriteTime(text3)) < 0)
                        {
                            dki_db_list = null;
                        }
                        else if (File.Exists(path2) && File.GetLastWriteTime(path3).CompareTo(File.GetLastWriteTime(path2)) < 0)
                        {
                            dki_db_list = null;
                        }
                        else if (File.Exists(text3) && string.Compare(xmlinOut._f484c_(path3), dbVersion) < 0)
                        {
                            dki_db_list = null;
                        }
                        else
                        {
                            try
                            {
                                dki_db_list = xmlinOut.XMLReadDkiDb(path3, true, true, null, null);
                            }
                            catch
                            {
                                dki_db_list = null;
                            }
                        }
                    }
                    // Rebuilding goes ahead even when the cache folder cannot be created; the
                    // folder is recorded in FailedCacheDirectory and the write at the cache path
                    // may then fail and be caught.
                    if (dki_db_list == null && Directory.Exists(folderPath))
                    {
                        if (!Directory.Exists(text2))
                        {
                            try
                            {
                                Directory.CreateDirectory(text2);
                            }
                            catch
                            {
                                FailedCacheDirectory = text2;
                            }
                        }
                        try
                        {
                            AdoDb adoDb = new AdoDb();
                            dki_db_list = ((lang == null) ? adoDb.MakeXmlAccessoryDb() : adoDb.MakeXmlDb(lang, fullData));
                            if (dki_db_list != null)
                            {
                                // Only the first record with a non-empty symbol decides: if that
                                // symbol is longer than 24 characters, symbols are taken from the
                                // shipped file by part number for all records that have one.
                                // Records whose part number is not in the shipped file keep their
                                // built symbol.
                                bool flag = false;
                                foreach (XMLInOut.DkiDbStruct dkiDbStruct in dki_db_list)
                                {
                                    if (dkiDbStruct.sym != null && dkiDbStruct.sym.Length > 0)
                                    {
                                        flag = (dkiDbStruct.sym.Length > 24);
                                        break;
                                    }
                                }
                                if (flag && lang != null)
                                {
                                    List<XMLInOut.DkiDbStruct> list = xmlinOut.XMLReadDkiDb(Path.Combine(SharedResources.db_path, text), true, false, null, null);
                                    Dictionary<string, string> dictionary = new Dictionary<string, string>(list.Count);
                                    foreach (XMLInOut.DkiDbStruct dkiDbStruct2 in list)
                                    {
                                        if (dkiDbStruct2.sym != null && dkiDbStruct2.sym.Length > 0 && !dictionary.ContainsKey(dkiDbStruct2.partno))
                                        {
                                            dictionary.Add(dkiDbStruct2.partno, dkiDbStruct2.sym);
                                        }
                                    }
                                    foreach (XMLInOut.DkiDbStruct dkiDbStruct3 in dki_db_list)
                                    {
                                        if (dkiDbStruct3.sym != null && dictionary.ContainsKey(dkiDbStruct3.partno))
                                        {
                                            dkiDbStruct3.sym = dictionary[dkiDbStruct3.partno];
                                        }
                                    }
                                }
                                try
                                {
                                    if (dki_db_list != null)
                                    {
                                        foreach (XMLInOut.DkiDbStruct dkiDbStruct4 in dki_db_list)
                                        {
                                            // Records whose part number is in the remapping table
                                            // take that entry's SymbolName.
                                            if (SharedResources.PartNoRemapping.ContainsKey(dkiDbStruct4.partno))
                                            {
                                                dkiDbStruct4._f4824_ = SharedResources.PartNoRemapping[dkiDbStruct4.partno].SymbolName;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                // Writes the built list to the cache path with dbVersion.
                                xmlinOut._f4850_(dki_db_list, dbVersion, path3, save_lang_common_data);
                                try
                                {
                                    // The cache gets a write time equal to the later of the
                                    // installed database and the shipped file. On the next call
                                    // both age checks at the top then compare equal, not earlier,
                                    // so the cache is read instead of rebuilt.
                                    if (File.Exists(text3) && File.GetLastWriteTime(path2).CompareTo(File.GetLastWriteTime(text3)) < 0)
                                    {
                                        File.SetLastWriteTime(path3, File.GetLastWriteTime(text3));
                                    }
                                    else
                                    {
                                        File.SetLastWriteTime(path3, File.GetLastWriteTime(path2));
                                    }
                                }
                                catch
                                {
                                }
                            }
                        }
                        catch
                        {
                            dki_db_list = null;
                        }
                    }
                }
            }
            // The fallback when no cache or build yielded a list: for a language, "xdki_xx.db" is
            // read first and the language file is read into that list; its second argument is true
            // only when that first read gave nothing.
            if (dki_db_list == null)
            {
                if (lang != null)
                {
                    dki_db_list = xmlinOut.XMLReadDkiDb(Path.Combine(SharedResources.db_path, "xdki_xx.db"), true, false, null, null);
                }
                dki_db_list = xmlinOut.XMLReadDkiDb(Path.Combine(SharedResources.db_path, text), dki_db_list == null, false, dki_db_list, null);
            }
            // The three enrichment steps run only for a language. Each step is in its own try
            // block, so a failing source leaves the others in effect, and all share one lazily
            // built index.
            if (lang != null)
            {
                Dictionary<string, XMLInOut.DkiDbStruct> dictionary2 = null;
                if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7))
                {
                    try
                    {
                        string text5 = GetAdditionalSearchKeyFile();
                        // File.Exists returns false for the null path given when no search-key
                        // file was found, so this step is then skipped.
                        if (File.Exists(text5))
                        {
                            string[] array = File.ReadAllLines(text5);
                            if (array != null && array.Length > 0)
                            {
                                if (dictionary2 == null)
                                {
                                    dictionary2 = SetupDbHash();
                                }
                                foreach (string text6 in array)
                                {
                                    // Each line needs at least four fields split on '=' or ';'.
                                    // For example, "T=123;abc;text" gives type "T", part number
                                    // "123", "abc" and description "text"; lines with part numbers
                                    // not in the catalog are ignored.
                                    string[] array3 = text6.Split(new char[]
                                    {
                                        '=',
                                        ';'
                                    });
                                    if (array3.Length > 3)
                                    {
                                        string type = array3[0];
                                        string partNo = array3[1];
                                        string text7 = array3[2];
                                        string description = array3[3];
                                        XMLInOut.DkiDbStruct._c274_ item = new XMLInOut.DkiDbStruct._c274_(partNo, type, text7, description);
                                        XMLInOut.DkiDbStruct dkiDbStruct;
                                        if (dictionary2.TryGetValue(partNo, out dkiDbStruct))
                                        {
                                            if (dkiDbStruct._f16a7_ == null)
                                            {
                                                dkiDbStruct._f16a7_ = new List<XMLInOut.DkiDbStruct._c274_>();
                                            }
                                            dkiDbStruct._f16a7_.Add(item);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                try
                {
                    new AdoDb();
                    ZalleviaCatalogReader zalleviaCatalogReader = new ZalleviaCatalogReader();
                    // User part-number entries are attached by the part number held in _f481c_;
                    // entries with unknown numbers are dropped.
                    List<XMLInOut.DkiDbStruct._c274_> list2 = zalleviaCatalogReader.ReadUserPartNumbers();
                    if (list2 != null && list2.Count > 0)
                    {
                        if (dictionary2 == null)
                        {
                            dictionary2 = SetupDbHash();
                        }
                        foreach (XMLInOut.DkiDbStruct._c274_ item2 in list2)
                        {
                            if (dictionary2.ContainsKey(item2._f481c_))
                            {
                                XMLInOut.DkiDbStruct dkiDbStruct2 = dictionary2[item2._f481c_];
                                if (dkiDbStruct2 != null)
                                {
                                    if (dkiDbStruct2._f16a7_ == null)
                                    {
                                        dkiDbStruct2._f16a7_ = new List<XMLInOut.DkiDbStruct._c274_>();
                                    }
                                    dkiDbStruct2._f16a7_.Add(item2);
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    ZalleviaCatalogReader zalleviaCatalogReader2 = new ZalleviaCatalogReader();
                    List<XMLInOut.DkiDbStruct> list3 = zalleviaCatalogReader2.ReadUserLineColors(lang);
                    if (list3 != null && list3.Count > 0)
                    {
                        if (dictionary2 == null)
                        {
                            dictionary2 = SetupDbHash();
                        }
                        foreach (XMLInOut.DkiDbStruct dkiDbStruct3 in list3)
                        {
                            if (dictionary2.ContainsKey(dkiDbStruct3.partno))
                            {
                                XMLInOut.DkiDbStruct dkiDbStruct4 = dictionary2[dkiDbStruct3.partno];
                                if (dkiDbStruct4 != null)
                                {
                                    // Six color and info fields from the user line-color record
                                    // overwrite those of the catalog record with the same part
                                    // number.
                                    dkiDbStruct4.color = dkiDbStruct3.color;
                                    dkiDbStruct4._f2d85_ = dkiDbStruct3._f2d85_;
                                    dkiDbStruct4._f4849_ = dkiDbStruct3._f4849_;
                                    dkiDbStruct4.color_s = dkiDbStruct3.color_s;
                                    dkiDbStruct4.bg_color_s = dkiDbStruct3.bg_color_s;
                                    dkiDbStruct4.info_id_s = dkiDbStruct3.info_id_s;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            return dki_db_list;
        }

        private string AppName;

        private string appInfo;

        private string dbVersion;

        private bool fullData;

        /// <summary>
        /// Set only when the cache folder could not be created; it is left unchanged on success and
        /// never cleared.
        /// </summary>
        public string FailedCacheDirectory;
    }
}
