/*
 * Contour color palettes numbered 0 to 4, with Standard as the default.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum PaletteContour
	{
		Standard = 0,
		NoMagenta = 1,
		Temperature = 2,
		RedYellowGreen = 3,
		Gray = 4
	}
}
