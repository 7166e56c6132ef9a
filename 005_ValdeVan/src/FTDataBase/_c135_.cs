/*
 * Returns the list of DkiDbStruct catalog entries for one language, or the accessory list when
 * lang is null, preferring a per-user cache file. When a registry key is found, it first checks
 * whether the same-named file under SharedResources._f2a60_ is at least dbversion; if so the cache
 * is skipped. Otherwise it reuses the cache unless a source file is newer or the cache's version
 * is older. When it must renew, it rebuilds the list through AdoDb, patches symbols, writes and
 * time-stamps the cache. If no list was obtained it reads the shipped files instead, and for a
 * language it then attaches user part texts and colors by part number.
 */
using System;
using System.Collections.Generic;
using GalriVia;
using ValdeVan.EvviVan.ProductDataProvider;
using System.IO;
using DkiDbStruct = GalriVia.XMLInOut.DkiDbStruct;
using System.Data;
using Microsoft.Win32;
using FluidDraw;
using System.Collections;

namespace FTDataBase
{
  /// <summary>
  /// Digital Product Catalogue, Mapper Between DKI and Project
  /// </summary>
  public class _c135_
  {
    private string dki_db_dir;
    private string language_data_dir;
    private string dbversion;
    private bool makeXmlDbOption;
    /// <summary>
    /// Assigned only when the cache directory cannot be created, and then set to the path that
    /// failed.
    /// </summary>
    public string cachedir;

    public _c135_(string ddb_dir, string language_dir, string dbv, bool xmlDbOption)
    {
      dki_db_dir = ddb_dir;
      language_data_dir = language_dir;
      this.dbversion = dbv;
      this.makeXmlDbOption = xmlDbOption;
    }

    /// <summary>
    /// A null dest_path keeps the default cache folder under the roaming application data folder.
    /// </summary>
    public System.Collections.Generic.List<DkiDbStruct> ReadDkiDb(string lang)
    {
      return ReadDkiDb(lang, null);
    }

