/*
 * Public group entity codes stored in a byte, so every value must lie within 0 to 255.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum GroupEntityType : byte
	{
		CoordinateSystem = 0,
		Point = 1,
		Curve = 2,
		Surface = 3,
		Volume = 4,
		Text = 5,
		/// <summary>
		/// No member has code 6; the numbering goes from Text at 5 straight to Node at 7.
		/// </summary>
		Node = 7,
		Elem = 8,
		Material = 9,
		Prop = 10,
		NodelLoad = 11,
		ElemeLoad = 12,
		Constraint = 13,
		ConstraintEquation = 14,
		PointLoads = 15,
		CurveLoads = 16,
		SurfaceLoads = 17,
		PointConstraints = 18,
		CurveConstraints = 19,
		SurfCosntraints = 20,
		Solid = 21,
		ConnectioNRegions = 22,
		Connectionproperies = 23,
		Connectors = 24,
		Layups = 25,
		RegionLoads = 26
	}
}
