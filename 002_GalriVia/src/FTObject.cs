using System;
using System.Collections.Generic;
using System.Drawing;

namespace GalriVia
{
    /// <summary>
    /// Base of every drawing object (components, connectors, lines): its id, its object type and
    /// the attributes it carries.
    /// </summary>
    public partial class FTObject
    {
        public enum ObjectType
        {
            NA = 0,
            Component,
            Connector,
            Line,
            LineEnd,
            Text,
            Bitmap,
            Table,
            TableParent,
            TableFrame,
            Terminal,
            TerminalStrip,
            Cable,
            CableBundle,
            Mcable,
            Jumper,
            group_comp,
            Pneumatic,
            Hydraulic,
            Electric,
            ElectricSinglePole,
            ElectricLabel,
            Digital,
            Grafcet,
            _e14f_, _e150_, _e151_, _e152_, _e153_, _e154_, _e155_, _e156_, _e157_, _e158_, _e159_,
            _e15a_, _e15b_, _e15c_, _e15d_, _e15e_, _e15f_, _e160_, _e162_, _e163_, _e164_, _e166_,
            _e167_, _e168_, _e169_, _e16d_, _e16e_, _e16f_, _ec7_, _ec8_,
        }

        // connector types
        public enum _c2e0_
        {
            NA = 0,
            Pneumatic,
            Hydraulic,
            Electric,
            ElectricSinglePole,
            ElectricLabel,
            PropElectricLabel,
            MechanicalLabel,
            RotationalLabel,
            Digital,
            DigitalLabel,
            Grafcet,
            _e1a8_,
            _e1a9_,
        }

        /// <summary>
        /// A value of a reference variable and the id of the object it was read from.
        /// </summary>
        public class _c19c_
        {
            public long ID;
            public string value;

            public _c19c_(long id, string value)
            {
                this.ID = id;
                this.value = value;
            }

            public override string ToString()
            {
                return value;
            }
        }

        /// <summary>
        /// Reference variables by name.
        /// </summary>
        public class _c19d_ : Dictionary<string, _c19c_>
        {
        }

        /// <summary>
        /// One coordinate of the point (x, y) turned by angle degrees about (0,0): axis 1 gives
        /// the new X, axis 0 the new Y. A positive angle turns counter-clockwise on the screen
        /// (y pointing down).
        /// </summary>
        public static double _f33ba_(int axis, double angle, double x, double y)
        {
            double a = angle * Math.PI / 180.0;
            double cos = Math.Cos(a);
            double sin = Math.Sin(a);
            return axis == 1 ? x * cos + y * sin : -x * sin + y * cos;
        }

        // the points turned by angle degrees about center
        public static PointD[] _f33bd_(PointD[] points, PointD center, double angle)
        {
            if (points == null)
                return null;
            PointD[] result = new PointD[points.Length];
            for (int i = 0; i < points.Length; i++)
            {
                result[i] = points[i];
                result[i].RotateAt(center, angle);
            }
            return result;
        }

        // a segment from start to end turned by angle degrees about center
        public static PointD[] _f33bf_(PointD start, PointD end, PointD center, double angle)
        {
            return _f33bd_(new PointD[] { start, end }, center, angle);
        }

        // the four corners (left/top, right/top, right/bottom, left/bottom) of the rectangle
        // turned by angle degrees about its center
        public static PointD[] _f33be_(RectangleD rect, double angle)
        {
            return _f33bd_(new PointD[] { new PointD(rect.Left, rect.Top), new PointD(rect.Right, rect.Top), new PointD(rect.Right, rect.Bottom), new PointD(rect.Left, rect.Bottom) }, rect.Center, angle);
        }

        // the four corners of the rectangle turned by angle degrees about center, in pixels
        public static Point[] _f33be_(Rectangle rect, PointD center, double angle)
        {
            PointD[] corners = _f33bd_(new PointD[] { new PointD(rect.Left, rect.Top), new PointD(rect.Right, rect.Top), new PointD(rect.Right, rect.Bottom), new PointD(rect.Left, rect.Bottom) }, center, angle);
            Point[] result = new Point[corners.Length];
            for (int i = 0; i < corners.Length; i++)
                result[i] = corners[i]._f316a_();
            return result;
        }

        /// <summary>
        /// A named attribute of an object (or of its catalogue data): id, shown name, value and
        /// comment. reference points at the component the value was taken from.
        /// </summary>
        public class ComponentAttribute
        {
            public string id;
            public string name;
            public string value;
            public string comment;
            public long ID = _f33c1_();
            public SydaRo reference;
            public bool inherited;
            // scratch link to a copy or an original, used while cloning (not written with the page)
            [System.NonSerialized]
            public ComponentAttribute _TempObject_;

