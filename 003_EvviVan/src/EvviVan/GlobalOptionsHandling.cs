using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using GalriVia.Options;
using ValdeVan.EvviVan.Config.Base.IO;
using ValdeVan.EvviVan.Config.Base.Options;
using ValdeVan.EvviVan.Config.Base.Templates;
using ValdeVan.EvviVan.Config.Controls.Templates;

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

        /// <summary>Writes every option (_c1cd_.All) to the settings folder.</summary>
        public static void SaveFTGlobalOptionsToXml(string app_name, string settings_folder)
        {
            Write(_c1cd_.All, OptionsFile(settings_folder));
        }

        /// <summary>Reads the options saved by SaveFTGlobalOptionsToXml; options not in the file keep their value.</summary>
        public static void LoadFTGlobalOptionsFromXml(string settings_folder)
        {
            Read(_c1cd_.All, OptionsFile(settings_folder));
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

        /// <summary>What the template browser was closed with: its dialog result, the choice
        /// (picked, edit, create new) and the file.</summary>
        public class _cca_
        {
            public DialogResult DialogResult;
            public TemplateManagementDialog._f5bd3_ _f1841_;
            public string FileName;
        }

        /// <summary>
        /// Shows the template browser of templates over owner, the file selected_file picked, and
        /// saves the template folders afterwards (_f1840_). The catalogues, project and page
        /// (circuit_id) are those a template is chosen for; the browser lists files only and does
        /// not read them. title replaces the browser's caption when given.
        /// </summary>
        public static _cca_ _f1844_(TemplateTreeOption templates, IWin32Window owner, Dictionary<string, List<XMLInOut.DkiDbStruct>> dki_databases,
            FTProject prj, FTCircuit circ, long circuit_id, string app_name, string settings_folder, string title, string selected_file)
        {
            _cca_ result = new _cca_();
            using (TemplateManagementDialog dialog = new TemplateManagementDialog(templates.Value, selected_file))
            {
                if (!string.IsNullOrEmpty(title)) dialog.Text = title;
                result.DialogResult = dialog.ShowDialog(owner);
                result._f1841_ = result.DialogResult == DialogResult.OK ? dialog._f1841_ : TemplateManagementDialog._f5bd3_.None;
                result.FileName = dialog.FileName;
            }
            if (!string.IsNullOrEmpty(settings_folder))
            {
                _f1840_(app_name, settings_folder);
            }
            return result;
        }

        /// <summary>Reads the template folders saved by _f1840_.</summary>
        public static void LoadTemplateOptions(string settings_folder)
        {
            GlobalOptionsHandling.Read(Templates, TemplateOptionsFile(settings_folder));
        }
    }
}
