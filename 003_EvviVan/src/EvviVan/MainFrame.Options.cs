/*
 * Shows the options dialog, applies what the user accepts, and saves window, library and update
 * state when the main window closes. _f1ea5_ first records the designation formats and flags, the
 * catalogs, the circuit settings and the folder locations from SharedResources and _f1a7c_. It
 * then fills the general options, shows the dialog, and on OK replaces _f1a7c_ with a new
 * ProgramOptions, carrying the drawing styles across. It then compares the new options with the
 * recorded values and pushes each change to SharedResources and to the open circuits and projects.
 * _f1eb7_ writes window geometry and toolbar choices into _f1a7c_, saves the library tree state
 * through _f1a81_ and may start an installer. The other methods import product lists from CSV or
 * XML files, and look up or rename symbol entries in .xmldb files kept beside .LIB libraries.
 */
using System;
using System.IO;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using GalriVia;
using Options = GalriVia.Options;
using EvviVan;
using ValdeVan.EvviVan.Config.Base.Templates;

namespace EvviVan
{
    public partial class MainFrame : Form
    {
        //Methoden:
        /// <summary>Anzeige und Übergabe der Optionen</summary>
        public bool _f1ea5_(Form ParentDlg, OptionsDialog.OptionsTab _fd23_, ValdeVan.EvviVan.Config.Base.Options.IOption option)
        {
            _f1c0e_();

            // Recorded so that, after OK, projects can be flagged when the new _f22d8_ differs
            // from this value.
            bool previousProjectSetting = _f1a7c_._f22d8_;

            // These copies of the shared designation formats and flags are taken before the
            // dialog. On OK, _f1a7c_ is replaced by a new instance, so these locals are the only
            // record of the old state and are compared with the new values to decide whether
            // designations must be redone.
            string oldFormatA = SharedResources._f2186_;
            string oldFormatB = SharedResources._f2187_;
            string oldFormatC = SharedResources._f2188_;
            bool oldFlagA = SharedResources._f404_;
            bool oldFlagB = SharedResources._f405_;
            bool oldFlagC = SharedResources._f2312_;
            string oldTextSetting = SharedResources._f22b1_;
            bool oldTextFlag = SharedResources._f253a_;
            string oldLanguage = SharedResources.language_program;
            string oldCatalog = SharedResources._f33b1_;
            string oldSecondaryCatalog = SharedResources._f33b3_;
            string oldSecondaryCatalogPath = SharedResources._f33b4_;
            // Taken through Clone() so that the comparison after OK runs against a separate object
            // rather than the shared one.
            FTCircuit._c15f_ oldCircuitSettings = SharedResources._f2413_.Clone();
            // After OK this value is restored or cleared, depending on eight option flags.
            bool oldAutoFlag = _f1a7c_._f2553_;
            // Set when all three formats and all three flags match. In that case the separate
            // fields are hidden, and after OK the third format and flag are copied over the first
            // two.
            bool unifiedDesignations = false;
            // Holding Shift while the dialog opens forces the separate fluidic and electric fields
            // to show even when the settings match. Without Shift, settings that differ leave the
            // Visible state as it was.
            if (Control.ModifierKeys != Keys.Shift)
            {
                // For example, formats "A", "A", "A" with flags true, true, true hide the fields;
                // if any one format or flag differs, no visibility is changed.
                if (oldFormatA == oldFormatB && oldFormatB == oldFormatC && oldFlagA == oldFlagB && oldFlagB == oldFlagC)
                {
                    Options.GeneralOptions.DesignationFormatStringFluidic.Visible = false;
                    Options.GeneralOptions.DesignationFormatStringElectric.Visible = false;
                    Options.GeneralOptions.FrameFluidicDesignationText.Visible = false;
                    Options.GeneralOptions.FrameElectricDesignationText.Visible = false;
                    unifiedDesignations = true;
                }
            }
            else
            {
                Options.GeneralOptions.DesignationFormatStringFluidic.Visible = true;
                Options.GeneralOptions.DesignationFormatStringElectric.Visible = true;
                Options.GeneralOptions.FrameFluidicDesignationText.Visible = true;
                Options.GeneralOptions.FrameElectricDesignationText.Visible = true;
            }

            OptionsDialog optionsDialog = new OptionsDialog(_f1a7c_, new CheckForUpdateDelegate(_f1a4d_), _f1b4e_, _f11d4_, _f1a86_.TranslationTables.ToArray(), _fd23_);
            optionsDialog.LastTabIndex = _f1e6a_;
            optionsDialog.LockProductSubSet = _f1a75_;

            // Overwritten by ShowDialog below.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.DialogResult.OK;

            // The current in-memory options are saved before the dialog is shown. After OK, a new
            // ProgramOptions is built with RegKeyOptions, so whatever is stored there becomes the
            // new state.
            _f1a7c_.SaveOptions(RegKeyOptions, _f1a04_);
            Options.GeneralOptions.CustomDesignations.Value = _f1a7c_.custom_designations;
            // Each folder option shows the user directory of its template set. When a set has no
            // user directory, the shared default _f309c_ is shown instead. After OK the same three
            // folders are compared back, ignoring case, to repoint the user directories.
            ValdeVan.EvviVan.Config.Base.Templates.TemplateUserDirectory userDirectory = Options.TemplateOptions.DrawingFrames.Value.GetUserTemplateDirectory();
            if (userDirectory != null)
            {
                Options.GeneralOptions.FolderLocationDrawingFrames.Value = userDirectory.Path;
            }
            else
            {
                Options.GeneralOptions.FolderLocationDrawingFrames.Value = SharedResources._f309c_;
            }

            userDirectory = Options.TemplateOptions.ListTemplates.Value.GetUserTemplateDirectory();
            if (userDirectory != null)
            {
                Options.GeneralOptions.FolderLocationListsAndTables.Value = userDirectory.Path;
            }
            else
            {
                Options.GeneralOptions.FolderLocationListsAndTables.Value = SharedResources._f309c_;
            }

            userDirectory = Options.TemplateOptions.ProjectTemplates.Value.GetUserTemplateDirectory();
            if (userDirectory != null)
            {
                Options.GeneralOptions.FolderLocationProjectTemplates.Value = userDirectory.Path;
            }
            else
            {
                Options.GeneralOptions.FolderLocationProjectTemplates.Value = SharedResources._f309c_;
            }

            // Folder values pass through _f1cb6_ both here and after the dialog, so both sides of
            // the later comparison are normalized the same way.
            string oldCircuitsFolder = _f1cb6_(Options.GeneralOptions.FolderLocationCircuits.Value);
            string oldProjectsFolder = _f1cb6_(Options.GeneralOptions.FolderLocationProjects.Value);
            string oldProjectTemplatesFolder = _f1cb6_(Options.GeneralOptions.FolderLocationProjectTemplates.Value);
            string oldLibrariesFolder = _f1cb6_(Options.GeneralOptions.FolderLocationLibraries.Value);
            string oldDrawingFramesFolder = _f1cb6_(Options.GeneralOptions.FolderLocationDrawingFrames.Value);
            string oldListsFolder = _f1cb6_(Options.GeneralOptions.FolderLocationListsAndTables.Value);

            try
            {
                // Layer 0 is skipped. Each existing layer from 1 to 255 gets a display name made
                // of its number, two spaces and the layer name; for example, layer 3 named "Text"
                // becomes "3  Text". Any exception ends the loop and is ignored, and the remaining
                // names keep their old values.
                for (int layer = 1; layer < 256; layer++)
                {
                    if (Options.GeneralOptions.DrawingLayers.Value[layer] != null)
                    {
                        Options.GeneralOptions.DimensionDefaultLayer.ValueNames[layer] = layer.ToString() + "  " + Options.GeneralOptions.DrawingLayers.Value[layer].name;
                    }
                }
            }
            catch
            {
                // ignored
            }
            using (OptionsDialog dlg = new OptionsDialog(_f1a7c_, new CheckForUpdateDelegate(_f1a4d_), _f1b4e_, _f11d4_, _f1a86_.TranslationTables.ToArray(), _fd23_))
            {
                // the tab shown last and the product subset lock (see optionsDialog above) go to
                // the dialog shown; the tab it closes on is shown next time
                dlg.LastTabIndex = _f1e6a_;
                dlg.LockProductSubSet = _f1a75_;
                // ShowDialog blocks until the dialog closes, and the using block then disposes the
                // dialog.
                result = dlg.ShowDialog(ParentDlg);
                _f1e6a_ = dlg.LastTabIndex;
            }


            if (result == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Each circuit of each open project runs _f2f97_ before the new options are
                    // read. An exception stops this pass without any message.
                    foreach (FTProject project in Projects)
                    {
                        foreach (FTCircuit circuit in project._f411e_)
                        {
                            circuit._f2f97_();
                        }
                    }
                }
                catch
                {
                }
                _f1a7c_.custom_designations = Options.GeneralOptions.CustomDesignations.Value;

                // The shared inch-pound flag is toggled only when the chosen region disagrees with
                // it, and _f1321_ then runs; _f1321_ calls _f2043_ only when a library window
                // exists. When the region and flag agree, _f2043_ is called directly. For example,
                // choosing InchPound while _f33fd_ is false sets it to true and takes the _f1321_
                // path.
                if ((Options.GeneralOptions.RegionAndUnits.Value == ValdeVan.EvviVan.Config.Base.Options.RegionOption.InchPound) != SharedResources._f33fd_)
                {
                    SharedResources._f33fd_ = !SharedResources._f33fd_;
                    _f1321_();
                }
                else
                {
                    _f2043_();
                }

                try
                {
                    // The DXF text export settings are written under _f2b30_ in the current user
                    // hive. Registry errors are caught and ignored, so the rest of the OK path
                    // still runs.
                    RegistryKey key = Registry.CurrentUser.CreateSubKey(MainFrame._f2b30_);
                    if (key != null)
                    {
                        key.SetValue("DXFTextLayer", Options.GeneralOptions.DXFExportTextLayer.Value);
                        key.SetValue("DXFTextScale", Options.GeneralOptions.DXFExportTextScale.Value);
                        key.SetValue("DXFTextWidthRatio", Options.GeneralOptions.DXFExportTextWidthRatio.Value);
                        key.SetValue("DXFTextInsertOffsetX", Options.GeneralOptions.DXFExportTextInsertOffsetX.Value);
                        key.SetValue("DXFTextInsertOffsetY", Options.GeneralOptions.DXFExportTextInsertOffsetY.Value);
                        key.SetValue("DXFInsertBlockZScale", Options.GeneralOptions.DXFExportInsertBlockZScale.Value);

                        key.Close();
                    }
                }
                catch
                {
                }

                // The global options are written to XML before _f1a7c_ is rebuilt below.
                GlobalOptionsHandling.SaveFTGlobalOptionsToXml(MainFrame.AppName, _f1a04_);

                // Line style, end caps, width, color, connection style and three saved styles are
                // held in locals because the ProgramOptions instance is replaced next. They are
                // assigned to the new instance right afterwards, so it keeps these values whatever
                // its constructor sets.
                LineStyle lineStyle = _f1a7c_._f22a5_;
                LineEndCap startCap = _f1a7c_._f22a9_;
                LineEndCap endCap = _f1a7c_._f22aa_;
                double lineWidth = _f1a7c_._f22a4_;
                Color lineColor = _f1a7c_._f22a6_;
                SydaRo.ComponentGraphics.TriConStyle triConStyle = _f1a7c_._f22ab_;
                ProgramOptions._c102_ savedStyleA = _f1a7c_._f2569_;
                ProgramOptions._c102_ savedStyleB = _f1a7c_._f256a_;
                ProgramOptions._c102_ savedStyleC = _f1a7c_._f256b_;

                {
                    bool foldersChanged = false;

                    // Each check runs only while nothing has changed yet, so the first folder that
                    // differs is enough. The result tells the new ProgramOptions whether any of the six
                    // folders moved.
                    if (!foldersChanged && oldCircuitsFolder != _f1cb6_(Options.GeneralOptions.FolderLocationCircuits.Value)) foldersChanged = true;
                    if (!foldersChanged && oldProjectsFolder != _f1cb6_(Options.GeneralOptions.FolderLocationProjects.Value)) foldersChanged = true;
                    if (!foldersChanged && oldProjectTemplatesFolder != _f1cb6_(Options.GeneralOptions.FolderLocationProjectTemplates.Value)) foldersChanged = true;
                    if (!foldersChanged && oldLibrariesFolder != _f1cb6_(Options.GeneralOptions.FolderLocationLibraries.Value)) foldersChanged = true;
                    if (!foldersChanged && oldDrawingFramesFolder != _f1cb6_(Options.GeneralOptions.FolderLocationDrawingFrames.Value)) foldersChanged = true;
                    if (!foldersChanged && oldListsFolder != _f1cb6_(Options.GeneralOptions.FolderLocationListsAndTables.Value)) foldersChanged = true;
                    // After this line every read of _f1a7c_ sees the rebuilt options, while the
                    // old* locals still hold the values from before the dialog.
                    _f1a7c_ = new ProgramOptions(this, RegKeyOptions, foldersChanged);
                }
                // The database list state is rebuilt from the translation tables and databases
                // chosen in the dialog.
                _f1a86_ = new ManageDataBase.DataBaseListState(Options.GeneralOptions.TranslationTables.Value, Options.GeneralOptions.DataBases.Value);

                _f1a7c_._f22a5_ = lineStyle;
                _f1a7c_._f22a9_ = startCap;
                _f1a7c_._f22aa_ = endCap;
                _f1a7c_._f22a4_ = lineWidth;
                _f1a7c_._f22a6_ = lineColor;
                _f1a7c_._f22ab_ = triConStyle;

                _f1a7c_._f2569_ = savedStyleA;
                _f1a7c_._f256a_ = savedStyleB;
                _f1a7c_._f256b_ = savedStyleC;

                SharedResources.ModelessDialogs = Options.GeneralOptions.ModelessDialogs.Value;
            }

