using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace FTSearchListCtrl
{
    /// <summary>
    /// The term picker of the page properties (003 CircuitPropertiesDialog): lists the terms of a translation
    /// table (each with its text in the language chosen) or of an overwrite table, narrowed to
    /// those containing the search text. OK gives the chosen term in str. A term typed that an
    /// overwrite table lacks can be added to the table's file; _f523a_ then tells the table
    /// changed.
    /// </summary>
    public class _c2e6_ : Form
    {
        // the term chosen (null: none)
        public string str;
        // the table was changed (a term added to its file)
        public bool _f523a_;

        private readonly SharedResources.translation_struct translations;
        private readonly SharedResources.translation_ids_struct overwrite;
        // the open product database dialog, kept in step when a term is added (may be null)
        private readonly ManageDataBase.ManageProductDataBase database;
        private readonly TextBox textBoxSearch = new TextBox();
        private readonly ListView listView = new ListView();
        private readonly Button buttonAdd = new Button();

        public _c2e6_(SharedResources.translation_struct table, string lang, ManageDataBase.ManageProductDataBase db)
            : this(db)
        {
            // the texts are shown in lang (the language chosen in the page properties) when the
            // table's file has that language, else in the table's own
            translations = table;
            if (!string.IsNullOrEmpty(lang) && lang != table.lang)
            {
                SharedResources.translation_struct in_lang = SharedResources.GetTranslation(table.translation_file, lang, null);
                if (in_lang != null)
                    translations = in_lang;
            }
            listView.Columns.Add(SharedResources.TransProg("~ColumnHeaderTerm"), 220);
            listView.Columns.Add(translations.lang ?? "", 220);
            buttonAdd.Visible = false;
            SharedResources.TranslateControls(this);
            Fill();
        }

        public _c2e6_(SharedResources.translation_ids_struct table, ManageDataBase.ManageProductDataBase db)
            : this(db)
        {
            overwrite = table;
            listView.Columns.Add(SharedResources.TransProg("~ColumnHeaderTerm"), 440);
            SharedResources.TranslateControls(this);
            Fill();
        }

        private _c2e6_(ManageDataBase.ManageProductDataBase db)
        {
            database = db;
            SuspendLayout();
            textBoxSearch.Dock = DockStyle.Top;
            textBoxSearch.TextChanged += (sender, e) => Fill();
            listView.Dock = DockStyle.Fill;
            listView.View = View.Details;
            listView.FullRowSelect = true;
            listView.MultiSelect = false;
            listView.HideSelection = false;
            listView.DoubleClick += (sender, e) => Choose();

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            Button buttonCancel = new Button { Text = "~ButtonCancel", DialogResult = DialogResult.Cancel };
            Button buttonOK = new Button { Text = "~ButtonOK" };
            buttonOK.Click += (sender, e) => Choose();
            buttonAdd.Text = "~ButtonAdd";
            buttonAdd.Click += (sender, e) => AddTerm();
            buttons.Controls.Add(buttonCancel);
            buttons.Controls.Add(buttonOK);
            buttons.Controls.Add(buttonAdd);

            Controls.Add(listView);
            Controls.Add(textBoxSearch);
            Controls.Add(buttons);
            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Text = "~TitleSelectTerm";
            ClientSize = new Size(480, 420);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            MinimizeBox = false;
            ResumeLayout(false);
        }

        // the terms containing the search text (any case); a translation shows its text, a
        // missing one (default text plus tab, see SharedResources) its default text
        private void Fill()
        {
            string search = textBoxSearch.Text.Trim();
            listView.BeginUpdate();
            listView.Items.Clear();
            if (translations != null)
            {
                foreach (KeyValuePair<string, string> entry in translations.dic)
                {
                    string text = entry.Value.TrimEnd('\t');
                    if (Matches(entry.Key, search) || Matches(text, search))
                        listView.Items.Add(new ListViewItem(new string[] { entry.Key, text }));
                }
            }
            else if (overwrite != null)
            {
                foreach (string id in overwrite.ids)
                {
                    if (Matches(id, search))
                        listView.Items.Add(new ListViewItem(id));
                }
            }
            if (listView.Items.Count > 0)
                listView.Items[0].Selected = true;
            listView.EndUpdate();
        }

        private static bool Matches(string text, string search)
        {
            return search.Length == 0 || (text != null && text.IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private void Choose()
        {
            if (listView.SelectedItems.Count == 0)
                return;
            str = listView.SelectedItems[0].Text;
            DialogResult = DialogResult.OK;
        }

        // the search text as a new term of the overwrite table's file
        private void AddTerm()
        {
            string term = textBoxSearch.Text.Trim();
            if (term.Length == 0 || overwrite.ids.Contains(term))
                return;
            bool added = database != null ? database.AddTerm(overwrite.translation_file, term) : ManageDataBase.ManageProductDataBase.AddTermToFile(overwrite.translation_file, term);
            if (!added)
            {
                MessageBox.Show(this, SharedResources.TransProg("~MessageFailedToSaveFile"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            overwrite.ids.Add(term);
            _f523a_ = true;
            Fill();
        }
    }
}
