/*
 * Inserts a list of article items into a circuit window as symbols. An optional dialog narrows the
 * items, and with the newer license feature it also picks symbols per item. Items with a copy
 * count are expanded into repeated entries. Items that got symbols in the dialog are inserted
 * together through _f1e50_. Every other item is resolved by an ordered search (ERP import,
 * ident-code assembly, library symbol by name, then a text placeholder), laid out in rows and
 * given the article data. All results are collected in newComponents, numbered, added to the
 * circuit, registered in the project and recorded as one undo step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalriVia;
using Options = GalriVia.Options;

namespace EvviVan
{
    public partial class MainFrame : System.Windows.Forms.Form
    {
        /// <summary>
        /// Scans attribs in order and returns the value of the first attribute whose id matches and
        /// whose value is non-empty. A matching attribute with an empty value is passed over, so a
        /// later duplicate id that has a value can still win. A null list makes the foreach throw;
        /// the catch turns that into a plain false.
        /// </summary>
        private bool _f1edb_(List<SydaRo.ComponentAttribute> attribs, string id, out string value)
        {
            // The out value must be set before any return, and null is what callers see when
            // nothing matched.
            value = null;
            // Any exception during the scan is swallowed and ends in the false return below, with
            // value still null.
            try
            {
                foreach (SydaRo.ComponentAttribute attrib in attribs)
                    if (attrib.id == id && !string.IsNullOrEmpty(attrib.value))
                    {
                        value = attrib.value;
                        return true;
                    }
            }
            catch
            {
            }
            // Reached when no attribute with this id carries a non-empty value, or when the scan
            // threw.
            return false;
        }

        /// <summary>
        /// Inserts the articles as symbols, names them and registers them in the project and the
        /// object browser. Returns true only when some copies of an item were left out because of
        /// the copy limit. Cancelling a dialog, or an error (which is shown), returns false.
        /// </summary>
        private bool _f1edc_(List<_sc_> items, CircuitWindow cwnd, bool enter_mouse_move, bool show_selection_dialog, 
            bool queryErp)
        {
            // Set to true only in the copy-expansion loop below. The catch at the end resets it to
            // false, so a run that throws never reports the copy limit.
            bool fail = false;
            // Becomes true only once newComponents have been added to the circuit. The catch reads
            // it to decide whether an undo step must still be recorded for what is already on the
            // page.
            bool inserted = false;
            try
            {
                // Several calls further down use ActiveView directly rather than cwnd, for example
                // _f1e50_, FindComponent and FindCircuitAutoAttributeDisplay.
                if (cwnd == null)
                    cwnd = ActiveView;

                // project may be null. The object-browser, project registration and relation steps
                // below check for that and are then skipped.
                FTProject project = GetProject( cwnd.Circuit);
                // dbName is passed to both dialogs, to GetDKIDBList, to the ERP import and to
                // _f33ce_ when attribute display names are built.
                string dbName = cwnd.Circuit._f2e99_(project);
                // browserCircuit is fetched from the project only when an assembly gets an
                // object-browser entry. browserCircuitOpened makes sure BackupProperties runs
                // once, before the first change, and that the browser circuit's undo step is
                // recorded at the end.
                FTCircuit browserCircuit = null;
                bool browserCircuitOpened = false;

                //------------------ SELEKTIONSDIALOG SYMBOLE -----------------
                Dictionary<_sc_, List<XMLInOut.ProductSymbols._c281_>> selectedSymbols = null;
                // The dialog appears only with this license feature and when the caller passes
                // show_selection_dialog. Otherwise items go on unchanged and selectedSymbols stays
                // null.
                if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV6))
                    if (show_selection_dialog)
                    {
                        // With the second feature, _cd4_ also returns the symbols chosen per item
                        // in selectedSymbols. Otherwise _cd3_ returns only the items, and
                        // selectedSymbols remains null.
                        if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7))
                        {
                            // The dialog works on a copy of the item list and on the library
                            // window, and it returns the user's choice through its properties.
                            _cd4_ symbolDialog = new _cd4_(items.ToArray(), dbName, this, LibraryWindow);
                            if (symbolDialog.ShowDialog() == DialogResult.OK)
                            {
                                // The dialog's selection replaces items, so items the user removed
                                // are not inserted at all.
                                items = symbolDialog.SelectedItems;
                                selectedSymbols = symbolDialog._f4934_;
                                // Control.ModifierKeys is read after the dialog has closed. Shift
                                // held at that moment turns the ERP query off for the whole run;
                                // for example, queryErp true with Shift down becomes false.
                                queryErp = queryErp && ((Control.ModifierKeys & Keys.Shift) != Keys.Shift);
                            }
                            else
                                return false;
                        }
                        else
                        {
                            // The simpler dialog gets the options object _f1a7c_ instead of the
                            // library window.
                            _cd3_ articleDialog = new _cd3_(items.ToArray(), dbName, _f1a7c_);
                            if (articleDialog.ShowDialog() == DialogResult.OK)
                            {
                                // As with the other dialog, only the items the user kept go on,
                                // and cancelling returns false before anything is inserted.
                                items = articleDialog.SelectedItems;
                                // Same Shift rule as in the other dialog branch.
                                queryErp = queryErp && ((Control.ModifierKeys & Keys.Shift) != Keys.Shift);
                            }
                            else
                                return false;
                        }
                    }

                //-------------------------------------------------------------

                if (items.Count < 1)
                    return false;

                // Items with a null or empty part_nr are dropped here. Items without _f1ebd_ are
                // kept once, and items with _f1ebd_ are repeated Math.Max(1, count) times, so a
                // count of 0 or less still gives one entry.
                List<_sc_> expandedItems = new List<_sc_>();
                foreach (_sc_ item in items)
                {
                    // The part number is the only filter here; an item without one never reaches
                    // the search below.
                    if (item.part_nr != null && item.part_nr.Length > 0)
                    {
                        // Only items flagged with _f1ebd_ are multiplied by their count.
                        if (item._f1ebd_)
                        {
                            // An ident counts only when it has at least two characters; a
                            // one-character ident1 or ident2 does not lift the copy limit.
                            bool hasIdent = (!string.IsNullOrEmpty(item.ident1) && item.ident1.Length > 1)
                                            || (!string.IsNullOrEmpty(item.ident2) && item.ident2.Length > 1);
                            // The same item object is added once per copy, so each later step
                            // meets it several times.
                            for (int n = 0; n < Math.Max(1, item.count); n++)
                            {
                                // Copies from index _f1a7c_._f2311_ on are kept only for items
                                // with an ident or a symbol name. Otherwise the loop stops and
                                // fail is set, but earlier copies stay. Example: limit 3, count 5,
                                // no ident and no sym_name gives three copies and fail true.
                                if (n >= _f1a7c_._f2311_ && !hasIdent)
                                {
                                    // A symbol name is enough to allow copies beyond the limit
                                    // even without an ident.
                                    if (item.sym_name == null || item.sym_name.Length < 1)
                                    {
                                        fail = true;
                                        break;    // keine Abfassung bei mehreren Artikeln mit Anzahl größer 1
                                    }
                                }
                                // Reached for every copy under the limit and for copies beyond it
                                // that have an ident or a symbol name.
                                expandedItems.Add(item);
                            }
                        }
                        else
                            expandedItems.Add(item);
                    }
                }
                // From here on only the expanded list is used, in both the batch path and the
                // per-item loop.
                items = expandedItems;
                // offsetX and offsetY are the layout position of the next symbol group, relative
                // to the insertion point.
                double offsetX = 20;
                double offsetY = 20;
                // rowBottom tracks the lowest edge of the current row, so that a wrap starts the
                // next row beneath it.
                double rowBottom = 10;

                // The cursor position is passed through this form's PointToScreen and then the
                // view control's PointToClient before it is used.
                Point mousePos = Cursor.Position;
                mousePos = this.PointToScreen(mousePos);
                mousePos = cwnd._fdf5_.PointToClient(mousePos);
                // When the symbols are not attached to the mouse afterwards, a fixed point at (10,
                // 10) replaces the cursor.
                if (!enter_mouse_move)
                    mousePos = new Point(10, 10);
                // Both coordinates are divided by cwnd._fda4_(); with a value of 2, a position of
                // 200 becomes 100.
                double insertX = mousePos.X / cwnd._fda4_();
                double insertY = mousePos.Y / cwnd._fda4_();

                // Items put into the circuit by the batch path are listed here, and the per-item
                // loop skips them.
                HashSet<_sc_> handledItems = new HashSet<_sc_>();

                // Holds the IDs of components selected after the batch insertion. They are
                // selected again near the end, after the per-item insertion and _f1e54_.
                List<long> selectedIds = new List<long>();

                //---------------- FTP Symbols --------------
                if (SharedResources.HasFeature(SharedResources.LicenseFeature.FluidDrawV7))
                {

                    // Any exception in the batch path is swallowed, so the per-item insertion
                    // still runs afterwards.
                    try {
                        // One ProductSymbols entry is built for each item that had at least one
                        // symbol chosen in the dialog.
                        List<XMLInOut.ProductSymbols> dkiSymbols = new List<XMLInOut.ProductSymbols>();
                        foreach (_sc_ item in items)
                        {
                            // Only items with at least one symbol chosen in the dialog are handled
                            // in this batch; all others go through the per-item search below.
                            if (selectedSymbols.ContainsKey(item) && selectedSymbols[item].Count > 0)
                            {
                                // The article data is copied field by field into a DkiDbStruct
                                // that describes the item to _f1e50_.
                                XMLInOut.DkiDbStruct dkiEntry = new XMLInOut.DkiDbStruct();
                                dkiEntry.partno = item.part_nr;
                                // A non-empty _f1ebc_ is wrapped into a one-element _c27f_ list.
                                if (!string.IsNullOrEmpty(item._f1ebc_))
                                {
                                    dkiEntry._f1713_ = new List<XMLInOut.DkiDbStruct._c27f_>()
                                    {
                                        new XMLInOut.DkiDbStruct._c27f_() { _f4907_ = item._f1ebc_ }
                                    };
                                }
                                // Both idents and the _f1ebd_ flag go over as they are, including
                                // null idents.
                                dkiEntry.ident1 = item.ident1;
                                dkiEntry.ident2 = item.ident2;
                                dkiEntry._f1ebd_ = item._f1ebd_;
                                // Only the first attribute with id FTConst._f3f47_ is looked at.
                                // Its value goes into _f18f8_ when non-empty, and the search stops
                                // at that attribute either way.
                                if (item.attribs != null)
                                { 
                                    foreach (SydaRo.ComponentAttribute attrib in item.attribs)
                                    {
                                        if (attrib.id == FTConst._f3f47_)
                                        {
                                            if (string.IsNullOrEmpty(attrib.value))
                                                break;
                                            dkiEntry._f18f8_ = attrib.value;
                                            break;
                                        }
                                    }
                                }
                                // The entry is wrapped with null for the other two arguments, and
                                // the symbols picked in the dialog are then assigned to it.
                                XMLInOut.ProductSymbols dkiSymbol = new XMLInOut.ProductSymbols(dkiEntry, null, null);
                                dkiSymbol.Symbols = selectedSymbols[item];
                                // Extra attributes are copied as name, value and comment triples.
                                // Entries with no name, a null value, or a name for which
                                // FTConst._f3f53_ returns true are left out. A failure on one
                                // entry skips only that entry.
                                if (item._f1ec5_ != null)
                                {
                                    dkiEntry._f1ec5_ = new List<string[]>();
                                    foreach (SydaRo.ComponentAttribute attrib in item._f1ec5_)
                                    {
                                        try
                                        {
                                            if (!string.IsNullOrEmpty(attrib.name) && attrib.value != null
                                                && !FTConst._f3f53_(attrib.name))
                                            {
                                                dkiEntry._f1ec5_.Add(new string[] { attrib.name, attrib.value, attrib.comment });
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                                // Each entry joins the batch that _f1e50_ inserts in one call.
                                dkiSymbols.Add(dkiSymbol);

                                handledItems.Add(item);    // not inserted again below
                            }
                        }

                        // These fixed values are passed to _f1e50_: no assembly, no flag and no
                        // anchor component.
                        bool insertAssembled = false;
                        bool insertFlag = false;
                        SydaRo anchorComponent = null;

                        cwnd.Circuit._fe7d_();
                        // The batch goes into the active view's circuit at the same insertion
                        // point that the per-item symbols use, with -1 and null for the remaining
                        // options.
                        _f1e50_(ActiveView.Circuit, ActiveView._fdc4_, insertX, insertY, dbName, 
                            dkiSymbols, -1, null, insertAssembled, insertFlag, anchorComponent);

                        //----------------------------- ItemSelection -------------------------------
                        foreach (SydaRo component in cwnd.Circuit.GetAllSelectedComponents())
                        {
                            // Every component selected in the circuit after the batch insertion is
                            // remembered here.
                            selectedIds.Add(component.ID);

                            // The real extent of each selected component is compared with the
                            // current insertion height.
                            RectangleD extent = component.GraphProps.GetRealExtent();
                            // insertY moves below the lowest selected component plus 32, so the
                            // per-item symbols start beneath the batch. Example: insertY 50 and a
                            // bottom edge of 120 give 152.
                            if (extent.Bottom > insertY)
                            {
                                extent = component.GraphProps.GetRealExtent();
                                insertY = extent.Bottom + 32;
                            }
                        }
                    } catch
                    {
                    }
                }
                //---------------------------------------------------------------

                cwnd.Circuit.BackupProperties();
                // Called after the circuit's properties are backed up and before the database list
                // is read.
                cwnd._ff47_();
                // Used as a set of part numbers (the value is always true), filled from database
                // entries with _f492e_ set. For such part numbers ident1 is not used to derive a
                // symbol name. When the item has an ident, the library lookup by name is also
                // skipped, so the placeholder text is used instead.
                Dictionary<string, bool> knownPartNumbers = new Dictionary<string, bool>();
                // If the database list cannot be read, the set stays empty and every part number
                // counts as unknown.
                try
                {
                    // A null list is handled the same way as an empty one.
                    List<XMLInOut.DkiDbStruct> dkiEntries = GetDKIDBList(dbName);
                    if (dkiEntries != null)
                    {
                        foreach (XMLInOut.DkiDbStruct entry in dkiEntries)
                        {
                            // Entries without _f492e_ or without a part number are ignored.
                            if (entry._f492e_ && !string.IsNullOrEmpty(entry.partno))
                                knownPartNumbers[entry.partno] = true;
                        }
                    }
                }
                catch
                {
                }


                // newComponents gathers everything from the per-item loop: symbols, assemblies and
                // labels. Nothing in it joins the circuit until after numbering.
                FTCircuit._c158_<SydaRo> newComponents = new FTCircuit._c158_<SydaRo>();
                // Maps each component that got the item's designation to that designation. After
                // _f2e1b_ has numbered the components, any that were changed are set back to it.
                Dictionary<SydaRo, string> designations = new Dictionary<SydaRo, string>();
                // The steps run from -2 to searchSteps - 1, which is 4 iterations normally or 9
                // when sym5.lib exists. Steps 2 to 5, the "M" and "S" variants, are only reached
                // in the larger case. The last step also runs the fallback.
                int searchSteps = 2;
                if (File.Exists(Path.Combine(SharedResources.inst_path, "sym\\sym5.lib")))
                    searchSteps = 7;
                // Browser components added to the browser circuit are collected here and later
                // registered in the project together with newComponents.
                List<SydaRo> groupComponents = new List<SydaRo>();
                // Each inserted symbol group is kept as its own list and handed to _f1e54_ at the
                // end.
                List<List<SydaRo>> insertedGroups = new List<List<SydaRo>>();
                // True once any item is resolved by ERP import or by ident assembly in steps -1 or
                // 1 to 5; step 0 sets found but not this flag. When true, the final _f2f75_ call
                // is skipped for the whole batch.
                bool identAssembled = false;
                foreach (_sc_ item in items)
                {
                    // Items already placed by the batch path are skipped, and so are all of their
                    // expanded copies.
                    if (!handledItems.Contains(item))
                    {
                        // Both stay null unless an assembly is built. They live across all symbol
                        // names of this item, so the browser step after the name loop sees the
                        // last one built.
                        SydaRo browserComponent = null;
                        SydaRo assemblyComponent = null;
                        // Without a sym_name, one null entry makes the search run once. "A;;B"
                        // splits into "A" and "B", and each name yields its own symbol group.
                        string[] symbolNames = new string[1];
                        if (!string.IsNullOrEmpty(item.sym_name))
                            symbolNames = item.sym_name.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                        string erpMessage = "";
                        foreach (string name in symbolNames)
                        {
                            string symbolName = name;
                            SharedResources.PartNoSymbolMapping remap;
                            // A mapping for the part number replaces the symbol name from the
                            // item.
                            if (!string.IsNullOrEmpty(item.part_nr))
                            {
                                if (SharedResources.PartNoRemapping.TryGetValue(item.part_nr, out remap))
                                    symbolName = remap.SymbolName;
                            }
                            // When true, the ident search branch is skipped. The fallback may
                            // clear it and restart the search once.
                            bool skipIdentSearch = !_f1a7c_._f2583_;
                            // partNo can be replaced by OrderDetailsAvailable through its ref
                            // parameter. The value it returns is what is stored on the component.
                            string partNo = item.part_nr;

                            // This loop runs once, or a second time when the fallback sets
                            // restart.
                            while (true)
                            {
                                bool restart = false;
                                bool found = false;
                                // attribId starts from the options and is changed according to the
                                // source that found the symbol. It is passed to InsertTextBox and
                                // InsertDummyFigure.
                                string attribId = _f1a7c_._f2310_;
                                bool cancelled = false;
                                bool identSearch = false;

                                try
                                {
                                    // When no order details exist, queryErp is cleared. Since it
                                    // is the method's parameter, the ERP query then stays off for
                                    // all later items as well.
                                    if (LibraryWindow.OrderDetailsAvailable(item.ident1, item.ident2, ref partNo))
                                    {
                                        identSearch = true;
                                    }
                                    else
                                        queryErp = false;
                                }
                                catch
                                {
                                    // An exception disables the ident search for this pass but
                                    // leaves queryErp unchanged.
                                    identSearch = false;
                                }

                                // Without an ERP query the ident steps may continue. ImportCircuit
                                // can set this to false to stop them after the import.
                                bool keepIdentSearch = !queryErp;
                                // This option forces the ident search on even when
                                // OrderDetailsAvailable returned false.
                                if (Options.GeneralOptions.InsertLegacyValveTerminalSymbols.Value)
                                    identSearch = true;

                                #region Symbolsuche

                                // The ident steps try, in order: ERP import (-2), the attribute
                                // code (-1), ident1 (0), ident2 (1), then ident1 and ident2 again
                                // with "M" (2, 3) and with "S" (4, 5).
                                for (int step = -2; step < searchSteps; step++)
                                {
                                    FTCircuit._c158_<SydaRo> symbols = null;

                                    // Each step runs only while nothing has been found, nothing
                                    // was cancelled and the ident search is still allowed.
                                    if (!skipIdentSearch && !cancelled && !found && identSearch)
                                    {
                                        // Step -2 runs only with an ERP query. A result that was
                                        // not cancelled counts as found, with attribute id
                                        // _f3f3c_.
                                        if (step == -2 & queryErp)
                                        {
                                            // for the symbol from ERP itself
                                            if ((symbols = LibraryWindow.ImportCircuit(dbName, item.ident1, item.ident2, partNo,
                                                out keepIdentSearch, out cancelled)) != null && !cancelled)
                                            {
                                                identAssembled = true;
                                                found = true;
                                                attribId = FTConst._f3f3c_;
                                            }
                                        }
                                        // Clearing identSearch here stops the ident branch in
                                        // every later step of this pass.
                                        if (!keepIdentSearch)
                                            identSearch = false;

                                        // Step -1 applies only to items with neither ident. It
                                        // uses the first attribute with id _f3f3c_; a null result
                                        // ends the attribute scan with found still false.
                                        if (step == -1 && string.IsNullOrEmpty(item.ident1)
                                            && string.IsNullOrEmpty(item.ident2))
                                        {
                                            foreach (SydaRo.ComponentAttribute attrib in item.attribs)
                                            {
                                                if (attrib.id == FTConst._f3f3c_)
                                                {
                                                    if ((symbols = LibraryWindow.AssembleIdentCode(attrib.value, false,
                                                        cwnd.Circuit._fdee_, null, out erpMessage, true)) == null)
                                                        break;
                                                    identAssembled = true;
                                                    found = true;
                                                    attribId = FTConst._f3f3c_;
                                                    break;
                                                }
                                            }
                                        }
                                        // Step 0 assembles ident1 without a type letter and,
                                        // unlike the other steps, does not set identAssembled.
                                        if (step == 0 && item.ident1 != null)
                                        {
                                            if ((symbols = LibraryWindow.AssembleIdentCode(item.ident1, false,
                                                cwnd.Circuit._fdee_, null, out erpMessage, true)) != null)
                                            {
                                                found = true;
                                                attribId = FTConst._f3f45_;

                                                attribId = FTConst._f3f3c_;
                                            }
                                        }
                                        // Steps 1 to 5 each try one ident, and on success set
                                        // identAssembled and found. A hit on ident1 reports
                                        // attribute id _f3f45_, a hit on ident2 reports _f3f46_.
                                        if (step == 1 && item.ident2 != null)
                                        {
                                            if ((symbols = LibraryWindow.AssembleIdentCode(item.ident2, false,
                                                cwnd.Circuit._fdee_, null, out erpMessage, true)) != null)
                                            {
                                                identAssembled = true;
                                                found = true;
                                                attribId = FTConst._f3f46_;
                                            }
                                        }
                                        if (step == 2 && item.ident1 != null)
                                        {
                                            if ((symbols = LibraryWindow.AssembleIdentCode(item.ident1, false,
                                                cwnd.Circuit._fdee_, "M", out erpMessage, true)) != null)
                                            {
                                                identAssembled = true;
                                                found = true;
                                                attribId = FTConst._f3f45_;
                                            }
                                        }
                                        if (step == 3 && item.ident2 != null)
                                        {
                                            if ((symbols = LibraryWindow.AssembleIdentCode(item.ident2, false,
                                                cwnd.Circuit._fdee_, "M", out erpMessage, true)) != null)
                                            {
                                                identAssembled = true;
                                                found = true;
                                                attribId = FTConst._f3f46_;
                                            }
                                        }
                                        if (step == 4 && item.ident1 != null)
                                        {
                                            if ((symbols = LibraryWindow.AssembleIdentCode(item.ident1, false,
                                                cwnd.Circuit._fdee_, "S", out erpMessage, true)) != null)
                                            {
                                                identAssembled = true;
                                                found = true;
                                                attribId = FTConst._f3f45_;
                                            }
                                        }
                                        if (step == 5 && item.ident2 != null)
                                        {
                                            if ((symbols = LibraryWindow.AssembleIdentCode(item.ident2, false,
                                                cwnd.Circuit._fdee_, "S", out erpMessage, true)) != null)
                                            {
                                                identAssembled = true;
                                                found = true;
                                                attribId = FTConst._f3f46_;
                                            }
                                        }

                                    }

                                    // A cancel in the ERP import ends the whole insertion with
                                    // false. The per-item components gathered so far were never
                                    // added to the circuit.
                                    if (cancelled)
                                        return false;
                                    // The fallback runs only in the last step and only when
                                    // nothing was found.
                                    if (step + 1 == searchSteps && !found)
                                    {
                                        FTCircuit libCircuit = null;
                                        // With no symbol name and an unknown part number, a name
                                        // is derived from ident1 by SymName.
                                        if (string.IsNullOrEmpty(symbolName) && !knownPartNumbers.ContainsKey(partNo))
                                        {
                                            symbolName = SymName(item.ident1, skipIdentSearch);
                                        }
                                        // When the name is still empty and the ident search was
                                        // skipped, the search restarts with the ident steps on.
                                        // Example: option off, no sym_name and an empty SymName
                                        // result give a second pass that runs the ident steps.
                                        if (string.IsNullOrEmpty(symbolName) & skipIdentSearch)
                                        {
                                            skipIdentSearch = false;
                                            restart = true;
                                            break;
                                        }

                                        // The library is searched by name only for items without
                                        // idents, or when the part number is not in
                                        // knownPartNumbers.
                                        if ((string.IsNullOrEmpty(item.ident1) && string.IsNullOrEmpty(item.ident2))
                                             || !knownPartNumbers.ContainsKey(partNo))
                                            libCircuit = LibraryWindow._f1221_(symbolName);
                                        // A library circuit with at least one component supplies
                                        // the symbols; otherwise a text placeholder is built.
                                        if (libCircuit != null && libCircuit.Components.Count > 0)
                                        {
                                            symbols = libCircuit.Clone(true, true, true);
                                        }
                                        else
                                        {
                                            // The placeholder is a 150 by 10 text, top-centred,
                                            // that shows "designation.id". The id is the first one
                                            // among _f3f3c_, _f3f45_ and _f3f46_ that the item has
                                            // a value for, and _f3f3a_ otherwise.
                                            SydaRo textComponent = new SydaRo(FTObject.ObjectType.Text,
                                                ActiveView.Circuit.FindComponent(ActiveView._fdc4_), true);
                                            SydaRo.ComponentGraphics._f343c_ halign = SydaRo.ComponentGraphics._f343c_.Center;
                                            SydaRo.ComponentGraphics._f343d_ valign = SydaRo.ComponentGraphics._f343d_.Top;
                                            textComponent.GraphProps.extent.Width = 150;
                                            textComponent.GraphProps.extent.Height = 10;                                        
                                            if (!string.IsNullOrEmpty(item.designation))
                                                textComponent.designation = item.designation;
                                            string[] texts = new string[1];
                                            string attribValue = "";
                                            string textAttribId = FTConst._f3f3c_;
                                            // The Count checks keep an empty attribute list out of
                                            // the first three lookups.
                                            if (item.attribs.Count > 0 && _f1edb_(item.attribs, FTConst._f3f3c_, out attribValue))
                                                texts[0] = textComponent.designation + "." + (textAttribId = FTConst._f3f3c_);
                                            else if (item.attribs.Count > 0 && _f1edb_(item.attribs, FTConst._f3f45_, out attribValue))
                                                texts[0] = textComponent.designation + "." + (textAttribId = FTConst._f3f45_);
                                            else if (item.attribs.Count > 0 && _f1edb_(item.attribs, FTConst._f3f46_, out attribValue))
                                                texts[0] = textComponent.designation + "." + ( textAttribId = FTConst._f3f46_);
                                            else
                                            {
                                                // In the last case the value may stay null; the text
                                                // reference is still built with _f3f3a_.
                                                _f1edb_(item.attribs, FTConst._f3f3a_, out attribValue);
                                                texts[0] = textComponent.designation + "." + (textAttribId = FTConst._f3f3a_);
                                            }
                                            textComponent.GraphProps.text_box = new SydaRo.ComponentGraphics.FTTextBox(
                                                 texts, SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0,
                                                 Color.Black, halign, valign, SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
                                            // A found value is also stored in _f2e86_, followed by
                                            // a call to _f345a_.
                                            if (!string.IsNullOrEmpty(attribValue))
                                            {
                                                textComponent.GraphProps.text_box._f2e86_ = new string[] { attribValue };
                                                textComponent.GraphProps._f345a_();
                                            }
                                            // The placeholder becomes a one-element symbol
                                            // collection, so it passes through the same layout and
                                            // article data steps as a library symbol.
                                            symbols = new FTCircuit._c158_<SydaRo>(1, cwnd.Circuit._fdee_);
                                            symbols.Add(textComponent);
                                        }
                                    }

                                    if (symbols != null)
                                    {
                                        // right is the group's right edge in layout coordinates,
                                        // starting at 10; it is used to place the next group.
                                        double right = 10;
                                        bool dkiAssigned = false;
                                        FTCircuit._c158_<SydaRo> attribTexts = new FTCircuit._c158_<SydaRo>();
                                        // The smallest origin coordinates move the group so its
                                        // top-left origin sits at (0, 0) before the layout offset
                                        // is added. Example: origins (40, 60) and (70, 90) become
                                        // (0, 0) and (30, 30), then (20, 20) and (50, 50).
                                        double minX = double.MaxValue;
                                        double minY = double.MaxValue;
                                        foreach (SydaRo comp in symbols)
                                        {
                                            if (comp.GraphProps.origin.X < minX)
                                                minX = comp.GraphProps.origin.X;
                                            if (comp.GraphProps.origin.Y < minY)
                                                minY = comp.GraphProps.origin.Y;
                                        }
                                        // A group with more than one counted part is turned into
                                        // an assembly below.
                                        int partCount = CountSymbolComponents(symbols);
                                        foreach (SydaRo comp in symbols)
                                        {
                                            comp.GraphProps.origin.Offset(-minX, -minY);
                                            comp.GraphProps.origin.Offset(offsetX + (insertX * 0),
                                                offsetY + (insertY * 0));
                                            // right and rowBottom are measured before the
                                            // insertion point is added, so they stay relative to
                                            // it.
                                            if (comp.GraphProps.origin.X + comp.GraphProps.extent.Width > right)
                                                right = comp.GraphProps.origin.X + comp.GraphProps.extent.Width;
                                            if (comp.GraphProps.origin.Y + comp.GraphProps.extent.Height > rowBottom)
                                                rowBottom = comp.GraphProps.origin.Y + comp.GraphProps.extent.Height;

                                            // Only here is the group moved to the insertion point.
                                            comp.GraphProps.origin.Offset(insertX, insertY);

                                            // New components start selected.
                                            comp.GraphProps.state = SydaRo.ComponentGraphics.State.Selected;

                                            // When _f2cac_ is false, every component goes to layer
                                            // _f2cab_.
                                            if (!cwnd.Circuit.DrawingLayers._f2cac_) 
                                                comp.GraphProps.layer = cwnd.Circuit.DrawingLayers._f2cab_;
                                            // Only the first component of a group that has no
                                            // _Attached and no _f3797_ (auxiliary object) gets the article data. The
                                            // rest of the group stays unchanged.
                                            if (comp._Attached == null && !comp._f3797_ && !dkiAssigned)
                                            {
                                                // A component without article data gets empty
                                                // data to take the article's.
                                                if (comp.DKI == null || comp.DKI.build != "2")
                                                {
                                                    // dkiAssigned is set only for a component whose DKI
                                                    // is null or whose build is not "2". A component
                                                    // with build "2" is passed over, and the next
                                                    // eligible component of the group can take the data.
                                                    dkiAssigned = true;
                                                    if (comp.DKI == null)
                                                        comp.DKI = new SydaRo._c1ba_();
                                                    // The final symbol name and part number are stored,
                                                    // after any remapping or replacement.
                                                    comp.DKI.sym_name = symbolName;
                                                    comp.DKI.part_nr = partNo;
                                                    comp.DKI.description = item.description;
                                                    comp.DKI._f2d31_ = item._f1c49_;

                                                    // The item's designation is applied now and
                                                    // remembered, so it can be restored after numbering.
                                                    if (!string.IsNullOrEmpty(item.designation))
                                                        designations.Add(comp,
                                                            comp.designation = item.designation);

                                                    // Part number and symbol name are also stored as
                                                    // attributes, with display names taken from _f33ce_
                                                    // for dbName.
                                                    if (partNo != null && partNo.Length > 0)
                                                        comp.DKI.SetAttribute(FTConst._f3f3a_,
                                                            SharedResources._f33ce_(FTConst._f3f3a_, dbName, false),
                                                            partNo, "");
                                                    if (symbolName != null && symbolName.Length > 0)
                                                        comp.DKI.SetAttribute(FTConst._f3f39_,
                                                            SharedResources._f33ce_(FTConst._f3f39_, dbName, false),
                                                            symbolName, "");

                                                    // Every item attribute with a non-null value is
                                                    // copied into the article data, keeping its id, name
                                                    // and comment.
                                                    foreach (SydaRo.ComponentAttribute attrib in item.attribs)
                                                    {
                                                        if (attrib.value != null)
                                                            comp.DKI.SetAttribute(attrib.id, attrib.name, attrib.value, attrib.comment);

                                                    }
                                                    // Attribute _f3f37_ is always set to a fixed text.
                                                    comp.SetAttribute(FTConst._f3f37_, "Zallevia", "");

                                                    // The same name, value and _f3f53_ filter as in the
                                                    // batch path. Here the attributes are set on the
                                                    // component itself, and a failure on one entry skips
                                                    // only that entry.
                                                    if (item._f1ec5_ != null)
                                                        foreach (SydaRo.ComponentAttribute attrib in item._f1ec5_)
                                                        {
                                                            try
                                                            {
                                                                if (!string.IsNullOrEmpty(attrib.name) && attrib.value != null
                                                                && !FTConst._f3f53_(attrib.name))
                                                                {
                                                                    comp.SetAttribute(attrib.name, attrib.value, attrib.comment);
                                                                }
                                                            }
                                                            catch
                                                            {
                                                            }
                                                        }
                                                    // A component without its own text box gets a label
                                                    // from InsertTextBox. The label may widen right and
                                                    // rowBottom, and it is collected in attribTexts on
                                                    // the layer chosen here.
                                                    if (comp.GraphProps.text_box == null)
                                                    {
                                                        InsertTextBox(ref right, ref rowBottom, attribTexts, comp,
                                                            cwnd.Circuit.DrawingLayers._f2cac_ ? comp.GraphProps.layer : cwnd.Circuit.DrawingLayers._f2cab_,
                                                            attribId, dbName, ActiveView.Circuit.FindCircuitAutoAttributeDisplay(project));
                                                    }


                                                    // A symbol made of several parts becomes an
                                                    // assembly, plus an entry in the object browser when
                                                    // that feature is licensed and a project exists. A
                                                    // single part found by search is handled by AddRelatedComponents.
                                                    // A placeholder or library symbol with a part number
                                                    // keeps its designation as user-defined.
                                                    if (partCount > 1)
                                                    {
                                                        // für Codebausteine und SW-Anteile eine Baugruppe anlegen
                                                        if (!_f1a7c_._f1ee3_ & found)
                                                        {
                                                            if (SharedResources.HasFeature(SharedResources.LicenseFeature.ObjectBrowser)
                                                                && project != null)
                                                            {
                                                                browserCircuit = project._f4321_(true);
                                                                if (browserCircuit != null)
                                                                {
                                                                    // A browser component is created only when
                                                                    // comp._f3919_ is set; otherwise the assembly is
                                                                    // built without one.
                                                                    if (comp._f3919_)
                                                                        browserComponent =
                                                                            new SydaRo(FTObject.ObjectType.Component);
                                                                }
                                                            }
                                                            // When AddDummyComponent returns a component, it
                                                            // joins newComponents ahead of the group's symbols.
                                                            assemblyComponent = AddDummyComponent(comp,
                                                                ActiveView.Circuit._f2d56_(project), browserComponent);
                                                            if (assemblyComponent != null)
                                                                newComponents.Add(assemblyComponent);
                                                        }
                                                    }
                                                    else if (found)
                                                        AddRelatedComponents(project, newComponents, comp);
                                                    else if (comp.DKI != null && !string.IsNullOrEmpty(comp.DKI.part_nr))
                                                    {
                                                        // NoInput becomes UserDefined, and the current
                                                        // designation is copied once into _f37bb_ when
                                                        // _f37c0_ is not yet set.
                                                        if (comp.detailed_designation.designating_system == SydaRo.DesignatingSystem.NoInput)
                                                            comp.detailed_designation.designating_system = SydaRo.DesignatingSystem.UserDefined;
                                                        if (!comp.detailed_designation._f37c0_)
                                                        {
                                                            comp.detailed_designation._f37bb_ = comp.designation;
                                                            comp.detailed_designation._f37c0_ = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The group's symbols follow any assembly component in
                                        // newComponents.
                                        newComponents.AddRange(symbols);
                                        // The collected labels go to InsertDummyFigure only when a
                                        // browser component exists.
                                        if (attribTexts.Count > 0 && browserComponent != null)
                                            InsertDummyFigure(ref rowBottom, newComponents, ref browserComponent, assemblyComponent, attribId,
                                                symbols, ref right, attribTexts);
                                        // Labels are kept when option _f230f_ is set or a browser
                                        // component exists; otherwise they are not inserted.
                                        if (_f1a7c_._f230f_ || browserComponent != null)
                                            newComponents.AddRange(attribTexts);

                                        // The group list is taken after the shift, so _f1e54_ sees
                                        // the final positions.
                                        insertedGroups.Add(new List<SydaRo>(symbols));
                                        // The next group starts 30 to the right of this one.
                                        // Beyond 500 the layout wraps: for example, right 480
                                        // gives 510, so offsetX becomes 10 and offsetY becomes
                                        // rowBottom + 30.
                                        offsetX = right + 30;
                                        if (offsetX > 500)
                                        {
                                            offsetX = 10;
                                            offsetY = rowBottom + 30;
                                            rowBottom = 10;
                                        }
                                    }
                                }

                                #endregion

                                // A restart repeats the search with skipIdentSearch now false;
                                // every other case ends the loop.
                                if (restart)
                                    continue;
                                break;
                            }
                        }

                        // The item's browser component is numbered and added to the browser
                        // circuit. Its properties are backed up only before the first such change
                        // in this run.
                        if (browserComponent != null && browserCircuit != null)
                        {
                            if (!browserCircuitOpened)
                                browserCircuit.BackupProperties();
                            browserCircuitOpened = true;
                            // The same numbering options as for the main circuit are used, except
                            // for the last argument.
                            browserCircuit._f2e1b_(new FTCircuit._c158_<SydaRo> { browserComponent }, true,
                                _f1a7c_._f1089_, _f1a7c_._f22b0_, true, true, project, true, false);
                            browserCircuit.Components.Add(browserComponent);
                            browserCircuit.SetChangedFlag();
                            browserCircuit._f2ee6_ = true;
                            // The browser component is remembered so it is registered in the
                            // project together with the new components.
                            groupComponents.Add(browserComponent);
                        }
                    }
                }

                // doch lieber schon vorher wegen der Ziffernzählung
                cwnd.Circuit._f2e1b_(newComponents, true,
                    _f1a7c_._f1089_, _f1a7c_._f22b0_, true, true, project, true, true);
                // If _f2e1b_ changed a designation taken from the item, the old designation is
                // restored. Text references in new text boxes are rewritten to match. Example:
                // item "1V1" renumbered to "1V2" turns the text "1V2.X" into "1V1.X" and the
                // designation back to "1V1".
                foreach (SydaRo comp in designations.Keys)
                {
                    string newDesignation = designations[comp];
                    if (newDesignation != comp.designation)
                    {
                        try
                        {
                            foreach (SydaRo other in newComponents)
                            {
                                if (other.GraphProps.text_box != null
                                    && other.GraphProps.text_box._f349c_
                                    && other.GraphProps.text_box._f348d_ != null)
                                {
                                    // Only texts that begin with the current designation followed
                                    // by a dot are rewritten; the rest of each text is kept.
                                    for (int i = 0; i < other.GraphProps.text_box._f348d_.Length; i++)
                                    {
                                        string text = other.GraphProps.text_box._f348d_[i];
                                        if (text.StartsWith(comp.designation + "."))
                                            other.GraphProps.text_box._f348d_[i] =
                                                newDesignation + text.Substring(comp.designation.Length);
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        // The detailed designation follows only when _f37c0_ is set.
                        if (comp.detailed_designation._f37c0_)
                            comp.detailed_designation._f37bb_ = newDesignation;
                        comp.designation = newDesignation;
                    }
                }
                // Only at this point do the per-item components become part of the circuit;
                // inserted then marks that an undo step is needed.
                cwnd.Circuit.Components.AddRange(newComponents);
                inserted = true;
                if (project != null)
                {
                    // Browser components are registered in the project together with the new
                    // circuit components.
                    FTCircuit._c158_<SydaRo> allComponents = new FTCircuit._c158_<SydaRo>(newComponents, newComponents._fdee_);
                    allComponents.AddRange(groupComponents);

                    project._f4306_(allComponents, new ValdeVan.EvviVan.FlexList.Adapter.FlexListObjectFactory().CreateForProject(project));

                    // Beziehungen im Browser auflösen
                    foreach (SydaRo comp in newComponents)
                    {
                        // A positive _f9cd_ holds the ID of a related component. The matching
                        // component among allComponents is linked with _f3546_.
                        if (comp._f9cd_ > 0)
                            foreach (SydaRo other in allComponents)
                            {
                                if (comp._f9cd_ == other.ID)
                                    comp._f3546_(other, false);
                            }
                    }
                }

                // This call runs only when no item was resolved by ident assembly or ERP import.
                if (!identAssembled)
                {
                    cwnd.Circuit._f2f75_(newComponents, project, true, true, false, false, null, false);
                }

                // Called once after every insertion step has finished.
                FTCircuit._f1282_(cwnd.Circuit, project, _f1311_);


                // The insertion point and every inserted group are passed on together.
                _f1e54_(insertX, insertY, insertedGroups);

                // Components selected after the batch insertion are looked up by ID and selected
                // again; IDs no longer found are skipped.
                if (selectedIds.Count > 0)
                {
                    foreach (long id in selectedIds)
                    {
                        SydaRo selected = cwnd.Circuit.FindComponent(id);
                        if (selected != null)
                            selected.SelectObject();
                    }
                }

                // The whole insertion becomes one undo step. The browser circuit's step is linked
                // to the active circuit's UndoID.
                cwnd.Circuit.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
                if (browserCircuitOpened)
                {
                    browserCircuit.RecordUndoStep("~ActionInsertObjects", true, false, ActiveView.Circuit.UndoID, false);
                }
                cwnd.Circuit.SetChangedFlag();
                // With enter_mouse_move, the view gets the converted mouse position to follow the
                // cursor.
                if (enter_mouse_move)
                    cwnd._ffe4_(mousePos);
                else
                    cwnd._ff47_();
                // The description is compared with FTConst._f3f78_ ignoring case.
                if (string.Compare(cwnd.Circuit.description, FTConst._f3f78_, true) == 0)
                    cwnd.Circuit._f2ee6_ = false;	// Damit der Dateiname des Arbeitsblattes nicht verändert wird
                // All views of the circuit are redrawn once at the end.
                InvalidateAllViews(cwnd.Circuit, false);
            }
            catch (Exception ex)
            {
                // Any exception ends the insertion: objects already put on the page become one
                // undo step, and the error is shown. Only the copy limit returns true; dialog
                // cancel and ERP cancel return false like a normal run.
                if (inserted)
                    cwnd.Circuit.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
                // The exception message is shown with a translated abort notice, and the method
                // then returns false.
                _fcf0_(ex.Message + "\n" + SharedResources.TransProg("~MessageOperationAborted"), AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fail = false;
            }
            return fail;
        }
    }
}
