using System;
using System.Collections.Generic;
using System.Drawing;
using GalriVia;

namespace EvviVan
{
    /// <summary>
    /// The helpers of the article insertion shared by the product-list import (_f1edc_,
    /// MainFrame.ArticleInsertion.cs) and the insertion of catalogue codes (InsertCodes, MainFrame.cs): symbol
    /// names from ident codes, attribute texts, assemblies and their object-browser entries,
    /// related representations and the final arrangement. _f1e50_ inserts the symbols chosen in
    /// the symbol selection (_cd4_).
    /// </summary>
    public partial class MainFrame
    {
        /// <summary>
        /// The library symbol named after an ident code: the whole code, or (when the ident
        /// search is on, so the code's type part counts: not use_symbol_names) its leading parts
        /// cut at '-' from the longest down; the first name the library has. Null when none.
        /// </summary>
        string SymName(string ident_code, bool use_symbol_names)
        {
            if (string.IsNullOrWhiteSpace(ident_code) || LibraryWindow == null)
                return null;
            string name = ident_code.Trim();
            while (name.Length > 0)
            {
                FTCircuit sym = LibraryWindow._f1221_(name);
                if (sym != null && sym.Components.Count > 0)
                    return name;
                int dash = name.LastIndexOf('-');
                if (use_symbol_names || dash <= 0)
                    break;
                name = name.Substring(0, dash);
            }
            return null;
        }

        /// <summary>
        /// The lines of the text that stands for a catalogue entry without a symbol: one
        /// reference "designation.attribute" for each of part number, type code and ident codes
        /// the entry has (at least the part number); the text component is made high enough for
        /// them.
        /// </summary>
        string[] CreateCodeTextLines(XMLInOut.DkiDbStruct str, SydaRo text_component)
        {
            List<string> lines = new List<string>();
            if (!string.IsNullOrEmpty(str.partno))
                lines.Add(text_component.designation + "." + FTConst._f3f3a_);
            if (!string.IsNullOrEmpty(str.type))
                lines.Add(text_component.designation + "." + FTConst._f3f3c_);
            if (!string.IsNullOrEmpty(str.ident1))
                lines.Add(text_component.designation + "." + FTConst._f3f45_);
            if (!string.IsNullOrEmpty(str.ident2))
                lines.Add(text_component.designation + "." + FTConst._f3f46_);
            if (lines.Count == 0)
                lines.Add(text_component.designation + "." + FTConst._f3f3a_);
            text_component.GraphProps.extent.Height = Math.Max(text_component.GraphProps.extent.Height, 10.0 * lines.Count);
            return lines.ToArray();
        }

        /// <summary>
        /// Gives cmp a text below it that shows its attribute attrib_id ("designation.attribute",
        /// a label of cmp), on the given layer, framed as the page's automatic display of that
        /// attribute is; no text when the attribute is empty, the component has no value for it
        /// (named in lang) or the page's display of it is switched off. The text goes to
        /// text_boxes; space_x and space_y, the room the group takes, grow by what the text needs
        /// beyond the component.
        /// </summary>
        void InsertTextBox(ref double space_x, ref double space_y, FTCircuit._c158_<SydaRo> text_boxes, SydaRo cmp, int layer, string attrib_id, string lang, List<FTCircuit._c15a_> auto_displays)
        {
            if (string.IsNullOrEmpty(attrib_id) || cmp == null || cmp._f333f_(attrib_id) != null)
                return;
            if (string.IsNullOrEmpty(cmp._f3827_(attrib_id)) && string.IsNullOrEmpty(cmp._f3827_(SharedResources._f33ce_(attrib_id, lang, false))))
                return;
            SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle frame = SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.None;
            if (auto_displays != null)
            {
                foreach (FTCircuit._c15a_ display in auto_displays)
                {
                    if (display._f2f_ != attrib_id)
                        continue;
                    if (display._f2c37_)
                        return;
                    if (display._f2c36_ != SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Default)
                        frame = display._f2c36_;
                    break;
                }
            }
            SydaRo text = new SydaRo(FTObject.ObjectType.Text, cmp, false);
            text.GraphProps.extent.Width = Math.Max(cmp.GraphProps.extent.Width, 10.0);
            text.GraphProps.extent.Height = 10.0;
            text.GraphProps.origin = new PointD(cmp.GraphProps.origin.X, cmp.GraphProps.origin.Y + cmp.GraphProps.extent.Height + 2.0);
            text.GraphProps.layer = layer;
            text.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
            text.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[] { cmp.designation + "." + attrib_id },
                SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, Color.Black, SydaRo.ComponentGraphics._f343c_.Left,
                SydaRo.ComponentGraphics._f343d_.Top, SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
            text.GraphProps.text_box._f2c36_ = frame;
            cmp._f317c_(attrib_id, text);
            text_boxes.Add(text);
            space_y += text.GraphProps.extent.Height + 2.0;
            space_x += Math.Max(0.0, text.GraphProps.extent.Width - cmp.GraphProps.extent.Width);
        }

