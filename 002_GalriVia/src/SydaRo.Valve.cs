using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// The layout helpers of the way-valve configurator _f911_ (003_EvviVan/src/GalriVia/SydaRo.cs).
    /// A configured valve is built from the one-layer parts of the valve template (SharedResources
    /// _f3343_ / _f3344_): bodies laid left to right from x 0, the left actuation at negative x,
    /// the right actuation from the end of the last body.
    /// </summary>
    public partial class SydaRo
    {
        // a pneumatic component: its model belongs to the pneumatic library ("Pneu.")
        public bool _f3943_
        {
            get { return _f32fc_ != null && _f32fc_.MoName != null && _f32fc_.MoName.StartsWith("Pneu."); }
        }

        // a hydraulic component (as _f3911_)
        public bool _f3942_
        {
            get { return _f3911_; }
        }

        // a hydraulic component: its model belongs to the hydraulic library ("Hyd.")
        public bool _f3911_
        {
            get { return _f32fc_ != null && _f32fc_.MoName != null && _f32fc_.MoName.StartsWith("Hyd."); }
        }

        /// <summary>
        /// Adds a copy of the part's layer to layers, moved right by x, and returns the copy. A
        /// part the template lacks (null) throws, which ends the rebuild of _f911_.
        /// </summary>
        static ComponentGraphics._c1a4_ _f1508_(List<ComponentGraphics._c1a4_> layers, SydaRo part, double x)
        {
            ComponentGraphics._c1a4_ layer = part.GraphProps.Layers[0].Clone(true, true);
            layer.reference_x += x;
            layers.Add(layer);
            return layer;
        }

        /// <summary>
        /// Lays a body (or the dominant-signal part) at x and moves x on by its width; count
        /// counts the parts laid.
        /// </summary>
        static void _f90d_(SydaRo part, List<ComponentGraphics._c1a4_> layers, ref double x, ref int count)
        {
            ComponentGraphics._c1a4_ layer = _f1508_(layers, part, x);
            count++;
            x += layer.GetRealExtent().Width;
        }

        /// <summary>
        /// A detented manual actuator: the variants with the catalogue codes "..F" (AL_MA2F,
        /// AL_MA4F, ...), whose template layers are the even-numbered AMANL/AMANR parts. A valve
        /// held by a detent has no spring return.
        /// </summary>
        static bool _f3861_(SydaRo manual)
        {
            string name = _PartName(manual);
            if (name == null || !(name.StartsWith("AMANL") || name.StartsWith("AMANR")))
                return false;
            int n;
            return int.TryParse(name.Substring(5), out n) && n % 2 == 0;
        }

        /// <summary>
        /// The direction of a one-way mechanical actuation (roller lever with idle return,
        /// AMECHL3a/AMECHL3b): 1 for the "a" variant, -1 for "b", 0 for any other or none.
        /// </summary>
        static int _f3862_(SydaRo mech)
        {
            string name = _PartName(mech);
            if (name == null || !name.StartsWith("AMECH"))
                return 0;
            if (name.EndsWith("a"))
                return 1;
            if (name.EndsWith("b"))
                return -1;
            return 0;
        }

        // the template layer name of a one-layer part
        static string _PartName(SydaRo part)
        {
            if (part == null || part.GraphProps.Layers == null || part.GraphProps.Layers.Length == 0 || part.GraphProps.Layers[0] == null)
                return null;
            return part.GraphProps.Layers[0].name;
        }

        /// <summary>
        /// Measures one side's actuation for the stacked layout (SharedResources._f3334_ off): the
        /// selected mechanical, manual and electric/pneumatic parts stand one above the other,
        /// centred on the valve's middle line, beyond the spring and the pilot. w, h: size of the
        /// stack; x: its distance from the body (three quarters of the base step for the spring
        /// and for the pilot each); top: its upper edge; x2: its outer edge; wline, hline: the
        /// run and the rise of the two link lines from the body to the top and bottom of the
        /// stack, angle and angle2 their directions in degrees (0 with one part or none).
        /// </summary>
        static void _f387d_(bool spring, SydaRo pilot, SydaRo manual, SydaRo elpneu, SydaRo mech, out int w, out int h, out int x, out int top, out int x2, out int wline, out int hline, out double angle, out double angle2)
        {
            const double step = 24.0 * 3.0 / 4.0;
            double width = 0.0, height = 0.0;
            int count = 0;
            foreach (SydaRo part in new SydaRo[] { mech, manual, elpneu })
            {
                if (part == null)
                    continue;
                RectangleD r = part.GraphProps.Layers[0].GetRealExtent();
                width = Math.Max(width, r.Width);
                height += r.Height;
                count++;
            }
            w = (int)Math.Ceiling(width);
            h = (int)Math.Ceiling(height);
            x = (int)((spring ? step : 0.0) + (pilot != null ? step : 0.0));
            top = -h / 2;
            x2 = x + w;
            wline = count > 1 ? x : 0;
            hline = count > 1 ? h / 2 : 0;
            angle = count > 1 ? Math.Atan2(-hline, Math.Max(wline, 1)) * 180.0 / Math.PI : 0.0;
            angle2 = -angle;
        }

        /// <summary>
        /// Builds one side of the valve in the stacked layout. dir is -1 for the left side (parts
        /// at negative x, from 0) and 1 for the right side (from cur_x, the end of the last body).
        /// The dominant-signal part is laid like a body and moves cur_x on; the spring or pilot
        /// body, the pilot, the external supply and the pilot air exhausts stand at the body;
        /// the actuators are stacked as measured by _f387d_, joined by the vertical extension
        /// (EXTV1 for two parts, EXTV2 for three) and the link lines. The connectors of the
        /// actuators are handed back for the transfer of old connections.
        /// </summary>
        static void _f387e_(double dir, double length, double height, SydaRo pilot, SydaRo dom_ext, SydaRo extv1, SydaRo extv2, SydaRo ext_supply, SydaRo air_exhaust, SydaRo air_exhaust2, SydaRo dom, SydaRo manual, SydaRo elpneu, SydaRo mech, int w, int h, int x, int top, int x2, int wline, int hline, double angle, double angle2, SydaRo ext, List<ComponentGraphics._c1a4_> layers, ref double cur_x, ref FTConnector mech_label, ref FTConnector elec_label, ref FTConnector pneumatic, ref FTConnector hydraulic)
        {
            if (dir > 0.0 && dom != null)
            {
                if (ext != null)
                    _f1508_(layers, dom_ext, cur_x);
                int dom_index = 0;
                _f90d_(dom, layers, ref cur_x, ref dom_index);
            }
            double base_x = dir > 0.0 ? cur_x : 0.0;
            foreach (SydaRo part in new SydaRo[] { ext, pilot, ext_supply, air_exhaust, air_exhaust2 })
            {
                if (part != null)
                    _f1508_(layers, part, base_x);
            }
            // the stack: each part centred on its share of the stack's height
            double y = top;
            int count = 0;
            foreach (SydaRo part in new SydaRo[] { mech, manual, elpneu })
            {
                if (part == null)
                    continue;
                ComponentGraphics._c1a4_ layer = _f1508_(layers, part, base_x + dir * x);
                double part_height = part.GraphProps.Layers[0].GetRealExtent().Height;
                layer.reference_y += y + part_height / 2.0;
                y += part_height;
                count++;
                if (part == mech)
                    mech_label = layer._f35e4_(FTObject._c2e0_.MechanicalLabel);
                else if (part == elpneu)
                {
                    elec_label = layer._f35e4_(FTObject._c2e0_.ElectricLabel);
                    pneumatic = layer._f35e4_(FTObject._c2e0_.Pneumatic);
                    hydraulic = layer._f35e4_(FTObject._c2e0_.Hydraulic);
                }
            }
            if (count > 1)
            {
                SydaRo bar = count > 2 ? extv2 : extv1;
                if (bar != null)
                    _f1508_(layers, bar, base_x + dir * x);
                // two lines from the body's middle to the top and the bottom of the stack
                double run = dir * wline;
                ComponentGraphics._c1a4_ link = new ComponentGraphics._c1a4_("LINK" + (dir > 0.0 ? "R" : "L"));
                link.reference_x = base_x;
                link._f35d9_(new ComponentGraphics._c1a4_._s2a_[] { _LinkLine(run, angle, hline), _LinkLine(run, angle2, hline) });
                layers.Add(link);
            }
            if (dir < 0.0 && dom != null)
            {
                if (ext != null)
                    _f1508_(layers, dom_ext, 0.0);
                int dom_index = 0;
                _f90d_(dom, layers, ref cur_x, ref dom_index);
            }
        }

        // a link line from the body's middle line, run wide, in the direction angle (degrees); a
        // vertical line of hline when the stack stands right at the body
        static ComponentGraphics._c1a4_._s2a_ _LinkLine(double run, double angle, int hline)
        {
            ComponentGraphics._c1a4_._s2a_ line = new ComponentGraphics._c1a4_._s2a_();
            line._f34df_ = ComponentGraphics._c1a4_._s2a_._f34db_.Line;
            line.x2 = run;
            line.y2 = FTCompare._f3ff3_(run) ? Math.Sign(angle) * hline : Math.Abs(run) * Math.Tan(angle * Math.PI / 180.0);
            line.color = Color.Black;
            line._f2cdf_ = Color.Transparent;
            line.thickness = -1.0;
            line.style = LineStyle.STY_STDLINE;
            return line;
        }

        /// <summary>
        /// An actuation part that can carry a dominant signal: one worked by pressure (pneumatic
        /// or hydraulic, alone or as the pilot of a solenoid: APNEU.., AHYD..), not a direct
        /// solenoid (AEM..). Read by the valve configurator for its dominant-signal option.
        /// </summary>
        public bool _f3944_
        {
            get
            {
                string name = _PartName(this);
                return name != null && (name.StartsWith("APNEU") || name.StartsWith("AHYD"));
            }
        }
    }
}
