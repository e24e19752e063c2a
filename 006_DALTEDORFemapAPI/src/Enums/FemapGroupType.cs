/*
 * Declares internal group entity codes numbered 0 to 22 without gaps; unlike GroupEntityType, it
 * gives 6 to Boundary and 22 to ContactSegments.
 */
using System.Runtime.CompilerServices;

namespace DALTEDOR.FemapAPI.Enums
{
	internal enum FemapGroupType
	{
		CSys = 0,
		Point = 1,
		Curve = 2,
		Surface = 3,
		Volume = 4,
		Text = 5,
		Boundary = 6,
		Node = 7,
		Element = 8,
		Material = 9,
		Prop = 10,
		NodalLoad = 11,
		ElemLoad = 12,
		Constaint = 13,
		ConstraintEquation = 14,
		PointLoads = 15,
		CurveLoads = 16,
		SurfaceLoads = 17,
		PointConstraint = 18,
		CurveConstraint = 19,
		SurfaceConstraint = 20,
		Solids = 21,
		ContactSegments = 22
	}
}
