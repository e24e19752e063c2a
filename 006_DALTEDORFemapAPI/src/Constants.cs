using System;
using System.Linq;
using DALTEDOR.FEMInterface.Enums;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Femap lookup tables: entity type to Femap data type, Femap output-vector IDs of the results
    /// the readers use, and the Matl.mmat slots of the material values.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Indexed by (int)EntityType; the EntityType numbers are Femap's zDataType codes, so the
        /// mapping is one to one.
        /// </summary>
        public static readonly int[] Entity2ZDataType =
            Enumerable.Range(0, Enum.GetValues(typeof(EntityType)).Cast<int>().Max() + 1).ToArray();

        /// <summary>
        /// Matl.mmat slots of the five material values: Young's modulus, shear modulus, Poisson's
        /// ratio (each the first of three directional slots), slot 56 and mass density.
        /// </summary>
        public static readonly int[] MaterialPropIndexes = { 0, 3, 6, 56, 49 };

        // Line elements, one vector per stress value; the strain tables have the same length.
        public static readonly int[] BarStressOutput = { 3139, 3140, 3141, 3142 };
        public static readonly int[] BarStrainOutput = { 3435, 3436, 3437, 3438 };
        public static readonly int[] BeamStressOutput = { 3151, 3152, 3153, 3154, 3164, 3165, 3166, 3167 };
        public static readonly int[] BeamStrainOutput = { 3439, 3440, 3441, 3442, 3443, 3444, 3445, 3446 };
        public static readonly int[] RodTubeStressOutput = { 3183, 3184, 3185, 3186, 3187 };
        public static readonly int[] RodTubeStrainOutput = { 3447, 3448, 3449, 3450, 3451 };

        /// <summary>
        /// Bar and beam end forces: [end A, end B] x [axial, shear Y (plane 1), shear Z (plane 2),
        /// torque, moment Y (plane 2), moment Z (plane 1)].
        /// </summary>
        public static readonly int[,] LineElementForceOutput =
        {
            { 3022, 3018, 3020, 3024, 3016, 3014 },
            { 3023, 3019, 3021, 3025, 3017, 3015 }
        };

        /// <summary>
        /// Rod axial force and torque.
        /// </summary>
        public static readonly int[] RodLineElementForceOutput = { 3036, 3038 };

        /// <summary>
        /// Plate forces per unit length: Nx, Ny, Nxy, Mx, My, Mxy, Qx, Qy.
        /// </summary>
        public static readonly int[,] PlaneElementForceOutput =
        {
            { 7206, 7207, 7208, 7211, 7212, 7213, 7214, 7215 }
        };

        /// <summary>
        /// Plates: [bottom, top] x [X normal, Y normal, XY shear, major, minor, angle, max shear,
        /// mean, von Mises]. Each strain vector is its stress vector + 400.
        /// </summary>
        public static readonly int[,] PlateStressOutputAll =
        {
            { 7020, 7021, 7023, 7026, 7027, 7029, 7030, 7031, 7033 },
            { 7065, 7066, 7068, 7071, 7072, 7074, 7075, 7076, 7077 }
        };
        public static readonly int[,] PlateStrainOutputAll =
        {
            { 7420, 7421, 7423, 7426, 7427, 7429, 7430, 7431, 7433 },
            { 7465, 7466, 7468, 7471, 7472, 7474, 7475, 7476, 7477 }
        };

        /// <summary>
        /// Solids: one row of twelve components (normal and shear, principal, von Mises).
        /// </summary>
        public static readonly int[,] SolidStressOutput =
        {
            { 60010, 60011, 60012, 60013, 60014, 60015, 60016, 60017, 60018, 60028, 60029, 60031 }
        };
        public static readonly int[,] SolidStrainOutput =
        {
            { 60050, 60051, 60052, 60053, 60054, 60055, 60056, 60057, 60058, 60059, 60060, 60061 }
        };

        /// <summary>
        /// Strain energy, strain energy percent and strain energy density.
        /// </summary>
        public static readonly int[] StrainEnergyOutput = { 80000, 80001, 80002 };

        /// <summary>
        /// Nodal force vectors: [total force, T1, T2, T3, total moment, R1, R2, R3] x [summed GP
        /// force, applied force, reaction force, multipoint force, applied GP force, reaction GP
        /// force]. The first column comes first because its item IDs size the reader's rows.
        /// </summary>
        public static readonly int[,] GridPointForcesOutput =
        {
            { 181, 41, 51, 151, 161, 171 },
            { 182, 42, 52, 152, 162, 172 },
            { 183, 43, 53, 153, 163, 173 },
            { 184, 44, 54, 154, 164, 174 },
            { 185, 45, 55, 155, 165, 175 },
            { 186, 46, 56, 156, 166, 176 },
            { 187, 47, 57, 157, 167, 177 },
            { 188, 48, 58, 158, 168, 178 }
        };

        /// <summary>
        /// Returns the nodal output vector of a result category: the category's first vector
        /// (total) plus resultIndex, 0..7 for total, T1, T2, T3, total rotation/moment, R1, R2, R3.
        /// Categories without nodal vectors give 0, which no output set holds.
        /// </summary>
        public static int GetNodalOutput(ResultCategory category, int resultIndex)
        {
            switch (category)
            {
                case ResultCategory.Displacement: return 1 + resultIndex;
                case ResultCategory.Applied: return 41 + resultIndex;
                case ResultCategory.Reactions: return 51 + resultIndex;
                case ResultCategory.MultiPointForce: return 151 + resultIndex;
                case ResultCategory.AppliedGPForce: return 161 + resultIndex;
                case ResultCategory.ReactionGPForce: return 171 + resultIndex;
                case ResultCategory.SummedGPForce: return 181 + resultIndex;
                default: return 0;
            }
        }
    }
}
