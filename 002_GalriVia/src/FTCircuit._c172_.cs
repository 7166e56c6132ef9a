using System;
using System.Collections.Generic;

namespace GalriVia
{
    public partial class FTCircuit
    {
        /// <summary>
        /// Options of a parts list: its columns (attribute ids), sorting, summing, text height,
        /// fixed position and which pages it lists.
        /// </summary>
        public class _c172_
        {
            /// <summary>
            /// What the columns list: the default columns, or the attributes chosen in _f2e44_.
            /// </summary>
            public enum _f2e42_
            {
                ListDefaultAttribs = 0,
                ListSelectedAttribs,
            }

            /// <summary>
            /// Which pages the list covers: its own page, or every page of the project.
            /// </summary>
            public enum _f2e08_
            {
                _ec2_ = 0,
                _ec3_,
            }

            // columns (attribute ids), null: the default columns
            public List<string> _f2e44_;
            public _f2e42_ _f2e43_ = _f2e42_.ListDefaultAttribs;
            // column sorted by, null: none
            public string _f2e46_;
            // sorted descending
            public bool _f2e47_;
            // equal rows summed into one
            public bool _f2e49_;
            // sorted at all
            public bool _f2e4a_;
            // text height
            public double _f241_ = 10;
            // position fixed across and down
            public bool _f245_;
            public bool _f246_;
            public _f2e08_ _f2e09_ = _f2e08_._ec2_;

            public _c172_ Clone()
            {
                _c172_ o = (_c172_)MemberwiseClone();
                if (_f2e44_ != null)
                    o._f2e44_ = new List<string>(_f2e44_);
                return o;
            }
        }
    }
}
