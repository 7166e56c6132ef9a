using System;

namespace GalriVia
{
    /// <summary>
    /// Page settings the page properties dialog (003 CircuitPropertiesDialog) shows and stores back: the paper,
    /// the division of its edges, the page's own languages, cross-reference format, automatic
    /// numbering and password. Settings the page has none of come from its folder.
    /// </summary>
    public partial class FTCircuit
    {
        public _s28_ _f2666_ = DefaultPaper();
        public ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData _f2e78_ = new ValdeVan.EvviVan.DrawingFrame.Base.PageDivisionData();

        static _s28_ DefaultPaper()
        {
            _s28_ paper = new _s28_();
            paper._f344a_();
            return paper;
        }

        // password of a protected page (null: none)
        public string password;

        // the page's own catalogue language, catalogue path and catalogue address; null: the folder's
        public string _f22b3_;
        public string _f22b4_;
        public string _f22b5_;

        // the page has no catalogue language of its own (as FTTreeNode._f2d46_ for a folder)
        public bool _f2d46_
        {
            get { return string.IsNullOrEmpty(_f22b3_); }
        }

        public string _f2e99_(FTProject prj)
        {
            if (_f22b3_ != null)
                return _f22b3_;
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f40f3_() : SharedResources._f3254_;
        }

        public string _f2e98_(FTProject prj)
        {
            return _f22b4_ ?? _f2d58_(prj);
        }

        public string _f2e97_(FTProject prj)
        {
            return _f22b5_ ?? _f2d59_(prj);
        }

        // automatic numbering of new objects: taken from the folder (_f2e84_) or set for the page
        public enum _f2e82_
        {
            _fc75_,
            _fc76_
        }
        public bool _f2e84_ = true;
        public _f2e82_ _f2e83_ = _f2e82_._fc75_;

        /// <summary>
        /// Whether new objects of the page are numbered automatically: the page's own setting,
        /// or (when it takes the folder's, or with overwrite_inherit) the folder's; no folder: off.
        /// </summary>
        public bool GetCircuitAutoNumberFlag(FTProject prj, bool overwrite_inherit)
        {
            if (!overwrite_inherit && !_f2e84_)
                return _f2e83_ == _f2e82_._fc76_;
            FTTreeNode node = _Folder(prj);
            return node != null && node.GetCircuitAutoNumberFlag(false);
        }

        // cross-reference texts: designation format (_f22b1_) and whether inherited parts are left
        // out (_f253a_), or both taken from the folder (_f2d6c_)
        public string _f22b1_;
        public bool _f253a_;
        public bool _f2d6c_ = true;

        public string _f2e91_(FTProject prj)
        {
            if (!_f2d6c_)
                return _f22b1_;
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f42af_ : _f22b1_;
        }

        public bool _f2e92_(FTProject prj)
        {
            if (!_f2d6c_)
                return _f253a_;
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f42b0_ : _f253a_;
        }
        // the folder the page is in (its settings are the page's inherited ones)
        public FTTreeNode _f2e96_(FTProject prj)
        {
            return _Folder(prj);
        }

        // verbose designation variables as the folder sets them (the page has no setting of its own)
        public bool _f2e9f_(FTProject prj, bool overwrite_inherit)
        {
            FTTreeNode node = _Folder(prj);
            return node != null && node._f2d60_(false);
        }

        // the scale the page takes from its folder
        public double _f2e9b_(FTProject prj)
        {
            FTTreeNode node = _Folder(prj);
            return node != null ? node._f40f5_() : _fdee_;
        }
        /// <summary>
        /// Renames the attribute references old_ref (and the references below it, "old_ref.x")
        /// to new_ref in the placeholder texts of comps; true when a text changed.
        /// </summary>
        public static bool _f2eed_(_c158_<SydaRo> comps, string old_ref, string new_ref)
        {
            if (comps == null || string.IsNullOrEmpty(old_ref) || old_ref == new_ref)
                return false;
            bool changed = false;
            foreach (SydaRo comp in comps)
            {
                SydaRo.ComponentGraphics.FTTextBox tb = comp.GraphProps != null ? comp.GraphProps.text_box : null;
                if (tb == null || tb._f348d_ == null)
                    continue;
                for (int i = 0; i < tb._f348d_.Length; i++)
                {
                    string name = tb._f348d_[i];
                    if (name == null)
                        continue;
                    if (name == old_ref)
                        tb._f348d_[i] = new_ref;
                    else if (name.StartsWith(old_ref + ".", StringComparison.Ordinal))
                        tb._f348d_[i] = new_ref + name.Substring(old_ref.Length);
                    else
                        continue;
                    tb._fdc2_ = null;
                    changed = true;
                }
            }
            return changed;
        }

        /// <summary>
        /// name made usable as a file name: characters a file name cannot hold become "_",
        /// and leading and trailing blanks and dots go.
        /// </summary>
        public static string _f2d8f_(string name)
        {
            if (name == null)
                return null;
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();
            System.Text.StringBuilder sb = new System.Text.StringBuilder(name.Length);
            foreach (char ch in name)
                sb.Append(Array.IndexOf(invalid, ch) >= 0 || "\\/:*?\"<>|".IndexOf(ch) >= 0 ? '_' : ch);
            return sb.ToString().Trim().Trim('.');
        }
        // value of the page's attribute name (null: the page has none)
        public string GetAttributeValue(string name)
        {
            if (_f3831_ != null)
            {
                foreach (SydaRo.ComponentAttribute a in _f3831_)
                {
                    if (a.name == name)
                        return a.value;
                }
            }
            return null;
        }

        public bool HasAttribute(string name)
        {
            return _f3831_ != null && _f3831_.Exists(a => a.name == name);
        }
        // what the page is: a circuit page or a parts list
        public enum CircuitType
        {
            MODEL_PAGE,
            PARTS_LIST
        }
        public CircuitType _f2e76_ = CircuitType.MODEL_PAGE;

        // the page's content was changed by the program (objects inserted from a catalogue, a
        // dialog applied to the whole page); cleared again for a page whose file name must stay
        public bool _f2ee6_;

        // the page's own drawing frame (_f2d37_._f3418_) was edited in the drawing-frame editor
        public bool _f2e7e_;

        // every object of the page fitted anew to its graphics (SydaRo._f2df5_)
        public void _f2df5_()
        {
            foreach (SydaRo comp in Components)
                comp._f2df5_();
        }

        /// <summary>
        /// Takes the objects of an edited drawing frame as the page's frame: the objects on
        /// layer 0 (the frame layer) are replaced by comps, and frame is kept as the page's own
        /// frame (_f2d37_._f3418_).
        /// </summary>
        public void SetDrawingFrameComponents(_c158_<SydaRo> comps, string frame)
        {
            _f2eea_(0);
            foreach (SydaRo comp in comps)
            {
                comp.GraphProps.layer = 0;
                Components.Add(comp);
            }
            _f2d37_._f3418_ = frame;
        }

        // removes the objects on the given drawing layer (layer 0 holds the drawing frame)
        public void _f2eea_(int layer)
        {
            if (Components == null)
                return;
            Components.RemoveAll(c => c.GraphProps != null && c.GraphProps.layer == layer);
        }
    }
}
