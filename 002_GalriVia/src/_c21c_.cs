namespace GalriVia
{
    /// <summary>
    /// Text direction checks (the library window aligns a folder name right for a right-to-left
    /// program language unless the name itself holds right-to-left script).
    /// </summary>
    public static class _c21c_
    {
        /// <summary>True when the text holds a character of a right-to-left script (Hebrew, Arabic, Syriac, Thaana, N'Ko and their presentation forms).</summary>
        public static bool IsAnyCharacterRightToLeft(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;
            foreach (char c in text)
            {
                if ((c >= '\u0590' && c <= '\u08FF') || (c >= '\uFB1D' && c <= '\uFDFF') || (c >= '\uFE70' && c <= '\uFEFF'))
                    return true;
            }
            return false;
        }
    }
}
