using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using ValdeVan.EvviVan.Config.Base.Templates;
using ValdeVan.EvviVan.Config.Controls.Templates;
using GalriVia.Options;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;

namespace EvviVan
{
    /// <summary>
    /// The program options of GalriVia.Options (new: the main window saves them after the options
    /// dialog and reads them back at its start): kept as XML in the user's settings folder.
    /// </summary>
    public static class GlobalOptionsHandling
    {
        /// <summary>File of the options in the settings folder.</summary>
        public static string OptionsFile(string settings_folder)
        {
            return Path.Combine(settings_folder, "Options.xml");
        }

        /// <summary>Writes every option (GeneralOptions.All) to the settings folder.</summary>
        public static void SaveFTGlobalOptionsToXml(string app_name, string settings_folder)
        {
            Write(GeneralOptions.All, OptionsFile(settings_folder));
        }

        /// <summary>Reads the options saved by SaveFTGlobalOptionsToXml; options not in the file keep their value.</summary>
        public static void LoadFTGlobalOptionsFromXml(string settings_folder)
        {
            Read(GeneralOptions.All, OptionsFile(settings_folder));
        }

        internal static void Write(OptionsCollection options, string file)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            using (_f3a2e_ writer = new FTSettingsFactory().WriteToXmlFile(file, true))
            {
                options.WriteTo(writer);
            }
        }

        internal static void Read(OptionsCollection options, string file)
        {
            if (!File.Exists(file)) return;
            using (_f3a2d_ reader = new FTSettingsFactory().ReadFromXmlFile(file))
            {
                options.ReadFrom(reader);
            }
        }
    }

    /// <summary>
    /// The template folders (drawing frames, list templates, project templates) of
    /// GalriVia.Options.TemplateOptions, kept beside the options (new: the main window saves them
    /// when the options dialog moved a template folder).
    /// </summary>
    public static class GlobalTemplateOptionsHandling
    {
        static OptionsCollection Templates
        {
            get { return new OptionsCollection(new IOption[] { TemplateOptions.DrawingFrames, TemplateOptions.ListTemplates, TemplateOptions.ProjectTemplates }); }
        }

        public static string TemplateOptionsFile(string settings_folder)
        {
            return Path.Combine(settings_folder, "TemplateOptions.xml");
        }

        /// <summary>Writes the template folders to the settings folder.</summary>
        public static void _f1840_(string app_name, string settings_folder)
        {
            GlobalOptionsHandling.Write(Templates, TemplateOptionsFile(settings_folder));
        }

        /// <summary>
        /// Shows the template browser of one template tree for the page circ (id circ_id) of prj.
        /// A current file given relative is looked for beside the project. The browser is
        /// returned after it closed: what was asked for (_f1841_), the file and DialogResult.
        /// (settings_folder: the callers' settings folder; the browser changes no template folder,
        /// so nothing is saved there.)
        /// </summary>
        public static TemplateManagementDialog _f1844_(TemplateTreeOption templates, IWin32Window owner, Dictionary<string, List<XMLInOut.DkiDbStruct>> dki_dbs, FTProject prj, FTCircuit circ, long circ_id, string caption, string settings_folder, TemplateNode start_folder, string current_file)
        {
            if (!string.IsNullOrEmpty(current_file) && !Path.IsPathRooted(current_file) && prj != null && !string.IsNullOrEmpty(prj.file_name))
                current_file = Path.Combine(Path.GetDirectoryName(prj.file_name), current_file);
            TemplateManagementDialog dialog = new TemplateManagementDialog(templates.Value, caption, current_file, start_folder, prj, circ, circ_id, dki_dbs);
            dialog.ShowDialog(owner);
            return dialog;
        }

        /// <summary>Writes a parts-list definition to its template file.</summary>
        public static void SaveListDefinition(ValdeVan.EvviVan.FlexList.Base.FlexListDefinition definition, string file_name)
        {
            definition.Save(file_name);
        }

        /// <summary>Reads the template folders saved by _f1840_.</summary>
        public static void LoadTemplateOptions(string settings_folder)
        {
            GlobalOptionsHandling.Read(Templates, TemplateOptionsFile(settings_folder));
        }
    }
}
