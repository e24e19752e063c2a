namespace DALTEDOR.FEMInterface
{
    /// <summary>
    /// The kind of analysis a set runs; the values are the FEM program's analysis-type codes.
    /// </summary>
    public enum AnalysisType
    {
        Unknown = 0,
        Static = 1,
        Modes = 2,
        Transient = 3,
        FrequencyResponse = 4,
        ResponseSpectrum = 5,
        Random = 6,
        Buckling = 7
    }

    /// <summary>
    /// How the solver constrains singular degrees of freedom (AUTOSPC).
    /// </summary>
    public enum AutospcType
    {
        Default = 0,
        Yes = 1,
        No = 2
    }

    /// <summary>
    /// What a property, material or entity preview shows: all elements, or only the entity's own.
    /// </summary>
    public enum DisplayMethod
    {
        AllElements,
        OnlyEntity
    }

    /// <summary>
    /// The contour that PlotElementalContour writes: the values of each element come in its arrays.
    /// </summary>
    public class ContourPlotData
    {
    }
}
