using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    public partial class SydaRo
    {
        public partial class ComponentGraphics
        {
            /// <summary>
            /// The text of a component: lines, font, alignment, frame and the data of tables and
            /// rich-text boxes drawn in it.
            /// </summary>
            public partial class FTTextBox
            {
                /// <summary>
                /// Table data of a text box: the attribute columns it lists.
                /// </summary>
                public class _c19f_
                {
                    public _c1a0_ _f2cc5_ = new _c1a0_();

                    public _c19f_ Clone()
                    {
                        _c19f_ t = (_c19f_)MemberwiseClone();
                        t._f2cc5_ = _f2cc5_.Clone();
                        return t;
                    }
                }

                /// <summary>
                /// The attribute names of the columns of a table.
                /// </summary>
                public class _c1a0_
                {
                    public List<string> columns = new List<string>();

                    // renames an attribute in every column that shows it
                    public void _f5c75_(string old_name, string new_name)
                    {
                        for (int i = 0; i < columns.Count; i++)
                        {
                            if (columns[i] == old_name)
                                columns[i] = new_name;
                        }
                    }

                    public _c1a0_ Clone()
                    {
                        _c1a0_ c = new _c1a0_();
                        c.columns.AddRange(columns);
                        return c;
                    }
                }

                // lines of text
                public string[] _f2e86_;
                public string font_name = "Arial";
                public double height = 10.0;
                public FontStyle _f243_ = FontStyle.Regular;
                public Color color = Color.Black;
                // background colour (Transparent: none)
                public Color _f2cdf_ = Color.Transparent;
                public double rotation;
                public _f343c_ _f3499_ = _f343c_.Left;
                public _f343d_ _f349a_ = _f343d_.Top;
                public TextType text_type = TextType.Normal;
                public _f349b_ _f3493_ = _f349b_._f619_;
                public TextFrameStyle _f2c36_ = TextFrameStyle.None;
                // a table (rows split at tabs), as parts lists are
                public bool _f349d_;
                // the text shows attribute values of other objects (placeholders)
                public bool _f349c_;
                // names of the placeholders in the text
                public string[] _f348d_;
                // ids of the attributes and parameters the placeholders were resolved from
                public long[] attribute_ids;
                public long[][] parameter_ids;
                public bool has_parent_attribute_properties;
                public bool IsAttachedTextBox;
                public _c19f_ _f3494_;
                // rich text layout (_f3491_: the first line is RTF)
                public bool _f3491_;
                public _c24a_ _f3495_;
                // PDF page of the text and the pages of the objects it links to (-1, null: none)
                public int _f3497_ = -1;
                public Dictionary<long, int> _f3496_;
                // highlight background when no background colour is set
                public bool _f3498_;
                // texts that do not fit end with "..."
                public bool ellipsis;
                // words wrap within the box
                public bool _f3484_;
                // measured size of the drawn text
                public SizeF _f34a9_;
                // frame shapes: ellipse, rounded rectangle, stadium
                public bool _f34a6_;
                public bool _f34a7_;
                public bool _f34a8_;
                // scale base (percent) for the box scale check
                public int _f341d_ = 100;
                // a text area of a table (drawn and selected with its table)
                public bool text_area;
                public string _f218e_;
                // render cache of the text box
                public GalriVia.ComponentGraphics _fdc2_;

                public FTTextBox()
                {
                }

                FTCircuit._c172_ parts_list;

                /// <summary>
                /// The options of the parts list this text box shows.
                /// </summary>
                public FTCircuit._c172_ PartsList
                {
                    get
                    {
                        if (parts_list == null)
                            parts_list = new FTCircuit._c172_();
                        return parts_list;
                    }
                }

                /// <summary>
                /// Takes an alignment of the old circuit files: left, centre, right across, top and
                /// bottom down; none keeps the alignment.
                /// </summary>
                public void _f3624_(ADJUSTMENTTYPE align)
                {
                    switch (align)
                    {
                        case ADJUSTMENTTYPE.ADJ_LEFT: _f3499_ = _f343c_.Left; break;
                        case ADJUSTMENTTYPE.ADJ_CENTER: _f3499_ = _f343c_.Center; break;
                        case ADJUSTMENTTYPE.ADJ_RIGHT: _f3499_ = _f343c_.Right; break;
                        case ADJUSTMENTTYPE.ADJ_TOP: _f349a_ = _f343d_.Top; break;
                        case ADJUSTMENTTYPE.ADJ_BOTTOM: _f349a_ = _f343d_.Bottom; break;
                    }
                }

                public FTTextBox(string[] lines, _f349b_ kind, double rotation, Color color, _f343c_ h_align, _f343d_ v_align, TextType type)
                {
                    _f2e86_ = lines;
                    _f3493_ = kind;
                    this.rotation = rotation;
                    this.color = color;
                    _f3499_ = h_align;
                    _f349a_ = v_align;
                    text_type = type;
                }

                public FTTextBox(string[] lines, string font_name, double height, FontStyle style, double rotation, Color color, _f343c_ h_align, _f343d_ v_align, TextType type)
                    : this(lines, _f349b_._f619_, rotation, color, h_align, v_align, type)
                {
                    this.font_name = font_name;
                    this.height = height;
                    _f243_ = style;
                }

                // the cached rendering can be reused for this zoom, scale, rotation and colour
                public bool _f3486_(double zoom, double sx, double sy, double rotation, Color color)
                {
                    return _fdc2_ != null && SharedResources._f31b9_ && FTCompare._f39d2_(_fdc2_.zoom, zoom) && FTCompare._f39d2_(_fdc2_.l_dx, sx) && FTCompare._f39d2_(_fdc2_.l_scale, sy) && FTCompare._f39d2_(_fdc2_.l_dy, rotation) && FTCompare._f3e3d_(_fdc2_.color, color);
                }

                public FTTextBox Clone()
                {
                    FTTextBox t = (FTTextBox)MemberwiseClone();
                    if (_f2e86_ != null)
                        t._f2e86_ = (string[])_f2e86_.Clone();
                    if (_f348d_ != null)
                        t._f348d_ = (string[])_f348d_.Clone();
                    if (attribute_ids != null)
                        t.attribute_ids = (long[])attribute_ids.Clone();
                    if (parameter_ids != null)
                    {
                        t.parameter_ids = new long[parameter_ids.Length][];
                        for (int i = 0; i < parameter_ids.Length; i++)
                            t.parameter_ids[i] = parameter_ids[i] != null ? (long[])parameter_ids[i].Clone() : null;
                    }
                    if (_f3494_ != null)
                        t._f3494_ = _f3494_.Clone();
                    t._f3495_ = null;
                    t._fdc2_ = _fdc2_ != null ? new GalriVia.ComponentGraphics() : null;
                    return t;
                }

                /// <summary>
                /// Splits a text into (text before, key, text after) triples at keys enclosed in
                /// the delimiter, e.g. "Valve $V1$ open" with "$" gives ("Valve ", "V1", "") and
                /// (" open", "", ""). An unclosed delimiter is kept as text.
                /// </summary>
                public static IEnumerable<string[]> _f3487_(string text, string delimiter)
                {
                    List<string[]> parts = new List<string[]>();
                    if (string.IsNullOrEmpty(text))
                        return parts;
                    if (string.IsNullOrEmpty(delimiter))
                    {
                        parts.Add(new string[] { "", text, "" });
                        return parts;
                    }
                    int pos = 0;
                    while (pos < text.Length)
                    {
                        int start = text.IndexOf(delimiter, pos, StringComparison.Ordinal);
                        int stop = start < 0 ? -1 : text.IndexOf(delimiter, start + delimiter.Length, StringComparison.Ordinal);
                        if (start < 0 || stop < 0)
                        {
                            parts.Add(new string[] { text.Substring(pos), "", "" });
                            break;
                        }
                        parts.Add(new string[] { text.Substring(pos, start - pos), text.Substring(start + delimiter.Length, stop - start - delimiter.Length), "" });
                        pos = stop + delimiter.Length;
                    }
                    return parts;
                }

                public static IEnumerable<string[]> _f3487_(string text, char delimiter)
                {
                    return _f3487_(text, delimiter.ToString());
                }

                #region called by the text-object dialog
                // the lines as shown when they differ from the text typed (null: the text is shown)
                public string[] display_lines;
                #endregion
            }
        }
    }
}
