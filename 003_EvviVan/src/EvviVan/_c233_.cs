namespace EvviVan
{
    /// <summary>
    /// File names of drawing frames: a frame may be given as "path|linked drawing".
    /// </summary>
    public static class _c233_
    {
        /// <summary>
        /// Splits "path|linked drawing" at the first '|'; without one the whole text is the path
        /// and there is no linked drawing (null).
        /// </summary>
        public static void _f3fd2_(string text, out string path, out string linked_drawing)
        {
            int i = text == null ? -1 : text.IndexOf('|');
            if (i < 0)
            {
                path = text;
                linked_drawing = null;
                return;
            }
            path = text.Substring(0, i);
            linked_drawing = text.Substring(i + 1);
        }
    }
}
