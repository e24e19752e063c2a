using System;
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    /// <summary>
    /// Ties an analysis property to the solver option it sets; GetOptions and FemapAnalysis read it
    /// by reflection.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AnalysisPropertyAttribute : Attribute
    {
        public AnalysisPropertyAttribute(AnalysisOptions option)
        {
            Option = option;
        }

        public AnalysisOptions Option { get; }
    }

    /// <summary>
    /// Names a concrete analysis kind: its readable name, its numeric code and whether it is linear.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AnalysisAttribute : Attribute
    {
        public AnalysisAttribute(string name, int type, bool linear)
        {
            Name = name;
            Type = type;
            Linear = linear;
        }

        public string Name { get; }
        public int Type { get; }
        public bool Linear { get; }
    }
}
