/*
 * Builds a DataBaseListState from translation-table and database lists in which one entry of each
 * names a missing file. It checks that only the existing files are kept and that the last selected
 * database is published in SharedResources._f18a4_. It then edits the lists and saves them back
 * into the global GeneralOptions.
 */
using System.Collections.Generic;
using System.IO;
using GalriVia;
using GalriVia.Options;
using ManageDataBase;
using ValdeVan.EvviVan.Config.Base;
using Xunit;

namespace Tests.Part005
{
    public class DataBaseListStateTests
    {
        [Fact]
        public void ListsKeepExistingFilesAndAreSavedToTheOptions()
        {
            string dir = Path.Combine(Path.GetTempPath(), "h005-dbl-" + Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string db = Path.Combine(dir, "parts.db"), table = Path.Combine(dir, "words.txt");
                // Empty files are enough, because the lists are filtered on whether a file exists,
                // not on its content.
                File.WriteAllText(db, "");
                File.WriteAllText(table, "");
                // Set before the state is built, so the constructor finds this database among the
                // kept ones and selects it.
                GeneralOptions.LastSelectedDataBase.Value = db;
                DataBaseListState state = new DataBaseListState(
                    new List<TranslationTableState> { new TranslationTableState { FileName = table }, new TranslationTableState { FileName = Path.Combine(dir, "gone.txt") } },
                    new List<DatabaseState> { new DatabaseState { FileName = Path.Combine(dir, "gone.db") }, new DatabaseState { FileName = db } });
                Assert.Equal(new[] { table }, state.TranslationTables);
                Assert.Equal(new[] { db }, state.DataBases);
                Assert.Equal(db, SharedResources._f18a4_);

                // The chosen table is removed from the list before Save, and afterwards the option
                // reads null. The added db+"2" has no file but is still saved, so Save does not
                // filter on existence.
                GeneralOptions.TranslationTable.Value = table;
                state.TranslationTables.Clear();
                state.DataBases.Add(db + "2");
                state.Save();
                Assert.Empty(GeneralOptions.TranslationTables.Value);
                Assert.Null(GeneralOptions.TranslationTable.Value);
                Assert.Equal(new[] { db, db + "2" }, GeneralOptions.DataBases.FileNames);
                Assert.Equal(db, GeneralOptions.LastSelectedDataBase.Value);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
