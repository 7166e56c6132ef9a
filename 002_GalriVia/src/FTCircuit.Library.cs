using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// A page as a symbol of the library window (003 LibraryWindow): its link to the symbol database and
    /// its untranslated description.
    /// </summary>
    public partial class FTCircuit
    {
        // id of the symbol database entry this symbol stands for (0: none); a component's
        // connector label (_c1bc_) carries the same id
        public long _f2aa7_;
        // the older, textual database reference of the symbol (empty: none)
        public string _f2aa8_;
        // the description before the library window translated it (kept for this session, not written with the page)
        [System.NonSerialized] public string _f2bc3_;

        /// <summary>Orders pages by their text in the library (description, else file name), ignoring case.</summary>
        public class CompareByText : IComparer<FTCircuit>
        {
            public int Compare(FTCircuit a, FTCircuit b)
            {
                string ta = string.IsNullOrEmpty(a.description) ? a.file_name : a.description;
                string tb = string.IsNullOrEmpty(b.description) ? b.file_name : b.description;
                return string.Compare(ta, tb, true);
            }
        }

        // the gross rectangle of the page, as CalcBrutoCircuitRect worked it out last
        public RectangleD bruto_rect;

        /// <summary>
        /// Works out the gross rectangle of the page: the box around all its objects (hidden ones
        /// too, unless only_visible), times scale. It is kept in bruto_rect and returned.
        /// </summary>
        public RectangleD CalcBrutoCircuitRect(double scale, bool only_visible)
        {
            RectangleD r = new RectangleD();
            bool any = false;
            foreach (SydaRo comp in Components)
            {
                if (only_visible && !comp.GraphProps.visible)
                    continue;
                RectangleD e = comp.GraphProps.GetRealExtent();
                if (!any)
                    r = e;
                else
                    r.Combine(e);
                any = true;
            }
            bruto_rect = new RectangleD(r.X * scale, r.Y * scale, r.Width * scale, r.Height * scale);
            return bruto_rect;
        }

        /// <summary>
        /// Adds to comps every object below the ones it holds that it lacks: the members of their
        /// groups and their child components, at every depth.
        /// </summary>
        public static void GetAllChildren(_c158_<SydaRo> comps)
        {
            HashSet<SydaRo> known = new HashSet<SydaRo>(comps);
            for (int i = 0; i < comps.Count; i++)
            {
                SydaRo comp = comps[i];
                List<SydaRo> children = new List<SydaRo>();
                if (comp.group_members != null)
                    children.AddRange(comp.group_members);
                if (comp.child_components != null)
                    children.AddRange(comp.child_components);
                foreach (SydaRo child in children)
                {
                    if (child != null && known.Add(child))
                        comps.Add(child);
                }
            }
        }
    }
}
