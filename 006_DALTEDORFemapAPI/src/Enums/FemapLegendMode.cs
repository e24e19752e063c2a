/*
 * Legend scaling modes; Automatic is zero and so is the default value.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum FemapLegendMode
	{
		Automatic = 0,
		AutoGroup = 1,
		MaxMin = 2,
		UserDefined = 3
	}
}
