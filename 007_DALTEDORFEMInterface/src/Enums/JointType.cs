/*
 * Joint kinds numbered 0 to 18 without gaps, so a cast from any int in that range names a member,
 * and None is the default.
 */
namespace DALTEDOR.FEMInterface.Enums
{
    public enum JointType
    {
        None = 0,
        Joint1D = 1,
        Joint2D = 2,
        Joint3D = 3,
        PlateJoint = 4,
        UserDefined = 5,
        Free = 6,
        Beam = 7,
        Panel = 8,
        Master = 9,
        Spring = 10,
        Rigid = 11,
        Weld = 12,
        Bearing = 13,
        ElementAxes = 14,
        PlateAxes = 15,
        Element = 16,
        LengthBased = 17,
        System = 18
    }
}
