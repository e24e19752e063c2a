/*
 * Integer codes for finite element kinds. First and Last bound the span 0 to 16, and support,
 * constraint and connector codes follow it.
 */
namespace DALTEDOR.FEMInterface.Enums
{
    public enum FemElementType
    {
        /// <summary>
        /// Beam has no initializer and comes first, so it takes 0 and shares that value, and the
        /// default, with First.
        /// </summary>
        Beam,
        None = -1,
        First = 0,
        Plate = 1,
        Solid = 2,
        Bar = 3,
        Rod = 4,
        Tube = 5,
        SpringDumper = 6,
        Mass= 7,
        Membrane = 8,
        /// <summary>
        /// PlaneStrain takes 9 after Membrane; CurvedTube, CurvedBeam and Laminate take 13 to 15
        /// after Rigid.
        /// </summary>
        PlaneStrain,
        Bending = 11,
        Gap = 10,
        Rigid = 12,
        CurvedTube,
        CurvedBeam,
        Laminate,
        Other = 16,
        Last = 16,
        SingleElement = 17,
        Support = 18,
        SPC = 19,
        MPC = 20,
        Connector = 21,
        Missing = 22,
        PointMass = 23,
        AVG_FLUX = 24,
        RigidElement = 25,
        RigidLink = 26,
        /// <summary>
        /// Fitting is the last type that element reading walks to.
        /// </summary>
        Fitting = 27
    }
}
