/*
 * Ways of limiting plotted values by maximum and minimum, coded 0 to 8, with None as the default.
 */
namespace DALTEDOR.FEMInterface.Enums
{
    public enum PlotLimit
    {
        None = 0,
        AboveMax = 1,
        BelowMin = 2,
        Between = 3,
        Outside = 4,
        MaximumBegin = 5,
        MinimumBegin = 6,
        MaximumBeginAndMinimumEnd = 7,
        MinimumBeginAndMaximumEnd = 8
    }
}
