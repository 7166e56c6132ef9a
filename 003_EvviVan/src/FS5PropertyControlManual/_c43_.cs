/*
 * Builds and maintains the grid model behind a table-style parameter panel, using an XML
 * description. _f785_ parses the XML, sizes the grid with CountCells, fills it with cells,
 * borders, header rows and parameter objects through BuildCells, and then lays the cells out with
 * _f5e7_. The cell array, the row and column lists and the ident-keyed dictionary are all rebuilt
 * on each of these calls. _f5e8_ later applies changed attribute values to existing parameters,
 * header cells and group cells. Each change clears the layout-valid flag, so _f5e7_(false)
 * recomputes sizes only when something changed. _f791_ and its two helpers draw a group's frame
 * and grid lines from the computed column widths and row heights.
 */
using System.Windows.Forms;
using System;
using System.Xml;
using System.Collections.Generic;
using System.Drawing;
using _c44_ = FS5PropertyControlManual.ValueConfiguration;
using _c45_ = FS5PropertyControlManual.ValueDescription;
using _c46_ = FS5PropertyControlManual.ValueRow;
using _c48_ = FS5PropertyControlManual.ValueCell;

namespace FS5PropertyControlManual
{
    /// <summary>
    /// A táblázatos felépítésű megjelenítést kirajzoló control modelljeként szolgál
    /// </summary>
    internal class _c43_
    {
        /// <summary>
        /// A vezérlő, aminek a model része
        /// </summary>
        public _c38_ _f77e_;
        /// <summary>
        /// Header texts for the six column kinds. They are replaced by _f785_, by a header element
        /// in CountCells or _f5e8_, and by _f5e6_. BuildCells reads them when it writes a group's
        /// header row.
        /// </summary>
        private _c45_ headerNames = new _c45_();
        /// <summary>
        /// Grid dimensions as counted by CountCells. Every range check in BuildCells, in the
        /// indexer and in the layout code compares against these values rather than against the
        /// array's own lengths, so they must match the array created in _f785_.
        /// </summary>
        private int rowCount;
        private int columnCount;
        /// <summary>
        /// One entry per grid column and per grid row, indexed by position. The layout code stores
        /// each column's width and each row's height here, and the drawing code reads them back.
        /// </summary>
        private List<_c47_> columns = new List<_c47_>();
        private List<_c46_> rows = new List<_c46_>();
        // Itt lesznek tárolva az paraméterek cella refként
        private Dictionary<string, _c49_> parameterProperties = new Dictionary<string, _c49_>();
        /// <summary>
        /// A táblázatos megjelenítést tároló, kétdimenziós tömb
        /// </summary>
        private _c48_[,] cells;
        /// <summary>
        /// Jelzi, hogy a tárolt tömb elrendezése érvényben van-e
        /// </summary>
        private bool layoutValid = false;

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="mpt">A vezérlő, aminek a model része</param>
        public _c43_(_c38_ mpt)
        {
            // The owner supplies the event handlers wired in BuildCells and the scroll state and
            // size read during layout. It is also the control laid out by _f5e7_(bool). BuildCells
            // stops with false when the owner is null.
            this._f77e_ = mpt;
        }
        /// <summary>
        /// Reset to null at the start of every full build in _f785_.
        /// </summary>
        internal System.Windows.Forms.Button _f782_;
        /// <summary>
        /// Jelzi, hogy a model éppen betöltés alatt van-e
        /// </summary>
        internal bool _f783_ = false;

