using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// Article selection of an imported product list (MainFrame._f1edc_): the articles with their
    /// part number, description, count, ident codes and symbol names, each with a check box (all
    /// checked at first). The column names are the attribute names of the catalogue language.
    /// A count whose copies beyond the options' copy limit (_f2311_) will be left out, because the
    /// article has neither an ident code nor a symbol name, shows as "limit / count". OK gives
    /// the checked articles in their order (SelectedItems).
    /// </summary>
    public class _cd3_ : Form
    {
        protected readonly ListView articleList = new ListView();
        protected readonly _sc_[] items;
        readonly Button ok = new Button();
        readonly Button cancel = new Button();

        public _cd3_(_sc_[] items, string lang, MainFrame.ProgramOptions options)
        {
            this.items = items ?? new _sc_[0];
            Text = SharedResources.TransProg("~MenuItemImportProductList");
            FormBorderStyle = FormBorderStyle.Sizable;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 400);
            MinimumSize = new Size(400, 240);

            articleList.SetBounds(12, 12, 616, 340);
            articleList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            articleList.View = View.Details;
            articleList.CheckBoxes = true;
            articleList.FullRowSelect = true;
            articleList.HideSelection = false;
            articleList.MultiSelect = false;
            articleList.Columns.Add(SharedResources._f33ce_(FTConst._f3f3a_, lang, false), 110);
            articleList.Columns.Add(SharedResources._f33ce_(FTConst._f3b31_, lang, false), 180);
            articleList.Columns.Add("#", 60, HorizontalAlignment.Right);
            articleList.Columns.Add(SharedResources._f33ce_(FTConst._f3f45_, lang, false), 100);
            articleList.Columns.Add(SharedResources._f33ce_(FTConst._f3f46_, lang, false), 60);
            articleList.Columns.Add(SharedResources._f33ce_(FTConst._f3f39_, lang, false), 100);
            int limit = options != null ? options._f2311_ : int.MaxValue;
            foreach (_sc_ item in this.items)
            {
                bool has_ident = (!string.IsNullOrEmpty(item.ident1) && item.ident1.Length > 1)
                    || (!string.IsNullOrEmpty(item.ident2) && item.ident2.Length > 1);
                int count = item._f1ebd_ ? Math.Max(1, item.count) : 1;
                string count_text = count > limit && !has_ident && string.IsNullOrEmpty(item.sym_name)
                    ? limit + " / " + count : count.ToString();
                ListViewItem row = new ListViewItem(new string[] { item.part_nr, item.description, count_text, item.ident1, item.ident2, item.sym_name });
                row.Tag = item;
                row.Checked = true;
                articleList.Items.Add(row);
            }

            ok.Text = SharedResources.TransProg("~ButtonOK");
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(472, 365, 75, 23);
            ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cancel.Text = SharedResources.TransProg("~ButtonCancel");
            cancel.DialogResult = DialogResult.Cancel;
            cancel.SetBounds(553, 365, 75, 23);
            cancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            Controls.Add(articleList);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The checked articles, in the order of the list.</summary>
        public List<_sc_> SelectedItems
        {
            get
            {
                List<_sc_> selected = new List<_sc_>();
                foreach (ListViewItem row in articleList.Items)
                {
                    if (row.Checked)
                        selected.Add((_sc_)row.Tag);
                }
                return selected;
            }
        }
    }
}
