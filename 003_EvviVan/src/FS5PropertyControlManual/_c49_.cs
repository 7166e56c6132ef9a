using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FS5PropertyControlManual
{
    /// <summary>A parameter's button was clicked.</summary>
    public class _c39_ : EventArgs
    {
        public string Ident { get; }
        public _c39_(string ident) { Ident = ident; }
    }

    /// <summary>A parameter's value was changed.</summary>
    public class _c3a_ : EventArgs
    {
        public string Ident { get; }
        public string Value { get; }
        public _c3a_(string ident, string value) { Ident = ident; Value = value; }
    }

    /// <summary>A parameter's unit was changed.</summary>
    public class _c3b_ : EventArgs
    {
        public string Ident { get; }
        public string Unit { get; }
        public _c3b_(string ident, string unit) { Ident = ident; Unit = unit; }
    }

    /// <summary>A parameter's show box was checked or cleared.</summary>
    public class _c3c_ : EventArgs
    {
        public string Ident { get; }
        public bool Checked { get; }
        public _c3c_(string ident, bool isChecked) { Ident = ident; Checked = isChecked; }
    }

    /// <summary>
    /// A parameter of the property table: its six cells (description, value, min/max, unit,
    /// show, button) and the events of its controls.
    /// </summary>
    internal class _c49_
    {
        private readonly ValueCell[] cells;
        private bool enabled = true;
        private bool valueEnabled = true;
        private bool visible = true;

        public string Ident { get; }

        public event EventHandler<_c39_> ButtonClicked;
        public event EventHandler<_c3a_> ValueChanged;
        public event EventHandler<_c3b_> UnitChanged;
        public event EventHandler<_c3c_> ShowChecked;

        public _c49_(string ident, ValueCell description, ValueCell value, ValueCell minMax, ValueCell unit, ValueCell show, ValueCell button)
        {
            Ident = ident;
            cells = new[] { description, value, minMax, unit, show, button };
            foreach (ValueCell cell in cells)
                cell.Parameter = this;
        }

        private ValueCell Cell(_f798_ role)
        {
            return cells[(int)role - 1];
        }

        public string Description
        {
            get { return Cell(_f798_.DescriptionCell).Value; }
            set { Cell(_f798_.DescriptionCell).Value = value; }
        }

        public string Value
        {
            get { return Cell(_f798_.ValueCell).Value; }
            set { Cell(_f798_.ValueCell).Value = value; }
        }

        public string MinMax
        {
            get { return Cell(_f798_.MinMaxCell).Value; }
            set { Cell(_f798_.MinMaxCell).Value = value; }
        }

        public string Unit
        {
            get { return Cell(_f798_.UnitCell).Value; }
            set { Cell(_f798_.UnitCell).Value = value; }
        }

        public bool Show
        {
            get { bool b; return bool.TryParse(Cell(_f798_.ShowCell).Value, out b) && b; }
            set { Cell(_f798_.ShowCell).Value = value ? "true" : "false"; }
        }

        public string Button
        {
            get { return Cell(_f798_._c401_).Value; }
            set { Cell(_f798_._c401_).Value = value; }
        }

        /// <summary>values the value cell offers</summary>
        public List<string> ValueRange
        {
            get { return Cell(_f798_.ValueCell).ValueRange; }
            set { Cell(_f798_.ValueCell).ValueRange = value; Cell(_f798_.ValueCell).RefreshChoices(); }
        }

        /// <summary>shown names of the values the value cell offers</summary>
        public List<string> ValueNames
        {
            get { return Cell(_f798_.ValueCell).ValueNames; }
            set { Cell(_f798_.ValueCell).ValueNames = value; Cell(_f798_.ValueCell).RefreshChoices(); }
        }

        /// <summary>units the unit cell offers</summary>
        public List<string> _f7df_
        {
            get { return Cell(_f798_.UnitCell).ValueRange; }
            set { Cell(_f798_.UnitCell).ValueRange = value; Cell(_f798_.UnitCell).RefreshChoices(); }
        }

        /// <summary>the whole row can be edited</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                foreach (ValueCell cell in cells)
                    cell._f7cf_(value && (cell._f7be_ != _f798_.ValueCell || valueEnabled));
            }
        }

        /// <summary>the value can be edited</summary>
        public bool _f7dc_
        {
            get { return valueEnabled; }
            set
            {
                valueEnabled = value;
                Cell(_f798_.ValueCell)._f7cf_(value && enabled);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                foreach (ValueCell cell in cells)
                {
                    if (cell.Type != _f797_.EmptyCell)
                        cell.Visible = value;
                }
            }
        }

        /// <summary>the row is shown (same as Visible)</summary>
        public bool _f7dd_
        {
            get { return Visible; }
            set { Visible = value; }
        }

        /// <summary>Lets the cell of the given column span several columns; true if the span changed.</summary>
        public bool _f7e1_(_f798_ role, int span)
        {
            if (role == _f798_.Nothing || span < 1)
                return false;
            ValueCell cell = Cell(role);
            if (cell.ColumnSpan == span)
                return false;
            cell.ColumnSpan = span;
            return true;
        }

        internal void OnCellChanged(ValueCell cell)
        {
            switch (cell._f7be_)
            {
                case _f798_.ValueCell:
                    ValueChanged?.Invoke(this, new _c3a_(Ident, cell.Value));
                    break;
                case _f798_.UnitCell:
                    UnitChanged?.Invoke(this, new _c3b_(Ident, cell.Value));
                    break;
                case _f798_.ShowCell:
                    ShowChecked?.Invoke(this, new _c3c_(Ident, Show));
                    break;
            }
        }

        internal void OnButtonClicked()
        {
            ButtonClicked?.Invoke(this, new _c39_(Ident));
        }
    }

    /// <summary>
    /// Table of parameters (description, value, min/max, unit, show, button) built from an XML
    /// description of groups and parameters; reports the user's edits through its events.
    /// </summary>
    public class _c38_ : UserControl
    {
        private readonly _c43_ model;

        public event EventHandler<_c39_> ButtonClicked;
        public event EventHandler<_c3a_> ValueChanged;
        public event EventHandler<_c3b_> UnitChanged;
        public event EventHandler<_c3c_> ShowChecked;

        public _c38_()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            model = new _c43_(this);
        }

        /// <summary>Builds the table from its XML description; false if the description is not usable.</summary>
        public bool LoadDescription(string xmlText)
        {
            SuspendLayout();
            foreach (Control c in new System.Collections.ArrayList(Controls))
                c.Dispose();
            bool ok = model._f785_(xmlText, this);
            ResumeLayout();
            return ok;
        }

        /// <summary>Updates values, ranges and flags of the parameters from an XML fragment.</summary>
        public bool UpdateValues(string xmlText, bool resetFlags)
        {
            return model._f5e8_(xmlText, resetFlags);
        }

        /// <summary>Current value of a parameter, null for an unknown ident.</summary>
        public string GetValue(string ident)
        {
            _c49_ p = model[ident];
            return p == null ? null : p.Value;
        }

        internal void _f5e9_(object sender, _c39_ e) { ButtonClicked?.Invoke(this, e); }
        internal void _f5ea_(object sender, _c3a_ e) { ValueChanged?.Invoke(this, e); }
        internal void _f5eb_(object sender, _c3b_ e) { UnitChanged?.Invoke(this, e); }
        internal void _f5ec_(object sender, _c3c_ e) { ShowChecked?.Invoke(this, e); }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (model.RowCount > 0)
                model._f5e7_(true);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (model.RowCount > 0)
                model._f5e7_(true);
        }
    }
}
