using System.Text;
using System.Windows.Forms;

namespace GalriVia
{
    // Sorting and comparing the project tree of the object browser (003 ProjectTreeView).
    public static partial class FTCompare
    {
        /// <summary>
        /// Key that sorts texts with numbers in numeric order: every run of digits is padded
        /// with leading zeros to 10 places, so "K2" comes before "K10".
        /// </summary>
        public static string SortKey(string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            StringBuilder key = new StringBuilder(text.Length + 16);
            int i = 0;
            while (i < text.Length)
            {
                if (char.IsDigit(text[i]))
                {
                    int start = i;
                    while (i < text.Length && char.IsDigit(text[i]))
                        i++;
                    string digits = text.Substring(start, i - start);
                    if (digits.Length < 10)
                        key.Append('0', 10 - digits.Length);
                    key.Append(digits);
                }
                else
                {
                    key.Append(text[i]);
                    i++;
                }
            }
            return key.ToString();
        }

        /// <summary>
        /// True when both trees show the same: equal text, tooltip, icons and tag at every node,
        /// and (with recursive) the same children in the same order.
        /// </summary>
        public static bool ProjectTreeEqual(TreeNode a, TreeNode b, bool recursive)
        {
            if (a == null || b == null)
                return a == b;
            if (a.Text != b.Text || a.ToolTipText != b.ToolTipText || a.ImageIndex != b.ImageIndex || a.SelectedImageIndex != b.SelectedImageIndex)
                return false;
            if (!object.Equals(a.Tag, b.Tag))
                return false;
            if (!recursive)
                return true;
            if (a.Nodes.Count != b.Nodes.Count)
                return false;
            for (int i = 0; i < a.Nodes.Count; i++)
            {
                if (!ProjectTreeEqual(a.Nodes[i], b.Nodes[i], true))
                    return false;
            }
            return true;
        }
    }
}