        /// <summary>
        /// A táblázatos UI felépítése az XML leírás alapján
        /// </summary>
        /// <param name="xmlText">XML fájl karaktersorozata</param>
        /// <param name="parent">a cellák szülő vezérlője</param>
        /// <returns>Igaz, ha sikeres volt, egyéb esetben hamis</returns>
        public bool _f785_(string xmlText, Control parent)
        {
            // Jelzi, hogy a model éppen betöltés alatt van
            _f783_ = true;

            XmlDocument xMLDoc = new XmlDocument();

            // Malformed XML ends the build before anything is cleared, so the previous grid,
            // dictionary and header names stay intact and only the loading flag is reset.
            try
            {
                xMLDoc.LoadXml(xmlText);
            }
            catch
            {
                _f783_ = false;
                return false;
            }

            // Header names are reset before counting. CountCells runs to completion before
            // BuildCells starts, so a header element anywhere in the document applies to every
            // group's header row.
            headerNames = new _c45_();

            /// Clearing up the XML structure buffers
            Columns.Clear();
            // Rows and Columns are rebuilt below to match the new counts. The parameter dictionary
            // must be emptied because BuildCells registers parameters with Dictionary.Add, which
            // rejects an ident that is already present.
            Rows.Clear();
            parameterProperties.Clear();
            /// Clearing up the button references
            _f782_ = null;

            // Both counts start at zero and grow as CountCells walks the tree. For a root holding
            // one group with two parameters, the group adds three rows and each parameter adds
            // one, giving rCount 5. Parameters under a group set pCount to 8.
            int rCount = 0;
            int pCount = 0;
            /// Counting the table sizes (count of columns, count of rows)
            CountCells(xMLDoc.DocumentElement, ref pCount, ref rCount);

            // cells egy tömb alakú tárolója lesz eltárolva
            cells = new _c48_[rCount, pCount];
            // These must be set before BuildCells runs, because its range checks compare against
            // rowCount and columnCount. An empty document leaves both at zero and produces a 0 by
            // 0 array.
            rowCount = rCount;
            columnCount = pCount;
            /// Adding empty cell objects on the fresh tmp array and fill in the rows Buffer
            for (int i = 0; i < rowCount; i++)
            {
                // Every position gets a default cell first. Positions the XML never fills, such as
                // column 0 beside a group's inner rows, therefore still hold a cell for the upward
                // header search and the layout passes.
                Rows.Add(new _c46_(i));
                for (int j = 0; j < columnCount; j++)
                {
                    // the cells buffers gets set up with the default references of _c48_ objects
                    cells[i, j] = new _c48_(i, j, this);
                }
            }
            /// Filling in the columns Buffer
            for (int j = 0; j < columnCount; j++)
            {
                Columns.Add(new _c47_(j));
            }

            // A cellák és a paraméterek feltöltése rekurzívan
            int startCol = 0;
            int startRow = 0;
            // Building starts at row 0, column 0. A parameter inside a group moves the row down
            // before it writes, one outside a group after it writes, and a group moves the column
            // right by one for its contents.
            if (!BuildCells(xMLDoc.DocumentElement, ref startCol, ref startRow, parent, null))
            {
                // On failure the dictionary and grid keep whatever was built up to that point.
                // Only the loading flag is reset before returning false.
                _f783_ = false;
                return false;
            }

            // Panel sizes calculation
            _f5e7_(parent);

            // The layout call above uses the Control overload with the cells' parent rather than
            // the owner. That overload sets the layout-valid flag when it succeeds, and only
            // afterwards is the loading flag cleared.
            _f783_ = false;
            return true;
        }
        /// <summary>
        /// Az XmlDocument alapján a paraméterek értékeinek és láthatóságának frissítése
        /// </summary>
        /// <param name="xmlText">XML fájlból kizárólag a paraméterek részeit tartalmazó karaktersorozat</param>
        /// <param name="resetFlags">Igaz esetén a paraméterek jelzői alaphelyzetbe állnak</param>
        public bool _f5e8_(string xmlText, bool resetFlags)
        {
            // A program is going to parse the res as XML file
            XmlDocument xMLDoc = new XmlDocument();

            // Unparsable text returns false before any parameter, header or group cell is touched.
            try
            {
                xMLDoc.LoadXml(xmlText);
            }
            catch
            {
                return false;
            }

            /// Handling the headers
            XmlNodeList list = xMLDoc.SelectNodes("//header");
            // Header names change only when exactly one header element exists. With none or
            // several, the current names stay, and _f5e6_ pushes them to the header cells at the
            // end.
            if (list.Count == 1)
            {
                var node = list[0];
                headerNames = new _c45_(node.Attributes["description-text"],
                node.Attributes["value-text"], node.Attributes["min-max-text"],
                node.Attributes["unit-text"], node.Attributes["show-text"],
                node.Attributes["button-text"]);
            }

            /// Handling the details
            list = xMLDoc.SelectNodes("//parameter");
            // Parameters are matched by their ident attribute against the dictionary built by
            // BuildCells. Idents that are not found are skipped, so this update never adds
            // parameters or rows.
            foreach (XmlNode node in list)
            {
                // Getting a local var of the parameters
                _c49_ parameter = this[node.Attributes["ident"].Value];
                if (parameter != null)
                {
                    // With resetFlags the three flags are forced back to true before the
                    // attributes are read. An attribute later in the same element, such as enabled
                    // or enabledNew, therefore still overrides the reset.
                    if (resetFlags)
                    {
                        if (!parameter._f7dd_)
                        {
                            parameter._f7dd_ = true;
                            _f784_ = false;
                        }
                        if (!parameter.Enabled)
                        {
                            parameter.Enabled = true;
                            _f784_ = false;
                        }
                        if (!parameter._f7dc_)
                        {
                            parameter._f7dc_ = true;
                            _f784_ = false;
                        }
                    }
                    // A changes ellenőrziuk itt
                    foreach (XmlAttribute att in node.Attributes)
                    {
                        // Each case writes only when the new value differs, and then clears the
                        // layout-valid flag. An update with unchanged values leaves the flag
                        // alone, so the final _f5e7_(false) does not relayout unless something
                        // else cleared it.
                        switch (att.Name)
                        {
                            case "description":
                                if (parameter.Description != att.Value)
                                {
                                    parameter.Description = att.Value;
                                    _f784_ = false;
                                }
                                break;
                            case "value":
                                if (parameter.Value != att.Value)
                                {
                                    parameter.Value = att.Value;
                                    _f784_ = false;
                                }
                                break;
                            case "value-range":
                                // Split(',') keeps spaces and empty entries, so ' a' and 'a' are
                                // different items, and 'a,' yields two items, the second one
                                // empty.
                                List<string> temp = new List<string>();
                                temp.AddRange(att.Value.Split(','));
                                // Lists are compared as sets of strings. A different count, or any
                                // old item missing from the new list, replaces the list. So 'a,b'
                                // against 'b,a' counts as unchanged and the old order is kept.
                                if (parameter.ValueRange.Count != temp.Count)
                                {
                                    parameter.ValueRange = temp;
                                    _f784_ = false;
                                }
                                else
                                    foreach (String s in parameter.ValueRange)
                                    {
                                        if (!temp.Contains(s))
                                        {
                                            parameter.ValueRange = temp;
                                            _f784_ = false;
                                            break;
                                        }
                                    }
                                break;
                            case "value-names":
                                temp = new List<string>();
                                temp.AddRange(att.Value.Split(','));
                                // Uses the same count-then-membership comparison as value-range,
                                // applied to the names list.
                                if (parameter.ValueNames.Count != temp.Count)
                                {
                                    parameter.ValueNames = temp;
                                    _f784_ = false;
                                }
                                else
                                    foreach (String s in parameter.ValueNames)
                                    {
                                        if (!temp.Contains(s))
                                        {
                                            parameter.ValueNames = temp;
                                            _f784_ = false;
                                            break;
                                        }
                                    }
                                break;
                            case "min-max":
                                if (parameter.MinMax != att.Value)
                                {
                                    parameter.MinMax = att.Value;
                                    _f784_ = false;
                                }
                                break;
                            case "unit":
                                if (parameter.Unit != att.Value)
                                {
                                    parameter.Unit = att.Value;
                                    _f784_ = false;
                                }
                                break;
                            case "unit-range":
                                temp = new List<string>();
                                temp.AddRange(att.Value.Split(','));
                                // Uses the same comparison again, on the unit options list of the
                                // parameter.
                                if (parameter._f7df_.Count != temp.Count)
                                {
                                    parameter._f7df_ = temp;
                                    _f784_ = false;
                                }
                                else
                                    foreach (String s in parameter._f7df_)
                                    {
                                        if (!temp.Contains(s))
                                        {
                                            parameter._f7df_ = temp;
                                            _f784_ = false;
                                            break;
                                        }
                                    }
                                break;
                            case "show":
                                // Boolean attributes go through bool.TryParse, which accepts true
                                // or false in any letter case. Any other text is ignored rather
                                // than treated as false.
                                if (bool.TryParse(att.Value, out bool shown) && parameter.Show != shown)
                                {
                                    parameter.Show = shown;
                                    _f784_ = false;
                                }
                                break;
                            case "button":
                                if (parameter.Button != att.Value)
                                {
                                    parameter.Button = att.Value;
                                    _f784_ = false;
                                }
                                break;
                            case "enabled":
                                if (bool.TryParse(att.Value, out bool enabled) && parameter.Enabled != enabled)
                                {
                                    parameter.Enabled = enabled;
                                    _f784_ = false;
                                }
                                break;
                            case "enabledNew":
                                if (bool.TryParse(att.Value, out bool enabledNew) && parameter._f7dc_ != enabledNew)
                                {
                                    parameter._f7dc_ = enabledNew;
                                    _f784_ = false;
                                }
                                break;
                            case "visible":
                                if (bool.TryParse(att.Value, out bool visible) && parameter.Visible != visible)
                                {
                                    parameter.Visible = visible;
                                    _f784_ = false;
                                }
                                break;
                            case "value-span":
                                // Here the program handling the size of the cell value (spanning upto more columns)
                                if (int.TryParse(att.Value, out int span) && parameter._f7e1_(_f798_.ValueCell, span))
                                {
                                    // The layout flag is cleared only when _f7e1_ returns true. A
                                    // non-numeric span is ignored.
                                    _f784_ = false;
                                }
                                break;
                        }
                    }
                }
            }

            /// Group descriptions handling
            list = xMLDoc.SelectNodes("//group");
            // Group descriptions are matched by position. The nth group element that has a
            // description, in document order, updates the nth cell of type _c404_ met while
            // scanning cells row by row, since C# enumerates a two-dimensional array in row-major
            // order. For the second described group, cellsSkipped starts at 1, so the first such
            // cell is passed over and the second is written.
            int cellsSkipped = 0;
            int nrOfGroupsProcessed = 0;
            foreach (XmlNode node in list)
            {
                XmlAttribute att = node.Attributes["description"];
                if (att != null)
                {
                   cellsSkipped = nrOfGroupsProcessed;
                    // The description goes to the group cell with the same order
                    foreach (_c48_ cell in cells)
                    {
                        if (cell != null && cell.Type == _f797_._c404_)
                        {

                            if (cellsSkipped > 0)
                            {
                                --cellsSkipped;
                                continue;
                            }

                            if (cell.Value != att.Value)
                            {
                                cell.Value = att.Value;
                                _f784_ = false;
                            }

                            break;
                        }
                    }
                    ++nrOfGroupsProcessed;
                }
            }

            /// Hívjuk meg azt, hogy újra rajzolási jelzést adjunk át a megjelenítő objektumoknak
            _f5e6_(headerNames);
            // Header names are reapplied unconditionally. The layout is then recomputed through
            // the bool overload, and only if some step above cleared the flag.
            _f5e7_(false);
            
            return true;
        }
        /// <summary>
        /// A fejlécek nevének beállítása, a cellák értékét csak akkor módosítja, ha változásra van szükség
        /// </summary>
        /// <param name="names">Beállítandó fejléc nevek</param>
        public void _f5e6_(_c45_ names)
        {
            // Only header cells are visited. Each one is matched to a name by the column kind that
            // BuildCells set on it, and a header cell of kind Nothing is left as it is.
            headerNames = names;
            foreach (_c48_ cell in cells)
            {
                if (cell != null && cell.Type == _f797_.HeaderCell)
                {
                    switch (cell._f7be_)
                    {
                        case _f798_.Nothing:
                            break;
                        case _f798_.DescriptionCell:
                            if (cell.Value != names.Description)
                            {
                                cell.Value = names.Description;
                                _f784_ = false;
                            }
                            break;
                        case _f798_.ValueCell:
                            if (cell.Value != names.Value)
                            {
                                cell.Value = names.Value;
                                _f784_ = false;
                            }
                            break;
                        case _f798_.MinMaxCell:
                            if (cell.Value != names.MinMax)
                            {
                                cell.Value = names.MinMax;
                                _f784_ = false;
                            }
                            break;
                        case _f798_.UnitCell:
                            if (cell.Value != names.Unit)
                            {
                                cell.Value = names.Unit;
                                _f784_ = false;
                            }
                            break;
                        case _f798_.ShowCell:
                            if (cell.Value != names.Show)
                            {
                                cell.Value = names.Show;
                                _f784_ = false;
                            }
                            break;
                        case _f798_._c401_:
                            if (cell.Value != names.Button)
                            {
                                cell.Value = names.Button;
                                _f784_ = false;
                            }
                            break;
                    }
                }
            }
        }
        internal List<_c47_> Columns
        {
            get { return this.columns; }
            set { this.columns = value; }
        }
        internal List<_c46_> Rows
        {
            get { return this.rows; }
            set { this.rows = value; }
        }