            // Runs after _f1a7c_ has been replaced, so each comparison here sets a recorded value
            // against the new instance.
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                bool templatesChanged = false;

                // A template user directory is repointed only when its folder option differs from
                // the current path, ignoring case; for example, "C:\Frames" and "c:\frames" count
                // as unchanged. Each repoint drops the cached template files, and if any repoint
                // happened the template options are saved once at the end.
                var templateDirectory = Options.TemplateOptions.DrawingFrames.Value.GetUserTemplateDirectory();
                if (templateDirectory != null && !String.Equals(Options.GeneralOptions.FolderLocationDrawingFrames.Value, templateDirectory.Path, StringComparison.OrdinalIgnoreCase))
                {
                    templateDirectory.Path = Options.GeneralOptions.FolderLocationDrawingFrames.Value;
                    DropCachedTemplateFiles();
                    templatesChanged = true;
                }

                templateDirectory = Options.TemplateOptions.ListTemplates.Value.GetUserTemplateDirectory();
                if (templateDirectory != null && !String.Equals(Options.GeneralOptions.FolderLocationListsAndTables.Value, templateDirectory.Path, StringComparison.OrdinalIgnoreCase))
                {
                    templateDirectory.Path = Options.GeneralOptions.FolderLocationListsAndTables.Value;
                    DropCachedTemplateFiles();
                    templatesChanged = true;
                }

