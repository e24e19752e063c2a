/*
 * Fixed integer codes for each kind of model entity: geometry, mesh, loads, constraints, output
 * and thermal settings. The codes are explicit and have gaps, so a stored number that matches no
 * listed value casts to an unnamed EntityType.
 */
namespace DALTEDOR.FEMInterface.Enums
{
    public enum EntityType
    {
        Point = 3,
        Curve = 4,
        Surface = 5,
        Solid = 6,
        Node = 7,
        Element = 8,
        CoordinateSystem = 9,
        Material = 10,
        Prop = 11,
        LoadSet = 12,
        SurfaceLoad = 13,
        GeometryLoad = 14,
        NodeTemperatureLoad = 15,
        ElementTemperaturelLoad = 16,
        ConstraintSet = 17,
        NodalContraint = 18,
        ConstraintGeometry = 19,
        ConstraintEquation = 20,
        Text = 21,
        View = 22,
        /// <summary>
        /// Group is 24, and 23, 25 and 26 have no member, so those numbers convert to an unnamed
        /// value.
        /// </summary>
        Group = 24,
        Variable = 27,
        OutputSet = 28,
        OutputDir = 29,
        OutputVector = 30,
        ListOutput = 31,
        BoundarySurface = 32,
        Layer = 33,
        Color = 40,
        OutputCoordinateSystem = 41,
        DesignOptimisation = 45,
        LoadDefinition = 46,
        ModelNotes = 54,
        Contact = 58, //PCONTACT
        Analysis = 60,
        Reference = 68,
        DataSurface = 69,
        Connection = 71, // RJOINT
        ConnectionProperty = 72, // PRJOINT
        ConstraintDefinition = 80,
        Layup = 81,
        LayupPly = 82,
        LayupGlobalPly = 83,
        BoltPreload = 84,
        TmgBco = 112, //thermal bco(set)
        TmgControl = 113,
        TmgInterger = 114,
        TmgReal = 115,
        TmgOption = 116,
        /// <summary>
        /// None is listed last but is 0, so it is the default of any unset EntityType.
        /// </summary>
        None = 0
    }
}
