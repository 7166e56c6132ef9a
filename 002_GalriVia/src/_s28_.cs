using System;

namespace GalriVia
{
    /// <summary>
    /// The drawing frame of a page as the old circuit files number it (WBT record); 0 is none,
    /// any other number one of the frames of the old program.
    /// </summary>
    public enum _f343f_
    {
        WBT_NONE = 0,
    }

    /// <summary>
    /// The paper of a page as the page properties dialog edits it and a page file stores it
    /// (PAPER_SIZE): the two side lengths as entered (_f1d4d_ across, _f3441_ down, in unit),
    /// the orientation and how texts are turned with the page.
    /// </summary>
    public struct _s28_
    {
        public double _f1d4d_;
        public double _f3441_;
        public FTUnitLength unit;
        // landscape
        public bool _f3442_;
        public bool _f3443_;
        // texts keep their reading direction when the page is turned (else they turn opposite)
        public bool bRotateTextAlways;
        // the drawing frame of the page (old circuit files: WBT record); WBT_NONE: none
        public _f343f_ _f3444_;

        /// <summary>
        /// Back to the default paper: DIN A4 in mm, upright.
        /// </summary>
        public void _f344a_()
        {
            _f1d4d_ = 210;
            _f3441_ = 297;
            unit = FTUnitLength.Unit_mm;
            _f3442_ = false;
            _f3443_ = false;
            bRotateTextAlways = false;
        }

        public double X { get { return _f1d4d_; } }
        public double Y { get { return _f3441_; } }

        public double mmPaperSizeX { get { return FTConvert.Value2Value(_f1d4d_, unit, FTUnitLength.Unit_mm); } }
        public double mmPaperSizeY { get { return FTConvert.Value2Value(_f3441_, unit, FTUnitLength.Unit_mm); } }
        public double inchPaperSizeX { get { return FTConvert.Value2Value(_f1d4d_, unit, FTUnitLength.Unit_in); } }
        public double inchPaperSizeY { get { return FTConvert.Value2Value(_f3441_, unit, FTUnitLength.Unit_in); } }

        // the longer and the shorter side in mm; the paper lies with the longer side across in landscape
        public double _f185d_ { get { return Math.Max(mmPaperSizeX, mmPaperSizeY); } }
        public double _f185e_ { get { return Math.Min(mmPaperSizeX, mmPaperSizeY); } }
    }
}
