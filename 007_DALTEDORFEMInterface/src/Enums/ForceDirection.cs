/*
 * Six force and moment components plus Force and Moment, spanned by First to Last as 0 to 7.
 */
namespace DALTEDOR.FEMInterface.Enums
{
    public enum ForceDirection
    {
        First = 0,
        Fx = 0,
        Fy = 1,
        Fz = 2,
        Force = 3,
        Mx = 4,
        My = 5,
        Mz = 6,
        Moment = 7,
        Last =  7
    }
}
