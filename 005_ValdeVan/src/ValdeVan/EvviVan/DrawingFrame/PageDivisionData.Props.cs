using System;
using System.Collections.Generic;
using GalriVia;

namespace ValdeVan.EvviVan.DrawingFrame.Base
{
    /// <summary>
    /// The division of a page's edges as a page holds it (FTCircuit._f2e78_) and the page
    /// properties dialog sets it: the
    /// field borders across (_f3404_) and down (_f3406_) in mm from the paper's edge, and the
    /// field labels across (_f3405_) and down (_f3407_), numbers or letters counted up or down.
    /// </summary>
    public partial class PageDivisionData
    {
        // where the division comes from: the drawing frame, the current paths, or set by hand
        public enum _f3408_
        {
            _ecf_,
            _ed0_,
            Manual
        }

        public enum DivisionMode
        {
            Frame,
            Page
        }

        public double[] _f3404_ = new double[0];
        public string[] _f3405_ = new string[0];
        public double[] _f3406_ = new double[0];
        public string[] _f3407_ = new string[0];
        public _f3408_ _f3409_ = _f3408_.Manual;
        public DivisionMode mode = DivisionMode.Page;
        // the labels across / down count downwards
        public bool _f340f_;
        public bool _f340e_;
        // letters skip I and O
        public bool _f29d3_ = true;

        // the usual field length of a drawing frame (ISO 5457), in mm
        const double field_length = 50;

        /// <summary>
        /// The default division of a paper with the given longer and shorter side (mm): fields of
        /// about 50 mm, an even number per edge, numbered across from "1" and lettered down from
        /// "A" (without I and O).
        /// </summary>
        public void _f340b_(double long_side, double short_side, bool landscape)
        {
            double across = landscape ? long_side : short_side;
            double down = landscape ? short_side : long_side;
            int n_across = Math.Max(2, 2 * (int)Math.Round(across / field_length / 2));
            int n_down = Math.Max(2, 2 * (int)Math.Round(down / field_length / 2));
            _f29d3_ = true;
            _f340f_ = _f340e_ = false;
            _f3404_ = _f3412_(n_across + 1, across);
            _f3405_ = MakeEnumStrings(n_across, "1", DividerCountMode.Number, false, _f29d3_);
            _f3406_ = _f3412_(n_down + 1, down);
            _f3407_ = MakeEnumStrings(n_down, "A", DividerCountMode.LetterUpper, false, _f29d3_);
        }

        /// <summary>
        /// count borders spread evenly over length, the first at 0 and the last at length.
        /// </summary>
        public static double[] _f3412_(int count, double length)
        {
            if (count < 1)
                return new double[0];
            double[] pos = new double[count];
            for (int i = 0; i < count; i++)
                pos[i] = count == 1 ? 0 : length * i / (count - 1);
            return pos;
        }

        /// <summary>
        /// count labels from first on, counted with numbers or letters (letters skip I and O
        /// when skip_i_o is set); with descending the labels run backwards, so first is the last.
        /// </summary>
        public static string[] MakeEnumStrings(int count, string first, DividerCountMode mode, bool descending, bool skip_i_o)
        {
            List<string> labels = new List<string>(Math.Max(0, count));
            if (mode == DividerCountMode.Number)
            {
                int start;
                if (!int.TryParse(first, out start))
                    start = 1;
                for (int i = 0; i < count; i++)
                    labels.Add((start + i).ToString());
            }
            else
            {
                char a = mode == DividerCountMode.LetterUpper ? 'A' : 'a';
                char c = string.IsNullOrEmpty(first) ? a : first[0];
                if (c < a || c > a + 25)
                    c = a;
                while (labels.Count < count && c <= a + 25)
                {
                    if (!(skip_i_o && (char.ToUpperInvariant(c) == 'I' || char.ToUpperInvariant(c) == 'O')))
                        labels.Add(c.ToString());
                    c++;
                }
            }
            if (descending)
                labels.Reverse();
            return labels.ToArray();
        }

        /// <summary>
        /// How a row of labels counts: by its first label, upper or lower letters, else numbers.
        /// </summary>
        public static DividerCountMode _f25bb_(string[] labels)
        {
            if (labels == null || labels.Length == 0 || string.IsNullOrEmpty(labels[0]))
                return DividerCountMode.Number;
            char c = labels[0][0];
            if (char.IsUpper(c))
                return DividerCountMode.LetterUpper;
            if (char.IsLower(c))
                return DividerCountMode.LetterLower;
            return DividerCountMode.Number;
        }
    }
}
