/*
 * Loads stored translation-table and database file names into two lists, keeping only files that
 * still exist, and writes them back to GalriVia.Options.GeneralOptions on Save. The constructor
 * copies each last-selected option into a GalriVia.SharedResources field, and Save copies that
 * field back. Any selection made through SharedResources in between is therefore what gets saved.
 * Exceptions in either step are caught and dropped.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ValdeVan.EvviVan.Config.Base;
using GalriVia;

namespace ManageDataBase
{
    public class DataBaseListState
    {
        public string LastSelectedDataBase;
        public string LastSelectedTranslationTable;
        public List<string> DataBases = new List<string>();
        public List<string> TranslationTables = new List<string>();

        public DataBaseListState(List<TranslationTableState> trans_tables, List<DatabaseState> data_bases)
        {
            // If anything throws, the lists keep whatever was filled so far, so DataBases may
            // still be empty.
            try
            {
                TranslationTables.Clear();
                if (trans_tables != null)
                {
                    foreach (TranslationTableState fileInfo in trans_tables)
                    {
                        // Entries whose file is missing are dropped. For three stored tables with
                        // one deleted, TranslationTables ends with two names.
                        if (File.Exists(fileInfo.FileName))
                            TranslationTables.Add(fileInfo.FileName);
                    }
                    // The last selection is copied only when a list was passed, so a null
                    // trans_tables leaves SharedResources._f18a5_ untouched.
                    GalriVia.SharedResources._f18a5_ = GalriVia.Options.GeneralOptions.LastSelectedTranslationTable.Value;
                }
                DataBases.Clear();
                if (data_bases != null)
                {
                    foreach (DatabaseState fileInfo in data_bases)
                    {
                        if (File.Exists(fileInfo.FileName))
                            DataBases.Add(fileInfo.FileName);
                    }
                    GalriVia.SharedResources._f18a4_ = GalriVia.Options.GeneralOptions.LastSelectedDataBase.Value;
                }
            }
            catch
            {
            }
        }

        public void Save()
        {
            try
            {
                List<TranslationTableState> translationTableStateList = new List<TranslationTableState>(TranslationTables.Count);
                foreach (string filename in TranslationTables)
                    translationTableStateList.Add(new TranslationTableState { FileName = filename });
                GalriVia.Options.GeneralOptions.TranslationTables.Value = translationTableStateList;
                // The current translation table is cleared when its name is not among the saved
                // names, for example after it was removed from TranslationTables.
                if (!TranslationTables.Contains(GalriVia.Options.GeneralOptions.TranslationTable.Value))
                    GalriVia.Options.GeneralOptions.TranslationTable.Value = null;
                GalriVia.Options.GeneralOptions.LastSelectedTranslationTable.Value = GalriVia.SharedResources._f18a5_;
            }
            catch
            {
            }
            // A separate try lets the database list still be saved when the translation-table step
            // throws.
            try
            {
                List<DatabaseState> databaseStateList = new List<DatabaseState>(DataBases.Count);
                foreach (string filename in DataBases)
                    databaseStateList.Add(new DatabaseState { FileName = filename });
                GalriVia.Options.GeneralOptions.DataBases.Value = databaseStateList;
                GalriVia.Options.GeneralOptions.LastSelectedDataBase.Value = GalriVia.SharedResources._f18a4_;
            }
            catch
            {
            }
        }
    }
}
