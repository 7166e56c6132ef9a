using System.Drawing;
using System.Linq;
using GalriVia;
using ValdeVan.EvviVan.FlexList.Base;
using ValdeVan.EvviVan.Table.Base;
using TextBox = GalriVia.SydaRo.ComponentGraphics.FTTextBox;

namespace EvviVan
{
    /// <summary>
    /// The list-template mode (_f1000_, new: nothing placed the chosen list): the press in the
    /// page (_f1034_) marks the place, the release puts the list there.
    /// </summary>
    public partial class CircuitWindow
    {
        /// <summary>
        /// Puts the chosen list template (_fdb8_), evaluated for the page's objects, into the page
        /// at the pressed point as a table object (its cells in the text lines, tab between cells;
        /// the columns' properties kept in the text box, _f3494_), as one undo step; then the view
        /// goes back to selecting.
        /// </summary>
        private void _PlaceListTemplate()
        {
            FlexListDefinition definition = new FlexListDefinition();
            FTProject prj = ParentWnd.GetProject(Circuit);
            var factory = new ValdeVan.EvviVan.FlexList.Adapter.FlexListObjectFactory();
            if (_fdb8_ != null && definition.Load(_fdb8_.FileName))
            {
                Table2D table = FlexListEvaluator.Evaluate(new FlexListEvaluationParams
                {
                    ListDefinition = definition,
                    // the page's project, or the page alone when it is in none (a new page with no project open)
                    RootObject = prj != null ? factory.CreateForProject(prj, Circuit, ParentWnd._f2265_) : factory.CreateForCircuit(Circuit, null, ParentWnd._f2265_),
                    circuitIDs = new long[] { Circuit.ID },
                    DkiLanguage = Circuit._f2e99_(ParentWnd.GetProject(Circuit)),
                }).Table;
                if (table != null)
                {
                    SydaRo list = TableObject(table);
                    list.GraphProps.text_box._f3494_._f2cc5_.columns.AddRange(definition.View.Columns.Select(c => c.PropertyName));
                    list.GraphProps.origin = new PointD(_fdb3_.X, _fdb3_.Y);
                    Circuit.BackupProperties();
                    Circuit.Components.Add(list);
                    Circuit.RecordUndoStep("~ActionInsertObjects", true, false, -1, false);
                    if (prj != null) { prj.SetChangedFlag(Circuit); }
                }
            }
            _f10c5_();
        }

        /// <summary>
        /// A table object at 0,0 holding table's cells (in the text lines, tab between cells), as
        /// large as the table or its text.
        /// </summary>
        internal static SydaRo TableObject(Table2D table)
        {
            // the table's sizes are in mm, the page's in drawing units
            double u = FTConvert.UnitsPerMillimetre;
            string[] lines = table.Rows.Select(r => string.Join("\t", r.Cells.Select(c => c.Text))).ToArray();
            SydaRo list = new SydaRo(FTObject.ObjectType.Table);
            list.GraphProps.text_box = new TextBox(lines, table.FontName, table.FontHeight * u, FontStyle.Regular, 0, Color.Black,
                SydaRo.ComponentGraphics._f343c_.Left, SydaRo.ComponentGraphics._f343d_.Top, TextBox.TextType.Normal);
            list.GraphProps.text_box._f349d_ = true;
            list.GraphProps.text_box._f3494_ = new TextBox._c19f_();
            // rows of no height of their own (RowHeight 0) take the height of their text
            RectangleD text = list.GraphProps.text_box._f34ab_(new PointD());
            list.GraphProps.extent.Width = System.Math.Max(table.Width * u, text.Width);
            list.GraphProps.extent.Height = System.Math.Max(table.Height * u, text.Height);
            return list;
        }
    }
}
