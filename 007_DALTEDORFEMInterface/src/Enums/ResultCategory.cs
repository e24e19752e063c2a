/*
 * Result categories whose display text sits in Description attributes, which are read by
 * reflection on each field. None is -1, so an unset value is 0, which is Applied rather than None.
 */
using System.ComponentModel;

namespace DALTEDOR.FEMInterface.Enums
{
    public enum ResultCategory
    {
        None = -1,
        [Description("Applied Force")]
        First = 0,
        [Description("Applied Force")]
        Applied = 0,
        [Description("Reaction Force")]
        Reactions = 1,
        [Description("Displacement")]
        Displacement = 2,
        [Description("Stress")]
        Stress = 3,
        [Description("MultiPointForce")]
        MultiPointForce = 4,
        [Description("Applied GPForce")]
        AppliedGPForce = 5,
        [Description("Reaction GPForce")]
        ReactionGPForce = 6,
        [Description("Summed GPForce")]
        SummedGPForce = 7,
        [Description("Strain")]
        Strain = 8,
        [Description("GPForce")]
        GPForce = 9,
        [Description("Strain Energy")]
        StrainEnergy = 10,
        [Description("Line Element Forces")]
        LineElementForce = 11,
        /// <summary>
        /// Last is 12 like PlaneElementForces, so a First to Last loop covers 0 to 12 and skips
        /// LineStresses, OutputExtreme and OutputVector.
        /// </summary>
        [Description("Plane Element Forces")]
        Last = 12,
        [Description("Plane Element Forces")]
        PlaneElementForces = 12,
        [Description("Line Streses")]
        LineStresses = 13,
        [Description("Output Extreme")]
        OutputExtreme = 14,
        [Description("Any Result Category")]
        OutputVector = 100
    }
}
