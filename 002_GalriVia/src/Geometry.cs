using System;
using System.Collections.Generic;

namespace GalriVia
{
    /// <summary>
    /// Representation of a point or a vector in a 2D space with x and y coordinates
    /// </summary>
    public struct Vector2D
    {
        /// <summary>
        /// x-coordinate
        /// </summary>
        public Double X;
        /// <summary>
        /// y-coordinate
        /// </summary>
        public Double Y;
    
        /// <summary>
        /// Constructor with x and y coordinates.
        /// </summary>
        /// <param name="x">x-coordinate</param>
        /// <param name="y">y-coordinate</param>
        public Vector2D(Double x, Double y)
        {
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// Constructor using another point as source.
        /// </summary>
        /// <param name="vector">a 2D point instance</param>
        public Vector2D(Vector2D vector)
        {
            this.X = vector.X;
            this.Y = vector.Y;
        }

        /// <summary>
        /// Returns the length of a vector.
        /// </summary>
        public Double Length
        {
            // Uses the plain sum of squares, which can overflow to infinity for components near
            // the Double limit.
            get { return (Double)(Math.Sqrt((X * X) + (Y * Y))); }
        }

        /// <summary>
        /// Normalizes a 2D-vector, length will be 1 afterwards 
        /// </summary>
        public void Normalize()
        {
            // A zero-length vector gives a length of 0, so both divisions produce NaN rather than
            // throwing; callers must not normalize a zero vector.
            double tmpLedghtValue = Length;
            X /= tmpLedghtValue;
            Y /= tmpLedghtValue;
        }

        /// <summary>
        /// Multiplication with a scalar factor (example: scale by 2)
        /// </summary>
        /// <param name="scalarFactor"></param>
        public void Scale(double scalarFactor)
        {
            X *= scalarFactor;
            Y *= scalarFactor;
        }

        /// <summary>
        /// Adds two vectors
        /// </summary>
        /// <param name="v1">vector 1</param>
        /// <param name="v2">vector 2</param>
        /// <returns>a new vector</returns>
        public static Vector2D operator +(Vector2D v1, Vector2D v2)
        {
            return new Vector2D(v1.X + v2.X, v1.Y + v2.Y);
        }

        /// <summary>
        /// Subtract two vectors.
        /// </summary>
        /// <param name="v1">vector 1</param>
        /// <param name="v2">vector 2</param>
        /// <returns>a new vector</returns>
        public static Vector2D operator -(Vector2D v1, Vector2D v2)
        {
            return new Vector2D(v1.X - v2.X, v1.Y - v2.Y);
        }

        /// <summary>
        /// Inverts a vector
        /// </summary>
        /// <param name="v">vector</param>
        /// <returns>a new vector</returns>
        public static Vector2D operator -(Vector2D v)
        {
            return new Vector2D(-1.0 * v.X, -1.0 * v.Y);
        }

        /// <summary>
        /// Multiplies a scalar with a vector.
        /// </summary>
        /// <param name="scalarFactor">scalar factor</param>
        /// <param name="v">vector</param>
        /// <returns>a new vector</returns>
        public static Vector2D operator *(Double scalarFactor, Vector2D v)
        {
            return new Vector2D(scalarFactor * v.X, scalarFactor * v.Y);
        }

        /// <summary>
        /// Multiplies two vectors, result is a scalar: s = (v1.x * v2.x) + (v1.y * v2.y)
        /// </summary>
        /// <param name="v1">vector 1</param>
        /// <param name="v2">vector 2</param>
        /// <returns>scalar value</returns>
        public static Double operator *(Vector2D v1, Vector2D v2)
        {
            // This is the dot product; for unit vectors it equals the cosine of the angle between
            // them.
            return (v1.X * v2.X) + (v1.Y * v2.Y);
        }

        /// <summary>
        /// Divides a vector by a scalar factor.
        /// </summary>
        /// <param name="v">vector</param>
        /// <param name="scalarFactor">scalar factor</param>
        /// <returns>a new vector</returns>
        public static Vector2D operator /(Vector2D v, Double scalarFactor)
        {
            return new Vector2D(v.X / scalarFactor, v.Y / scalarFactor);
        }

        /// <summary>
        /// Returns the vector as "(x/y)" using the invariant culture
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The invariant culture keeps the decimal point as '.', so the "/" separator is never
            // confused with a culture's decimal comma.
            return (string.Format("({0}/{1})", X.ToString(System.Globalization.CultureInfo.InvariantCulture), Y.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }
    }   

    /// <summary>
    /// a comparer class to sort Vector2D by X and Y, rounded to a given number of decimals
    /// </summary>
    public class Vector2DComparer : IComparer<Vector2D>
    {
        public int Decimals
        {
            get;
            set;
        }

        /// <summary>
        /// Math.Round throws for a decimals value below 0 or above 15, so Decimals must stay within
        /// that range or every comparison fails.
        /// </summary>
        public Vector2DComparer(int decimals)
        {
            this.Decimals = decimals;
        }

        public int Compare(Vector2D a, Vector2D b)
        {
            // Rounding before comparing makes coordinates that differ only beyond Decimals sort as
            // equal, e.g. with Decimals = 2, 1.004 and 0.996 both round to 1.00 and compare as 0.
            double TolleranceX1 = Math.Round(a.X, this.Decimals);
            double TolleranceX2 = Math.Round(b.X, this.Decimals);
            // Rounding can place two points into different buckets even when they are closer than
            // the tolerance, e.g. 1.004 and 1.006 round to 1.00 and 1.01, so this is not a true
            // distance tolerance and equal-by-rounding is not transitive with nearness.
            if (TolleranceX1 > TolleranceX2)
            {
                return 1;
            }
            if (TolleranceX1 < TolleranceX2)
            {
                return -1;
            }

            // Y is only consulted when the rounded X values tie, so the order is by X first, then
            // by Y.
            double TolleranceY1 = Math.Round(a.Y, this.Decimals);
            double TolleranceY2 = Math.Round(b.Y, this.Decimals);
            if (TolleranceY1 > TolleranceY2)
            {
                return 1;
            }
            if (TolleranceY1 < TolleranceY2)
            {
                return -1;
            }

            return 0;
        }
    }
}
