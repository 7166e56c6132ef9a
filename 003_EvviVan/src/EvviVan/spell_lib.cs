/*
 * Splits a text into words and passes each word to a native spelling routine, appending every
 * answer to the caller's result string.
 */
using System;
using System.Runtime.InteropServices;

namespace EvviVan
{
    public static class spell_lib
    {
        [DllImport("ad_spell.dll", EntryPoint = "smartspell", CallingConvention = CallingConvention.Cdecl)]
        public static extern string smartspell(string str);

        // test spelling of some words
        public static long test_words( string file, string writes, ref string result )
        {
            // Consecutive separators produce empty words, which are dropped before sending.
            string[] cmds = writes.Split(new char[] { ' ', ';', ',', '\t', '-', '.', '/' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var str in cmds)
            {
                // Each word gets a trailing '*' and is sent together with the file name inside one
                // command string.
                var cmd = "/w=\"" + str + "*\" /d1=\"-\" /d2=\"" + file + "\" /d3=\"-\" /t=90 /a+ /d- /h- /o=\":100\"";
                // Answers are appended, so any earlier content of result also counts in the
                // returned length.
                result += smartspell(cmd);
            }
            return result.Length;
        }
    }
}
