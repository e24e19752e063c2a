namespace DALTEDOR.FEMInterface.Enums
{
    public enum JointType
    {
        /// <summary>
        /// None is 0 and is therefore the default value.
        /// </summary>
        None = 0,
        Joint1D = 1,
        Joint2D = 2,
        Joint3D = 3,
        PlateJoint = 4,
        UserDefined = 5,
        Free = 6
    }
}
