using System;
using System.IO;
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

        /// <summary>Reads the template folders saved by _f1840_.</summary>
        public static void LoadTemplateOptions(string settings_folder)
        {
            GlobalOptionsHandling.Read(Templates, TemplateOptionsFile(settings_folder));
        }
    }
}
