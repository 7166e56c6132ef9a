using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ValdeVan.Common.Controls;
using GalriVia;

namespace EvviVan
{
    public partial class LibraryWindow : Form
    {
        /// <summary>
        /// Loads a project with a BackgroundWorker while the wait dialog is shown. Returns null
        /// when the dialog ends with anything other than OK or when anything throws.
        /// </summary>
        private FTProject _f11af_(string filename)
        {
            try
            {
                _f1189_ = null;
                string title = GalriVia.SharedResources.TransProg("~TitleWaitWhileLoading");
                // The dialog is created before the worker starts so the completion handler can
                // find and close it.
                this._f118a_ = new GalriVia.LoadProgressDialog(title, new GalriVia.LoadProgressDialog.SetProgressBarValueDelegate(Program._fc11_));
                byte[] array = GalriVia.XMLInOut.Read_File(filename, null);
                this._f1187_.RunWorkerAsync(new object[]
                {
                filename,
                array
                });
                // The worker may finish before ShowDialog is reached. Its handler has then already
                // set DialogResult, and that result is used instead of showing a closed dialog.
                DialogResult dialogResult = (this._f118a_.DialogResult == DialogResult.None) ? this._f118a_.ShowDialog(this) : this._f118a_.DialogResult;
                this._f118a_ = null;
                if (dialogResult != DialogResult.OK)
                {
                    return null;
                }
            }
            catch
            {
                // Any exception yields a null project.
                this._f1189_ = (FTProject)null;
            }
            return this._f1189_;
        }

        /// <summary>
        /// Loads a project on the cancellable progress dialog. Returns null on cancel, on a non-OK
        /// result, or when loading fails.
        /// </summary>
        private FTProject _f11b0_(string filename, bool allow_cancellation)
        {
            FTProject prj = null;
            try
            {
                Func<CancellableProgressDialog, CancellationToken, Task> asyncTask = delegate (CancellableProgressDialog dlg, CancellationToken token)
                {
                    try
                    {
                        byte[] buffer = GalriVia.XMLInOut.Read_File(filename, null);
                        // Exceptions are swallowed here, so prj stays null and an OK result still
                        // returns null.
                        prj = this._f11ad_(filename, buffer, false, true, false, token, delegate (int n)
                        {
                            // Reported progress is clamped to at most 100.
                            dlg.ProgressValue = Math.Min(100, n);
                        }, 2, 0, null);
                    }
                    catch
                    {
                    }
                    return Task.CompletedTask;
                };

                var title = GalriVia.SharedResources.TransProg("~TitleWaitWhileLoading");
                using (CancellableProgressDialog dlg = new CancellableProgressDialog("FluidDraw Professional", GalriVia.SharedResources.TransProg("~ButtonCancel"), asyncTask))
                {
                    dlg.Message = filename;
                    dlg.Title = title;
                    dlg.AllowCancellation = allow_cancellation;

                    if (dlg.ShowDialog(this) != DialogResult.OK)
                    {
                        return null;
                    }

                    return prj;
                }
            }
            catch
            {
            }

            return null;
        }

        /// <summary>
        /// 后台执行树状数据结构工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _f11b2_(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. Any failure sets the result to null instead of faulting
            // the worker.
            try
            {
                var args = (object[])e.Argument;
                string file_name = (string)args[0];
                byte[] bytes = (byte[])args[1];
                bool allow_cancellation = false;
                bool compressed = false;
                e.Result = this._f11ad_(file_name, bytes, compressed, true, allow_cancellation, default(CancellationToken), null, 2, 0, null);
            }
            catch
            {
                e.Result = null;
            }
        }

        /// <summary>
        /// 调取出树状数据结构工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _f11b5_(object sender, RunWorkerCompletedEventArgs e)
        {
            // On cancel, the dialog is closed with Cancel and the loaded result is not stored.
            if (e.Cancelled)
            {
                if (this._f118a_ != null)
                {
                    this._f118a_.DialogResult = DialogResult.Cancel;
                    this._f118a_.Close();
                }
                return;
            }

            this._f1189_ = (FTProject)e.Result;
            if (null != this._f118a_)
            {
                // The bar is pushed to 100 before closing so the dialog ends full.
                _fc11_(100);
                this._f118a_.DialogResult = DialogResult.OK;
                this._f118a_.Close();
            }
        }

