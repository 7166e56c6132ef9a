using System;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// A mark a view puts on an object for a while: flagged (e.g. a connector that is not
        /// connected) or highlighted (the object of a row the user picked in a dialog).
        /// </summary>
        public partial class ComponentGraphics
        {
            public enum _f34af_
            {
                None,
                Flagged,
                AnimatedHighlighted
            }

            public _f34af_ mark = _f34af_.None;

            public void _f34bc_(_f34af_ new_mark)
            {
                mark = new_mark;
            }

            // takes the mark off
            public void _f34bf_()
            {
                mark = _f34af_.None;
            }
        }
    }
}
