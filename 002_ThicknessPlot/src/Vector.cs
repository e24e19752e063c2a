// FemElement.cs, FemPropertyBase.cs and JointFinder.cs use Vector without importing its
// namespace, so the whole assembly imports it here.
global using DALTEDOR.Core.GenericModels;

using System;

namespace DALTEDOR.Core.GenericModels
{
    /// <summary>
    /// A 3-D vector or point, with the static helpers the model code uses on plain double[3]
    /// triples. Angles are in radians unless the name says degrees.
    /// </summary>
    public class Vector
    {
        private readonly double[] _xyz = new double[3];

        public double X
        {
            get { return _xyz[0]; }
            set { _xyz[0] = value; }
        }

        public double Y
        {
            get { return _xyz[1]; }
            set { _xyz[1] = value; }
        }

        public double Z
        {
            get { return _xyz[2]; }
            set { _xyz[2] = value; }
        }

        /// <summary>
        /// A new array each call, so changing it does not change the vector.
        /// </summary>
        public double[] Xyz
        {
            get { return new[] { X, Y, Z }; }
        }

        public Vector()
        {
        }

        public Vector(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        /// <summary>
        /// Takes the first three values of xyz; normalize scales the vector to unit length.
        /// </summary>
        public Vector(double[] xyz, bool normalize) : this(xyz[0], xyz[1], xyz[2], normalize)
        {
        }

        public Vector(double x, double y, double z, bool normalize) : this(x, y, z)
        {
            if (!normalize) return;
            var length = Length(x, y, z);
            X /= length;
            Y /= length;
            Z /= length;
        }

        public static Vector operator +(Vector a, Vector b)
        {
            return new Vector(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vector operator -(Vector a, Vector b)
        {
            return new Vector(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Vector operator /(Vector a, double scalar)
        {
            return new Vector(a.X / scalar, a.Y / scalar, a.Z / scalar);
        }

        /// <summary>
        /// Cross product a x b.
        /// </summary>
        public static Vector operator *(Vector a, Vector b)
        {
            return new Vector(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static double Length(double dx, double dy, double dz)
        {
            return Math.Sqrt(dx * dx + dy * dy + dz * dz);
        }

        /// <summary>
        /// Distance between two points.
        /// </summary>
        public static double Length(double[] p1, double[] p2)
        {
            return Length(p2[0] - p1[0], p2[1] - p1[1], p2[2] - p1[2]);
        }

        /// <summary>
        /// Cosine of the angle between a and b; a zero vector gives NaN.
        /// </summary>
        public static double CosinusBetweenVectors(Vector a, Vector b)
        {
            return Cosinus(a.Xyz, b.Xyz);
        }

        /// <summary>
        /// Angle between a and b in radians, 0 to pi.
        /// </summary>
        public static double AngleBetweenVectors(Vector a, Vector b)
        {
            return AngleBetweenVectorsInRadians(a.Xyz, b.Xyz);
        }

        public static double AngleBetweenVectorsInRadians(double[] a, double[] b)
        {
            // Rounding can push the cosine of parallel vectors just past 1, where Acos gives NaN.
            return Math.Acos(Math.Max(-1.0, Math.Min(1.0, Cosinus(a, b))));
        }

        public static double AngleBetweenVectorsInDegrees(double[] a, double[] b)
        {
            return AngleBetweenVectorsInRadians(a, b) * 180 / Math.PI;
        }

        /// <summary>
        /// True when a and b are parallel within toleranceDeg degrees, pointing the same way or
        /// opposite ways.
        /// </summary>
        public static bool IsSameDirections(double[] a, double[] b, double toleranceDeg)
        {
            var angle = AngleBetweenVectorsInDegrees(a, b);
            return angle < toleranceDeg || angle > 180 - toleranceDeg;
        }

        /// <summary>
        /// Unit normal of the plane through three points, (p2 - p1) x (p3 - p1); collinear points
        /// give NaN.
        /// </summary>
        public static double[] GetSurfaceNormal(double[] p1, double[] p2, double[] p3)
        {
            var normal = new Vector(p2[0] - p1[0], p2[1] - p1[1], p2[2] - p1[2]) *
                         new Vector(p3[0] - p1[0], p3[1] - p1[1], p3[2] - p1[2]);
            return new Vector(normal.Xyz, true).Xyz;
        }

        /// <summary>
        /// Angle in radians, 0 to pi/2, between a plane given by its normal and a line: 0 when
        /// the line lies in the plane, pi/2 when it runs along the normal.
        /// </summary>
        public static double AngleBetweenSurfaceAndLine(double[] normal, double[] line)
        {
            return Math.Abs(Math.PI / 2 - AngleBetweenVectorsInRadians(normal, line));
        }

        /// <summary>
        /// The point reached from point p along vector v, p + v.
        /// </summary>
        public static double[] GetPointFormPointAndVector(double[] p, double[] v)
        {
            return new[] { p[0] + v[0], p[1] + v[1], p[2] + v[2] };
        }

        private static double Cosinus(double[] a, double[] b)
        {
            return (a[0] * b[0] + a[1] * b[1] + a[2] * b[2]) /
                   (Length(a[0], a[1], a[2]) * Length(b[0], b[1], b[2]));
        }
    }
}
