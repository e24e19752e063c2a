/*
 * Holds program-wide lookup tables: the .NET types that stored values map to, a list of output
 * vector IDs, and display titles for cross-section shapes (ISO 10303-106) and for element types
 * and topologies (ISO 10303-105). Each title string carries its number in the text itself, in the
 * form number, two dots, name, rather than in a separate field. In ElemTypesTitles and
 * ElemTopologyTitles the number is always the array index plus one; for example,
 * ElemTopologyTitles[4] is "5..Quad, 4-noded". Every member is a static field set once, when the
 * class is first used, and nothing in this class reads or changes them afterward.
 */
using System;

namespace SharedResources
{
    /// <summary>
    /// Every member is a public static field, and none is readonly or const. Any code can therefore
    /// reassign a whole table or overwrite single array elements, and the change is seen
    /// program-wide; a caller that needs a private copy must clone the array itself. The static
    /// initializer sets the fields in the order written, the first time any member of the class is
    /// used.
    /// </summary>
    public static class DaltedorConstants
    {
        // Type of values, this values will store in this format in the DB
        public static Type IoTypeInteger = Type.GetType("System.Int32");
        /// <summary>
        /// Resolves to typeof(string). Because string is a reference type, a stored null has no
        /// runtime type to compare against this field, so null values need their own check before
        /// such a comparison.
        /// </summary>
        public static Type IoTypeString = Type.GetType("System.String");
        /// <summary>
        /// Resolves to typeof(double), the 64-bit floating-point type; values checked with the
        /// IsZero extension for double count as zero when their magnitude is below 1e-10.
        /// </summary>
        public static Type IoTypeDouble = Type.GetType("System.Double");
        public static Type IoTypeBoolean = Type.GetType("System.Double");
        /// <summary>
        /// The trailing [] makes GetType return the single-dimensional byte array type,
        /// typeof(byte[]), rather than typeof(byte). This overload of GetType returns null instead
        /// of throwing when a name cannot be resolved, so a misspelled name would only show up
        /// later as a null field.
        /// </summary>
        public static Type IoTypeBytes = Type.GetType("System.Byte[]");

        /// <summary>
        /// The IDs are in strictly ascending order with no repeats, so Array.BinarySearch gives
        /// correct results on this array, and Contains or IndexOf work as well. The array is shared
        /// and mutable, so a caller that sorts or edits it in place changes it for every other user
        /// and can break that ordering. Gaps between IDs are uneven; for example, 8 is followed by
        /// 41 and 3027 by 3036. An ID's position in the array therefore says nothing about its
        /// value, and membership has to be tested by searching.
        /// </summary>
        public static int[] OutputVectorIDs = new[]
                                                     {
                                                         1, 2, 3, 4, 5, 6, 7, 8, 41, 42, 43, 44, 45, 46, 47, 48,
                                                         51, 52, 53, 54, 55, 56, 57, 58, 151, 152, 153, 154, 155, 156,
                                                         157, 158, 161, 162, 163, 164, 165, 166, 167, 168,
                                                         171, 172, 173, 174, 175, 176, 177, 178, 181, 182, 183, 184, 185,
                                                         186, 187, 188, 3014, 3015, 3016, 3017, 3018, 3019, 3020, 3021,
                                                         3022, 3023, 3024, 3025, 3026, 3027, 3036, 3038, 3139, 3140, 3141,
                                                         3142, 3151, 3152,
                                                         3153, 3154, 3164, 3165, 3166, 3167, 3168, 3169, 3183, 3184, 3185,
                                                         3186, 3187, 3435, 3436, 3437, 3438, 3439, 3440, 3441, 3442,
                                                         3443, 3444, 3445, 3446, 3447, 3448, 3449, 3450, 3451, 6043, 6044,
                                                         7020, 7021, 7023, 7026, 7027, 7029, 7030, 7031, 7033, 7065,
                                                         7066, 7068, 7071, 7072, 7074, 7075, 7076, 7077, 7088, 7089, 7206,
                                                         7207, 7208, 7211, 7212, 7213, 7214, 7215, 7420, 7421,
                                                         7423, 7426, 7427, 7429, 7430, 7431, 7433, 7465, 7466, 7468, 7471,
                                                         7472, 7474, 7475, 7476, 7477, 7488, 7489, 60010,
                                                         60011, 60012, 60013, 60014, 60015, 60016, 60017, 60018, 60028,
                                                         60029, 60031, 60050, 60051, 60052, 60053, 60054, 60055, 60056,
                                                         60057, 60058, 60059, 60060, 60061, 80000, 80001, 80002
                                                     };

