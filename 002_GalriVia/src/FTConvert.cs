using System;
using System.Globalization;

namespace GalriVia
{
    /// <summary>
    /// Unit conversions of the drawing. The internal drawing unit is a quarter millimetre
    /// (4 units = 1 mm, 101.6 units = 1 inch).
    /// </summary>
    public static partial class FTConvert
    {
        public const double UnitsPerMillimetre = 4.0;
        // a grid module (Unit_Modul, Unit_KLC) is 5 mm
        public const double MillimetresPerModule = 5.0;

        static readonly string[] unit_length_names = { "mm", "cm", "in", "M" };

        // internal units per one unit of the given length unit
        public static double UnitsPer(FTUnitLength unit)
        {
            switch (unit)
            {
                case FTUnitLength.Unit_cm:
                    return UnitsPerMillimetre * 10.0;
                case FTUnitLength.Unit_in:
                case FTUnitLength.Unit_inch:
                    return UnitsPerMillimetre * 25.4;
                case FTUnitLength.Unit_Modul:
                case FTUnitLength.Unit_KLC:
                    return UnitsPerMillimetre * MillimetresPerModule;
                default:
                    return UnitsPerMillimetre;
            }
        }

        /// <summary>
        /// The ANSI text encoding of a program language (two-letter code such as "DE" or "RU"),
        /// as older files stored their texts; fallback when the language or its code page is
        /// unknown.
        /// </summary>
        public static System.Text.Encoding _f4014_(string language, System.Text.Encoding fallback)
        {
            try
            {
                if (!string.IsNullOrEmpty(language))
                    return System.Text.Encoding.GetEncoding(CultureInfo.GetCultureInfo(language.ToLowerInvariant()).TextInfo.ANSICodePage);
            }
            catch (ArgumentException)
            {
            }
            catch (NotSupportedException)
            {
            }
            return fallback;
        }

        // value in the given unit -> internal units
        public static double _f3e5f_(double value, FTUnitLength unit)
        {
            return value * UnitsPer(unit);
        }

        // internal units -> value in the given unit
        public static double PixelToUnit(double value, FTUnitLength unit)
        {
            return value / UnitsPer(unit);
        }

        public static double _f3c70_(double value, FTUnitLength unit)
        {
            return PixelToUnit(value, unit);
        }

        public static double Value2Value(double value, FTUnitLength from, FTUnitLength to)
        {
            return PixelToUnit(_f3e5f_(value, from), to);
        }

        public static double Value2Value(double value, FTUnitLength from, string to)
        {
            return Value2Value(value, from, GetFTUnitLength(to));
        }

        public static string[] GetUnitLengthList()
        {
            return (string[])unit_length_names.Clone();
        }

        public static string GetUnitLengthStr(FTUnitLength unit)
        {
            switch (unit)
            {
                case FTUnitLength.Unit_cm:
                    return "cm";
                case FTUnitLength.Unit_in:
                case FTUnitLength.Unit_inch:
                    return "in";
                case FTUnitLength.Unit_Modul:
                case FTUnitLength.Unit_KLC:
                    return "M";
                default:
                    return "mm";
            }
        }

        // is the string a length unit
        public static bool _f3e5d_(string unit)
        {
            return _TryLengthUnit(unit, out _);
        }

        public static FTUnitLength GetFTUnitLength(string unit)
        {
            FTUnitLength result;
            return _TryLengthUnit(unit, out result) ? result : FTUnitLength.Unit_mm;
        }

        static bool _TryLengthUnit(string unit, out FTUnitLength result)
        {
            result = FTUnitLength.Unit_mm;
            if (unit == null)
                return false;
            switch (unit.Trim().ToLowerInvariant())
            {
                case "mm":
                    result = FTUnitLength.Unit_mm;
                    return true;
                case "cm":
                    result = FTUnitLength.Unit_cm;
                    return true;
                case "in":
                case "inch":
                case "\"":
                    result = FTUnitLength.Unit_in;
                    return true;
                case "m":
                case "modul":
                case "module":
                    result = FTUnitLength.Unit_Modul;
                    return true;
                default:
                    return false;
            }
        }

        // is the string an angle unit
        public static bool _f3e76_(string unit)
        {
            return _TryAngleUnit(unit, out _);
        }