            public ComponentAttribute(string id, string name, string value, string comment)
            {
                this.id = id;
                this.name = name;
                this.value = value;
                this.comment = comment;
            }

            public ComponentAttribute(string name, string value, string comment)
                : this(name, name, value, comment)
            {
            }

            // a copy; with_reference keeps the reference to the source component
            public ComponentAttribute Clone(bool with_reference)
            {
                ComponentAttribute a = (ComponentAttribute)MemberwiseClone();
                if (!with_reference)
                    a.reference = null;
                // the copy and the original point at each other until the cloning is finished
                a._TempObject_ = this;
                _TempObject_ = a;
                return a;
            }

            public override string ToString()
            {
                return name + "=" + value;
            }

            // registers the attribute in an ID map, its owner under the negated ID; an ID that is
            // already taken (e.g. the owner's own) is left as it is
            public void _f2d49_(System.Collections.Hashtable objects, object owner)
            {
                if (ID == 0 || objects.ContainsKey(ID))
                    return;
                objects[ID] = this;
                objects[-ID] = owner;
            }
        }

        static long last_id = 0;

        // a new object id, unique in this program run
        public static long _f33c1_()
        {
            return System.Threading.Interlocked.Increment(ref last_id);
        }

        // makes sure ids read from a file are never handed out again
        public static void _f33c3_(long used_id)
        {
            long current;
            do
            {
                current = System.Threading.Interlocked.Read(ref last_id);
                if (used_id <= current)
                    return;
            }
            while (System.Threading.Interlocked.CompareExchange(ref last_id, used_id, current) != current);
        }

        public long ID = _f33c1_();
        // scratch link to a copy or an original, used while cloning: not written with the page,
        // whose writer would otherwise take the copies made from it (on another page) along
        [System.NonSerialized]
        public FTObject _TempObject_;
        // object type
        public ObjectType _f33b4_ = ObjectType.NA;
        // designation (see the designation property of the derived types)
        public string _f32fb_;
        // detailed designation: the parts the designation is built from
        public SydaRo.DetailedDesignation _f3302_ = new SydaRo.DetailedDesignation();
        List<ComponentAttribute> attributes;

        // the object's own attributes
        public virtual List<ComponentAttribute> _f3831_
        {
            get { return attributes; }
            set { attributes = value; }
        }

        // the object's own attributes, none when it has none
        public IEnumerable<ComponentAttribute> _f3341_
        {
            get { return _f3831_ ?? (IEnumerable<ComponentAttribute>)new ComponentAttribute[0]; }
        }

        // the attribute with the given name (or id), null when missing
        public ComponentAttribute _FindAttribute(string name)
        {
            if (_f3831_ == null || name == null)
                return null;
            foreach (ComponentAttribute a in _f3831_)
            {
                if (a.name == name)
                    return a;
            }
            foreach (ComponentAttribute a in _f3831_)
            {
                if (a.id == name)
                    return a;
            }
            return null;
        }

        // value of the attribute with the given name, null when missing
        public virtual string GetAttributeValue(string name)
        {
            ComponentAttribute a = _FindAttribute(name);
            return a != null ? a.value : null;
        }

        public string _f333e_(string name)
        {
            return GetAttributeValue(name);
        }

        // sets (or adds) the attribute with the given name
        public void SetAttribute(string name, string value, string comment)
        {
            ComponentAttribute a = _FindAttribute(name);
            if (a == null)
            {
                if (_f3831_ == null)
                    _f3831_ = new List<ComponentAttribute>();
                a = new ComponentAttribute(name, value, comment);
                _f3831_.Add(a);
            }
            else
            {
                a.value = value;
                a.comment = comment;
            }
        }

        // removes the attribute with the given name; true when one was removed
        public bool _f333b_(string name)
        {
            ComponentAttribute a = _FindAttribute(name);
            if (a == null)
                return false;
            _f3831_.Remove(a);
            if (_f3831_.Count == 0)
                _f3831_ = null;
            return true;
        }

        /// <summary>
        /// Copies the base data of src into this object (which is a memberwise copy of src):
        /// its own attribute list and detailed designation, and a new id when new_id is set.
        /// </summary>
        protected void _f33c2_(FTObject src, bool new_id)
        {
            if (new_id)
                ID = _f33c1_();
            if (src.attributes != null)
            {
                attributes = new List<ComponentAttribute>(src.attributes.Count);
                foreach (ComponentAttribute a in src.attributes)
                    attributes.Add(a.Clone(true));
            }
            _f3302_ = src._f3302_ != null ? src._f3302_.Clone() : new SydaRo.DetailedDesignation();
        }
    }
}
