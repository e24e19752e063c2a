namespace DALTEDOR.FEMInterface.Enums
{
    /// <summary>
    /// The names shared with FemElementType carry its numbers (First = Beam = 0), so a cast between
    /// the two keeps the kind; the others have values of their own.
    /// </summary>
    public enum FemPropertyType
    {
        None = -1,
        First = 0,
        Beam = 0,
        Plate = 1,
        Solid = 2,
        Bar = 3,
        Rod = 4,
        Tube = 5,
        Mass = 7,
        Membrane = 8,
        PlaneStrain = 9,
        Gap = 10,
        Bending = 11,
        Rigid = 12,
        CurvedTube = 13,
        CurvedBeam = 14,
        Laminate = 15,
        ShearPanel = 17,
        Spring = 18,
        DofSpring = 19,
        PlotBar = 20,
        Axisymmetric = 21,
        AxisymmetricShell = 22,
        MassMatrix = 23,
        PlotPlate = 24,
        SlideLine = 25,
        Contact = 26,
        StiffnessMatrix = 27,
        Link = 28
    }
}