        public static _f32c3_ _f3e77_(string unit)
        {
            _f32c3_ result;
            return _TryAngleUnit(unit, out result) ? result : _f32c3_.Degree;
        }

        static bool _TryAngleUnit(string unit, out _f32c3_ result)
        {
            result = _f32c3_.Degree;
            if (unit == null)
                return false;
            switch (unit.Trim().ToLowerInvariant())
            {
                case "°":
                case "deg":
                case "degree":
                    result = _f32c3_.Degree;
                    return true;
                case "rad":
                case "radian":
                    result = _f32c3_._eeb_;
                    return true;
                default:
                    return false;
            }
        }

        #region cylinder values (old circuit reader: LegacyCircuitReader SetupCylinder)
        // Diameters are in mm (as the cylinder models hold them), the stroke in m; results in SI
        // units (kg, N, Pa, m/s). The friction of a pneumatic cylinder comes from its seals and
        // grows with their length (the piston circumference); the values below are the friction
        // per metre of seal of lubricated lip seals.
        const double _MmToM = 1e-3;
        // steel (pistons and rods), kg/m³
        const double _SteelDensity = 7850.0;
        // friction per metre of seal: at rest (breakaway), the least while moving, and the
        // viscous part at the reference speed, N/m
        const double _SealBreakaway = 100.0;
        const double _SealMinimum = 60.0;
        const double _SealViscous = 40.0;
        // speed the friction values are given at, m/s
        const double _ReferenceSpeed = 0.1;

        // piston area, m²
        static double _PistonArea(double d_piston)
        {
            double d = d_piston * _MmToM;
            return d * d / 4.0 * Math.PI;
        }

        // length of the piston seal, m
        static double _SealLength(double d_piston)
        {
            return d_piston * _MmToM * Math.PI;
        }

        /// <summary>
        /// Mass of the moving parts of a cylinder, kg: cyl_number pistons (steel discs a quarter
        /// of their diameter thick) and one rod per rod side, as long as the stroke x_max plus
        /// the piston.
        /// </summary>
        public static double GetCylinderMass(double d_piston, double d_rod, int cyl_number, bool rod_left, bool rod_right, double x_max)
        {
            int pistons = Math.Max(cyl_number, 1);
            int rods = (rod_left ? 1 : 0) + (rod_right ? 1 : 0);
            double piston_width = d_piston * _MmToM / 4.0;
            double piston = _PistonArea(d_piston) * piston_width * _SteelDensity;
            double rod = _PistonArea(d_rod) * (Math.Max(x_max, 0) + piston_width * pistons) * _SteelDensity;
            return pistons * piston + rods * rod;
        }

        // the models with reference pressure drop take the same moving mass
        public static double GetCylinderMassPas(double d_piston, double d_rod, int cyl_number, bool rod_left, bool rod_right, double x_max)
        {
            return GetCylinderMass(d_piston, d_rod, cyl_number, rod_left, rod_right, x_max);
        }

        // breakaway force (friction at rest), N
        public static double GetForceB(double d_piston)
        {
            return _SealBreakaway * _SealLength(d_piston);
        }

        // the least friction force while moving, N
        public static double GetForceM(double d_piston)
        {
            return _SealMinimum * _SealLength(d_piston);
        }

        // viscous friction force at the reference speed, N
        public static double GetForceV(double d_piston)
        {
            return _SealViscous * _SealLength(d_piston);
        }

        // static friction force, N (as the breakaway force)
        public static double GetForceStat(double d_piston)
        {
            return GetForceB(d_piston);
        }

        // friction force at the reference speed, N: the sliding part and the viscous part
        public static double GetForceRef(double d_piston)
        {
            return GetForceM(d_piston) + GetForceV(d_piston);
        }

        // speed the reference friction is given at, m/s
        public static double GetVRef(double d_piston)
        {
            return d_piston > 0 ? _ReferenceSpeed : 0.0;
        }

        // pressure drop over the piston that overcomes the friction at the reference speed, Pa
        public static double GetDpRef(double d_piston)
        {
            double area = _PistonArea(d_piston);
            return area > 0 ? GetForceRef(d_piston) / area : 0.0;
        }
        #endregion
    }
}
