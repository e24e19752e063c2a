/*
 * Names the nonlinear solution strategies, with None as the zero default.
 */
namespace DALTEDOR.FemapAPI.Analysis
{
	public enum SolutionStrategy
	{
		None = 0,
		FullNewtonRaphson = 1,
		ModifiedNewtonRaphson = 2
	}
}
