using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace ValdeVan.EvviVan.FlexList.Base.Numbering
{
    /// <summary>
    /// A rule that names the position numbers of a parts list one after another.
    /// </summary>
    public interface INumberer
    {
        /// <summary>
        /// The first numbers the rule gives, as the numbering dialog shows them.
        /// </summary>
        string GetPreview();
    }

    /// <summary>
    /// Shared by the rules: the preview lists the first three numbers.
    /// </summary>
    public abstract class NumbererBase : INumberer
    {
        private const int PreviewCount = 3;

        /// <summary>
        /// The number at index (0 = first).
        /// </summary>
        protected abstract string NumberAt(int index);

        public string GetPreview()
        {
            List<string> numbers = new List<string>();
            for (int i = 0; i < PreviewCount; i++)
                numbers.Add(NumberAt(i));
            return string.Join(", ", numbers) + ", ...";
        }
    }

    /// <summary>
    /// Letters: A, B, ... Z, AA, AB ...
    /// </summary>
    public class AlphabeticNumberer : NumbererBase
    {
        protected override string NumberAt(int index)
        {
            StringBuilder name = new StringBuilder();
            do
            {
                name.Insert(0, (char)('A' + index % 26));
                index = index / 26 - 1;
            }
            while (index >= 0);
            return name.ToString();
        }
    }

    /// <summary>
    /// Numbers from StartNumber in steps of StepWidth, with at least Digits digits (leading zeros;
    /// 0 for none), between Prefix and Postfix.
    /// </summary>
    public class NumericNumberer : NumbererBase
    {
        public string Prefix { get; set; } = string.Empty;
        public string Postfix { get; set; } = string.Empty;
        public int StartNumber { get; set; } = 1;
        public int StepWidth { get; set; } = 1;
        public int Digits { get; set; }

        protected override string NumberAt(int index)
        {
            int number = StartNumber + index * StepWidth;
            string format = Digits > 0 ? "D" + Digits.ToString(CultureInfo.InvariantCulture) : "D";
            return Prefix + number.ToString(format, CultureInfo.InvariantCulture) + Postfix;
        }
    }
}
