using System;
using System.Globalization;
using System.Windows.Forms;
using GalriVia;

namespace MivoTia
{
    /// <summary>
    /// Lengths of the function diagram: held in drawing units (pixels), shown to the user in grid
    /// modules (KLC) or in millimetres.
    /// </summary>
    public static class Dsd
    {
        /// <summary>
        /// A length typed in KLC (isKLC) or in mm, in drawing units.
        /// </summary>
        public static double UnitToPixel(double value, bool isKLC)
        {
            return FTConvert._f3e5f_(value, isKLC ? FTUnitLength.Unit_KLC : FTUnitLength.Unit_mm);
        }

        /// <summary>
        /// A length typed in mm (isMM) or in inch, in drawing units.
        /// </summary>
        public static double _f5107_(double value, bool isMM)
        {
            return FTConvert._f3e5f_(value, isMM ? FTUnitLength.Unit_mm : FTUnitLength.Unit_inch);
        }
    }

    /// <summary>
    /// A text of the function diagram.
    /// </summary>
    public class DsdTextElement
    {
        public enum VerticalAlignment
        {
            Top,
            Center,
            Bottom
        }
    }

    /// <summary>
    /// Unit choice between two length units beside a length box: switching the unit converts the
    /// number in the linked box, so the length stays the same.
    /// </summary>
    public abstract class UnitDropDown : ComboBox
    {
        private readonly FTUnitLength firstUnit;
        private readonly FTUnitLength secondUnit;
        private int shownIndex;

        protected UnitDropDown(FTUnitLength firstUnit, FTUnitLength secondUnit)
        {
            this.firstUnit = firstUnit;
            this.secondUnit = secondUnit;
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.Add(FTConvert.GetUnitLengthStr(firstUnit));
            Items.Add(FTConvert.GetUnitLengthStr(secondUnit));
            SelectedIndex = 0;
        }

        /// <summary>
        /// The box whose number is in this unit.
        /// </summary>
        public TextBox LinkedTextBox { get; set; }

        /// <summary>
        /// True while the first unit is chosen.
        /// </summary>
        protected bool IsFirstUnit
        {
            get { return SelectedIndex != 1; }
            set { SelectedIndex = value ? 0 : 1; }
        }

        /// <summary>
        /// The user chose the other unit.
        /// </summary>
        protected abstract void OnUserChoice(bool firstUnit);

        /// <summary>
        /// Sets every unit choice of the type within the root to its first or second unit.
        /// </summary>
        protected static void InitializeAll<T>(Control root, bool firstUnit) where T : UnitDropDown
        {
            foreach (Control control in root.Controls)
            {
                T dropDown = control as T;
                if (dropDown != null)
                    dropDown.IsFirstUnit = firstUnit;
                else
                    InitializeAll<T>(control, firstUnit);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex < 0 || SelectedIndex == shownIndex)
                return;
            FTUnitLength from = shownIndex == 1 ? secondUnit : firstUnit;
            shownIndex = SelectedIndex;
            double value;
            if (LinkedTextBox != null && double.TryParse(LinkedTextBox.Text.Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out value))
                LinkedTextBox.Text = FTConvert.Value2Value(value, from, IsFirstUnit ? firstUnit : secondUnit).ToString("0.##", CultureInfo.InvariantCulture);
            if (Focused)
                OnUserChoice(IsFirstUnit);
        }
    }

    /// <summary>
    /// Unit choice KLC or mm; the last choice is kept for the next dialogs.
    /// </summary>
    public class DropDownKLCorMM : UnitDropDown
    {
        /// <summary>
        /// The unit the function-diagram dialogs open with: the one last chosen.
        /// </summary>
        public static bool UseKLC { get; set; } = true;

        public DropDownKLCorMM() : base(FTUnitLength.Unit_KLC, FTUnitLength.Unit_mm)
        {
        }

        public bool IsKLC
        {
            get { return IsFirstUnit; }
            set { IsFirstUnit = value; }
        }

        public static void InitializeAll(Control root, bool useKLC)
        {
            InitializeAll<DropDownKLCorMM>(root, useKLC);
        }

        protected override void OnUserChoice(bool firstUnit)
        {
            UseKLC = firstUnit;
        }
    }

    /// <summary>
    /// Unit choice mm or inch of the diagram dialog; the last choice is kept for the next dialogs.
    /// </summary>
    public class _c300_ : UnitDropDown
    {
        /// <summary>
        /// True when the dialogs open in mm (the last choice).
        /// </summary>
        public static bool _f52bb_ { get; set; } = true;

        public _c300_() : base(FTUnitLength.Unit_mm, FTUnitLength.Unit_inch)
        {
        }

        /// <summary>
        /// The linked length box.
        /// </summary>
        public TextBox _f52bd_
        {
            get { return LinkedTextBox; }
            set { LinkedTextBox = value; }
        }

        /// <summary>
        /// True while mm is chosen, else inch.
        /// </summary>
        public bool _f52bf_
        {
            get { return IsFirstUnit; }
            set { IsFirstUnit = value; }
        }

        public static void _f52c1_(Control root, bool useMM)
        {
            InitializeAll<_c300_>(root, useMM);
        }

        protected override void OnUserChoice(bool firstUnit)
        {
            _f52bb_ = firstUnit;
        }
    }
}