        /// <summary>
        /// A paraméterek cella referenciáinak tárolója
        /// </summary>
        internal Dictionary<string, _c49_> _c49_
        {
            get { return this.parameterProperties; }
            set { this.parameterProperties = value; }
        }
        /// <summary>
        /// Jelzi, hogy a panel elrendezése naprakész-e
        /// </summary>
        internal bool _f784_
        {
            // False means cell sizes or contents changed since the last layout. Every change in
            // _f5e8_ and _f5e6_ clears it, and the Control overload of _f5e7_ sets it after a full
            // layout. The bool overload reads it to skip unneeded work.
            get { return this.layoutValid; }
            set { this.layoutValid = value; }
        }
        /// <summary>
        /// XML fájlból beolvasott fejléc nevek
        /// </summary>
        internal _c45_ _c45_
        {
            get { return this.headerNames; }
            set { this.headerNames = value; }
        }

        /// <summary>
        /// A tömb-alakú adatszerkezet oszlopainak a száma
        /// </summary>
        public int ColumnCount
        {
            get { return this.columnCount; }
            set { this.columnCount = value; }
        }
        /// <summary>
        /// A tömb-alakú adatszerkezet soroknak a száma
        /// </summary>
        public int RowCount
        {
            get { return this.rowCount; }
            set { this.rowCount = value; }
        }
        /// <summary>
        /// Az megadott helyen található cella referencia elérése
        /// </summary>
        /// <param name="row">Sor index</param>
        /// <param name="col">Oszlop index</param>
        /// <returns>Ha létezik cella a helyen, akkor referencia, egyéb esetben nulla értékű referencia</returns>
        public _c48_ this[int row, int col]
        {
            get
            {
                // Out-of-range indexes return null instead of throwing. This includes any index
                // before the first build, when both counts are zero.
                if (row < 0 || row >= rowCount || col < 0 || col >= columnCount)
                {
                    return null;
                }
                return cells[row, col];
            }
        }
        /// <summary>
        /// Az megadott azonosítójuú paraméter celláinak referenciái
        /// </summary>
        /// <param name="ident">it identifies the parameter with its unique string variable (name)</param>
        /// <returns>Ha létezik paraméter, akkor referencia, egyéb esetben nulla értékű referencia</returns>
        public _c49_ this[string ident]
        {
            get
            {
                // Returns null for an unknown ident; _f5e8_ relies on this to skip parameters that
                // are absent from the built grid.
                if (this._c49_.ContainsKey(ident))
                {
                    return this._c49_[ident];
                }
                return null;
            }
        }
        /// <summary>
        /// A szerkezet sorainak és oszlopainak megszámolása, valamint a fejléc nevek beolvasása
        /// </summary>
        /// <param name="node">aktuális XmlNode</param>
        /// <param name="pCount">Az oszlopok száma a szerkezetben</param>
        /// <param name="rCount">A sorok száma a szerkezetben</param>
        private void CountCells(XmlNode node, ref int pCount, ref int rCount)
        {
            if (node == null)
            {
                return;
            }
            // Csak a csoportokat nem tartalmazó csoport foglal saját sorokat
            if (node.Name == "group")
            {
                // Three rows cover the top border, the header row and the bottom border that
                // BuildCells writes for such a group. The group's parameters add their own rows as
                // the recursion reaches them, and a group holding other groups adds nothing
                // itself.
                bool empty = true;
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.Name == "group")
                    {
                        empty = false;
                        break;
                    }
                }
                if (empty)
                {
                    rCount = rCount + 3;
                }
            }
            else if (node.Name == "parameter")
            {
                // count of the cells of a parameter
                int defaultColumnLength = 6;
                // A parameter takes one row. A parameter under a group needs 8 columns: its six
                // cells plus the group column on the left and the border column on the right. A
                // top-level parameter needs 6. Once pCount is 8 it stays there, and a top-level
                // parameter met when pCount is 6 sets it to 6 again.
                rCount = rCount + 1;
                if (defaultColumnLength + 2 > pCount)
                {
                    if (node.ParentNode != null && node.ParentNode.Name == "group")
                    {
                        pCount = defaultColumnLength + 2;
                    }
                    else
                    {
                        pCount = defaultColumnLength;
                    }
                }
            }
            else if (node.Name == "header")
            {
                // The header is read during counting, so its names are already in place before
                // BuildCells writes any header row.
                headerNames = new _c45_(node.Attributes["description-text"],
                node.Attributes["value-text"], node.Attributes["min-max-text"],
                node.Attributes["unit-text"], node.Attributes["show-text"],
                node.Attributes["button-text"]);
            }
            // processing the child elements (XmlNodes) of the current node
            foreach (XmlNode child in node.ChildNodes)
            {
                // Recursion visits every child, including the children of parameters and headers,
                // so a group or parameter nested anywhere adds to the counts.
                CountCells(child, ref pCount, ref rCount);
            }
        }
        /// <summary>
        /// A cellák feltöltése az XML leírás alapján és a paraméterek létrehozása
        /// </summary>
        /// <param name="node">aktulális XmlNode, ebből lehetséges új cellákat csinálni</param>
        /// <param name="col">jelenlegi oszlop értéke</param>
        /// <param name="row">jelenlegi sor értéke</param>
        /// <param name="parent">aktuális szülő</param>
        /// <param name="sizeColl">a méret és formázási adatok</param>
        /// <returns>Igaz, ha sikeres volt, egyéb esetben Hamis, ha nem sikerült a cella létrehozása vagy valami oda vonatkozó </returns>
        private bool BuildCells(XmlNode node, ref int col, ref int row, Control parent, _c44_ sizeColl)
        {
            // Out of range check
            if (node == null || row >= rowCount || col >= columnCount)
            {
                // A false result from any step is passed upward by the callers that test it.
                return false;
            }

            // Itt alakítjuk még a cellákat és hozzá adjuk a paraméterhez is
            _c48_ cell;
            XmlAttribute att;
            if (node.Name == "group")
            {
                // The group's own cell is written at the current position even for a group of
                // groups. In that case, if the first child is a group, that child starts at the
                // same position and replaces this cell.
                cells[row, col] = cell = new _c48_(row, col, this);
                _c48_ groupCell = cell;
                bool zeroLayerDepth = false;
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.Name == "group")
                    {
                        zeroLayerDepth = true;
                        break;
                    }
                }
                // A leaf group frames its parameters. For a group cell at (0,0), the top border
                // fills row 0 columns 1 to 7 and the header row fills row 1 columns 1 to 6.
                // Parameters take rows 2 onward in columns 1 to 6, and the bottom border fills
                // columns 0 to 7 of the row after the last parameter.
                if (!zeroLayerDepth)
                {
                    if (node.Attributes["description"] != null)
                    {
                        groupCell.Value = node.Attributes["description"].Value;
                        groupCell.Type = _f797_._c404_;
                    }
                    else
                    {
                        groupCell.Type = _f797_.PanelCell;
                    }
                    // itt tortenik a linkeles a szulo es a gyerekek kozott
                    groupCell._f7c0_ = parent;

                    // The span of 8 matches the column count CountCells sets for parameters under
                    // a group. Moving col right by one places the borders, header and parameters
                    // to the right of the group cell's own column.
                    groupCell.ColumnSpan = 8;
                    col = col + 1;

                    // Outer border top part
                    int i;
                    // The loop covers col to col+6, seven cells, and the last one is marked as a
                    // corner. With col at 1 these are columns 1 to 7, and column 7 becomes the
                    // corner.
                    for (i = col; i < col + groupCell.ColumnSpan - 1; i++)
                    {
                        // Out of range check
                        if (row >= rowCount || i >= columnCount)
                        {
                            return false;
                        }
                        cells[row, i] = new _c48_(row, i, this);
                        cells[row, i].Type = _f797_.MultiCell;
                        if (i == col + groupCell.ColumnSpan - 2)
                        {
                            cells[row, i].Type = _f797_.GroupCornerCell;
                        }
                    }
                    row = row + 1;

                    // Header row of the group
                    int j;
                    // Six header cells are written in the same order the parameter branch uses for
                    // a parameter's cells: description, value, min-max, unit, show, button. Each
                    // header therefore sits directly above the cells it labels. The upward search
                    // in the parameter branch finds them by their HeaderCell type.
                    for (j = col; j < col + groupCell.ColumnSpan - 2; j++)
                    {
                        // Out of range check
                        if (row >= rowCount || j >= columnCount)
                        {
                            return false;
                        }
                        cells[row, j] = new _c48_(row, j, this);
                        switch (j - col)
                        {
                            case 0:
                                cells[row, j].Value = headerNames.Description;
                                cells[row, j]._f7be_ = _f798_.DescriptionCell;
                                break;
                            case 1:
                                cells[row, j].Value = headerNames.Value;
                                cells[row, j]._f7be_ = _f798_.ValueCell;
                                break;
                            case 2:
                                cells[row, j].Value = headerNames.MinMax;
                                cells[row, j]._f7be_ = _f798_.MinMaxCell;
                                break;
                            case 3:
                                cells[row, j].Value = headerNames.Unit;
                                cells[row, j]._f7be_ = _f798_.UnitCell;
                                break;
                            case 4:
                                cells[row, j].Value = headerNames.Show;
                                cells[row, j]._f7be_ = _f798_.ShowCell;
                                break;
                            case 5:
                                cells[row, j].Value = headerNames.Button;
                                cells[row, j]._f7be_ = _f798_._c401_;
                                break;
                        }
                        cells[row, j].Type = _f797_.HeaderCell;
                        cells[row, j]._f7c0_ = groupCell.Control;
                    }

                    // Size data of the group, or the inherited one if it is empty
                    _c44_ tempSizeData = new _c44_(node.Attributes);
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        BuildCells(child, ref col, ref row, groupCell.Control, tempSizeData._f7a8_() ? sizeColl : tempSizeData);
                    }
                    // col returns to the group cell's column, and row steps past the last
                    // parameter to the bottom border row. With two parameters at rows 2 and 3, row
                    // becomes 4, and the row span is 4 - 0 + 1 = 5, which covers the group's five
                    // counted rows.
                    col = col - 1;
                    row = row + 1;

                    // Here is the row span
                    groupCell._f7c1_ = row - groupCell.RowIndex + 1;

                    // Outer border bottom part
                    for (int k = col; k < col + groupCell.ColumnSpan; k++)
                    {
                        // Out of range check
                        if (row >= rowCount || k >= columnCount)
                        {
                            return false;
                        }
                        cells[row, k] = new _c48_(row, k, this);
                        cells[row, k].Type = _f797_.MultiCell;
                        // Both ends of the bottom row are corners. Unlike the top border, this row
                        // starts at the group cell's own column and covers all eight columns.
                        if (k == col + groupCell.ColumnSpan - 1 || k == col)
                        {
                            cells[row, k].Type = _f797_.GroupCornerCell;
                        }
                    }
                    // Moving to the next line
                    row = row + 1;
                }
                // Csoportokat tartalmazó csoport: a gyerekek feldolgozása
                else
                {
                    // A group holding groups adds no cells beyond the one at its position. Its
                    // children build in place with the same parent and size data, and the first
                    // false ends the walk.
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (!BuildCells(child, ref col, ref row, parent, sizeColl))
                        {
                            return false;
                        }
                    }
                }
            }
            // Itt dolgozzuk fel a terminális nodeokat, magyarán a paraméterek adatait
            else if (node.Name == "parameter")
            {
                // inGroup depends only on whether the XML parent element is named group. This is
                // the same test CountCells uses to choose 8 columns.
                bool inGroup = node.ParentNode != null && node.ParentNode.Name == "group";
                // Move down to the next row
                if (inGroup)
                {
                    row = row + 1;
                }

                // Nincs XML-be azonosító megjelölve, akkor nem létező paraméter
                if (node.Attributes["ident"] == null)
                {
                    // A parameter without an ident stops the whole build. Inside a group, its row
                    // has already been taken.
                    return false;
                }

                // Azonosító mentése a későbbi műveletekhez
                string param = node.Attributes["ident"].Value;

                // The six cells fill col to col+5 in a fixed order: description, value, min-max,
                // unit, show, button. A cell whose attribute is missing gets no value or kind
                // here, but still receives the parent and ident below.
                for (int i = 0; i < 6; i++)
                {
                    // Out of range check
                    if (row >= rowCount || col + i >= columnCount)
                    {
                        return false;
                    }
                    // element tartalom betöltése
                    cells[row, col + i] = cell = new _c48_(row, col + i, this);
                    _c48_ paramCell = cell;
                    switch (i)
                    {
                        case 0:
                            if ((att = node.Attributes["description"]) != null)
                            {
                                paramCell.Value = att.Value;
                                paramCell.Visible = true;
                                // The header cell of the column becomes visible too
                                for (int k = row; k >= 0; k--)
                                {
                                    // The search walks up the same column to the nearest header
                                    // cell, which for a grouped parameter is its group's header
                                    // row. A top-level parameter finds one only where an earlier
                                    // group's header row shares the column.
                                    if (cells[k, paramCell.ColumnIndex].Type == _f797_.HeaderCell)
                                    {
                                        cells[k, paramCell.ColumnIndex].Visible = true;
                                        break;
                                    }
                                }
                                // size data of the group
                                if (sizeColl != null)
                                {
                                    // Each of the six kinds copies the same first two size values,
                                    // plus a pair specific to its column, from the size data.
                                    // Without size data the cell keeps its own defaults.
                                    paramCell._f7c4_ = sizeColl._f7a7_;
                                    paramCell._f7aa_ = sizeColl._f7a6_;
                                    paramCell._f7c5_ = sizeColl._f7a5_;
                                    paramCell._f7ac_ = sizeColl._f7a4_;
                                }
                                paramCell.Type = _f797_.LabelCell;
                                paramCell._f7be_ = _f798_.DescriptionCell;
                            }
                            break;
                        case 1:
                            if ((att = node.Attributes["value"]) != null)
                            {
                                paramCell.Value = att.Value;
                                paramCell.Visible = true;
                                // same as above
                                for (int k = row; k >= 0; k--)
                                {
                                    if (cells[k, paramCell.ColumnIndex].Type == _f797_.HeaderCell)
                                    {
                                        cells[k, paramCell.ColumnIndex].Visible = true;
                                        break;
                                    }
                                }
                                // With layout-style, the value cell becomes a choice whose options
                                // come from value-range and value-names. RadioButton and ComboBox
                                // select those types, and any other style gives _c402_. Without
                                // layout-style it is a text box, optionally flagged through
                                // value-button.
                                if (node.Attributes["layout-style"] != null)
                                {
                                    if ((att = node.Attributes["value-range"]) != null)
                                    {
                                        paramCell.ValueRange.AddRange(att.Value.Split(','));
                                    }
                                    if ((att = node.Attributes["value-names"]) != null)
                                    {
                                        paramCell.ValueNames.AddRange(att.Value.Split(','));
                                    }
                                    if (node.Attributes["layout-style"].Value == "RadioButton")
                                    {
                                        paramCell.Type = _f797_.RadioButtonCell;
                                    }
                                    else if (node.Attributes["layout-style"].Value == "ComboBox")
                                    {
                                        paramCell.Type = _f797_.ComboBoxCell;
                                    }
                                    else
                                    {
                                        paramCell.Type = _f797_._c402_;
                                    }
                                }
                                else
                                {
                                    paramCell.Type = _f797_.TextBoxCell;
                                    if ((att = node.Attributes["value-button"]) != null && bool.TryParse(att.Value, out bool valuebutton))
                                    {
                                        paramCell._f7bb_ = valuebutton;
                                    }
                                }
                                if (sizeColl != null)
                                {
                                    paramCell._f7c4_ = sizeColl._f7a7_;
                                    paramCell._f7aa_ = sizeColl._f7a6_;
                                    paramCell._f7c5_ = sizeColl._f7a3_;
                                    paramCell._f7ac_ = sizeColl._f79c_;
                                }
                                paramCell._f7be_ = _f798_.ValueCell;
                                // create the initial enabled attribute if exists
                                if ((att = node.Attributes["enabled"]) != null && bool.TryParse(att.Value, out bool enabled))
                                {
                                    // The enabled attribute is applied here to the value cell and
                                    // again below to the parameter object, so both start with the
                                    // same state.
                                    paramCell._f7cf_(enabled);
                                }
                            }
                            break;
                        case 2:
                            if ((att = node.Attributes["min-max"]) != null)
                            {
                                paramCell.Value = att.Value;
                                paramCell.Visible = true;
                                // same as above
                                for (int k = row; k >= 0; k--)
                                {
                                    if (cells[k, paramCell.ColumnIndex].Type == _f797_.HeaderCell)
                                    {
                                        cells[k, paramCell.ColumnIndex].Visible = true;
                                        break;
                                    }
                                }
                                if (sizeColl != null)
                                {
                                    paramCell._f7c4_ = sizeColl._f7a7_;
                                    paramCell._f7aa_ = sizeColl._f7a6_;
                                    paramCell._f7c5_ = sizeColl._f79b_;
                                    paramCell._f7ac_ = sizeColl._f79a_;
                                }
                                paramCell.Type = _f797_.LabelCell;
                                paramCell._f7be_ = _f798_.MinMaxCell;
                            }
                            break;
                        case 3:
                            if ((att = node.Attributes["unit"]) != null)
                            {
                                paramCell.Value = att.Value;
                                paramCell.Visible = true;
                                // same as above
                                for (int k = row; k >= 0; k--)
                                {
                                    if (cells[k, paramCell.ColumnIndex].Type == _f797_.HeaderCell)
                                    {
                                        cells[k, paramCell.ColumnIndex].Visible = true;
                                        break;
                                    }
                                }
                                // Determine the cell type, if there is going to be an editable box
                                if ((att = node.Attributes["unit-range"]) != null)
                                {
                                    // A unit-range with two or more non-empty entries makes the
                                    // unit a combo box filled from the list. For example, 'm,cm'
                                    // gives a combo box with two items, while 'm' alone gives a
                                    // label. Without unit-range, no type is set in this branch.
                                    if (att.Value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length > 1)
                                    {
                                        paramCell.ValueRange.AddRange(att.Value.Split(','));
                                        paramCell.Type = _f797_.ComboBoxCell;
                                    }
                                    else
                                    {
                                        paramCell.Type = _f797_.LabelCell;
                                    }
                                }
                                if (sizeColl != null)
                                {
                                    paramCell._f7c4_ = sizeColl._f7a7_;
                                    paramCell._f7aa_ = sizeColl._f7a6_;
                                    paramCell._f7c5_ = sizeColl._f79d_;
                                    paramCell._f7ac_ = sizeColl._f79e_;
                                }
                                paramCell._f7be_ = _f798_.UnitCell;
                            }
                            break;
                        case 4:
                            if ((att = node.Attributes["show"]) != null)
                            {
                                paramCell.Value = att.Value;
                                paramCell.Visible = true;
                                // same as above
                                for (int k = row; k >= 0; k--)
                                {
                                    if (cells[k, paramCell.ColumnIndex].Type == _f797_.HeaderCell)
                                    {
                                        cells[k, paramCell.ColumnIndex].Visible = true;
                                        break;
                                    }
                                }
                                if (sizeColl != null)
                                {
                                    paramCell._f7c4_ = sizeColl._f7a7_;
                                    paramCell._f7aa_ = sizeColl._f7a6_;
                                    paramCell._f7c5_ = sizeColl._f79f_;
                                    paramCell._f7ac_ = sizeColl._f7a0_;
                                }
                                paramCell.Type = _f797_._c402_;
                                paramCell._f7be_ = _f798_.ShowCell;
                            }
                            break;
                        case 5:
                            if ((att = node.Attributes["button"]) != null)
                            {
                                paramCell.Value = att.Value;
                                paramCell.Visible = true;
                                // same as above
                                for (int k = row; k >= 0; k--)
                                {
                                    if (cells[k, paramCell.ColumnIndex].Type == _f797_.HeaderCell)
                                    {
                                        cells[k, paramCell.ColumnIndex].Visible = true;
                                        break;
                                    }
                                }
                                if (sizeColl != null)
                                {
                                    paramCell._f7c4_ = sizeColl._f7a7_;
                                    paramCell._f7aa_ = sizeColl._f7a6_;
                                    paramCell._f7c5_ = sizeColl._f7a1_;
                                    paramCell._f7ac_ = sizeColl._f7a2_;
                                }
                                paramCell.Type = _f797_._c401_;
                                paramCell._f7be_ = _f798_._c401_;
                            }
                            break;
                    }
                    paramCell._f7c0_ = parent;
                    paramCell.Ident = param;
                }
                // Itt hozzuk létre a tagként használt érteket
                _c49_ p = new _c49_(param, cells[row, col + 0], cells[row, col + 1], cells[row, col + 2], cells[row, col + 3], cells[row, col + 4], cells[row, col + 5]);
                // The parameter object holds the row's six cells in cell order. The owner is
                // required here because its handlers are attached below.
                if (_f77e_ == null || p == null)
                {
                    return false;
                }

                if ((att = node.Attributes["enabled"]) != null && bool.TryParse(att.Value, out bool e))
                {
                    p.Enabled = e;
                }
                if ((att = node.Attributes["visible"]) != null && bool.TryParse(att.Value, out bool v))
                {
                    p.Visible = v;
                }
                if ((att = node.Attributes["value-span"]) != null && int.TryParse(att.Value, out int valueSpan))
                {
                    // This is the same span call that _f5e8_ repeats later when a value-span
                    // attribute changes.
                    p._f7e1_(_f798_.ValueCell, valueSpan);
                }

                // Eventek létrehozása a cellákhoz
                p.ButtonClicked += new EventHandler<_c39_>(_f77e_._f5e9_);
                // All four events of every parameter are handled by the owning control's methods.
                p.ShowChecked += new EventHandler<_c3c_>(_f77e_._f5ec_);
                p.UnitChanged += new EventHandler<_c3b_>(_f77e_._f5eb_);
                p.ValueChanged += new EventHandler<_c3a_>(_f77e_._f5ea_);

                // Cell-ek hozzáadása paraméterhez
                try
                {
                    // A repeated ident makes Dictionary.Add throw. The exception is caught and the
                    // build fails, leaving the second parameter's cells in the grid but
                    // unregistered.
                    this._c49_.Add(param, p);
                }
                catch
                {
                    return false;
                }
                // Outside a group the next free row follows the one just written
                if (!inGroup)
                {
                    row = row + 1;
                }
            }
            // Itt hívódik meg újból a függvény rekurzívan
            else
            {
                // The root element, a header and any other element produce no cells themselves.
                // Only their children are walked, in document order, and the first failing child
                // ends the build.
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (!BuildCells(child, ref col, ref row, parent, sizeColl))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// A panel elrendezésének frissítése, ha az nem naprakész
        /// </summary>
        /// <param name="force">Igaz esetén a panel kitöltése garantált</param>
        internal void _f5e7_(bool force)
        {
            // Lays out against the owner control itself, and only when something has cleared the
            // layout-valid flag or force is set.
            if (!this.layoutValid || force)
            {
                this._f5e7_((Control)this._f77e_);
            }
        }
        /// <summary>
        /// A cellák méreteinek és helyének kiszámítása a szülő panel alapján
        /// </summary>
        /// <param name="parent">szülő panel eleme</param>
        /// <returns>Ha igaz, akkor sikeres beállítás volt, egyéb esetben nem</returns>
        internal bool _f5e7_(Control parent)
        {
            if (parent == null)
            {
                // A null parent ends the layout without touching any size and leaves the
                // layout-valid flag as it was.
                return false;
            }
            // The Graphics object is used only to measure cells and is disposed at the end of the
            // block.
            using (Graphics gc = parent.CreateGraphics())
            {
                if (gc == null)
                {
                    return false;
                }

                // Clearing the sizes of the columns and rows
                foreach (_c47_ columnData in this.Columns)
                {
                    // Widths and heights restart from zero so they can shrink when content gets
                    // shorter; every size is recomputed from the cells.
                    columnData._f7ac_ = 0;
                }

                foreach (_c46_ rowData in this.rows)
                {
                    rowData._f7aa_ = 0;
                }

                // A legnagyobb cella méretek keresése soronként és oszloponként
                foreach (_c48_ cell in cells)
                {
                    if (cell != null)
                    {
                        // Each row takes the height of its tallest measured cell and each column
                        // the width of its widest. A cell's whole measured size counts toward its
                        // starting row and column only, whatever its spans, so a group cell at
                        // column 0 contributes its full width to column 0.
                        Size stringSize = cell._f7c6_(gc);

                        if (cell.RowIndex >= this.rowCount || cell.ColumnIndex >= this.columnCount)
                        {
                            return false;
                        }
                        if (this.Rows[cell.RowIndex]._f7aa_ < stringSize.Height)
                        {
                            this.Rows[cell.RowIndex]._f7aa_ = stringSize.Height;
                        }
                        if (this.Columns[cell.ColumnIndex]._f7ac_ < stringSize.Width)
                        {
                            this.Columns[cell.ColumnIndex]._f7ac_ = stringSize.Width;
                        }
                    }
                }

                List<_c48_> paramCells = new List<_c48_>();

                int xSum = 0;
                int stretchCount = 0;
                foreach (_c47_ col in this.Columns)
                {
                    // create sum of column sizes
                    xSum = xSum + col._f7ac_;
                    // Only non-empty inner columns stretch. The first and last columns keep their
                    // measured widths.
                    if (col._f7ac_ != 0 && col.ColumnIndex != 0 && col.ColumnIndex != columns.Count - 1)
                    {
                        stretchCount++;
                    }
                }
                int ySum = 0;
                foreach (_c46_ row in this.rows)
                {
                    // create sum of rows sizes
                    ySum = ySum + row._f7aa_;
                }
                // If the vertical scroll bar is shown, its width is reserved too
                if (_f77e_.VerticalScroll.Visible || this._f77e_.Size.Height <= ySum)
                {
                    // The scroll bar width plus 3 is reserved when the owner already shows a
                    // vertical scroll bar or when its height does not exceed the summed row
                    // heights.
                    xSum = xSum + SystemInformation.VerticalScrollBarWidth + 3;
                }
                // Spare width is split evenly and truncated. With parent width 600, xSum 450 and
                // six stretchable columns, (600 - 450 - 3) / 6 = 24.5 gives 24 each. A negative
                // remainder is clamped to 0, so columns never shrink below their measured width.
                int extraWidth = (int)((parent.Size.Width - xSum - 3) / (double)stretchCount);
                if (extraWidth < 0)
                {
                    extraWidth = 0;
                }

                // The remaining width is divided among the inner columns
                foreach (_c47_ columnData in this.Columns)
                {
                    if (columnData._f7ac_ > 0 && columnData.ColumnIndex != 0 && columnData.ColumnIndex != this.columns.Count - 1)
                    {
                        columnData._f7ac_ = columnData._f7ac_ + extraWidth;
                    }
                }

                // A cellák helyének és méretének beállítása
                foreach (_c48_ cell in this.cells)
                {
                    if (cell != null)
                    {
                        int width = 0;
                        int height = width;
                        int xSum0 = width;
                        int ySum0 = width;
                        // A cell whose spans would reach past the grid stops the layout with false
                        // before any later cell is placed, and the flag stays invalid.
                        if (cell.RowIndex + cell._f7c1_ - 1 >= this.rowCount || cell.ColumnIndex + cell.ColumnSpan - 1 >= this.columnCount)
                        {
                            return false;
                        }
                        // A cell's origin is the sum of the heights of all rows above it and the
                        // widths of all columns to its left, and its size is the sum over its
                        // spans. For a cell at row 2, column 1, with row heights 20 and 20 and a
                        // column 0 width of 10, the origin is (10, 40).
                        for (int i = 0; i < cell.RowIndex; i++)
                        {
                            ySum0 = ySum0 + Rows[i]._f7aa_;
                        }
                        for (int i = 0; i < cell.ColumnIndex; i++)
                        {
                            xSum0 = xSum0 + Columns[i]._f7ac_;
                        }
                        for (int i = 0; i < cell._f7c1_; i++)
                        {
                            height = height + Rows[cell.RowIndex + i]._f7aa_;
                        }
                        for (int i = 0; i < cell.ColumnSpan; i++)
                        {
                            width = width + Columns[cell.ColumnIndex + i]._f7ac_;
                        }

                        // The rectangle is in unscrolled grid coordinates; the current scroll
                        // offsets are passed alongside it.
                        cell._f7c8_(new Rectangle(xSum0, ySum0, width, height), this._f77e_.HorizontalScroll.Value, this._f77e_.VerticalScroll.Value);

                        // Group and panel cells are collected so their controls can be flagged
                        // after every cell has been updated.
                        if (cell.Type == _f797_._c404_ || cell.Type == _f797_.PanelCell)
                        {
                            paramCells.Add(cell);
                        }
                    }
                }

                foreach (_c48_ cell in this.cells)
                {
                    // _f7cb_ runs in a second pass, after every cell has received its rectangle.
                    cell._f7cb_();
                }

                foreach (_c48_ cell in paramCells)
                {
                    // Only controls of type _c4a_ or _c4b_ receive the flag; other control types
                    // on group cells are left alone.
                    if (cell.Control is _c4a_)
                    {
                        ((_c4a_)cell.Control)._f7e5_ = true;
                    }
                    else if (cell.Control is _c4b_)
                    {
                        ((_c4b_)cell.Control)._f7e5_ = true;
                    }
                }
            }
            // Reached only when every step succeeded. The early returns above leave the flag
            // unchanged, so the bool overload will run the layout again next time.
            this._f784_ = true;
            return true;
        }
        /// <summary>
        /// Egy csoport keretének és vonalainak kirajzolása
        /// </summary>
        /// <param name="groupCell">a csoport cellája</param>
        /// <param name="e">a rajzolás eseményadatai</param>
        /// <returns>Igaz, ha sikeres volt, egyéb esetben hamis</returns>
        internal bool _f791_(_c48_ groupCell, PaintEventArgs e)
        {
            Graphics gc = e.Graphics;

            // rajz kezdodik

            using (Pen darkerPen = new Pen(SystemBrushes.ControlDark, 1))
            {
                // The light pass is drawn first and the dark pass over it. The helpers shift lines
                // drawn with the light pen by one pixel right and down, so each dark line keeps a
                // light line beside it.
                using (Pen lighterPen = new Pen(SystemBrushes.ControlLightLight))
                {
                    // out of range check for the cell dimensions
                    if (groupCell.RowIndex + groupCell._f7c1_ - 1 >= rowCount || groupCell.ColumnIndex + groupCell.ColumnSpan - 1 >= columnCount)
                    {
                        // A group whose span reaches past the grid draws nothing and reports
                        // false.
                        return false;
                    }

                    int width = Columns[groupCell.ColumnIndex]._f7ac_ - groupCell._f7b5_;
                    int height = Rows[groupCell.RowIndex]._f7aa_ - groupCell._f7b4_;
                    int xAxis = 0;
                    int yAxis = 0;
                    // Each pass draws horizontal lines and then vertical ones, and passes true as
                    // the outline flag, so both passes draw the outer edges.
                    bool drawOutline = true;
                    DrawHorizontalLines(groupCell,
                        gc,
                        lighterPen,
                        width,
                        height,
                        yAxis,
                        drawOutline);
                    height = Rows[groupCell.RowIndex]._f7aa_ - groupCell._f7b4_;
                    DrawVerticalLines(groupCell,
                        gc,
                        lighterPen,
                        width,
                        height,
                        xAxis,
                        drawOutline);

                    drawOutline = true;
                    width = Columns[groupCell.ColumnIndex]._f7ac_ - groupCell._f7b5_;
                    height = Rows[groupCell.RowIndex]._f7aa_ - groupCell._f7b4_;
                    xAxis = 0;
                    yAxis = 0;
                    DrawHorizontalLines(groupCell,
                        gc,
                        darkerPen,
                        width,
                        height,
                        yAxis,
                        drawOutline);
                    height = Rows[groupCell.RowIndex]._f7aa_ - groupCell._f7b4_;
                    DrawVerticalLines(groupCell,
                        gc,
                        darkerPen,
                        width,
                        height,
                        xAxis,
                        drawOutline);
                }
            }
            //rajz befejeződött
            return true;
        }

        /// <summary>
        /// A csoport függőleges vonalainak kirajzolása
        /// </summary>
        /// <param name="groupCell">a csoport cellája</param>
        /// <param name="graphics">a rajzoláshoz használt felület</param>
        /// <param name="pen">a használt toll objektum</param>
        /// <param name="x">kezdő pont vízszintesen (X)</param>
        /// <param name="y">kezdő pont függőlegesen (Y)</param>
        /// <param name="height">a rajzolandó szakasz magassága</param>
        /// <param name="first">igaz esetén a csoport bal oldali kerete is kirajzolódik</param>
        private void DrawVerticalLines(_c48_ groupCell, Graphics graphics, Pen pen, int x, int y, int height, bool first)
        {
            // yAxis_ref keeps the starting height, so each column's walk restarts from the same
            // top after its segments are drawn.
            int yAxis_ref = y;
            int offset = 0;
            // Offset for the lighter pen
            if (((SolidBrush)(pen.Brush)).Color.ToArgb() == SystemColors.ControlLightLight.ToArgb())
            {
                // The pen's colour is compared with the system light colour to choose the
                // one-pixel offset, reading the pen's brush as a SolidBrush.
                offset = 1;
            }

            // Only the inner columns and rows are walked. This skips the group's own column, the
            // right border column, and the top and bottom border rows.
            for (int i = groupCell.ColumnIndex + 1; i < groupCell.ColumnIndex + groupCell.ColumnSpan - 1; i++)
            {
                height = 0;
                // Draws the lines of the column
                for (int j = groupCell.RowIndex + 1; j < groupCell.RowIndex + groupCell._f7c1_ - 1; j++)
                {
                    _c48_ cellunderworker = groupCell._f7bd_[j, i];
                    // A segment is drawn on the right edge of column i and broken wherever a cell
                    // spans several columns or is a border MultiCell. Heights of plain
                    // single-column cells accumulate until such a break. For example, two plain
                    // rows of height 20 followed by a spanning row draw one 40-pixel segment, then
                    // continue below the spanning row.
                    if (cellunderworker.ColumnSpan != 1 || cellunderworker.Type == _f797_.MultiCell)
                    {
                        graphics.DrawLine(pen, x + Columns[i]._f7ac_ + offset, y + offset, x + Columns[i]._f7ac_ + offset, y + height + offset);
                        y = y + height + Rows[j]._f7aa_;
                        height = 0;
                    }
                    else
                    {
                        height = height + Rows[j]._f7aa_;
                    }
                }
                // Draws the left side of the outline
                if (first)
                {
                    // The left edge is drawn once, on the first inner column. It ends at the
                    // starting height plus the summed height of all inner rows.
                    int totalHeight = 0;
                    for (int j = groupCell.RowIndex + 1; j < groupCell.RowIndex + groupCell._f7c1_ - 1; j++)
                    {
                        totalHeight = totalHeight + Rows[j]._f7aa_;
                    }
                    graphics.DrawLine(pen, x + offset, y + offset, x + offset, yAxis_ref + totalHeight + offset);
                    first = false;
                }
                // Moves to the next column
                x = x + Columns[i]._f7ac_;
                // last block
                if (height != 0)
                {
                    // Any accumulated remainder is drawn at the advanced x, which is the same
                    // right edge of column i used for the segments inside the loop.
                    graphics.DrawLine(pen, x + offset, y + offset, x + offset, y + height + offset);
                }
                y = yAxis_ref;
            }
        }
        /// <summary>
        /// Draws the horizontal lines of the group
        /// </summary>
        /// <param name="groupCell">references for the group box</param>
        /// <param name="graphics">graphics of the parent (panel) element</param>
        /// <param name="pen">pen graphics object to use</param>
        /// <param name="x">start of the x axis</param>
        /// <param name="y">start of the y axis</param>
        /// <param name="width">width of the lines</param>
        /// <param name="first">if true, the top side of the outline is drawn too</param>
        private void DrawHorizontalLines(_c48_ groupCell, Graphics graphics, Pen pen, int x, int y, int width, bool first)
        {
            int offset = 0;
            if (((SolidBrush)(pen.Brush)).Color.ToArgb() == SystemColors.ControlLightLight.ToArgb())
            {
                offset = 1;
            }

            // One line is drawn under each inner row, across the inner columns, and the top edge
            // is drawn once before the first of them. For a group with row span 5 at row 0, rows 1
            // to 3 give three lines plus the top edge.
            for (int i = groupCell.RowIndex + 1; i < groupCell.RowIndex + groupCell._f7c1_ - 1; i++)
            {
                // The width is recomputed for every row, but it is always the sum of the inner
                // column widths.
                width = 0;
                // Count the width of the line
                for (int j = groupCell.ColumnIndex + 1; j < groupCell.ColumnIndex + groupCell.ColumnSpan - 1; j++)
                {
                    width = width + Columns[j]._f7ac_;
                }
                // Draws the top side of the outline
                if (first)
                {
                    graphics.DrawLine(pen, x + offset, y + offset, x + width + offset, y + offset);
                    first = false;
                }
                // Move down on the y axis by the current row element
                y = y + Rows[i]._f7aa_;
                // Drawing the line
                graphics.DrawLine(pen, x + offset, y + offset, x + width, y + offset);
            }
        }
        /// <summary>
        /// Alapértelmezett színek
        /// </summary>
        public static Brush _f77c_ = SystemBrushes.Window;
        /// <summary>
        /// System brush and colour defaults held in static fields, so a change to one of them
        /// affects every model.
        /// </summary>
        public static Brush _f15bd_ = SystemBrushes.Control;
        public static Color _f77d_ = SystemColors.Window;
        public static Color DISCOLOR = SystemColors.Control;
        /// <summary>
        /// Lists the six per-parameter attribute names, in a different order from the cells that
        /// BuildCells writes.
        /// </summary>
        private static List<string> parameterAttributes = new List<string>() { "description", "value", "unit", "show", "min-max", "button" };
    }
}
