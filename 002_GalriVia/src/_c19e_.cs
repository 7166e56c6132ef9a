using System;

namespace GalriVia
{
    /// <summary>
    /// The drawing frame of a page or project folder: the frame file (file_name), or the frame
    /// held in the project itself (_f3418_, as written by XMLInOut), and whether it is taken from
    /// the folder above (_f3419_).
    /// </summary>
    public class _c19e_
    {
        public string file_name;
        public string _f3418_;
        public bool _f3419_;

        public _c19e_ Clone()
        {
            return (_c19e_)MemberwiseClone();
        }
    }
}
