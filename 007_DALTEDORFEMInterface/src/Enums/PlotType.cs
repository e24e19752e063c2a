/*
 * Plot kinds numbered implicitly 0 to 9 by order, so inserting a member shifts every later code.
 */
namespace DALTEDOR.FEMInterface.Enums
{
    public enum PlotType
    {
        None,
        Contour,
        Criteria,
        OutputVector,
        ContourCheck,
        CriteriaCheck,
        PlateBucklingCriteria,
        Histogram,
        ExpandGraph,
        JointCheckCriteria
    }
}
