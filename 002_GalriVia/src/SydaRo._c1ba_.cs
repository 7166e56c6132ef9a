using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class SydaRo
    {
        /// <summary>
        /// Catalogue data of a component (its DKI record): part number, description, symbol and the catalogue attributes.
        /// </summary>
        public class _c1ba_
        {
            public string part_nr;
            public string description;
            public string sym_name;
            // catalogue domain (e.g. a library of its own); such parts are not listed
            public string domain;
            // manufacturer
            public string _f2d31_;
            public string build;
            // the ident code (1 or 2) the part was assembled from; 0: not from an ident code
            public int _f13bd_;
            // record number in the catalogue (0: not from a catalogue)
            public long _f37ee_;
            // catalogue attributes
            public List<ComponentAttribute> _f37ef_;

            public _c1ba_ Clone()
            {
                return Clone(true);
            }

            public _c1ba_ Clone(bool with_attributes)
            {
                _c1ba_ d = (_c1ba_)MemberwiseClone();
                d._f37ef_ = null;
                if (with_attributes && _f37ef_ != null)
                {
                    d._f37ef_ = new List<ComponentAttribute>(_f37ef_.Count);
                    foreach (ComponentAttribute a in _f37ef_)
                        d._f37ef_.Add(a.Clone(true));
                }
                return d;
            }

            ComponentAttribute Find(string id)
            {
                if (_f37ef_ != null)
                    foreach (ComponentAttribute a in _f37ef_)
                        if (a.id == id)
                            return a;
                return null;
            }

            public string GetAttributeValue(string id)
            {
                ComponentAttribute a = Find(id);
                return a != null ? a.value : null;
            }

            // sets (or adds) the catalogue attribute with the given id
            public void SetAttribute(string id, string name, string value, string comment)
            {
                ComponentAttribute a = Find(id);
                if (a == null)
                {
                    if (_f37ef_ == null)
                        _f37ef_ = new List<ComponentAttribute>();
                    _f37ef_.Add(new ComponentAttribute(id, name, value, comment));
                }
                else
                {
                    a.name = name;
                    a.value = value;
                    a.comment = comment;
                }
            }

            // removes the catalogue attribute with the given id
            public bool _f37f2_(string id)
            {
                ComponentAttribute a = Find(id);
                return a != null && _f37ef_.Remove(a);
            }

            // the description as read from the file, before the library window (003 LibraryWindow) translated it (not written with the page)
            [System.NonSerialized] public string _f2bc3_;
        }
    }
}