        // ********* ISO 10303-106 ***********************************
        // PROPERTY - CROSS SECTION
        public static string[] PropShapesTitles = new[]
                                                      {
                                                         "1..Rectangular Bar",
                                                         "2..Rectangular Tube",
                                                         "3..Trapezoidal Bar",
                                                         "4..Trapezoidal Tube",
                                                         "5..Circular Bar",
                                                         "6..Circular Tube",
                                                         "7..Hexagonal Bar",
                                                         "8..Hexagonal Tube",
                                                         "9..I-BEAM or Wide Flange",
                                                         "10..Channel (C) Section",
                                                         "11..Angle (L) Section",
                                                         "12..T Section",
                                                         "13..Z Section",
                                                         "14..Hat Section",
                                                         "15..General",
                                                         "16..Nastran Rod",
                                                         "17..Nastran Tube",
                                                         "18..Nastran L",
                                                         "19..Nastran I",
                                                         "20..Nastran Chan",
                                                         "21..Nastran T",
                                                         "22.Nastran Box",
                                                         "23..Nastran Bar",
                                                         "24..Nastran Cross",
                                                         "25..Nastran H",
                                                         "26..Nastran T1",
                                                         "27..Nastran I1",
                                                         "28..Nastran Chan1",
                                                         "29..Nastran Z",
                                                         "30..Nastran Chan2",
                                                         "31..Nastran T2",
                                                         "32..Nastran Box1",
                                                         "33..Nastran Hexa",
                                                         "34..Nastran Hat",
                                                         "35..Nastran Hat1",
                                                         "37..Other"
                                                     };
        // ********* ISO 10303-105 ***********************************
        // ELEMENT - ELEMENT TYPE
        public static string[] ElemTypesTitles = new[]
                                                     {
                                                         "1..Rod",
                                                         "2..Bar",
                                                         "3..Tube",
                                                         "4..Link",
                                                         "5..Linear Beam",
                                                         "6..Spring/Damper",
                                                         "7..DOF Spring",
                                                         "8..Curved Beam",
                                                         "9..Gap",
                                                         "10..Plot Only",
                                                         "11..Linear Shear Panel",
                                                         "12..Parabolic Shear Panel",
                                                         "13..Linear Membrane",
                                                         "14..Parabolic Membrane",
                                                         "15..Linear Bending Only",
                                                         "16..Parabolic Bending Only",
                                                         "17..Linear Plate",
                                                         "18..Parabolic Plate",
                                                         "19..Linear Plane Strain",
                                                         "20..Parabolic Plane Strain",
                                                         "21..Linear Laminate Plate",
                                                         "22..Parabolic Laminate Plate",
                                                         "23..Linear Axisymmetric",
                                                         "24..Parabolic Axisymmetric",
                                                         "25..Linear Solid",
                                                         "26..Parabolic Solid",
                                                         "27..Mass",
                                                         "28..Mass Matrix",
                                                         "29..Rigid",
                                                         "30..Stiffness Matrix",
                                                         "31..Curved Tube",
                                                         "32..Plot Planar",
                                                         "33..Slide Line",
                                                         "34..Contact",
                                                         "35..Linear Axisymmetric Shell",
                                                         "36..Parabolic Axisymmetric Shell",
                                                         "37..Parabolic Beam",
                                                         "38..Weld"
                                                     };
        // ELEMENT - ELEMENT TOPOLOGY
        public static string[] ElemTopologyTitles = new[]
                                                        {
                                                            "1..Line, 2-noded", 
                                                            "2..Line, 3-noded",
                                                            "3..Tri, 3-noded",
                                                            "4..Tri, 6-noded",
                                                            "5..Quad, 4-noded",
                                                            "6..Quad, 8-noded",
                                                            "7..Tetra, 4-noded",
                                                            "8..Wedge, 6-noded",
                                                            "9..Brick, 8-noded",
                                                            "10..Point, 1-noded",
                                                            "11..Tetra, 10-noded",
                                                            "12..Wedge, 15-noded",
                                                            "13..Brick, 20-noded"
                                                        };
    }
}
