/*
 * Declares the linear buckling analysis, registered through its Analysis attribute, and gives its
 * options tab typed, named properties over the base class's indexed convergence arrays and
 * integer-coded fields. The tab page is built with this instance, so its edits go to the inherited
 * fields.
 */
using System.Windows.Forms;
using DALTEDOR.FEMInterface;

namespace DALTEDOR.FemapAPI.Analysis
{
    /// <summary>
    /// Linear buckling analysis, edited on TabPageLinearBuckling. Its own members are views on the
    /// solver's nonlinear-control options, so GetOptions hands their values over with the rest.
    /// </summary>
    [Analysis("Linear Buckling", (int)AnalysisType.Buckling, true)]
    public class LinearBucklingFemAnalysis : FemAnalysis
    {
        /// <summary>
        /// The setter is kept, but a new instance starts as Buckling, the same code the attribute
        /// registers.
        /// </summary>
        public override AnalysisType AnalysisType { get; set; } = AnalysisType.Buckling;

        public override bool HasOptions => true;

        public override UserControl ControlWithOptions()
        {
            // Each call builds a new page, bound to this object itself rather than a snapshot of
            // its values.
            return new TabPageLinearBuckling(this);
        }

        // Convergence criteria by slot: 0 displacement, 1 load, 2 work.
        public bool DisplacementFlag
        {
            get => vNasCnlConvergenceFlags[0];
            set => vNasCnlConvergenceFlags[0] = value;
        }

        public bool LoadFlag
        {
            get => vNasCnlConvergenceFlags[1];
            set => vNasCnlConvergenceFlags[1] = value;
        }

        public bool WorkFlag
        {
            get => vNasCnlConvergenceFlags[2];
            set => vNasCnlConvergenceFlags[2] = value;
        }

        /// <summary>
        /// The tolerance slots pair index for index with the flags above, so WorkVal belongs with
        /// WorkFlag.
        /// </summary>
        public double DisplacementVal
        {
            get => vNasCnlConvergenceValue[0];
            set => vNasCnlConvergenceValue[0] = value;
        }

        public double LoadVal
        {
            get => vNasCnlConvergenceValue[1];
            set => vNasCnlConvergenceValue[1] = value;
        }

        public double WorkVal
        {
            get => vNasCnlConvergenceValue[2];
            set => vNasCnlConvergenceValue[2] = value;
        }

        public bool NewtRaphLineSearch
        {
            // These three pass straight through to the base class's NasCnlModnewton switches, one
            // to one.
            get => NasCnlModnewtonLineSearch;
            set => NasCnlModnewtonLineSearch = value;
        }

        public bool NewtRaphQuasiNewton
        {
            get => NasCnlModnewtonQuasiNewton;
            set => NasCnlModnewtonQuasiNewton = value;
        }

        public bool NewtRaphBisection
        {
            get => NasCnlModnewtonBisection;
            set => NasCnlModnewtonBisection = value;
        }

        public SolutionStrategy SolutionStrategy
        {
            // The cast does no range check: a stored integer with no matching member comes back as
            // is.
            get => (SolutionStrategy)NasCnlSolutionStrategy;
            set => NasCnlSolutionStrategy = (int)value;
        }

        public StiffnessMethod StiffnessMethod
        {
            // Stored as an integer in the base class, like SolutionStrategy.
            get => (StiffnessMethod)NasCnlStiffnessMethod;
            set => NasCnlStiffnessMethod = (int)value;
        }
    }
}
