using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using GalriVia;

namespace ManageDataBase
{
    /// <summary>
    /// Edits a translation table of the product database: the rows of its table (FTConst._f3d7b_),
    /// each a term in the default column (FTConst._f3d7c_) with its text per language. OK writes
    /// the table back into its file. Terms can also be added to a table file without the dialog
    /// (AddTermToFile), as the term picker does.
    /// </summary>
    public class ManageProductDataBase : Form
    {
        private readonly DataGridView grid = new DataGridView();
        private DataSet dataset;
        // the file shown; null: none
        private string translation_file;

        public ManageProductDataBase()
        {
            SuspendLayout();
            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = true;
            grid.AllowUserToDeleteRows = true;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button buttonCancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
            Button buttonOK = new Button { Text = "~ButtonOK" };
            buttonOK.Click += (sender, e) =>
            {
                grid.EndEdit();
                if (translation_file != null && !Write(dataset, translation_file))
                {
                    MessageBox.Show(this, SharedResources.TransProg("~MessageFailedToSaveFile"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                DialogResult = DialogResult.OK;
            };
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);
            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = buttonCancel;
            Text = "~TitleTranslationTable";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ResumeLayout(false);
            SharedResources.TranslateControls(this);
        }

        public ManageProductDataBase(string file_name) : this()
        {
            dataset = Read(file_name);
            if (dataset != null)
            {
                translation_file = file_name;
                grid.DataSource = dataset.Tables[FTConst._f3d7b_];
            }
        }

        /// <summary>
        /// Adds term to the table of translation_file (and to the table shown when it is that
        /// file). False when the file cannot be read or written or already holds the term.
        /// </summary>
        public bool AddTerm(string file_name, string term)
        {
            if (!AddTermToFile(file_name, term))
                return false;
            if (dataset != null && string.Equals(Path.GetFullPath(file_name), Path.GetFullPath(translation_file), StringComparison.OrdinalIgnoreCase))
                AddRow(dataset.Tables[FTConst._f3d7b_], term);
            return true;
        }

        /// <summary>
        /// Adds term as a new row (default column only; the languages fall back to it) to the
        /// table of a translation file and writes the file. False when the file cannot be read
        /// or written or already holds the term.
        /// </summary>
        public static bool AddTermToFile(string file_name, string term)
        {
            if (string.IsNullOrEmpty(term))
                return false;
            DataSet data = Read(file_name);
            if (data == null)
                return false;
            DataTable table = data.Tables[FTConst._f3d7b_];
            foreach (DataRow row in table.Rows)
            {
                if (row[FTConst._f3d7c_].ToString() == term)
                    return false;
            }
            AddRow(table, term);
            return Write(data, file_name);
        }

        private static void AddRow(DataTable table, string term)
        {
            DataRow row = table.NewRow();
            row[FTConst._f3d7c_] = term;
            table.Rows.Add(row);
        }

        // the file's data set; null when it cannot be read or has no translation table with a
        // default column
        private static DataSet Read(string file_name)
        {
            if (string.IsNullOrEmpty(file_name) || !File.Exists(file_name))
                return null;
            try
            {
                DataSet data = new DataSet();
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                lock (SharedResources.translation_file_lock)
                {
                    using (XmlReader reader = XmlReader.Create(file_name, settings))
                    {
                        data.ReadXml(reader, XmlReadMode.Auto);
                    }
                }
                DataTable table = data.Tables[FTConst._f3d7b_];
                if (table == null || !table.Columns.Contains(FTConst._f3d7c_))
                    return null;
                return data;
            }
            catch (Exception)
            {
                return null;
            }
        }

        // writes the data set back; the table read from the file before is dropped from the cache
        private static bool Write(DataSet data, string file_name)
        {
            try
            {
                lock (SharedResources.translation_file_lock)
                {
                    data.WriteXml(file_name);
                }
                lock (SharedResources.TranslationFiles)
                {
                    SharedResources.TranslationFiles.Remove(file_name.ToLower());
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
