/*
 * Lists the stiffness update methods; an unset value equals DefaultMethod, which is zero.
 */
namespace DALTEDOR.FemapAPI.Analysis
{
	public enum StiffnessMethod
	{
		DefaultMethod = 0,
		Auto = 1,
		Iter = 2,
		Semi = 3,
		Tstep = 4,
		Adapt = 5
	}
}