                templateDirectory = Options.TemplateOptions.ProjectTemplates.Value.GetUserTemplateDirectory();
                if (templateDirectory != null && !String.Equals(Options.GeneralOptions.FolderLocationProjectTemplates.Value, templateDirectory.Path, StringComparison.OrdinalIgnoreCase))
                {
                    templateDirectory.Path = Options.GeneralOptions.FolderLocationProjectTemplates.Value;
                    DropCachedTemplateFiles();
                    templatesChanged = true;
                }

                if (templatesChanged)
                {
                    GlobalTemplateOptionsHandling._f1840_(AppName, _f1a04_);
                }

                // A new catalog name starts a fresh, empty product cache, so the ContainsKey check
                // further down finds no entry and can start the background load.
                if (_f1a7c_._f22b3_ != oldCatalog)
                {
                    _f2265_ = new Dictionary<string, List<GalriVia.XMLInOut.DkiDbStruct>>();
                }

                // With unified designations, the third format and flag overwrite the first two, so
                // the comparison below sees all three as equal again.
                if (unifiedDesignations) {
                    _f1a7c_._f22ad_ = _f1a7c_._f22ae_ = _f1a7c_._f22af_;
                    _f1a7c_._f404_ = _f1a7c_._f405_ = _f1a7c_._f2312_;
                }

