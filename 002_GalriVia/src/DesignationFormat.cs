using System;

namespace GalriVia
{
    /// <summary>
    /// The designation formats of a project folder or page, one per designating system. A format
    /// is a row of bracket groups "[pre%XX%post]" (see SydaRo.DetailedDesignation._f37c3_); a null
    /// format stands for the program's default of that system. A format marked inherit takes the
    /// formats of the folder above.
    /// </summary>
    public class DesignationFormat
    {
        public bool inherit;
        public string fluidic;
        public string electric;
        // user-defined designating system
        public string _f32f5_;

        public DesignationFormat()
        {
            inherit = true;
        }

        // own_format: a format of its own (not inherited) with the default formats
        public DesignationFormat(bool own_format)
        {
            inherit = !own_format;
        }

        public DesignationFormat Clone()
        {
            return (DesignationFormat)MemberwiseClone();
        }
    }
}