        /// <summary>
        /// For a symbol of several parts: a component that stands for the whole device (not
        /// drawn), carrying the article data of cmp, the part that got them; cmp belongs to it.
        /// Where the page's designation format builds cmp's designation from its parts, the
        /// assembly takes cmp's detailed designation. When the object browser gets an entry for
        /// the device (dummy_figure), that entry takes the same data and the assembly is linked
        /// to it once both are inserted (_f9cd_).
        /// </summary>
        SydaRo AddDummyComponent(SydaRo cmp, DesignationFormat designation_format, SydaRo dummy_figure)
        {
            if (cmp == null)
                return null;
            SydaRo assembly = new SydaRo(FTObject.ObjectType.Component, cmp, true);
            assembly.DKI = cmp.DKI != null ? cmp.DKI.Clone(true) : new SydaRo._c1ba_();
            assembly.designation = cmp.designation;
            if (cmp._f33ab_(designation_format))
                assembly.detailed_designation = cmp.detailed_designation.Clone();
            assembly.GraphProps.origin = cmp.GraphProps.origin;
            assembly.GraphProps.extent = cmp.GraphProps.extent;
            assembly.GraphProps.layer = cmp.GraphProps.layer;
            assembly.GraphProps.visible = false;
            assembly._f3919_ = true;
            cmp.detailed_designation._f13dc_ = assembly.ID;
            if (dummy_figure != null)
            {
                dummy_figure.DKI = assembly.DKI.Clone(true);
                dummy_figure.designation = assembly.designation;
                dummy_figure.detailed_designation = assembly.detailed_designation.Clone();
                dummy_figure.GraphProps.extent = cmp.GraphProps.extent;
                dummy_figure._f3919_ = true;
                assembly._f9cd_ = dummy_figure.ID;
            }
            return assembly;
        }

        /// <summary>
        /// A single part found for an article: when the same article was inserted just before in
        /// this run with another symbol (another representation, e.g. its electric part) that has
        /// no representation with cmp's symbol yet, cmp becomes a secondary symbol of that one
        /// (its designation belongs to it) and is linked to it once inserted (_f9cd_); copies of
        /// an article (same symbol) stay devices of their own. Otherwise, when the article waits
        /// in the project's object browser as an object still to be placed, cmp is linked to that
        /// entry at once.
        /// </summary>
        void AddRelatedComponents(FTProject ftp, FTCircuit._c158_<SydaRo> circuit, SydaRo cmp)
        {
            if (cmp == null || cmp.DKI == null || string.IsNullOrEmpty(cmp.DKI.part_nr))
                return;
            for (int i = circuit.Count - 1; i >= 0; i--)
            {
                SydaRo other = circuit[i];
                if (other == cmp || other.DKI == null || other.DKI.part_nr != cmp.DKI.part_nr || other.DKI.sym_name == cmp.DKI.sym_name
                    || other._f33b4_ != FTObject.ObjectType.Component || !other.is_main_symbol)
                    continue;
                bool taken = false;
                foreach (SydaRo rep in circuit)
                    if (rep._f9cd_ == other.ID && rep.DKI != null && rep.DKI.sym_name == cmp.DKI.sym_name)
                        taken = true;
                if (taken)
                    continue;
                cmp._f9cd_ = other.ID;
                cmp.detailed_designation._f13dc_ = other.ID;
                cmp.designation = other.designation;
                return;
            }
            FTCircuit unplaced = ftp != null ? ftp._f4321_(false) : null;
            if (unplaced == null)
                return;
            foreach (SydaRo figure in unplaced.Components)
            {
                if (figure.DKI != null && figure.DKI.part_nr == cmp.DKI.part_nr && figure._f3919_)
                {
                    cmp._f3546_(figure, true);
                    return;
                }
            }
        }