                // Any change to the designation formats, flags or text settings is pushed to the
                // shared copies. Designations are then redone for every open circuit that inherits
                // the settings and has components, and for every project that has a _f411e_ value.
                if (oldFormatA != _f1a7c_._f22ad_ || oldFormatB != _f1a7c_._f22ae_ || oldFormatC != _f1a7c_._f22af_ || oldFlagA != _f1a7c_._f404_ || oldFlagB != _f1a7c_._f405_ || oldFlagC != _f1a7c_._f2312_ || oldTextSetting != _f1a7c_._f22b1_ || oldTextFlag != _f1a7c_._f253a_)
                {
                    SharedResources._f2186_ = _f1a7c_._f22ad_;
                    SharedResources._f2187_ = _f1a7c_._f22ae_;
                    SharedResources._f2188_ = _f1a7c_._f22af_;
                    SharedResources._f404_ = _f1a7c_._f404_;
                    SharedResources._f405_ = _f1a7c_._f405_;
                    SharedResources._f2312_ = _f1a7c_._f2312_;
                    SharedResources._f22b1_ = _f1a7c_._f22b1_;
                    SharedResources._f253a_ = _f1a7c_._f253a_;

                    // The Contains check adds a circuit only once, even when several windows show
                    // it.
                    List<FTCircuit> circuits = new List<FTCircuit>();
                    foreach (CircuitWindow view in _f1a16_)
                    {
                        if (!circuits.Contains(view.Circuit))
                        {
                            if (view.Circuit._f2c31_.inherit)
                            {
                                if (view.Circuit.Components.Count > 0)
                                {
                                    circuits.Add(view.Circuit);
                                }
                            }
                        }
                    }
                    if (circuits.Count > 0)
                    {
                        foreach (GalriVia.FTCircuit circuit in circuits)
                        {
                            // Each collected circuit redoes its designations with the project
                            // returned by GetProject.
                            circuit._f2dd9_(GetProject(circuit));
                        }
                    }
                    foreach (FTProject project in Projects)
                    {
                        if (project != null)
                        {
                            if (project._f411e_ != null)
                            {
                                project._f2dd9_(project._f411e_);
                            }
                        }
                    }
                }
                if (oldTextSetting != _f1a7c_._f22b1_)
                {
                    SharedResources._f22b1_ = _f1a7c_._f22b1_;
                }
                if (oldTextFlag != _f1a7c_._f253a_)
                {
                    SharedResources._f253a_ = _f1a7c_._f253a_;
                }

