using System.Collections.Generic;

namespace GalriVia
{
    // A component inserted as an article of the catalogue or of a product list (main window:
    // articles and codes inserted, product list imported).
    public partial class SydaRo
    {
        // the component stands for a whole device made by the ident-code assembler (a group of
        // the device's parts); such a device gets an entry in the object browser
        public bool _f3919_;
        // id of the component this one is another representation of (the same article inserted
        // with another symbol); 0: none. Resolved to a link (_f3546_) once all are inserted.
        public long _f9cd_;

        /// <summary>
        /// Links this component with other as related (two representations of one article):
        /// other is added to this component's related components, with both_ways this one to
        /// other's too.
        /// </summary>
        public void _f3546_(SydaRo other, bool both_ways)
        {
            if (other == null || other == this)
                return;
            if (related_components == null)
                related_components = new List<SydaRo>();
            if (!related_components.Contains(other))
                related_components.Add(other);
            related_component = other;
            if (both_ways)
                other._f3546_(this, false);
        }

        /// <summary>
        /// Takes the catalogue data of a product: its part number and, when the component has
        /// none, its symbol name; the part number, type code, ident codes and order code become
        /// catalogue attributes, named in lang (or in lang2 where lang has no name for one).
        /// </summary>
        public void _f34a2_(XMLInOut.DkiDbStruct entry, string lang, string lang2)
        {
            if (entry == null)
                return;
            if (DKI == null)
                DKI = new _c1ba_();
            if (!string.IsNullOrEmpty(entry.partno))
                DKI.part_nr = entry.partno;
            if (string.IsNullOrEmpty(DKI.sym_name) && !string.IsNullOrEmpty(entry.sym))
                DKI.sym_name = entry.sym;
            SetCatalogueAttribute(FTConst._f3f3a_, entry.partno, lang, lang2);
            SetCatalogueAttribute(FTConst._f3f3c_, entry.type, lang, lang2);
            SetCatalogueAttribute(FTConst._f3f45_, entry.ident1, lang, lang2);
            SetCatalogueAttribute(FTConst._f3f46_, entry.ident2, lang, lang2);
            SetCatalogueAttribute(FTConst._f3f47_, entry._f18f8_, lang, lang2);
        }

        void SetCatalogueAttribute(string id, string value, string lang, string lang2)
        {
            if (string.IsNullOrEmpty(value))
                return;
            string name = SharedResources._f33ce_(id, lang, false);
            if ((string.IsNullOrEmpty(name) || name == id) && !string.IsNullOrEmpty(lang2))
                name = SharedResources._f33ce_(id, lang2, false);
            DKI.SetAttribute(id, name, value, "");
        }

        /// <summary>
        /// Takes the further data of a product: its extra attributes (name, value, comment;
        /// names the program sets itself are left alone) and its links, as attributes of the
        /// component.
        /// </summary>
        public void _f389a_(XMLInOut.DkiDbStruct entry)
        {
            if (entry == null)
                return;
            if (entry._f1ec5_ != null)
            {
                foreach (string[] attrib in entry._f1ec5_)
                {
                    if (attrib == null || attrib.Length < 2 || string.IsNullOrEmpty(attrib[0]) || attrib[1] == null || FTConst._f3f53_(attrib[0]))
                        continue;
                    SetAttribute(attrib[0], attrib[1], attrib.Length > 2 ? attrib[2] ?? "" : "");
                }
            }
            if (entry._f1713_ != null)
            {
                int n = 0;
                foreach (XMLInOut.DkiDbStruct._c27f_ link in entry._f1713_)
                {
                    if (link == null || string.IsNullOrEmpty(link._f4907_))
                        continue;
                    n++;
                    SetAttribute(n == 1 ? FTConst.ArticleLink : FTConst.ArticleLink + n, link._f4907_, "");
                }
            }
        }

        /// <summary>
        /// The component was changed by catalogue data: it is marked changed and its version is
        /// raised, so its copies (cross references) follow it.
        /// </summary>
        public void _f389b_()
        {
            changed = true;
            _f3281_++;
        }
    }
}
