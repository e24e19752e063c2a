/*
 * Assigns element kinds fixed integer codes, listed out of numeric order and skipping values such
 * as 4, 7 and 10.
 */
namespace DALTEDOR.FemapAPI.Enums
{
	public enum FemapElementType
	{
		LRod = 1,
		LBar = 2,
		LTube = 3,
		LBeam = 5,
		LSpring = 6,
		PBeam = 37,
		LPlate = 17,
		PPlate = 18,
		LSolid = 25,
		PSolid = 26,
		LMass = 27,
		LRigid = 29,
		LShear = 11,
		PShear = 12,
		LMembrane = 13,
		PMembrane = 14,
		LBending = 15,
		PBending = 16,
		LPlaneStrain = 19,
		PPlaneStrain = 20,
		LCurvedBeam = 8,
		LCurvedTube = 31,
		LGap = 9
	}
}