                // Saved again after the unified values were copied, so the stored options match
                // what SharedResources now holds.
                _f1a7c_.SaveOptions(RegKeyOptions, _f1a04_);

                // Every open circuit is marked as changed, whatever option was altered.
                foreach (CircuitWindow view in _f1a16_)
                {
                    view.Circuit.SetChangedFlag();
                }

                foreach (FTProject project in Projects)
                {
                    if (project._f411e_ != null)
                    {
                        // Projects with a _f411e_ value get the _f2ee6_ flag set when the project
                        // setting captured at the start differs from the new one.
                        if (_f1a7c_._f22d8_ != previousProjectSetting)
                        {
                            project._f2c30_ = true;
                        }
                    }
                }

                // A language change updates the shared language and runs _f1b40_. When a library
                // window is open, it also switches that window's language and refreshes its symbol
                // view.
                if (_f1a7c_.language_program != oldLanguage)
                {
                    SharedResources.language_program = _f1a7c_.language_program;
                    _f1b40_();
                    if (LibraryWindow != null)
                    {
                        LibraryWindow._f119f_(_f1a7c_.language_program);
                        LibraryWindow.RefreshSymbolView();
                    }
                }

                if (_f1a7c_._f22b3_ != oldCatalog)
                {
                    SharedResources._f33b1_ = _f1a7c_._f22b3_;

                    List<FTCircuit> affectedCircuits = new List<FTCircuit>();
                    foreach (CircuitWindow view in _f1a16_)
                    {
                        if (!affectedCircuits.Contains(view.Circuit))
                        {
                            // A circuit counts as affected only when it has no catalog of its own,
                            // resolves to the new catalog through GetProject, and has components. The
                            // list that is built here is not used further in this method.
                            if (view.Circuit._f22b3_ == null)
                            {
                                if (view.Circuit._f2e99_(GetProject(view.Circuit)) == _f1a7c_._f22b3_)
                                {
                                    if (view.Circuit.Components.Count > 0)
                                    {
                                        affectedCircuits.Add(view.Circuit);
                                    }
                                }
                            }
                        }
                    }

                    // The background worker loads the new catalog only when it is not already
                    // cached and the worker is idle. If the worker is busy, no load is queued for
                    // this catalog.
                    if (!_f2265_.ContainsKey(_f1a7c_._f22b3_) && !_f1b04_.IsBusy)
                    {
                        _f1b04_.RunWorkerAsync(_f1a7c_._f22b3_);
                    }
                }

