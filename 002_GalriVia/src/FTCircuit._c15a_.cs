using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// An automatic attribute display: which attribute of new components is shown as a label, and how.
        /// </summary>
        public class _c15a_
        {
            // id of the attribute shown
            public string _f2f_;
            // the display is switched off
            public bool _f2c37_;
            public SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle _f2c36_ = SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Default;
            // the display is a default entry (not changed by the user)
            public bool _f2c3a_ = true;

            public _c15a_()
            {
            }

            public _c15a_(string attribute, SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle frame)
            {
                _f2f_ = attribute;
                _f2c36_ = frame;
            }

            // the attribute is a user attribute of the objects (else one of their knowledge-base data)
            public bool _f2d71_;

            public _c15a_(string attribute, bool user_attribute)
            {
                _f2f_ = attribute;
                _f2d71_ = user_attribute;
            }

            public _c15a_ Clone()
            {
                return (_c15a_)MemberwiseClone();
            }

            // the default displays: the designation, framed as the program's default
            public static List<_c15a_> _f2c38_()
            {
                return new List<_c15a_>() { new _c15a_(FTConst._f3dac_, SydaRo.ComponentGraphics.FTTextBox.TextFrameStyle.Default) };
            }
        }
    }
}