        /// <summary>
        /// The attribute texts of a device that gets an object-browser entry: the texts made for
        /// its part (text_boxes) become labels of the assembly (dummy_component), and the entry
        /// (dummy_figure) takes the size of the whole group. Without an assembly there is no
        /// entry (dummy_figure becomes null). The texts move below the lowest part of the group,
        /// so space_y grows by the part of them that lies below the group's room.
        /// </summary>
        void InsertDummyFigure(ref double space_y, FTCircuit._c158_<SydaRo> circuit, ref SydaRo dummy_figure, SydaRo dummy_component,
            string attrib_id, FTCircuit._c158_<SydaRo> symbols, ref double space_x, FTCircuit._c158_<SydaRo> text_boxes)
        {
            if (dummy_component == null)
            {
                dummy_figure = null;
                return;
            }
            RectangleD group = new RectangleD();
            bool any = false;
            foreach (SydaRo comp in symbols)
            {
                RectangleD e = comp.GraphProps.GetRealExtent();
                if (!any)
                    group = e;
                else
                    group.Combine(e);
                any = true;
            }
            if (!any)
                return;
            double y = group.Bottom + 2.0;
            foreach (SydaRo text in text_boxes)
            {
                if (text._f37b8_ != null && text._f37b8_ != dummy_component && text._f37b8_.child_components != null)
                    text._f37b8_.child_components.Remove(text);
                string attribute = text.GraphProps.text_box != null && text.GraphProps.text_box._f348d_ != null && text.GraphProps.text_box._f348d_.Length > 0
                    ? text.GraphProps.text_box._f348d_[0].Substring(text.GraphProps.text_box._f348d_[0].LastIndexOf('.') + 1) : attrib_id;
                dummy_component._f317c_(attribute, text);
                text.GraphProps.text_box._f2e86_ = new string[] { dummy_component.designation + "." + attribute };
                text.GraphProps.origin = new PointD(group.X, y);
                y += text.GraphProps.extent.Height + 2.0;
                space_x = Math.Max(space_x, text.GraphProps.extent.Width);
            }
            space_y = Math.Max(space_y, y - group.Y);
            dummy_figure.GraphProps.extent.Width = group.Width;
            dummy_figure.GraphProps.extent.Height = group.Height;
            if (!circuit.Contains(dummy_component))
                circuit.Add(dummy_component);
        }

