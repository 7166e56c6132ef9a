namespace GalriVia
{
    // The page's drawing-frame setting, read by the circuit view (003 _c93_).
    public partial class FTCircuit
    {
        // drawing frame of the page, or (_f32b9_) the one of its folder
        public _c196_ _f2d37_ = new _c196_();
    }
}
