/*
 * Represents one row by its index, its list of cells and the height of its tallest cell, which
 * starts at 0 until a caller raises it.
 */
using System.Collections.Generic;

namespace FS5PropertyControlManual
{
    internal class ValueRow
    {
        private int rowIndex;
        private int maxHeight;
        internal List<ValueCell> items;

        public int RowIndex
        {
            get { return  rowIndex; }
            set { rowIndex = value; }
        }

        /// <summary>
        /// _f7aa_ reads and writes this same field, so a change made through either name shows
        /// through the other.
        /// </summary>
        public int MaxHeight
        {
            get { return  maxHeight; }
            set { maxHeight = value; }
        }

        public ValueRow(int index)
        {
            rowIndex = index;
            items = new List<ValueCell>();
            maxHeight = 0;
        }
    
        /// <summary>height of the row (the tallest cell)</summary>
        internal int _f7aa_
        {
            get { return maxHeight; }
            set { maxHeight = value; }
        }
    }
}
