using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Fuzzy word matching of the search boxes: a word of a name matches a search word that
    /// differs from a part of it by a few typed characters (one per four letters of the search word).
    /// </summary>
    public class _c24b_
    {
        /// <summary>
        /// Adds to filter every word of the name (already translated and upper-case) that holds
        /// search_word with at most the allowed number of typing errors.
        /// </summary>
        public void AddSimilarTokens(HashSet<string> filter, string search_word, string name, char[] separators)
        {
            int allowed = search_word.Length / 4;
            foreach (string token in name.Split(separators))
            {
                if (token.Length > 0 && Distance(search_word, token) <= allowed)
                    filter.Add(token);
            }
        }

        /// <summary>
        /// The fewest characters to insert, delete or change in word so that it stands somewhere
        /// in text (edit distance against the best-fitting part of text).
        /// </summary>
        public static int Distance(string word, string text)
        {
            int[] prev = new int[text.Length + 1];
            int[] cur = new int[text.Length + 1];
            for (int i = 1; i <= word.Length; i++)
            {
                cur[0] = i;
                for (int j = 1; j <= text.Length; j++)
                {
                    int change = prev[j - 1] + (word[i - 1] == text[j - 1] ? 0 : 1);
                    cur[j] = Math.Min(change, Math.Min(prev[j] + 1, cur[j - 1] + 1));
                }
                int[] t = prev; prev = cur; cur = t;
            }
            int best = int.MaxValue;
            foreach (int d in prev)
                best = Math.Min(best, d);
            return best;
        }
    }
}
