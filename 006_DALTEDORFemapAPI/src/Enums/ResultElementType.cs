/*
 * Result element categories with implicit values 0 to 5, with Other last.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum ResultElementType
	{
		BeamBar,
		Bar,
		RodTube,
		Plate,
		Solid,
		Other
	}
}