                try
                {
                    // The secondary path is compared without regard to case through ToUpper. The
                    // null-conditional calls let null on both sides count as equal and null on one
                    // side count as a change; for example, "D:\Cat" and "d:\cat" count as equal.
                    if (_f1a7c_._f22b4_ != oldSecondaryCatalog || _f1a7c_._f22b5_?.ToUpper() != oldSecondaryCatalogPath?.ToUpper())
                    {
                        SharedResources._f33b3_ = _f1a7c_._f22b4_;
                        SharedResources._f33b4_ = _f1a7c_._f22b5_;

                        List<FTCircuit> affectedCircuits = new List<FTCircuit>();
                        foreach (CircuitWindow view in _f1a16_)
                        {
                            if (!affectedCircuits.Contains(view.Circuit))
                            {
                                if (view.Circuit._f22b4_ == null)
                                {
                                    if (view.Circuit._f2e98_(GetProject(view.Circuit)) == _f1a7c_._f22b4_)
                                    {
                                        if (view.Circuit.Components.Count > 0)
                                        {
                                            affectedCircuits.Add(view.Circuit);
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
                
                // When the circuit settings differ from the clone taken at the start, the new
                // settings become the shared ones, and every open circuit is redrawn and its views
                // are invalidated. An error in one window skips the remaining windows without any
                // message.
                if (!FTCompare._f3fe0_(_f1a7c_._f2539_, oldCircuitSettings, true, true))
                {
                    SharedResources._f2413_ = _f1a7c_._f2539_;
                    try
                    {
                        foreach (CircuitWindow view in _f1a16_)
                        {
                            view.Circuit.Redraw();
                            InvalidateAllViews(view.Circuit, false);
                        }
                    }
                    catch
                    {
                    }
                }

                // When _f2546_ is off, _f1c94_ runs for each open project with both flags set to
                // true.
                if (!_f1a7c_._f2546_)
                {
                    foreach (FTProject project in Projects)
                    {
                        _f1c94_(project, true, true);
                    }
                }

                // When all eight of these options are off, the _f2553_ flag is cleared. Otherwise
                // it is restored to the value it had before the dialog, replacing whatever the new
                // ProgramOptions instance holds.
                if (!_f1a7c_._f22ca_ && !_f1a7c_._f22cb_ && !_f1a7c_._f22c8_ && !_f1a7c_._f22c9_ && !_f1a7c_._f254c_ && !_f1a7c_._f254d_ && !_f1a7c_._f2550_ && !_f1a7c_._f2551_)
                {
                    _f1a7c_._f2553_ = false;
                }
                else
                {
                    _f1a7c_._f2553_ = oldAutoFlag;
                }

                // These three calls run only on OK, after all shared values have been updated.
                _f278b_();
                _f1ab2_();
                _f1abc_();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Called when the unit system flips. Without a library window, neither the symbol view
        /// refresh nor _f2043_ runs.
        /// </summary>
        void _f1321_()
        {
            if (LibraryWindow != null)
            {
                LibraryWindow.RefreshSymbolView();
                _f2043_();
            }
        }

        void _f1eb5_(MainFrame frame)
        {
        }

        /// <summary>
        /// Runs _f1e96_ on this frame and calls _f1abc_ only when _f1e96_ returns true.
        /// </summary>
        private void _f1450_(object sender, EventArgs e)
        {
            if (_f1e96_(this, false))
            {
                _f1abc_();
            }
        }

        /// <summary>
        /// Applies the render mode stored in _f1a7c_._f22b7_ to the top tool strip panel, the menu
        /// strip, the status strip and each named tool strip. With System rendering, the menu strip
        /// background is also set to the system control color.
        /// </summary>
        void _f1eb6_()
        {
            ToolStripRenderMode toolStripRenderMode = _f1a7c_._f22b7_;

            toolStripContainer1.TopToolStripPanel.RenderMode = toolStripRenderMode;
            menuStrip1.RenderMode = toolStripRenderMode;
            if (toolStripRenderMode == ToolStripRenderMode.System) {
                menuStrip1.BackColor = SystemColors.Control;
            }                
            _f2188_.RenderMode = toolStripRenderMode;
            _f21c8_.RenderMode = toolStripRenderMode;
            _f21ca_.RenderMode = toolStripRenderMode;
            _f21b4_.RenderMode = toolStripRenderMode;
            _f21b5_.RenderMode = toolStripRenderMode;
            _f21b6_.RenderMode = toolStripRenderMode;
            _f2200_.RenderMode = toolStripRenderMode;
            _f2243_.RenderMode = toolStripRenderMode;
            _f21fd_.RenderMode = toolStripRenderMode;
            _f21b2_.RenderMode = toolStripRenderMode;
            _f218d_.RenderMode = toolStripRenderMode;
            _f21bd_.RenderMode = toolStripRenderMode;
            statusStrip1.RenderMode = toolStripRenderMode;
        }

        /// <summary>
        /// Runs after the form has closed. When _f1a78_ is set, the method returns at once and
        /// saves nothing.
        /// </summary>
        private void _f1eb7_(object sender, FormClosedEventArgs e)
        {
            if (_f1a78_)
            {
                return;
            }

            if (_f1a7c_ != null)
            {
                _f1a7c_._f22dc_ = this.Location;
                _f1a7c_._f22dd_ = this.Size;
                // Maximized and minimized are stored as two separate flags, so a normal window
                // stores false in both.
                _f1a7c_._f22de_ = (WindowState == FormWindowState.Maximized);
                _f1a7c_._f22df_ = (WindowState == FormWindowState.Minimized);
                _f1a7c_._f22fd_ = _f1b3c_;
                _f1a7c_._f22fe_ = _f1b3d_;
                // Each of these two settings encodes three states: 0 when neither item is checked,
                // 1 when the first item is checked, and 2 when the second is checked, which
                // overrides the first. For example, with both _f220e_ and _f2241_ checked the
                // value is 2.
                _f1a7c_._f22ff_ = _f220e_.Checked ? 1 : 0;
                if (_f2241_.Checked)
                {
                    _f1a7c_._f22ff_ = 2;
                }
                _f1a7c_._f2300_ = _f220d_.Checked ? 1 : 0;
                if (_f2242_.Checked)
                {
                    _f1a7c_._f2300_ = 2;
                }

                _f1a7c_.SaveOptions(RegKeyOptions, _f1a04_);
            }

            if (LibraryWindow != null && _f1a81_ != null)
            {
                // The stored library list is cleared and rebuilt from the libraries that are
                // currently open, skipping the standard symbol tree and any library without a file
                // name. It is then saved with the standard tree's state and with the file name of
                // _f11ec_'s result, or null when that result is null.
                _f1a81_._f1a7e_.Clear();
                FTProject[] projects = LibraryWindow._f11e3_();
                if (projects != null)
                {
                    if (projects.Length > 0)
                    {
                        foreach (FTProject project in projects)
                        {
                            if (project == LibraryWindow.StandardSymbolTree || string.IsNullOrEmpty(project.file_name)) continue;
                            _ce3_._ce4_ entry = new _ce3_._ce4_();
                            entry.file_name = project.file_name;
                            entry._f12de_ = LibraryWindow._f12ab_(project);
                            _f1a81_._f1a7e_.Add(entry);
                        }
                    }
                }
                _f1a81_.SaveOptions(RegKeyCompLib, LibraryWindow._f12ab_(LibraryWindow.StandardSymbolTree), LibraryWindow._f11ec_() == null ? null : LibraryWindow._f11ec_().file_name);
            }
            try
            {
                if (_f1a8d_ != null)
                {
                    // Writes through XMLInOut only when _f1a8d_ exists. Any failure is caught and
                    // ignored, so closing continues.
                    XMLInOut xmlInOut = new XMLInOut(_f1311_) { _f329a_ = AppName, _f1c6b_ = _f1a04_ };
                    xmlInOut._f48f6_(_f1a05_, _f1a8d_._f1a87_, _f1a8d_._f2268_, _f1a7c_._f22d8_);
                }
            }
            catch
            {
            }

            _f1c0c_();

            // When _f1a79_ is set and the downloaded update file exists, one of three installers
            // is chosen. A start program at the root of the executable's drive is used when that
            // root also holds the expected folders and program. Otherwise msiexec runs for a file
            // ending in .msi, matched ignoring case, and in all other cases the update file itself
            // is run.
            if (_f1a79_) {
                if (_f1a47_ != null && _f1a47_.Update != null)
                {
                    try {
                        if (System.IO.File.Exists(_f1a47_.Update._f4ab2_))
                        {
                            var root = System.IO.Path.GetPathRoot(Application.ExecutablePath);
                            var startPath = System.IO.Path.Combine(root, "start.exe");
                            var stickPath = System.IO.Path.Combine(root, "CM-Stick");
                            var projectFolder = System.IO.Path.Combine(root, "FluidDrawP6");
                            var projectExecutable = System.IO.Path.Combine(projectFolder, "bin\\FluidDrawP6.exe");
                            if (System.IO.File.Exists(startPath) && System.IO.Directory.Exists(stickPath) && System.IO.Directory.Exists(projectFolder) && System.IO.File.Exists(projectExecutable)) {
                                _f1a47_.StartInstallation(startPath, "ACTION=UPDATESTICK", true);
                            }
                            else if (_f1a47_.Update._f4ab2_.ToLower().EndsWith(".msi")) {
                                _f1a47_.StartInstallation("msiexec.exe", string.Format(CallMSIUpdate, _f1a47_.Update._f4ab2_), true);
                            } else {
                                _f1a47_.StartInstallation(_f1a47_.Update._f4ab2_, "", true);
                            }
                        }
                    }
                    catch {

                    }
                }            
            }

            // When _f1a7a_ is set, the running executable is started again with --restart.
            if (_f1a7a_)
            {
                _f1a47_.StartInstallation(Application.ExecutablePath, "--restart", false);
            }
        }

        /// <summary>
        /// Imports products from a CSV or XML file into the active view. It does nothing when the
        /// product catalog license feature is missing or no view is active.
        /// </summary>
        private void _f1ebf_(object sender, EventArgs e)
        {
            if (!SharedResources.HasFeature(SharedResources.LicenseFeature.ProductCatalog))
            {
                return;
            }

            if (ActiveView != null)
            {
                try
                {
                    ImageFileBrowser dialog = new ImageFileBrowser(new GalriVia.XMLInOut.GetBitmapFromFileDelegate(new XMLInOut(_f1311_)._f3c05_), false);
                    dialog.StartLocation = GalriVia.Controls.AddonWindowLocation.Bottom;
                    // The start folder comes from _f1c10_ for .CSV files, and after OK the chosen
                    // file is passed to _f1c11_.
                    dialog.OpenDialog.InitialDirectory = _f1c10_(".CSV");
                    dialog.OpenDialog.AddExtension = true;
                    dialog.OpenDialog.Filter = SharedResources.TransProg("~FileTypeCSV") + " (*.csv)|*.csv|" + SharedResources.TransProg("~FileTypeXML") + " (*.xml)|*.xml|" + SharedResources.TransProg("~FileTypeAllFiles") + "|*.*";

                    DialogResult result = dialog.ShowDialog(this);
                    // The file name is read before Dispose, so it is still available after the
                    // dialog is released.
                    string fileName = dialog.OpenDialog.FileName;
                    dialog.Dispose();

                    if (result == DialogResult.OK)
                    {
                        _f1c11_(fileName);

                        // A null result and an empty list are handled alike and reported as a load
                        // failure that names the file.
                        List<_sc_> products = _f1ecc_(fileName);

                        if (products != null && products.Count > 0)
                        {
                            // Holding Shift while the import runs passes false as the last
                            // argument, and true otherwise. When _f1edc_ reports success, _f1f3d_
                            // runs.
                            if (_f1edc_(products, ActiveView, true, true, (Control.ModifierKeys & Keys.Shift) == Keys.Shift ? false : true))
                            {
                                _f1f3d_();
                            }
                        }
                        else
                        {
                            this._fcf0_(fileName + "\n" + SharedResources.TransProg("~MessageFailedToLoadFile"), AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Returns the attribute's value, or an empty string when the node has no attribute of that
        /// name. The item must not be null.
        /// </summary>
        static string _f1ec0_(XmlNode item, string attrib)
        {
            if (item.Attributes[attrib] != null)
            {
                return item.Attributes[attrib].Value;
            }
            return "";
        }

        /// <summary>
        /// Looks up a symbol in the .xmldb file next to a library. The lookup runs only when that
        /// file exists and lib_name ends in .LIB, compared ignoring case. Names match without
        /// regard to case through ToUpper, and the first match is returned; otherwise the result is
        /// null. For example, "C:\lib\valves.lib" with "v1" searches "C:\lib\valves.xmldb" for an
        /// entry whose sym is "V1".
        /// </summary>
        public XMLInOut.DkiDbStruct _f1ec6_(string lib_name, string sym_name)
        {
            try {
                // A null sym_name throws here, the outer catch handles it, and the method returns
                // null.
                sym_name = sym_name.ToUpper();

                string xml_file_name = System.IO.Path.ChangeExtension(lib_name, ".xmldb");
                if (System.IO.File.Exists(xml_file_name))
                {
                    try
                    {
                        if (String.Compare(System.IO.Path.ChangeExtension(xml_file_name, ".LIB"), lib_name, true) == 0)
                        {

                            List<XMLInOut.DkiDbStruct> entries = LoadCustomDb(xml_file_name, null);
                            foreach (XMLInOut.DkiDbStruct entry in entries)
                            {
                                if (entry.sym != null && entry.sym.ToUpper() == sym_name)
                                {
                                    return entry;
                                }
                            }
                        }
                    }
                    catch {
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Renames a symbol in the library's .xmldb file. Every row of the ~Products table whose
        /// ~DKISymbolName matches cur_sym_name, ignoring case, receives new_sym_name. The file is
        /// rewritten only when at least one row changed. Errors are caught and ignored, and the
        /// method returns null in every case.
        /// </summary>
        public XMLInOut.DkiDbStruct _f1ec7_(string lib_name, string cur_sym_name, string new_sym_name)
        {
            try
            {
                cur_sym_name = cur_sym_name.ToUpper();
                string xml_file_name = System.IO.Path.ChangeExtension(lib_name, ".xmldb");
                if (System.IO.File.Exists(xml_file_name))
                {
                    bool changed = false;
                    try
                    {
                        if (String.Compare(System.IO.Path.ChangeExtension(xml_file_name, ".LIB"), lib_name, true) == 0)
                        {
                            DataSet dataSet = new DataSet();

                            // Reading under SharedResources.dblocker keeps this read from running
                            // at the same moment as other code that takes the same lock.
                            lock (SharedResources.dblocker)
                            {
                                dataSet.ReadXml(xml_file_name, XmlReadMode.Auto);
                            }

                            DataTable table = dataSet.Tables["~Products"];
                            // When the column is missing, IndexOf returns -1, the first row access
                            // throws, and the catch leaves the file unchanged.
                            int column = dataSet.Tables["~Products"].Columns.IndexOf("~DKISymbolName");
                            foreach (DataRow row in table.Rows)
                            {
                                if (row[column].ToString().ToUpper() == cur_sym_name)
                                {
                                    row[column] = new_sym_name;
                                    changed = true;
                                }
                            }

                            if (changed)
                            {
                                // AcceptChanges commits the edited rows, then WriteXml writes the
                                // whole data set, schema included, over the file.
                                dataSet.AcceptChanges();
                                dataSet.WriteXml(xml_file_name, XmlWriteMode.WriteSchema);
                            }
                        }
                    }
                    catch { }
                }
            }
            catch { }
            return null;
        }
    }
}