        /// <summary>
        /// The inserted objects (comps, already on page) and their labels are moved down as one
        /// block until they overlap none of the page's other visible objects (objects around the
        /// whole block, such as frames, do not count).
        /// </summary>
        void ArrangeInsertedComponents(FTCircuit._c158_<SydaRo> comps, FTCircuit page)
        {
            if (comps == null || comps.Count == 0 || page == null)
                return;
            // the labels of the objects move with them
            HashSet<SydaRo> inserted = new HashSet<SydaRo>(comps);
            foreach (SydaRo comp in new List<SydaRo>(inserted))
            {
                if (comp._f3318_ != null)
                    inserted.Add(comp._f3318_);
                if (comp.child_components != null)
                    foreach (SydaRo label in comp.child_components)
                        if (label._f37b8_ == comp)
                            inserted.Add(label);
            }
            RectangleD block = new RectangleD();
            bool any = false;
            foreach (SydaRo comp in inserted)
            {
                if (!comp.GraphProps.visible)
                    continue;
                RectangleD e = comp.GraphProps.GetRealExtent();
                if (!any)
                    block = e;
                else
                    block.Combine(e);
                any = true;
            }
            if (!any)
                return;
            double dy = 0.0;
            // each pass moves the block below one object it overlaps, so it ends after at most
            // as many passes as the page has objects
            for (int pass = 0; pass <= page.Components.Count; pass++)
            {
                double below = double.NaN;
                foreach (SydaRo other in page.Components)
                {
                    if (inserted.Contains(other) || !other.GraphProps.visible)
                        continue;
                    RectangleD e = other.GraphProps.GetRealExtent();
                    // an object around the whole block (a frame, a background area) is no obstacle
                    if (e.X <= block.X && e.Right >= block.Right && e.Y <= block.Y + dy && e.Bottom >= block.Bottom + dy)
                        continue;
                    if (e.Right > block.X && e.X < block.Right && e.Bottom > block.Y + dy && e.Y < block.Bottom + dy)
                        below = double.IsNaN(below) ? e.Bottom : Math.Max(below, e.Bottom);
                }
                if (double.IsNaN(below))
                    break;
                dy = below + 20.0 - block.Y;
            }
            if (dy <= 0.0)
                return;
            foreach (SydaRo comp in inserted)
                comp.GraphProps.origin.Offset(0.0, dy);
        }

        /// <summary>
        /// The groups inserted from a product list at the insertion point (x, y) are moved as one
        /// block below the objects of the current page they would overlap (see
        /// ArrangeInsertedComponents); the groups were laid out from (x, y) already, so the point
        /// itself is not needed for the move.
        /// </summary>
        void _f1e54_(double x, double y, List<List<SydaRo>> groups)
        {
            FTCircuit._c158_<SydaRo> comps = new FTCircuit._c158_<SydaRo>();
            foreach (List<SydaRo> group in groups)
                comps.AddRange(group);
            ArrangeInsertedComponents(comps, ActiveView.Circuit);
        }

