/*
 * Assigns model entity kinds fixed integer codes in ascending order, with gaps such as 23, 25 and
 * 26.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum FemapEntityType
	{
		/// <summary>
		/// Codes start at 3 and no member has value 0, so default(FemapEntityType) is not a named
		/// member.
		/// </summary>
		Point = 3,
		Curve = 4,
		Surface = 5,
		Solid = 6,
		Node = 7,
		Element = 8,
		CoordinateSystem = 9,
		Material = 10,
		Prop = 11,
		LoadSet = 12,
		SurfaceLoad = 13,
		GeometryLoad = 14,
		NodeTemperatureLoad = 15,
		ElementTemperaturelLoad = 16,
		ConstraintSet = 17,
		NodalContraint = 18,
		ConstraintGeometry = 19,
		ConstraintEquation = 20,
		Text = 21,
		View = 22,
		Group = 24,
		Variable = 27,
		OutputSet = 28,
		OutputVectorHeader = 29,
		OutputVectorData = 30,
		ListOutput = 31,
		BoundarySurface = 32,
		Layer = 33,
		Color = 40,
		OutputCoordinateSystem = 41,
		DesignOptimisation = 45,
		LoadDefinition = 46,
		ModelNotes = 54,
		Contact = 58,
		Analysis = 60,
		Reference = 68,
		DataSurface = 69,
		Connection = 71,
		ConnectionProperty = 72,
		ConstraintDefinition = 80,
		Layup = 81,
		LayupPly = 82,
		LayupGlobalPly = 83,
		BoltPreload = 84,
		/// <summary>
		/// The Tmg members take their own block of codes, from 112 to 116.
		/// </summary>
		TmgBco = 112,
		TmgControl = 113,
		TmgInterger = 114,
		TmgReal = 115,
		TmgOption = 116
	}
}
