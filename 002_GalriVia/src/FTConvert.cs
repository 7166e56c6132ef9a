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
    }
}