        /// <summary>
        /// Inserts the products with the symbols chosen for them (symbol selection _cd4_) on the
        /// page circ at (x, y): each symbol from the library, side by side, selected, its first
        /// part with the product's catalogue data (named in lang), the symbol name and the
        /// description of the product when it has one. A symbol the library no longer has is
        /// replaced by a text showing the part number (made from the component source_id, as the
        /// search's placeholder texts are). The new objects go to the page's object list at
        /// insert_index (-1: at the end) and are entered in the project prj (null: the page's).
        /// With as_assembly a symbol of several parts gets an assembly that stands for the device,
        /// with with_texts each first part a text of the attribute the options show for inserted
        /// articles (_f2310_); related (may be null) is the component the new ones are another
        /// representation of, linked both ways. One undo step.
        /// </summary>
        void _f1e50_(FTCircuit circ, long source_id, double x, double y, string lang, List<XMLInOut.ProductSymbols> articles,
            int insert_index, FTProject prj, bool as_assembly, bool with_texts, SydaRo related)
        {
            if (circ == null || articles == null || articles.Count == 0)
                return;
            if (prj == null)
                prj = GetProject(circ);
            circ.BackupProperties();
            FTCircuit._c158_<SydaRo> new_comps = new FTCircuit._c158_<SydaRo>(0, circ._fdee_);
            List<FTCircuit._c15a_> displays = circ.FindCircuitAutoAttributeDisplay(prj);
            int layer = circ.DrawingLayers._f2cab_;
            double offset_x = 0.0;
            foreach (XMLInOut.ProductSymbols article in articles)
            {
                XMLInOut.DkiDbStruct entry = article.Entry ?? new XMLInOut.DkiDbStruct();
                foreach (XMLInOut.ProductSymbols._c281_ chosen in article.Symbols)
                {
                    FTCircuit symbol = LibraryWindow != null ? LibraryWindow._f1221_(chosen.SymbolName) : null;
                    FTCircuit._c158_<SydaRo> symbols;
                    if (symbol != null && symbol.Components.Count > 0)
                        symbols = symbol.Clone(true, true, true);
                    else
                    {
                        SydaRo text = new SydaRo(FTObject.ObjectType.Text, circ.FindComponent(source_id), true);
                        text.GraphProps.extent.Width = 150;
                        text.GraphProps.extent.Height = 10;
                        text.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(new string[] { entry.partno ?? chosen.SymbolName },
                            SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0.0, Color.Black, SydaRo.ComponentGraphics._f343c_.Center,
                            SydaRo.ComponentGraphics._f343d_.Top, SydaRo.ComponentGraphics.FTTextBox.TextType.Normal);
                        symbols = new FTCircuit._c158_<SydaRo>(1, circ._fdee_);
                        symbols.Add(text);
                    }
                    FTCircuit._f2ea0_(symbols, circ._fdee_, false);
                    double min_x = double.MaxValue, min_y = double.MaxValue, width = 10.0;
                    foreach (SydaRo comp in symbols)
                    {
                        min_x = Math.Min(min_x, comp.GraphProps.origin.X);
                        min_y = Math.Min(min_y, comp.GraphProps.origin.Y);
                    }
                    double space_x = 0.0, space_y = 0.0;
                    FTCircuit._c158_<SydaRo> texts = new FTCircuit._c158_<SydaRo>();
                    SydaRo first = null;
                    foreach (SydaRo comp in symbols)
                    {
                        comp.GraphProps.origin.Offset(x + offset_x - min_x, y - min_y);
                        width = Math.Max(width, comp.GraphProps.origin.X + comp.GraphProps.extent.Width - (x + offset_x));
                        comp.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;
                        if (!circ.DrawingLayers._f2cac_)
                            comp.GraphProps.layer = layer;
                        if (first != null || comp._Attached != null || comp._f3797_)
                            continue;
                        first = comp;
                        comp._f34a2_(entry, lang, _f1a7c_._f22b6_);
                        comp._f389a_(entry);
                        comp.DKI.sym_name = chosen.SymbolName;
                        comp.DKI.SetAttribute(FTConst._f3f39_, SharedResources._f33ce_(FTConst._f3f39_, lang, false), chosen.SymbolName, "");
                        if (!string.IsNullOrEmpty(article.Description))
                            comp.DKI.description = article.Description;
                        comp._f389b_();
                        if (related != null)
                            comp._f9cd_ = related.ID;
                        if (with_texts && comp.GraphProps.text_box == null)
                            InsertTextBox(ref space_x, ref space_y, texts, comp, circ.DrawingLayers._f2cac_ ? comp.GraphProps.layer : layer,
                                _f1a7c_._f2310_, lang, displays);
                    }
                    new_comps.AddRange(symbols);
                    new_comps.AddRange(texts);
                    if (as_assembly && first != null && CountSymbolComponents(symbols) > 1)
                    {
                        SydaRo assembly = AddDummyComponent(first, circ._f2d56_(prj), null);
                        if (assembly != null)
                            new_comps.Add(assembly);
                    }
                    offset_x += width + space_x + 30.0;
                }
            }
            if (new_comps.Count == 0)
                return;
            circ._f2e1b_(new_comps, true, _f1a7c_._f1089_, _f1a7c_._f22b0_, true, true, prj, true, true);
            if (insert_index >= 0 && insert_index <= circ.Components.Count)
                circ.Components.InsertRange(insert_index, new_comps);
            else
                circ.Components.AddRange(new_comps);
            if (related != null)
                foreach (SydaRo comp in new_comps)
                    if (comp._f9cd_ == related.ID)
                        comp._f3546_(related, true);
            if (prj != null)
                prj._f4306_(new_comps, new ValdeVan.EvviVan.FlexList.Adapter.FlexListObjectFactory().CreateForProject(prj));
            circ.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
            circ.SetChangedFlag();
        }
            /// <summary>
        /// Extras, Insert articles from catalogue: articles of a catalogue file (read as the
        /// catalogue is, XMLReadDkiDb) are checked in a list, each is set up in the catalogue item
        /// dialog EditItemForm (configuration, ident codes, count; an article chosen again counts
        /// on), and the chosen articles (ExchangeCollection), each as often as its count, are
        /// placed in the active page by InsertCodes.
        /// </summary>
        private void _InsertCatalogueArticles(object sender, EventArgs e)
        {
            if (ActiveView == null || ActiveView.Circuit == null)
                return;
            List<XMLInOut.DkiDbStruct> catalogue = null;
            string file;
            using (System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog())
            {
                ofd.Filter = SharedResources.TransProg("~LabelCatalog") + " (*.db)|*.db|" + SharedResources.TransProg("~FileTypeAllFiles") + "|*.*";
                if (SharedResources.inst_path != null && System.IO.Directory.Exists(SharedResources.db_path))
                    ofd.InitialDirectory = SharedResources.db_path;
                if (ofd.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    return;
                file = ofd.FileName;
            }
            try
            {
                catalogue = new XMLInOut(_f1311_).XMLReadDkiDb(file, true, false, null, null);
            }
            catch (Exception)
            {
            }
            if (catalogue == null || catalogue.Count == 0)
            {
                _fcf0_(file + "\n" + SharedResources.TransProg("~MessageFailedToLoadFile"), AppName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            List<XMLInOut.DkiDbStruct> chosen = new List<XMLInOut.DkiDbStruct>();
            using (System.Windows.Forms.Form dlg = new System.Windows.Forms.Form())
            {
                System.Windows.Forms.CheckedListBox list = new System.Windows.Forms.CheckedListBox { Dock = System.Windows.Forms.DockStyle.Fill, CheckOnClick = true };
                foreach (XMLInOut.DkiDbStruct item in catalogue)
                    list.Items.Add(item.partno + "  " + item.type);
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = SharedResources.TransProg("~ButtonOK"), DialogResult = System.Windows.Forms.DialogResult.OK, Dock = System.Windows.Forms.DockStyle.Bottom };
                dlg.Text = SharedResources.TransProg("~MenuItemInsertArticles");
                dlg.ClientSize = new Size(360, 320);
                dlg.Controls.Add(list);
                dlg.Controls.Add(ok);
                dlg.AcceptButton = ok;
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                    return;
                foreach (int index in list.CheckedIndices)
                    chosen.Add(catalogue[index]);
            }
            List<XMLInOut.ExchangeCollection> sel_list = new List<XMLInOut.ExchangeCollection>();
            foreach (XMLInOut.DkiDbStruct item in chosen)
            {
                using (EditItemForm form = new EditItemForm(item, sel_list))
                {
                    form.textBoxType.Text = item.type;
                    form.textBoxPartNumber.Text = item.partno;
                    form.textBoxIdentCode.Text = item.ident1;
                    form.textBoxIdentCode2.Text = item.ident2;
                    if (form.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                        continue;
                    // the entry read from the file takes the choices made
                    XMLInOut.DkiDbStruct entry = item;
                    entry.ident1 = form.identcode1;
                    entry.ident2 = form.identcode2;
                    entry.config_data = form.selected_config == null ? null : new List<XMLInOut.DkiDbStruct.config_struct> { form.selected_config };
                    // the count shown counts on from the same article (and configuration) chosen before
                    XMLInOut.ExchangeCollection same = sel_list.Find(t => t.DkiDbStruct.partno == entry.partno
                        && (t.DkiDbStruct.config_data == null ? entry.config_data == null : entry.config_data != null && t.DkiDbStruct.config_data[0].config_id == entry.config_data[0].config_id));
                    if (same == null)
                        sel_list.Add(new XMLInOut.ExchangeCollection { DkiDbStruct = entry, count = (int)form.numericUpDownCount.Value });
                    else
                        same.count = (int)form.numericUpDownCount.Value;
                }
            }
            List<XMLInOut.DkiDbStruct> res_list = new List<XMLInOut.DkiDbStruct>();
            foreach (XMLInOut.ExchangeCollection t in sel_list)
            {
                for (int i = 0; i < t.count; i++)
                    res_list.Add(t.DkiDbStruct);
            }
            if (res_list.Count > 0)
                InsertCodes(ActiveView.Circuit._f2e99_(GetProject(ActiveView.Circuit)), res_list, false);
        }
    }
}
