/*
 * Holds three pieces of the main form's code. The first looks up a part number online for a pair
 * of ident codes: it checks a dictionary cache, then runs a cancellable progress dialog that reads
 * the service address and key and asks the material service. The second places library entries in
 * the active circuit near the cursor. For each entry it tries a fixed order of symbol sources,
 * falls back to a symbol file or a text component, and lays the groups out in rows. It then hands
 * the gathered components to the circuit and project in one pass and records the undo steps. The
 * third builds a set of device-type strings from the symbol-type options.
 */
using ValdeVan.Common.Controls;
using ValdeVan.EvviVan.Network;
using GalriVia;
using Options = GalriVia.Options;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvviVan
{
    public partial class MainFrame : Form
    {
        /// <summary>
        /// Converts an identification code to a part number. The conversion is
        /// done online over the internet. 
        /// </summary>
        /// <param name="identCode1">first ident code</param>
        /// <param name="identCode2">second ident code</param>
        /// <param name="message">Used to return any error message returned during the conversion</param>
        /// <returns>The part number corresponding to the first and second ident code</returns>
        public string IdentCode2PartNUmberWebServicesOline(string identCode1, string identCode2,
            out string message)
        {
            // Cleared first, so any return before the dialog closes leaves no message behind.
            message = null;
            try
            {
                // An empty first code ends the lookup at once with a null result and no message;
                // the second code may be empty.
                if (String.IsNullOrEmpty(identCode1)) return null;
                // Both codes are upper-cased before the cache key is built, so "ab12" and "AB12"
                // share one cache entry.
                identCode1 = identCode1.ToUpper();
                if (!String.IsNullOrEmpty(identCode2)) identCode2 = identCode2.ToUpper();

                // The cache key is the first code alone, or both codes joined by a tab: "A1" and
                // "B2" give "A1\tB2", and "A1" with no second code gives "A1".
                var cacheIdentStr = identCode1;
                if (!string.IsNullOrEmpty(identCode2))
                    cacheIdentStr += "\t" + identCode2;

                // IdentCode2PartNUmber is shared by every call. Only non-blank results reach it
                // (see the store after the dialog), so a failed lookup is tried again next time.
                if (IdentCode2PartNUmber.ContainsKey(cacheIdentStr))
                {
                    string prtno = IdentCode2PartNUmber[cacheIdentStr];
                    return prtno;
                }

                string errorMessage = null;
                string result = null;
                // The dialog runs this delegate. It reports back only through the captured
                // errorMessage and result, which are read after ShowDialog returns. Any exception
                // inside is swallowed and leaves them as they were.
                Func<ValdeVan.Common.Controls.CancellableProgressDialog, CancellationToken, Task> action = async (dlg, token) =>
                {
                    try
                    {
                        string clientID = "Zallevia FluidDrawP6";
                        // The attribute service is initialized on every call, with two delegates
                        // that both receive the client id.
                        AttributeValueService.Initialize(t => FTIdent._c32a_._f1b65_(t, clientID), t => FTIdent._c32a_._f1b68_(t, clientID));
                        string uriString = string.Empty;
                        string apikey = string.Empty;
                        // The attribute value is expected as a service address and an API key
                        // joined by '|'.
                        string attVal = await AttributeValueService.GetAttributeAsync("MaterialInformationServiceProd");

                        // get any exception
                        if (AttributeValueService.Exception != null)
                            errorMessage = AttributeValueService.Exception.Message;

                        // A blank value, or one with no '|', leaves uriString and apikey empty, so
                        // the material service is never called and result stays null.
                        if (!string.IsNullOrWhiteSpace(attVal))
                        {
                            // With "u|k", tk is ["u","k"]. Any segments after the second are
                            // ignored.
                            var tk = attVal.Split('|');
                            if (tk.Length > 1)
                            {
                                uriString = tk[0];
                                apikey = tk[1];
                            }
                        }


                        // Both parts must be non-blank before the material service is initialized.
                        if (!string.IsNullOrWhiteSpace(uriString) &&
                            !string.IsNullOrWhiteSpace(apikey))
                        {
                            MaterialInformationService.Initialize(uriString, apikey);
                            // The result is kept even when the service then reports an exception.
                            // In that case the service's message replaces any message from the
                            // attribute lookup.
                            string partNumber = await MaterialInformationService.GetPartNumberFor(identCode1, identCode2);
                            result = partNumber;
                            // get any service exception
                            if (MaterialInformationService.Exception != null)
                                errorMessage = MaterialInformationService.Exception.Message;
                        }
                    }
                    catch
                    {
                        // empty
                    }
                } ;

                // The dialog shows a marquee bar and a localized cancel button, and runs action
                // while it is open.
                using (CancellableProgressDialog dialog = new CancellableProgressDialog(AppName,
                            GalriVia.SharedResources.TransProg("~ButtonCancel"),
                            action,
                            100,
                            ProgressBarStyle.Marquee))
                {
                    dialog.Message = identCode1 + " " + identCode2;
                    dialog.Title = GalriVia.SharedResources.TransProg("~TitleWaitWhileLoading");
                    // The wait is limited to 30 seconds.
                    dialog.Timeout = new TimeSpan(0, 0, 30);
                    try
                    {
                        // errorMessage is passed out as soon as the dialog closes, whatever the
                        // dialog result, so a caller can get a message together with a null part
                        // number.
                        DialogResult dialogResult = dialog.ShowDialog(this);
                        message = errorMessage;
                        // Anything but OK, or a blank result, returns null and adds no cache
                        // entry.
                        if (!(dialogResult == DialogResult.OK)
                            || string.IsNullOrWhiteSpace(result))
                            return null;
                        // Only a successful, non-blank lookup is cached, under the key built
                        // above.
                        IdentCode2PartNUmber[cacheIdentStr] = result;
                        return result;
                    }
                    catch
                    {

                    }
                }

                // Reached only when code in the try block above throws, because every other path
                // there returns. In that case message is still null, so the no-internet key is set
                // whenever _f255b_ is set.
                if (GalriVia.SharedResources._f255b_)
                {
                    // there is no internet : force a message to display
                    if (string.IsNullOrEmpty(message))
                        message = "~MessageNoInternetConnectionAvailable";
                }
            }
            catch
            {
            }

            // Every exception path ends here with null; message keeps whatever was set before the
            // throw.
            return null;
        }

        /// <summary>
        /// Places each entry of res_list in the active circuit. Each symbol name of an entry goes
        /// through the attempt loop; when the loop yields symbols they are moved beside the cursor,
        /// get attributes and text boxes, and collect in circuit. When insertUsingDeviceDesignation
        /// is true, the first attempt imports by part number.
        /// </summary>
        private void InsertCodes(string lang, List<GalriVia.XMLInOut.DkiDbStruct> res_list, bool insertUsingDeviceDesignation)
        {
            // Properties are backed up before anything changes; the undo step for the whole
            // insertion is recorded at the end.
            ActiveView.Circuit.BackupProperties();

            ActiveView._ff47_();
            Point pos = System.Windows.Forms.Cursor.Position;
            pos = PointToScreen(pos);

            // The cursor point is converted into client coordinates of ActiveView._fdf5_.
            pos = ActiveView._fdf5_.PointToClient(pos);

            // Dividing by ActiveView._fda4_() turns client pixels into drawing units: pixel 300
            // with a factor of 2 gives 150.
            double nom_pos_x = pos.X / ActiveView._fda4_();
            double nom_pos_y = pos.Y / ActiveView._fda4_();

            GalriVia.FTProject ftp = GetProject(ActiveView.Circuit);
            // bsx and bsy hold the offset from the cursor of the next group to place, starting at
            // 20,20. need_space_y is the height of the current row and carries over from one entry
            // to the next.
            double bsx = 20, bsy = 20;
            double need_space_y = 10;

            // Collects every component from every entry, so the circuit is changed once after the
            // loop.
            GalriVia.FTCircuit._c158_<GalriVia.SydaRo> circuit = new GalriVia.FTCircuit._c158_<GalriVia.SydaRo>();
            GalriVia.FTCircuit diki = null;
            bool first_diki = false;

            // With max_try 2, tryidx runs from -2 to 1. When sym5.lib exists it runs to 6, which
            // allows the "M" and "S" attempts at 2 to 5, and the last index is only used for the
            // fallback.
            int max_try = 2;
            if (File.Exists(Path.Combine(GalriVia.SharedResources.inst_path, "sym\\sym5.lib")))
                max_try = 2 + 5;

            // Set when any entry gets a symbol from the library; if it stays false, the circuit
            // gets the extra _f2f75_ pass at the end.
            bool got_sym = false;

            // The dummy figures added to diki are collected here so they are registered with the
            // project together with the circuit's components.
            List<GalriVia.SydaRo> dummy_figures = new List<GalriVia.SydaRo>();

            foreach (GalriVia.XMLInOut.DkiDbStruct str in res_list)
            {
                GalriVia.SydaRo dummy_figure = null;
                GalriVia.SydaRo dummy_component = null;
                // The single null element makes the inner loop run once, with sym_name null, when
                // no symbol names are split out.
                string[] sym_path_names = new string[1];

                string sym_names;
                // The entry's symbol list is used when _f18c8_ is set or the remapped symbol (_f4824_) is
                // empty; entries are separated by ';' and empties dropped.
                sym_names = str._f18c8_ || String.IsNullOrEmpty(str._f4824_) ? str.sym : str._f4824_;

                // "a;;b" gives ["a","b"]. A value made only of ';' gives an empty array, and the
                // entry then places nothing. When _f492e_ is set, the single null stays.
                if (!String.IsNullOrEmpty(sym_names) && !str._f492e_)
                    sym_path_names = sym_names.Split(";".ToCharArray(),
                                                      StringSplitOptions.RemoveEmptyEntries);

                string assembled_text = "";

                foreach (string full_path in sym_path_names)
                {
                    // sym_name may be filled in later by SymName, and the name then reaches the
                    // component's DKI.
                    string sym_name = full_path;

                    // Starts as the entry's _f18c8_ flag. It is switched off at most once, when no
                    // symbol name can be found, to rerun the attempts.
                    bool use_symbol_names = str._f18c8_;

                    // Runs again only when retry is set; every other path leaves after one pass.
                    while (true)
                    {
                        bool found_sym = false;
                        // The default text key for the inserted group; a successful attempt
                        // replaces it with the key matching the code that was used.
                        string txtstr = _f1a7c_._f2310_;
                        bool cancelled = false;
                        bool try_assemble = false;
                        bool retry = false;

                        try
                        {
                            string partno = str.partno;
                            // If OrderDetailsAvailable returns false, placing by device designation is switched
                            // off for this entry and every later one, since the parameter itself
                            // is overwritten.
                            if (LibraryWindow.OrderDetailsAvailable(str.ident1, str.ident2, ref partno))
                            {
                                // The entry's part number is replaced only when a non-blank value
                                // comes back.
                                if (!string.IsNullOrWhiteSpace(partno))
                                    str.partno = partno;
                                // try_assemble gates every library attempt in the loop below.
                                try_assemble = true;
                            }
                            else
                            {
                                insertUsingDeviceDesignation = false;
                            }
                        }
                        catch
                        {
                            // On an exception no library attempt is made, and
                            // insertUsingDeviceDesignation keeps its value.
                            try_assemble = false;
                        }

                        // Without designation-based placement the search always goes on. With it,
                        // the ImportCircuit call at index -2 sets this value.
                        bool keep_searching = !insertUsingDeviceDesignation;

                        // This option turns the library attempts on even when the order-details
                        // check failed or threw.
                        if (Options.GeneralOptions.InsertLegacyValveTerminalSymbols.Value)
                            try_assemble = true;

                        // The attempt order is: -2 import by part number; -1 assemble from the
                        // type when both idents are empty; 0 and 1 ident1 and ident2; 2 and 3 the
                        // same with "M"; 4 and 5 with "S". After a success, later indices make no
                        // attempt and no fallback.
                        for (int tryidx = -2; tryidx < max_try; tryidx++)
                        {
                            // Reset on every index, so a group is placed only in the iteration
                            // that produced it.
                            GalriVia.FTCircuit._c158_<GalriVia.SydaRo> symbols = null;

                            if (!use_symbol_names && !cancelled && !found_sym && try_assemble)
                            {
                                // Runs only in the designation mode; cancelled and keep_searching
                                // come back from ImportCircuit.
                                if (tryidx == -2 && insertUsingDeviceDesignation)
                                {
                                    // try to set up symbol using partno
                                    if ((symbols = LibraryWindow.ImportCircuit(lang, str.ident1, str.ident2, str.partno,
                                                                   out keep_searching, out cancelled)) != null && !cancelled)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f3c_;
                                        // A component with build "1" picks the text key: _f13bd_ 1
                                        // picks the ident1 key, 2 the ident2 key. If several
                                        // match, the last one decides.
                                        foreach (GalriVia.SydaRo cmp in symbols.ToArray())
                                        {
                                            if (cmp.DKI.build == "1")
                                            {
                                                if (cmp.DKI._f13bd_ == 1)
                                                    txtstr = GalriVia.FTConst._f3f45_;
                                                else
                                                    if (cmp.DKI._f13bd_ == 2)
                                                    txtstr = GalriVia.FTConst._f3f46_;
                                            }
                                        }
                                    }
                                }

                                // Once the import says to stop searching, all later indices skip
                                // their library attempts.
                                if (!keep_searching)
                                    try_assemble = false;

                                // The type is used only when neither ident code is present.
                                if (tryidx == -1 && String.IsNullOrEmpty(str.ident1) && String.IsNullOrEmpty(str.ident2) && !String.IsNullOrEmpty(str.type))
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode(str.type, false,
                                       ActiveView.Circuit._fdee_, null, out assembled_text, true)) != null)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f3c_;
                                    }
                                }

                                if (tryidx == 0 && str.ident1 != null)
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode
                                        (str.ident1, false, ActiveView.Circuit._fdee_, null, out assembled_text, true)) != null)
                                    {
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f45_;
                                        txtstr = GalriVia.FTConst._f3f3c_;
                                    }
                                }

                                if (tryidx == 1 && str.ident2 != null)
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode
                                        (str.ident2, false, ActiveView.Circuit._fdee_, null, out assembled_text, true)) != null)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f46_;
                                    }
                                }
                                if (tryidx == 2 && str.ident1 != null)
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode
                                        (str.ident1, false, ActiveView.Circuit._fdee_, "M", out assembled_text, true)) != null)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f45_;
                                    }
                                }
                                if (tryidx == 3 && str.ident2 != null)
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode
                                        (str.ident2, false, ActiveView.Circuit._fdee_, "M", out assembled_text, true)) != null)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f46_;
                                    }
                                }
                                if (tryidx == 4 && str.ident1 != null)
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode
                                        (str.ident1, false, ActiveView.Circuit._fdee_, "S", out assembled_text, true)) != null)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f45_;
                                    }
                                }
                                if (tryidx == 5 && str.ident2 != null)
                                {
                                    if ((symbols = LibraryWindow.AssembleIdentCode
                                        (str.ident2, false, ActiveView.Circuit._fdee_, "S", out assembled_text, true)) != null)
                                    {
                                        got_sym = true;
                                        found_sym = true;
                                        txtstr = GalriVia.FTConst._f3f46_;
                                    }
                                }
                            }

                            // A cancelled import ends the whole insertion. Nothing gathered so far
                            // is added to the circuit and no undo step is recorded.
                            if (cancelled)
                                return;

                            // The fallback runs only on the last index, and only when no attempt
                            // succeeded. With max_try 2 that is index 1, right after the ident2
                            // attempt in the same iteration.
                            if (tryidx + 1 == max_try && !found_sym)
                            {
                                // SymName derives a name from ident1 when the entry gave none,
                                // unless _f492e_ is set.
                                if (String.IsNullOrEmpty(sym_name) && !str._f492e_)
                                    sym_name = SymName(str.ident1, use_symbol_names);

                                // With no name while symbol names are required, the attempts are
                                // rerun with library lookups allowed. The flag is now false, so
                                // this cannot happen a second time.
                                if (String.IsNullOrEmpty(sym_name) && use_symbol_names)
                                {
                                    use_symbol_names = false;
                                    retry = true;
                                    break;
                                }

                                //if necessary try to create a GraphicalText
                                GalriVia.FTCircuit sym_circuit = LibraryWindow._f1221_(sym_name);
                                // A symbol file with at least one component is placed as a clone;
                                // otherwise a text component is built instead.
                                if (sym_circuit != null && sym_circuit.Components.Count > 0)
                                {
                                    symbols = sym_circuit.Clone(true, true, true);
                                }
                                else
                                {
                                    // The text component starts at 150 by 10, centered
                                    // horizontally and aligned to the top.
                                    GalriVia.SydaRo text_component = new GalriVia.SydaRo(GalriVia.FTObject.ObjectType.Text,
                                                                 ActiveView.Circuit.FindComponent(ActiveView._fdc4_), true);
                                    GalriVia.SydaRo.ComponentGraphics._f343c_ ho = GalriVia.SydaRo.ComponentGraphics._f343c_.Center;
                                    GalriVia.SydaRo.ComponentGraphics._f343d_ vo = GalriVia.SydaRo.ComponentGraphics._f343d_.Top;
                                    text_component.GraphProps.extent.Width = 150;
                                    text_component.GraphProps.extent.Height = 10;

                                    // The raw ident1 text is shown only when there is no part
                                    // number, symbol name or type. On Windows, "A\tB\r\nC" becomes
                                    // the lines "A B" and "C".
                                    if (!String.IsNullOrEmpty(str.ident1) && str.partno == null && sym_name == null &&
                                        str.type == null && str.partno == null)
                                    {
                                        // display the identcode as text in screen in first place
                                        text_component.GraphProps.text_box = new GalriVia.SydaRo.ComponentGraphics.FTTextBox(
                                              str.ident1.Replace(Environment.NewLine, "\n").Replace("\t", " ").
                                                                               Trim("\r\n".ToCharArray()).
                                                                               Split("\r\n".ToCharArray()),
                                                                               GalriVia.SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_,
                                                                               0f, Color.Black, ho, vo,
                                                                               GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextType.Normal);
                                        // The component takes the size of the measured text
                                        // rectangle, and its origin moves to the rectangle's top.
                                        GalriVia.RectangleD text_rect = text_component.GraphProps.text_box._f34ab_(text_component.GraphProps.origin);
                                        text_component.GraphProps.origin.Y = text_rect.Y;
                                        text_component.GraphProps.extent.Height = text_rect.Height;
                                        text_component.GraphProps.extent.Width = text_rect.Width;

                                        // reset the str.ident1 and will create a graphical text in the below in replace :-)
                                        str.ident1 = null;

                                    }
                                    else
                                    {
                                        // Otherwise CreateCodeTextLines builds the lines from the
                                        // entry, and a different text type is used.
                                        String[] text_lines = CreateCodeTextLines(str, text_component);
                                        text_component.GraphProps.text_box = new GalriVia.SydaRo.ComponentGraphics.FTTextBox(
                                                 text_lines, GalriVia.SydaRo.ComponentGraphics.FTTextBox._f349b_._f619_, 0f, Color.Black, ho, vo,
                                                GalriVia.SydaRo.ComponentGraphics.FTTextBox.TextType._e186_);
                                    }
                                    // Wraps the single text component as a one-item symbol group,
                                    // so the placement code below treats it like a library result.
                                    symbols = new GalriVia.FTCircuit._c158_<GalriVia.SydaRo>(1, ActiveView.Circuit._fdee_);
                                    symbols.Add(text_component);
                                }
                            }

                            if (symbols != null)
                            {
                                // Applied before the origins are read, so the minimum below uses
                                // the final coordinates.
                                GalriVia.FTCircuit._f2ea0_(symbols, ActiveView.Circuit._fdee_, false);
                                double need_space_x = 10;
                                bool attributes_set = false;
                                GalriVia.FTCircuit._c158_<GalriVia.SydaRo> text_boxes = new GalriVia.FTCircuit._c158_<GalriVia.SydaRo>();
                                // The group's smallest origin is moved to (bsx+nom_pos_x,
                                // bsy+nom_pos_y). With origins (5,8) and (12,3) the minimum is
                                // (5,3); with nom (100,50) and bsx=bsy=20, both move by (115,67),
                                // to (120,75) and (127,70).
                                double min_x = 0.0;
                                double min_y = 0.0;
                                if (symbols != null && symbols.Count > 0)
                                {
                                    min_x = symbols[0].GraphProps.origin.X;
                                    min_y = symbols[0].GraphProps.origin.Y;
                                }
                                foreach (GalriVia.SydaRo cmp in symbols)
                                {
                                    if (cmp.GraphProps.origin.X < min_x) min_x = cmp.GraphProps.origin.X;
                                    if (cmp.GraphProps.origin.Y < min_y) min_y = cmp.GraphProps.origin.Y;
                                }
                                // The number of symbol components decides below between a dummy
                                // component (more than one) and related components (one found
                                // symbol).
                                int symbol_count = CountSymbolComponents(symbols);
                                foreach (GalriVia.SydaRo cmp in symbols)
                                {
                                    try
                                    {
                                        // An electrical build "2" component with no assignment
                                        // (_f13dc_ below 1) is linked to this entry's dummy
                                        // figure. That figure can only come from an earlier
                                        // component of the same entry. Exceptions here are
                                        // ignored.
                                        if (dummy_figure != null &&
                                            cmp._f33b4_ == GalriVia.FTObject.ObjectType.Component
                                            && cmp.DKI != null &&
                                            cmp.DKI.build == "2" &&
                                            cmp.DKI.domain == "EFS" && cmp.detailed_designation._f13dc_ < 1)
                                        {
                                            cmp.detailed_designation._f13dc_ = dummy_figure.ID;
                                        }
                                    }
                                    catch
                                    {
                                    }

                                    // The same offset is applied to every component, so the group
                                    // keeps its inner layout.
                                    cmp.GraphProps.origin.Offset(bsx + nom_pos_x - min_x,
                                        bsy + nom_pos_y - min_y);
                                    // need_space_x and need_space_y grow to the widest and tallest
                                    // component; they set the step to the next group and the next
                                    // row.
                                    if (cmp.GraphProps.extent.Width > need_space_x) need_space_x = cmp.GraphProps.extent.Width;
                                    if (cmp.GraphProps.extent.Height > need_space_y)
                                        need_space_y = cmp.GraphProps.extent.Height;
                                    // Inserted components come in selected.
                                    cmp.GraphProps.state = GalriVia.SydaRo.ComponentGraphics.State.Selected;
                                    // Components are put on layer _f2cab_ when _f2cac_ is not set.
                                    if (!ActiveView.Circuit.DrawingLayers._f2cac_)
                                        cmp.GraphProps.layer = ActiveView.Circuit.DrawingLayers._f2cab_;

                                    // Attributes, the text box and the dummy or related handling
                                    // are applied to only the first qualifying component of each
                                    // group. A component qualifies when it has no _Attached value,
                                    // _f3797_ is not set, and it has no DKI or a build other than
                                    // "2".
                                    if (cmp._Attached == null && !cmp._f3797_ && !attributes_set)
                                    {
                                        if (cmp.DKI == null || cmp.DKI.build != "2")
                                        {
                                            attributes_set = true;
                                            // The test passes when DKI is null, so the name is
                                            // copied only when DKI is set.
                                            if (cmp.DKI != null && String.IsNullOrEmpty(cmp.DKI.sym_name))
                                                cmp.DKI.sym_name = sym_name;
                                            // With no symbol name, type or part number, only the
                                            // ident codes are written as attributes; otherwise the
                                            // full entry data is applied to the component.
                                            if (sym_name == null && str.type == null && str.partno == null)
                                            {
                                                if (cmp.DKI != null && str.ident1 != null && str.ident1.Length > 0)
                                                    cmp.DKI.SetAttribute(GalriVia.FTConst._f3f45_,
                                                             GalriVia.SharedResources._f33ce_(GalriVia.FTConst._f3f45_,
                                                            lang, false), str.ident1, "");
                                                if (cmp.DKI != null && str.ident2 != null && str.ident2.Length > 0)
                                                    cmp.DKI.SetAttribute(GalriVia.FTConst._f3f46_,
                                                             GalriVia.SharedResources._f33ce_(GalriVia.FTConst._f3f46_, lang,
                                                            false), str.ident2, "");
                                            }
                                            else
                                            {
                                                cmp._f34a2_(str, lang, _f1a7c_._f22b6_);
                                                cmp._f389a_(str);
                                                cmp._f389b_();
                                            }
                                            // A text box is made only for components without one.
                                            // InsertTextBox puts it in text_boxes and can widen
                                            // the needed space.
                                            if (cmp.GraphProps.text_box == null)
                                            {
                                                // create a  graphical text 
                                                InsertTextBox(ref need_space_x, ref need_space_y, text_boxes, cmp,
                                                    ActiveView.Circuit.DrawingLayers._f2cac_ ?
                                                                cmp.GraphProps.layer : ActiveView.Circuit.DrawingLayers._f2cab_, txtstr, lang,
                                                    ActiveView.Circuit.FindCircuitAutoAttributeDisplay(ftp));
                                            }

                                            // For multi-component groups a dummy component is
                                            // added, but only for found symbols and only when
                                            // _f1ee3_ is off. A dummy figure is also created when
                                            // the ObjectBrowser feature, a project, a diki circuit
                                            // and _f3919_ are all present.
                                            if (symbol_count > 1)
                                            {
                                                if (!_f1a7c_._f1ee3_ && found_sym)
                                                {
                                                    if (GalriVia.SharedResources.HasFeature
                                                        (GalriVia.SharedResources.LicenseFeature.ObjectBrowser) && ftp != null)
                                                    {
                                                        // diki is reassigned on each use; the instance set
                                                        // last is the one whose undo step is recorded at the
                                                        // end.
                                                        diki = ftp._f4321_(true);
                                                        if (diki != null && cmp._f3919_)
                                                        {
                                                            dummy_figure = new GalriVia.SydaRo(GalriVia.FTObject.ObjectType.Component);
                                                        }
                                                    }

                                                    dummy_component = AddDummyComponent(cmp,
                                                        ActiveView.Circuit._f2d56_(ftp), dummy_figure);
                                                    if (dummy_component != null)
                                                        circuit.Add(dummy_component);
                                                }
                                            }
                                            else if (found_sym)
                                            {
                                                // A single found symbol gets its related components
                                                // added to circuit through AddRelatedComponents.
                                                AddRelatedComponents(ftp, circuit, cmp);
                                            }
                                            else if (cmp.DKI != null && !String.IsNullOrEmpty(cmp.DKI.part_nr))
                                            {
                                                //preserve legacy behaviour
                                                if (cmp.detailed_designation.designating_system == GalriVia.SydaRo.DesignatingSystem.NonSpecific)
                                                    cmp.detailed_designation.designating_system = GalriVia.SydaRo.DesignatingSystem.UserDefined;
                                                // The designation is copied into the detailed
                                                // designation only once, guarded by _f37c0_.
                                                if (!cmp.detailed_designation._f37c0_)
                                                {
                                                    cmp.detailed_designation._f37bb_ = cmp.designation;
                                                    cmp.detailed_designation._f37c0_ = true;
                                                }
                                            }
                                        }
                                    }


                                }
                                // The group goes after any dummy component added for it.
                                circuit.AddRange(symbols);
                                //insert textbox for the dymmy figure
                                if (text_boxes.Count > 0 && dummy_figure != null)
                                {
                                    // Runs only when both text boxes and a dummy figure exist.
                                    InsertDummyFigure(ref need_space_y,
                                        circuit, ref dummy_figure, dummy_component, txtstr, symbols,
                                        ref need_space_x, text_boxes);
                                }
                                // Text boxes are kept only when _f230f_ is set or a dummy figure
                                // exists; otherwise they are dropped, though they still widened
                                // the layout.
                                if (_f1a7c_._f230f_ || dummy_figure != null)
                                    circuit.AddRange(text_boxes);
                                // Each group moves the next one right by its width plus 20. Past
                                // 500 a new row starts: bsx 470 plus a width of 40 gives 530, so
                                // bsx goes back to 10 and bsy grows by the row height plus 20.
                                bsx += need_space_x + 20;
                                if (bsx > 500)
                                {
                                    bsx = 10;
                                    bsy += need_space_y + 20;
                                    need_space_y = 10;
                                }
                            }
                        }

                        if (retry)
                            continue;
                        break;
                    }
                }

                // Once per entry, the entry's dummy figure is put into diki. diki is backed up
                // only the first time, and first_diki later decides whether diki gets its own undo
                // step.
                if (dummy_figure != null && diki != null)
                {
                    if (!first_diki) diki.BackupProperties();
                    first_diki = true;
                    diki._f2e1b_(new GalriVia.FTCircuit._c158_<GalriVia.SydaRo> { dummy_figure }, true, _f1a7c_._f1089_, _f1a7c_._f22b0_, true, true, ftp, true, false);
                    diki.Components.Add(dummy_figure);
                    diki.SetChangedFlag();
                    diki._f2ee6_ = true;
                    dummy_figures.Add(dummy_figure);
                }
            }


            // Every gathered component goes to the active circuit in one call, and is then added
            // to its component list.
            ActiveView.Circuit._f2e1b_(circuit, true, _f1a7c_._f1089_, _f1a7c_._f22b0_, true, true, ftp, true, true);
            ActiveView.Circuit.Components.AddRange(circuit);
            if (ftp != null)
            {
                // The project sees the new circuit components together with the dummy figures that
                // were put into diki.
                GalriVia.FTCircuit._c158_<GalriVia.SydaRo> components = new GalriVia.FTCircuit._c158_<GalriVia.SydaRo>(circuit, circuit._fdee_);

                components.AddRange(dummy_figures);

                ftp._f4306_(components, new ValdeVan.EvviVan.FlexList.Adapter.FlexListObjectFactory().CreateForProject(ftp));
                // After registration, each component whose _f9cd_ matches the ID of a registered
                // component is passed that component through _f3546_.
                foreach (GalriVia.SydaRo cmp in circuit)
                {
                    if (cmp._f9cd_ > 0)
                    {
                        foreach (GalriVia.SydaRo temp in components)
                        {
                            if (cmp._f9cd_ == temp.ID)
                            {
                                cmp._f3546_(temp, false);
                            }
                        }
                    }
                }
            }
            ArrangeInsertedComponents(circuit, ActiveView.Circuit);
            // The extra _f2f75_ pass runs only when no entry got a symbol from the library.
            if (!got_sym)
            {
                ActiveView.Circuit._f2f75_(circuit, ftp, true, true, false, false, null, false);
            }
            GalriVia.FTCircuit._f1282_(ActiveView.Circuit, ftp, _f1311_);
            // The undo step of diki is tied to the circuit's UndoID, so it must be recorded after
            // the circuit's own step.
            ActiveView.Circuit.RecordUndoStep("~ActionInsertObjects",
                true, false, -1, false);
            if (first_diki)
                diki.RecordUndoStep("~ActionInsertObjects", true, false, ActiveView.Circuit.UndoID,
                    false);
            ActiveView.Circuit.SetChangedFlag();
            ActiveView._ffe4_(pos);
            // Redraws every view of the circuit after the insertion.
            InvalidateAllViews(ActiveView.Circuit, false);
        }

        /// <summary>
        /// Builds one device-type string for each symbol-type option that is on. The set removes
        /// duplicates: pneumatic with isdiki1p6 true and catalog both add "PIM", which is kept
        /// once. With every option off the set is empty.
        /// </summary>
        public HashSet<string> GetRelatedDeviceTypes()
        {
            HashSet<string> relateddevicetypes = new HashSet<string>();

            // isdiki1p6 is true when _f2583_ is off, and then the pneumatic option adds "PIM"
            // instead of "MFS".
            bool isdiki1p6 = !_f1a7c_._f2583_;

            if (GalriVia.Options.GeneralOptions.SymbolTypePneumatic.Value)
                relateddevicetypes.Add(isdiki1p6 ? "PIM" : "MFS");
            if (GalriVia.Options.GeneralOptions.SymbolTypeElectric.Value)
                relateddevicetypes.Add("EFS");
            if (GalriVia.Options.GeneralOptions.SymbolType2DConstruction.Value)
                relateddevicetypes.Add("ELU");
            if (GalriVia.Options.GeneralOptions.SymbolTypeCatalog.Value)
                relateddevicetypes.Add("PIM");
            if (GalriVia.Options.GeneralOptions.SymbolTypePhoto.Value)
                relateddevicetypes.Add("99");

            return relateddevicetypes;
        }

    }

}