        /// <summary>
        /// 加载符号库(显示等待窗)
        /// </summary>
        /// <param name="show_wait_box"></param>
        private void _f11b6_(bool show_wait_box)
        {
            // The shared trees are cleared first so no old tree stays visible while the libraries
            // reload.
            GalriVia.SharedResources.FullSymbolTree = (FTProject)null;
            GalriVia.SharedResources.StandardSymbolTree = (FTProject)null;
            string file_name = Path.Combine(GalriVia.SharedResources.inst_path, "sym\\sym.lib");
            string str = Path.Combine(GalriVia.SharedResources.inst_path, "sym\\zallevia.lib");
            this._f118a_ = new GalriVia.LoadProgressDialog(GalriVia.SharedResources.TransProg("~TitleWaitWhileLoading"), new GalriVia.LoadProgressDialog.SetProgressBarValueDelegate(Program._fc11_));
            this._f1186_ = new BackgroundWorker();
            this._f1186_.DoWork += new DoWorkEventHandler(this._f11b8_);
            if (show_wait_box)
            {
                // Without the wait box there is no completion handler. This instance's tree
                // properties are then not copied, while the shared trees are still set by the
                // worker.
                this._f1186_.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this._f11ba_);
            }
            this._f1186_.RunWorkerAsync(new object[]
            {
                new string[]
                {
                    str,
                    file_name
                }
            });
            if (show_wait_box)
            {
                // The worker may already have closed the dialog, and then ShowDialog is skipped.
                DialogResult dialogResult = (this._f118a_.DialogResult != DialogResult.None) ? this._f118a_.DialogResult : this._f118a_.ShowDialog(this);
                this._f118a_ = null;
            }
        }

        /// <summary>
        /// Loads both libraries, applies updates and roles, and publishes them as the shared trees.
        /// A null array from loading leaves the shared trees null.
        /// </summary>
        private void _f11b8_(object sender, DoWorkEventArgs e)
        {
            try
            {
                var args = (object[])e.Argument;
                string[] file_names = (string[])args[0];
                FTProject[] array = _f11c1_(file_names, true);
                if (array != null)
                {
                    // The first call passes null specs, so only the tree edits run. The second
                    // call passes specs, and then the else-if in _f11c5_ skips all tree edits.
                    // This order applies the REMOVE, REPLACE and ADD entries once, then the
                    // specification updates.
                    _f11c5_(array, null);
                    _f11c5_(array, GalriVia.SharedResources.SymbolSpecification);
                    for (int i = 0; i < array.Length; i++)
                    {
                        FTProject ftproject = array[i];
                        if (ftproject == null)
                        {
                            continue;
                        }
                        ftproject.file_name = null;
                        ftproject._f0_ = true;
                        // Roles and label positions are assigned only after the updates, so they
                        // come from the updated specifications.
                        _f11cc_(ftproject, GalriVia.SharedResources.SymbolSpecification);
                        this._f119f_(this._f1181_, ftproject, true);
                        this._f1223_(ftproject._f411e_);
                        // The array order follows file_names, so the first file (zallevia.lib)
                        // becomes FullSymbolTree and the second (sym.lib) becomes
                        // StandardSymbolTree.
                        if (i == 0)
                        {
                            GalriVia.SharedResources.FullSymbolTree = ftproject;
                        }
                        else
                        {
                            GalriVia.SharedResources.StandardSymbolTree = ftproject;
                        }
                    }
                }
            }
            catch
            {
                e.Result = null;
            }
        }

        private void _f11ba_(object sender, RunWorkerCompletedEventArgs e)
        {
            if (null != this._f118a_)
            {
                this._f118a_.DialogResult = DialogResult.OK;
                this._f118a_.Close();
            }
            // The instance properties are copied from the shared trees only after the worker has
            // set them.
            this.StandardSymbolTree = GalriVia.SharedResources.StandardSymbolTree;
            this.FullSymbolTree = GalriVia.SharedResources.FullSymbolTree;
        }

        /// <summary>
        /// Loads every file split into chunks, one thread-pool job per chunk, and merges the chunks
        /// per file. The result has one slot per file name, and a slot stays null when no chunk of
        /// that file loaded.
        /// </summary>
        private FTProject[] _f11c1_(string[] file_names, bool advance_progress)
        {
            FTProject[] array = new FTProject[file_names.Length];
            try
            {
                List<_c9a_> list = new List<_c9a_>();
                for (int i = 0; i < file_names.Length; i++)
                {
                    string text = file_names[i];
                    byte[] ms = GalriVia.XMLInOut.Read_File(text, null);
                    GalriVia.XMLInOut xmlinOut = new GalriVia.XMLInOut(this._f1180_);
                    // A file that can't be read adds no jobs, and its slot stays null.
                    if (ms != null)
                    {
                        xmlinOut._f4411_(ms);
                        int num;
                        int num2 = xmlinOut._f459d_(null, out num);
                        // Only the first file's jobs get a shared state sized by the count
                        // returned from _f459d_. Jobs of later files get null, so _f11c4_ passes
                        // false as the fourth argument of _f11ad_ for them.
                        XMLInOut._c264_ shared_state = (i == 0) ? new GalriVia.XMLInOut._c264_(num) : null;
                        for (int j = 0; j < num2; j++)
                        {
                            _c9a_ item = new _c9a_
                            {
                                _f11bf_ = i,
                                _f11bd_ = num2,
                                _f11be_ = j,
                                ms = ms,
                                filename = text,
                                prj = null,
                                _f11c0_ = shared_state
                            };
                            list.Add(item);
                        }
                    }
                }
                AutoResetEvent[] array2 = new AutoResetEvent[list.Count];
                int num3 = 0;
                foreach (_c9a_ job in list)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(_f11c4_), job);
                    array2[num3++] = job._f11bb_;
                }
                try
                {
                    WaitHandle.WaitAll(array2);
                }
                catch
                {
                }
                for (int k = 0; k < list.Count; k++)
                {
                    if (list[k].prj != null && list[k].prj._f411e_ != null && list[k].prj._f411e_._f40c4_ != null)
                    {
                        if (array[list[k]._f11bf_] == null)
                        {
                            array[list[k]._f11bf_] = list[k].prj;
                        }
                        else
                        {
                            // Chunks are merged in job order, which follows file index and then
                            // chunk index. The first chunk of a file that loaded with a non-null
                            // child list becomes the project, and later chunks append their
                            // children to it. For example, if a file has three chunks and chunk 0
                            // fails, chunk 1 becomes the base and chunk 2 is appended.
                            array[list[k]._f11bf_]._f411e_._f40c4_.AddRange(list[k].prj._f411e_._f40c4_);
                        }
                    }
                }
            }
            catch
            {
            }
            return array;
        }

        /// <summary>
        /// Thread-pool body for one chunk. A failure leaves prj null, which the merge skips.
        /// </summary>
        private void _f11c4_(object TreadArgs)
        {
            _c9a_ job = (_c9a_)TreadArgs;
            try
            {
                job.prj = this._f11ad_(job.filename, job.ms, true, job._f11c0_ != null, job._f11b3_, default(CancellationToken), null, job._f11bd_, job._f11be_, job._f11c0_);
            }
            catch
            {
                job.prj = null;
            }
            // Set sits outside the try so it runs even when loading throws. Otherwise WaitAll in
            // _f11c1_ would never return.
            job._f11bb_.Set();
        }

        private static void _f11c5_(FTProject[] sym_trees, Dictionary<string, GalriVia.SymbolSpec> specs)
        {
            try
            {
                // The install folder is processed before the _f309c_ folder, so specifications
                // from _f309c_ replace same-named ones from the install folder.
                _f11c5_(Path.Combine(GalriVia.SharedResources.inst_path, "fdupd"), sym_trees, specs, null);
                _f11c5_(Path.Combine(GalriVia.SharedResources._f309c_, "fdupd"), sym_trees, specs, null);
            }
            catch
            {
            }
        }

        private static void _f11c5_(FTProject sym_tree, Dictionary<string, GalriVia.SymbolSpec> specs)
        {
            try
            {
                _f11c5_(Path.Combine(GalriVia.SharedResources.inst_path, "fdupd"), new FTProject[] { sym_tree }, specs, null);
                _f11c5_(Path.Combine(GalriVia.SharedResources._f309c_, "fdupd"), new FTProject[] { sym_tree }, specs, null);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Collects string updates from both update folders. Any failure leaves whatever was
        /// gathered so far, and an empty dictionary when nothing loads.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> LoadSymStringUpdates()
        {
            Dictionary<string, Dictionary<string, string>> dictionary = new Dictionary<string, Dictionary<string, string>>();
            try
            {
                // For string updates the order is reversed: _f309c_ is read first, then the
                // install folder.
                _f11c5_(Path.Combine(GalriVia.SharedResources._f309c_, "fdupd"), null, null, dictionary);
                _f11c5_(Path.Combine(GalriVia.SharedResources.inst_path, "fdupd"), null, null, dictionary);
            }
            catch
            {
            }
            return dictionary;
        }

        /// <summary>
        /// Applies one update folder: first sym5.xml, then every .fdupd package in name order. With
        /// specs given, only specifications change; otherwise, with trees given, only the trees
        /// change. Every failure is swallowed per file or per entry.
        /// </summary>
        private static void _f11c5_(string upd_path, FTProject[] sym_trees, Dictionary<string, GalriVia.SymbolSpec> specs, Dictionary<string, Dictionary<string, string>> string_updates)
        {
            try
            {
                string text = Path.Combine(upd_path, "sym5.xml");
                // sym5.xml in the update folder is read before any .fdupd package. Its
                // specifications replace same-named entries in specs.
                if (Directory.Exists(upd_path) && File.Exists(text))
                {
                    XMLInOut xmlinOut = new XMLInOut(null);
                    Dictionary<string, string> sym_part_numbers = new Dictionary<string, string>();
                    Dictionary<string, GalriVia.SymbolSpec> dictionary = xmlinOut.XMLReadSymUpdates(text, sym_part_numbers, string_updates);
                    if (specs != null)
                    {
                        foreach (GalriVia.SymbolSpec spec in dictionary.Values)
                        {
                            if (specs.ContainsKey(spec.name))
                            {
                                specs.Remove(spec.name);
                            }
                            specs.Add(spec.name, spec);
                        }
                    }
                }
            }
            catch
            {
            }
            try
            {
                if (!Directory.Exists(upd_path))
                {
                    return;
                }
                string[] files = Directory.GetFiles(upd_path, "*.fdupd");
                if (files != null && files.Length != 0)
                {
                    // Packages are applied in ordinal file-name order. Specifications from a later
                    // package replace same-named ones from an earlier package.
                    Array.Sort<string>(files, StringComparer.OrdinalIgnoreCase);
                    XMLInOut xmlinOut2 = new XMLInOut(null);
                    // Packages are extracted under the temp folder, in a folder named after the
                    // first tree's root ID, or "fdupd" when no trees are given. When trees are
                    // given, sym_trees[0] must not be null. The folder is deleted after all
                    // packages.
                    string temp_path = Path.Combine(Path.GetTempPath(), (sym_trees != null) ? sym_trees[0]._f411e_.ID.ToString() : "fdupd");
                    Dictionary<string, FTTreeNode>[] array = null;
                    Dictionary<string, List<FTTreeNode>>[] array2 = null;
                    if (sym_trees != null)
                    {
                        array = new Dictionary<string, FTTreeNode>[sym_trees.Length];
                        array2 = new Dictionary<string, List<FTTreeNode>>[sym_trees.Length];
                        for (int i = 0; i < sym_trees.Length; i++)
                        {
                            // Path and symbol-name lookups are built once per tree before any
                            // package is applied. A null tree or root gets a null entry.
                            array[i] = ((sym_trees[i] != null && sym_trees[i]._f411e_ != null) ? GetNodePaths(sym_trees[i]._f411e_, null, null) : null);
                            array2[i] = ((sym_trees[i] != null && sym_trees[i]._f411e_ != null) ? GetNodeSymbolNames(sym_trees[i]._f411e_, null) : null);
                        }
                    }
                    foreach (string text2 in files)
                    {
                        bool flag = false;
                        try
                        {
                            // The first six characters of the file name are parsed as a number.
                            // Packages below 202005 are skipped. A name whose prefix doesn't parse
                            // throws here, the catch swallows it, and that package is still
                            // applied.
                            int num = int.Parse(Path.GetFileNameWithoutExtension(text2).Substring(0, 6));
                            if (num < 201508)
                            {
                                continue;
                            }
                            if (num < 202005)
                            {
                                continue;
                            }
                            if (num <= 201901)
                            {
                                flag = true;
                            }
                        }
                        catch
                        {
                        }
                        try
                        {
                            string text3 = xmlinOut2._f4538_(text2, temp_path);
                            if (text3 != null)
                            {
                                string[] files2 = Directory.GetFiles(text3, "*.xml");
                                if (files2 != null && files2.Length != 0)
                                {
                                    Array.Sort<string>(files2, StringComparer.OrdinalIgnoreCase);
                                    foreach (string directory_name in files2)
                                    {
                                        XMLInOut xmlinOut3 = new XMLInOut(null);
                                        Dictionary<string, string> sym_part_numbers2 = new Dictionary<string, string>();
                                        Dictionary<string, GalriVia.SymbolSpec> dictionary2 = xmlinOut3.XMLReadSymUpdates(directory_name, sym_part_numbers2, string_updates);
                                        if (specs != null)
                                        {
                                            foreach (GalriVia.SymbolSpec spec in dictionary2.Values)
                                            {
                                                // When flag is set, an existing specification with
                                                // the same name is kept and only new names are
                                                // added. Otherwise the package's specification
                                                // replaces it.
                                                if (!flag && specs.ContainsKey(spec.name))
                                                {
                                                    specs.Remove(spec.name);
                                                }
                                                if (!flag || !specs.ContainsKey(spec.name))
                                                {
                                                    specs.Add(spec.name, spec);
                                                }
                                            }
                                        }
                                        else if (sym_trees != null)
                                        {
                                            // There are three passes so that every REMOVE runs
                                            // before any REPLACE, and every REPLACE before any
                                            // ADD, whatever the key order of the dictionary. A
                                            // symbol removed and added in one package ends up
                                            // present.
                                            for (int k = 0; k < 3; k++)
                                            {
                                                foreach (string text4 in sym_part_numbers2.Keys)
                                                {
                                                    try
                                                    {
                                                        if (k != 0 || text4.StartsWith("REMOVE:"))
                                                        {
                                                            if (k != 1 || text4.StartsWith("REPLACE:"))
                                                            {
                                                                if (k != 2 || text4.StartsWith("ADD:"))
                                                                {
                                                                    if (text4.StartsWith("REMOVE:"))
                                                                    {
                                                                        for (int m = 0; m < sym_trees.Length; m++)
                                                                        {
                                                                            // An empty value removes by symbol name in the whole
                                                                            // tree. Otherwise the removal is limited to the path
                                                                            // formed from the tree root's text and the value.
                                                                            if (string.IsNullOrEmpty(sym_part_numbers2[text4]))
                                                                            {
                                                                                _f1219_(text4.Substring("REMOVE:".Length), sym_trees[m]._f411e_, null);
                                                                            }
                                                                            else
                                                                            {
                                                                                _f1219_(text4.Substring("REMOVE:".Length), sym_trees[m]._f411e_, Path.Combine(sym_trees[m]._f411e_.text, sym_part_numbers2[text4]));
                                                                            }
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (!text4.StartsWith("ADD:") && !text4.StartsWith("REPLACE:"))
                                                                        {
                                                                            continue;
                                                                        }
                                                                        // The key must split into exactly two parts on ':'.
                                                                        // A symbol name containing another colon is skipped.
                                                                        string[] array5 = text4.Split(new char[] { ':' });
                                                                        if (array5.Length != 2)
                                                                        {
                                                                            continue;
                                                                        }
                                                                        string text5 = array5[1];
                                                                        // The circuit for the symbol is read from the
                                                                        // extracted folder, with the name given the .circ
                                                                        // extension.
                                                                        string text6 = Path.ChangeExtension(Path.Combine(text3, text5), ".circ");
                                                                        FTCircuit ftcircuit = xmlinOut2._f47a2_(text6, null);
                                                                        if (ftcircuit == null || ftcircuit.file_name == null)
                                                                        {
                                                                            continue;
                                                                        }
                                                                        ftcircuit.file_name = Path.GetFileName(ftcircuit.file_name);
                                                                        ftcircuit._f2d61_(1.0, false);
                                                                        SydaRo sydaro = null;
                                                                        using (List<SydaRo>.Enumerator enumerator2 = ftcircuit.Components.GetEnumerator())
                                                                        {
                                                                            while (enumerator2.MoveNext())
                                                                            {
                                                                                SydaRo sydaro2 = enumerator2.Current;
                                                                                // Only a single top-level component without _f3602_
                                                                                // gets the symbol name. If two qualify, none is
                                                                                // named.
                                                                                if (sydaro2.GroupParent == null && sydaro2._f33b4_ == FTObject.ObjectType.Component && sydaro2._Attached == null)
                                                                                {
                                                                                    if (sydaro != null)
                                                                                    {
                                                                                        sydaro = null;
                                                                                        break;
                                                                                    }
                                                                                    sydaro = sydaro2;
                                                                                }
                                                                            }
                                                                        }
                                                                        if (sydaro != null)
                                                                        {
                                                                            sydaro.DKI.sym_name = text5;
                                                                        }
                                                                        // already_inserted tells the calls for later trees
                                                                        // that an earlier tree already took this circuit.
                                                                        bool already_inserted = false;
                                                                        for (int n = 0; n < sym_trees.Length; n++)
                                                                        {
                                                                            if (text4.StartsWith("ADD:"))
                                                                            {
                                                                                if (_f121b_(ftcircuit, Path.Combine(sym_trees[n]._f411e_.text, sym_part_numbers2[text4]), array[n], already_inserted))
                                                                                {
                                                                                    already_inserted = true;
                                                                                }
                                                                            }
                                                                            else if (_f121e_(text5, ftcircuit, array2[n], already_inserted))
                                                                            {
                                                                                already_inserted = true;
                                                                            }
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
                                            }
                                        }
                                    }
                                }
                                // Each package's extracted folder is deleted after its XML files
                                // are read.
                                Directory.Delete(text3, true);
                            }
                        }
                        catch
                        {
                        }
                    }
                    if (Directory.Exists(temp_path))
                    {
                        Directory.Delete(temp_path, true);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Assigns electrical roles, designations and connector label positions to the components
        /// of every circuit from the specifications. Keys in specs are upper-case, so names are
        /// upper-cased before lookup.
        /// </summary>
        private static void _f11cc_(FTProject prj, Dictionary<string, SymbolSpec> specs)
        {
            try
            {
                HashSet<string> hashSet = new HashSet<string>();
                try
                {
                    foreach (object obj in ((System.Collections.IEnumerable)prj._f411e_))
                    {
                        FTCircuit ftcircuit = (FTCircuit)obj;
                        List<FTConnector> list = new List<FTConnector>();
                        foreach (SydaRo sydaro in ftcircuit.Components)
                        {
                            try
                            {
                                if (!string.IsNullOrEmpty(sydaro.DKI.sym_name))
                                {
                                    string text = sydaro.DKI.sym_name.ToUpper();
                                    if (specs.ContainsKey(text))
                                    {
                                        SymbolSpec spec = specs[text];
                                        try
                                        {
                                            if (string.IsNullOrEmpty(spec._f50d_))
                                            {
                                                foreach (FTConnector ftconnector in sydaro.GetAllConnectors(list))
                                                {
                                                    try
                                                    {
                                                        // Symbols without a role that have a single-pole
                                                        // connector are collected for the remapping pass
                                                        // below.
                                                        if (ftconnector._f274a_ == FTObject._c2e0_.ElectricSinglePole)
                                                        {
                                                            hashSet.Add(text);
                                                            if (ftconnector._f387b_ == null)
                                                            {
                                                                ftconnector._f387b_ = new FTConnector._c1bc_();
                                                                ftconnector._f387b_._f1480_ = "universal-interface-target";
                                                            }
                                                        }
                                                    }
                                                    catch
                                                    {
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                catch
                {
                }
                try
                {
                    foreach (GalriVia.SharedResources.PartNoSymbolMapping remapping in GalriVia.SharedResources.PartNoRemapping.Values)
                    {
                        bool flag = false;
                        // Within one remapping, entries after a collected symbol that have
                        // ParentID other than "0" and no role get "universal-interface". A name
                        // missing from specs throws here and ends the whole remapping pass.
                        foreach (GalriVia.SharedResources.PartNoSymbolMapping.PartNoSymbolMatch entry in remapping.Mappings)
                        {
                            if (!string.IsNullOrEmpty(entry.SymbolName))
                            {
                                if (hashSet.Contains(entry.SymbolName))
                                {
                                    flag = true;
                                }
                                else if (flag && entry.ParentID != "0" && string.IsNullOrEmpty(specs[entry.SymbolName]._f50d_))
                                {
                                    specs[entry.SymbolName]._f50d_ = "universal-interface";
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
                foreach (FTCircuit ftcircuit2 in ((System.Collections.IEnumerable)prj._f411e_))
                {
                    List<SydaRo> list2 = new List<SydaRo>();
                    List<FTConnector> list3 = new List<FTConnector>();
                    foreach (SydaRo sydaro2 in ftcircuit2.Components)
                    {
                        try
                        {
                            if (!string.IsNullOrEmpty(sydaro2.DKI.sym_name))
                            {
                                string sym_name = sydaro2.DKI.sym_name.ToUpper();
                                try
                                {
                                    // For CONFDV and CONFCYL, the circuit file name up to its
                                    // first underscore is used as the key when specs has it. For
                                    // example, "ABC_12.circ" gives "ABC".
                                    if (sym_name == "CONFDV" || sym_name == "CONFCYL")
                                    {
                                        string upperInvariant = Path.GetFileNameWithoutExtension(ftcircuit2.file_name).ToUpperInvariant();
                                        if (upperInvariant.Contains("_"))
                                        {
                                            upperInvariant = upperInvariant.Remove(upperInvariant.IndexOf('_'));
                                        }
                                        if (specs.ContainsKey(upperInvariant))
                                        {
                                            sym_name = upperInvariant;
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                if (specs.ContainsKey(sym_name))
                                {
                                    SymbolSpec spec = specs[sym_name];
                                    try
                                    {
                                        // The part is hidden only when it has a positive width.
                                        if (sydaro2._f3318_ != null && sydaro2._f3318_.GraphProps.extent.Width > 0.0)
                                        {
                                            sydaro2._f3318_.GraphProps.visible = false;
                                        }
                                    }
                                    catch
                                    {
                                    }
                                    try
                                    {
                                        // Label positions are computed once per specification,
                                        // from the first component that yields any. Later
                                        // components with the same symbol reuse them.
                                        if (spec.con_descr_pos == null)
                                        {
                                            foreach (FTConnector ftconnector in sydaro2.GetAllConnectors(list3))
                                            {
                                                if (ftconnector._f387d_ != null && ftconnector._f2c81_ != null && (spec.con_descr_pos == null || !spec.con_descr_pos.ContainsKey(ftconnector._f2c81_.ToUpper())))
                                                {
                                                    SydaRo sydaro3 = ftconnector._f387d_;
                                                    if (sydaro3.GraphProps.text_box != null)
                                                    {
                                                        _c209_ descr_pos = new _c209_();
                                                        PointD center = ftconnector.Center;
                                                        // The offset runs from the connector centre to the
                                                        // label origin and is then moved to the alignment
                                                        // anchor. For example, origin (10,5), centre (4,2),
                                                        // width 6, right-aligned gives (6+6, 3) = (12, 3).
                                                        descr_pos._f3a18_ = new PointD(sydaro3.GraphProps.origin.X - center.X, sydaro3.GraphProps.origin.Y - center.Y);
                                                        SydaRo.ComponentGraphics.FTTextBox text_box = sydaro3.GraphProps.text_box;
                                                        descr_pos._f3499_ = text_box._f3499_;
                                                        if (descr_pos._f3499_ == SydaRo.ComponentGraphics._f343c_.Right)
                                                        {
                                                            descr_pos._f3a18_.X += sydaro3.GraphProps.extent.Width;
                                                        }
                                                        else if (descr_pos._f3499_ == SydaRo.ComponentGraphics._f343c_.Center)
                                                        {
                                                            descr_pos._f3a18_.X += sydaro3.GraphProps.extent.Width / 2.0;
                                                        }
                                                        descr_pos._f349a_ = text_box._f349a_;
                                                        if (descr_pos._f349a_ == SydaRo.ComponentGraphics._f343d_.Bottom)
                                                        {
                                                            descr_pos._f3a18_.Y += sydaro3.GraphProps.extent.Height;
                                                        }
                                                        else if (descr_pos._f349a_ == SydaRo.ComponentGraphics._f343d_.Center)
                                                        {
                                                            descr_pos._f3a18_.Y += sydaro3.GraphProps.extent.Height / 2.0;
                                                        }
                                                        if (spec.con_descr_pos == null)
                                                        {
                                                            // The dictionary takes the component's comparer
                                                            // _f368e_ for connector-name keys.
                                                            spec.con_descr_pos = new Dictionary<string, _c209_>(StringComparer.OrdinalIgnoreCase);
                                                        }
                                                        spec.con_descr_pos.Add(ftconnector._f2c81_.ToUpper(), descr_pos);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch
                                    {
                                        // On failure the positions are reset to null, so the next
                                        // component with this symbol tries again.
                                        spec.con_descr_pos = null;
                                    }
                                    if (!string.IsNullOrEmpty(spec._f50d_))
                                    {
                                        sydaro2._f367c_ = new SydaRo._c1a1_();
                                        sydaro2._f367c_._f50d_ = spec._f50d_;
                                    }
#if LIBRARY_READABLE_COPIES // a value of the specification that no part defines and nothing reads
                                    sydaro2._f3684_ = spec._f3684_;
#endif
                                    sydaro2._f35a8_ = spec._f3a19_;
                                    if (!string.IsNullOrEmpty(spec.designation))
                                    {
                                        sydaro2.designation = spec.designation;
                                    }
                                    sydaro2._f3616_._f3607_ = sydaro2.designation;
                                    sydaro2._f3616_.designating_system = spec.designating_system;
                                    sydaro2._f3616_._f360c_ = true;
#if LIBRARY_READABLE_COPIES // a flag of the component that no part defines and nothing reads
                                    if (sydaro2._f35a8_)
                                    {
                                        sydaro2._f110f_ = false;
                                    }
#endif
                                    if (spec._f50d_.EndsWith("-contact") || spec._f50d_.EndsWith("-interface") || spec._f50d_.EndsWith("solenoid-coil") || spec._f50d_.EndsWith("2d-socket") || spec._f50d_.EndsWith("solenoid-valve-coil"))
                                    {
                                        if (spec._f50d_.EndsWith("-contact"))
                                        {
                                            // Contact connectors are renamed A1, A2, … in the
                                            // order GetAllConnectors returns them.
                                            int num = 1;
                                            using (IEnumerator<FTConnector> enumerator4 = ((IEnumerable<FTConnector>)sydaro2.GetAllConnectors(list3)).GetEnumerator())
                                            {
                                                while (enumerator4.MoveNext())
                                                {
                                                    enumerator4.Current._f2c81_ = "A" + num.ToString();
                                                    num++;
                                                }
                                            }
                                        }
                                        // A component without an electric label gets a hidden "E"
                                        // label at the origin.
                                        if (sydaro2._f36a5_() == null)
                                        {
                                            FTConnector ftconnector2 = new FTConnector(FTObject._c2e0_.ElectricLabel);
                                            ftconnector2._f2c81_ = "E";
                                            ftconnector2.GraphProps._f386d_ = new PointD(0.0, 0.0);
                                            ftconnector2._f387b_ = new FTConnector._c1bc_();
                                            ftconnector2._f387b_._f385c_ = true;
                                            ftconnector2._f387b_.description = "~ElectricContact";
                                            sydaro2.GraphProps.Layers[0].AddConnector(ftconnector2);
                                        }
                                        FTConnector ftconnector3 = sydaro2._f36a5_();
                                        if (ftconnector3 != null)
                                        {
                                            ftconnector3.GraphProps.visible = false;
                                        }
                                    }
                                    if (spec._f50d_.Equals("2d-object"))
                                    {
                                        foreach (FTConnector ftconnector4 in (System.Collections.IEnumerable)sydaro2)
                                        {
                                            try
                                            {
                                                if (ftconnector4._f274a_ == FTObject._c2e0_.ElectricLabel)
                                                {
                                                    ftconnector4._f387b_ = new FTConnector._c1bc_();
                                                    ftconnector4._f387b_._f1480_ = "electric-plug";
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    if (spec._f50d_.EndsWith("-valve") || spec._f50d_.StartsWith("motor-controller") || spec._f50d_.EndsWith("-motor") || (string.IsNullOrEmpty(spec._f50d_) && (spec.designation == "Q" || spec.designation == "QM") && spec.requirements != null && spec.requirements.Count > 0))
                                    {
                                        int num2 = 0;
                                        int num3 = 0;
                                        foreach (FTConnector ftconnector5 in sydaro2.GetAllConnectors(list3))
                                        {
                                            try
                                            {
                                                if (ftconnector5._f274a_ == FTObject._c2e0_.ElectricLabel)
                                                {
                                                    if (spec._f50d_.EndsWith("-valve") || ftconnector5.component._f35fc_)
                                                    {
                                                        ftconnector5._f387b_ = new FTConnector._c1bc_();
                                                        ftconnector5._f387b_._f1480_ = "solenoid-valve-coil-target";
                                                        // The side follows the larger axis of the offset:
                                                        // negative X or positive Y means left, named "LE".
                                                        // For example, (-3,1) gives LE, (1,-4) gives RE, and
                                                        // (2,2) gives LE because the tie falls to Y.
                                                        bool flag2 = Math.Abs(ftconnector5.GraphProps._f386d_.X) > Math.Abs(ftconnector5.GraphProps._f386d_.Y);
                                                        if ((flag2 && ftconnector5.GraphProps._f386d_.X < 0.0) || (!flag2 && ftconnector5.GraphProps._f386d_.Y > 0.0))
                                                        {
                                                            // Only empty names or names containing "default."
                                                            // are replaced.
                                                            if (string.IsNullOrEmpty(ftconnector5._f2c81_) || ftconnector5._f2c81_.Contains("default."))
                                                            {
                                                                ftconnector5._f2c81_ = "LE";
                                                            }
                                                            ftconnector5._f387b_.description = "~ElectricValveActuation";
                                                            ftconnector5._f387b_._f3861_ = true;
                                                        }
                                                        else
                                                        {
                                                            if (string.IsNullOrEmpty(ftconnector5._f2c81_) || ftconnector5._f2c81_.Contains("default."))
                                                            {
                                                                ftconnector5._f2c81_ = "RE";
                                                            }
                                                            ftconnector5._f387b_.description = "~ElectricValveActuation";
                                                            ftconnector5._f387b_._f3861_ = false;
                                                        }
                                                        try
                                                        {
                                                            if (spec.requirements != null && spec.requirements.Count > 0)
                                                            {
                                                                foreach (GalriVia.SymbolSpec._c20b_ actuation in spec.requirements)
                                                                {
                                                                    if (actuation.connector == ftconnector5._f2c81_)
                                                                    {
                                                                        // A matching actuation entry in the specification
                                                                        // overrides the side. A name starting with "L" means
                                                                        // left.
                                                                        ftconnector5._f387b_._f3861_ = actuation.symbol.StartsWith("L");
                                                                    }
                                                                }
                                                                // The continue skips the motor and pneumatic checks
                                                                // for this connector.
                                                                continue;
                                                            }
                                                            continue;
                                                        }
                                                        catch
                                                        {
                                                            continue;
                                                        }
                                                    }
                                                }
                                                if (ftconnector5._f274a_ == FTObject._c2e0_.ElectricLabel && spec._f50d_.StartsWith("motor-controller"))
                                                {
                                                    ftconnector5._f387b_ = new FTConnector._c1bc_();
                                                    ftconnector5._f387b_._f1480_ = "controller-interface-target";
                                                }
                                                else if (ftconnector5._f274a_ == FTObject._c2e0_.ElectricSinglePole && spec._f50d_.StartsWith("motor-controller"))
                                                {
                                                    ftconnector5._f387b_ = new FTConnector._c1bc_();
                                                    ftconnector5._f387b_._f1480_ = "controller-interface-target";
                                                }
                                                else if (ftconnector5._f274a_ == FTObject._c2e0_.ElectricLabel && spec._f50d_.EndsWith("-motor"))
                                                {
                                                    ftconnector5._f387b_ = new FTConnector._c1bc_();
                                                    ftconnector5._f387b_._f1480_ = "motor-interface-target";
                                                }
                                                else if (ftconnector5._f274a_ == FTObject._c2e0_.ElectricSinglePole && spec._f50d_.EndsWith("-motor"))
                                                {
                                                    ftconnector5._f387b_ = new FTConnector._c1bc_();
                                                    ftconnector5._f387b_._f1480_ = "motor-interface-target";
                                                }
                                                else if (ftconnector5._f274a_ == FTObject._c2e0_.Pneumatic)
                                                {
                                                    // Pneumatic connectors are counted by side: left or
                                                    // right into num3, others into num2.
                                                    int pos = ftconnector5._f3890_();
                                                    if (pos == 4 || pos == 6)
                                                    {
                                                        num3++;
                                                    }
                                                    else
                                                    {
                                                        num2++;
                                                    }
                                                }
                                            }
                                            catch
                                            {
                                            }
                                        }
                                        // The counts are stored on the shared specification, so
                                        // the last matching component processed sets them.
                                        spec._f3a1c_ = num2;
                                        spec._f3a1d_ = num3;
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
                        foreach (SydaRo sydaro4 in list2)
                        {
                            ftcircuit2.Components.Remove(sydaro4);
                        }
                    }
                    catch
                    {
                    }
                    foreach (SydaRo sydaro5 in ftcircuit2.Components)
                    {
                        if (sydaro5.DKI.sym_name != null)
                        {
                            string key = sydaro5.DKI.sym_name.ToUpper();
                            if (specs.ContainsKey(key))
                            {
                                SymbolSpec spec2 = specs[key];
                                if (spec2.con_descr_pos != null)
                                {
                                    StringBuilder stringBuilder = new StringBuilder();
                                    using (IEnumerator<FTConnector> enumerator8 = ((IEnumerable<FTConnector>)sydaro5.GetAllConnectors()).GetEnumerator())
                                    {
                                        while (enumerator8.MoveNext())
                                        {
                                            FTConnector ftconnector6 = enumerator8.Current;
                                            if (spec2.con_descr_pos.ContainsKey(ftconnector6._f2c81_.ToUpper()))
                                            {
                                                PointD offset = spec2.con_descr_pos[ftconnector6._f2c81_.ToUpper()]._f3a18_;
                                                // Values are rounded to one decimal and any comma is
                                                // turned into a dot, so the text doesn't depend on
                                                // the culture's decimal separator. Math.Round rounds
                                                // half to even, so 2.25 becomes 2.2.
                                                stringBuilder.Append(";" + Math.Round(offset.X, 1).ToString().Replace(',', '.') + "," + Math.Round(offset.Y, 1).ToString().Replace(',', '.') + ";");
                                            }
                                        }
                                    }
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
    }
}
