/*
 * Preview entity codes; values 3 to 9 match those in FemapEntityType, and SolidVolume uses 53.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum PreviewEntityType
	{
		Point = 3,
		Curve = 4,
		Surface = 5,
		Volume = 6,
		Node = 7,
		Element = 8,
		CoordinateSystem = 9,
		SolidVolume = 53
	}
}