    /// <param name="dest_path">main cache dir</param>
    /// <param name="save_lang_common_data">multilanguage, save optional small parts in one db file</param>
    public System.Collections.Generic.List<DkiDbStruct> ReadDkiDb(string lang, string dest_path, bool save_lang_common_data = false)
    {
      // Returns null at once when SharedResources._f3025_ fails for ProductCatalog.
      if (!GalriVia.SharedResources._f3025_(GalriVia.SharedResources._f301f_.ProductCatalog)) return null;

      List<DkiDbStruct> list = null;

      XMLInOut xio = new XMLInOut(null);
      xio._f305d_ = dki_db_dir;
      xio._f1af8_ = language_data_dir;

      // The same file name is used for the cache and the shipped file; for example, lang "de"
      // gives "xdki_de.db".
      string fn = lang == null ? "xdkiacc.db" : "xdki_" + lang + ".db";

      // The cache and rebuild path runs only when this key exists; otherwise control goes straight
      // to the shipped-file fallback.
      RegistryKey rkbin = GalriVia._c21f_.OpenSubKey("SOFTWARE\\Zallevia\\xDKI\\App");
      if (rkbin != null)
      {
        string dki3bin = (string)rkbin.GetValue("BinDirectory", "");
        rkbin.Close();

        string appdata = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        string original_db_fn = Path.Combine(appdata, "Zallevia" + Path.DirectorySeparatorChar + "FTCache");
        if (dest_path != null)
        {
          original_db_fn = dest_path;
        }

        string accessoryFn = Path.Combine(SharedResources._f2a60_, fn);
        string cachedDbFile = Path.Combine(original_db_fn, fn);

        string mdbfn = Path.Combine(dki3bin, "data\\tables\\ado\\DKI3RUN_2K.mdb");
        DateTime mt;
        bool libraryDbUpToDate = false;

        // check if the accessory db is up to date - this is normally True - but in order to avoid issues we do a 'renewal' check.
        try
        {
          // Versions are compared as strings: a shipped file at or above dbversion counts as
          // current, leaving list null so the fallback reads it. A read error leaves the flag
          // false.
          if (File.Exists(accessoryFn)
              && string.Compare(dbversion, xio._f452f_(accessoryFn)) <= 0)
          {
            list = null;
            libraryDbUpToDate = true;
          }
        }
        catch { }

        if (!libraryDbUpToDate)
        {
          // it is more efficient to compare the dki db mtime with the cached db modified time
          if (File.Exists(cachedDbFile))
          {
            // Renewal is needed when the cache is older than the mdb or the shipped file; for
            // example, a cache written at 10:00 and an mdb at 11:00 forces a rebuild.
            bool mustRenew = false;
            if (File.Exists(mdbfn))
            {
              mt = File.GetLastWriteTime(cachedDbFile);
              if (mt.CompareTo(File.GetLastWriteTime(mdbfn)) < 0)
              {
                mustRenew = true;
              }
            }
            if (!mustRenew && File.Exists(accessoryFn))
            {
              mt = File.GetLastWriteTime(cachedDbFile);
              if (mt.CompareTo(File.GetLastWriteTime(accessoryFn)) < 0)
              {
                mustRenew = true;
              }
            }
            // The cache is also dropped when the mdb exists and the cache's version string sorts
            // below dbversion; a failed read likewise leaves list null.
            if (mustRenew || (File.Exists(mdbfn) && string.Compare(xio._f452f_(cachedDbFile), dbversion) < 0))
            {
              list = null; // must renew
            }
            else
            {
              try
              {
                list = xio.XMLReadDkiDb(cachedDbFile, true, true, null, null);
              } catch { list = null; }
            }
          }

          // A rebuild is attempted only when the roaming application data folder exists.
          if (list == null && Directory.Exists(appdata))
          {
            if (!Directory.Exists(original_db_fn))
            {
              try
              {
                Directory.CreateDirectory(original_db_fn);
              }
              catch // we do not have the rights to create the cache dir in the current user path
              {
                // The failed path is recorded and the rebuild still proceeds.
                cachedir = original_db_fn;
              }
            }

            // update db for current user
            try
            {
              AdoDb adodb = new AdoDb();
              if (lang == null)
              {
                list = adodb.MakeXmlAccessoryDb();
              }
              else
              {
                list = adodb.MakeXmlDb(lang, makeXmlDbOption);
              }

              if (list != null)
              {
                // The flag is decided by the first entry with a non-empty sym alone: true when
                // that sym is longer than 24 characters.
                bool isnew = false;
                foreach (var ele in list)
                {
                  if (ele.sym != null && ele.sym.Length > 0)
                  {
                    isnew = (ele.sym.Length > 24);
                    break;
                  }
                }
                // For a language, each entry with a non-null sym takes the sym of the shipped
                // entry with the same partno, where the first shipped entry per partno wins;
                // unmatched entries keep theirs.
                if (isnew && lang != null)
                {
                  // take the symbols from the library db of the same language
                  List<DkiDbStruct> eng_list = xio.XMLReadDkiDb(Path.Combine(SharedResources._f2a60_, fn), true, false, null, null);
                  Dictionary<string, string> syms = new Dictionary<string, string>(eng_list.Count);
                  foreach (var ele in eng_list)
                  {
                    if (ele.sym != null && ele.sym.Length > 0 && !syms.ContainsKey(ele.partno))
                      syms.Add(ele.partno, ele.sym);
                  }
                  foreach (var ele in list)
                  {
                    if (ele.sym != null && syms.ContainsKey(ele.partno))
                      ele.sym = syms[ele.partno];
                  }
                }

                try
                {
                  // replace symbol names from the part number remapping
                  if (list != null)
                  {
                    foreach (var ele in list)
                    {
                      // Entries whose partno is remapped get _f4507_ from the remapped SymbolName.
                      if (SharedResources.PartNoRemapping.ContainsKey(ele.partno))
                      {
                        ele._f4507_ = SharedResources.PartNoRemapping[ele.partno].SymbolName;
                      }
                    }
                  }
                }
                catch
                { }

                // Writes the rebuilt list with dbversion to the cache file read on later calls.
                xio._f4533_(list, dbversion, cachedDbFile, save_lang_common_data);

                try
                {
                  // stamp the cached db with the newer source time
                  if (File.Exists(mdbfn))
                  {
                    mt = File.GetLastWriteTime(accessoryFn);
                    if (mt.CompareTo(File.GetLastWriteTime(mdbfn)) < 0)
                    {
                      File.SetLastWriteTime(cachedDbFile, File.GetLastWriteTime(mdbfn));
                    }
                    else
                      File.SetLastWriteTime(cachedDbFile, File.GetLastWriteTime(accessoryFn));
                  }
                  else
                    File.SetLastWriteTime(cachedDbFile, File.GetLastWriteTime(accessoryFn));

                } catch { }
              }
            }
            catch
            {
              // Any failure during rebuild leaves list null so the shipped files are read.
              list = null;
            }
          }
        }
      }

      if (list == null)
      {
        // For a language, xdki_xx.db is read first and its list is handed to the read of fn, with
        // the second argument true only if that first read gave null.
        if (lang != null)
        {
          list = xio.XMLReadDkiDb(Path.Combine(SharedResources._f2a60_, "xdki_xx.db"), true, false, null, null);
        }
        list = xio.XMLReadDkiDb(Path.Combine(SharedResources._f2a60_, fn), list == null, false, list, null);
      }

      if (lang != null)
      {
        // Built on first need and shared by both passes, keyed by partno, with the first entry per
        // partno kept.
        Hashtable products_ht = null;
        // Add UserPartNumber to the Individual names
        try
        {
          AdoDb adodb = new AdoDb();
          ZalleviaCatalogReader catReader = new ZalleviaCatalogReader();

          List<DkiDbStruct._c261_> userpartetext = catReader.ReadUserPartNumbers();
          if (userpartetext != null && userpartetext.Count > 0)
          {
            if (products_ht == null)
            {
              products_ht = new Hashtable(list.Count);
              foreach (var prod in list)
              {
                if (!products_ht.ContainsKey(prod.partno))
                  products_ht.Add(prod.partno, prod);
              }
            }
            // Each user part text is appended to _f1593_ of the product with its part number, and
            // the list is created on first use; texts without a matching product are dropped.
            foreach (var ut in userpartetext)
            {
              if (products_ht.ContainsKey(ut._f44ff_))
              {
                DkiDbStruct prod = (DkiDbStruct)products_ht[ut._f44ff_];
                if (prod != null)
                {
                  if (prod._f1593_ == null)
                    prod._f1593_ = new List<DkiDbStruct._c261_>();
                  prod._f1593_.Add(ut);
                }
              }
            }
          }
        }
        catch { }

        // Add Colors to the products
        try
        {
          ZalleviaCatalogReader catReader = new ZalleviaCatalogReader();

          List<DkiDbStruct> colorlist = catReader.ReadUserLineColors(lang);
          if (colorlist != null && colorlist.Count > 0)
          {
            if (products_ht == null)
            {
              products_ht = new Hashtable(list.Count);
              foreach (var prod in list)
              {
                if (!products_ht.ContainsKey(prod.partno))
                  products_ht.Add(prod.partno, prod);
              }
            }
            // The color fields of each matching product are overwritten from the entry read for
            // this language.
            foreach (var ut in colorlist)
            {
              if (products_ht.ContainsKey(ut.partno))
              {
                DkiDbStruct prod = (DkiDbStruct)products_ht[ut.partno];
                if (prod != null)
                {
                  prod.color = ut.color;
                  prod._f2b6d_ = ut._f2b6d_;
                  prod._f452c_ = ut._f452c_;
                  prod.color_s = ut.color_s;
                  prod.bg_color_s = ut.bg_color_s;
                  prod.info_id_s = ut.info_id_s;
                }
              }
            }
          }
        }
        catch { }
      }
      return list;
    }

  }
}
