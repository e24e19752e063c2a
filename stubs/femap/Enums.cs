// Stand-in for FEMAP's automation API (namespace femap), written from this project's calls alone:
// only the members the project calls, holding the model in memory (see Model.cs). Not the vendor's API.
namespace femap
{
    /// <summary>Return codes: FE_OK = -1, FE_FAIL = 0.</summary>
    public enum zReturnCode
    {
        FE_OK = -1,
        FE_FAIL = 0,
        FE_EMPTY_DATASET = 2
    }

    /// <summary>
    /// Data types. FT_* equal the project's EntityType numbers; FED_* name the same entities.
    /// </summary>
    public enum zDataType
    {
        FT_POINT = 3, FT_CURVE = 4, FT_SURFACE = 5, FT_SOLID = 6, FT_NODE = 7, FT_ELEM = 8, FT_CSYS = 9,
        FT_MATL = 10, FT_PROP = 11, FT_LOAD_DIR = 12, FT_SURF_LOAD = 13, FT_GEOM_LOAD = 14, FT_BC_NODE = 18,
        FT_TEXT = 21, FT_GROUP = 24,
        FED_GPOINT = 3, FED_CURVE = 4, FED_SURFACE = 5, FED_NODE = 7, FED_ELEMENT = 8, FED_LOADSET = 12,
        FED_LOAD_SURF = 13, FED_LOAD_GEOM = 14, FED_LOAD_NODE = 15, FED_LOAD_ELEM = 16, FED_BC_NODE = 18,
        FED_BC_GEOM = 19
    }

    /// <summary>
    /// Load types. Each load-definition name (fes*, fed*, feg*) shares its value with an FLT_ name,
    /// and within each value the names are ordered so that ToString() gives the FLT_ name: the
    /// reader parses that name by character position (index 4: N node / E element for surface
    /// loads, P point / C curve / S surface for geometry loads).
    /// </summary>
    public enum zLoadType
    {
        FLT_NFORCE = 1, fesNForce = 1,
        FLT_NMOMENT = 2, fesNMoment = 2,
        fesNPressure = 3, FLT_NPRESSURE = 3,
        FLT_NHEAT = 4, fesNHeat = 4,
        FLT_NHEATFLUX = 5, fesNHeatFlux = 5,
        FLT_NCONVECTION = 6, fesNConvection = 6,
        FLT_NRADIATION = 7, fesNRadiation = 7,
        fesNNoncon = 8, FLT_NNONCON = 8,
        fedPressure = 9, FLT_EPRESSURE = 9,
        fedNormalPressure = 10, FLT_EDISTLOAD = 10,
        FLT_P_FORCE = 11, fegpForce = 11,
        FLT_P_MOMENT = 12, fegpMoment = 12,
        FLT_P_DISPLACEMENT = 13, fegpDisplacement = 13,
        FLT_P_VELOCITY = 14, fegpVelocity = 14,
        fegpAcceleration = 15, FLT_P_ACCELERATION = 15,
        FLT_P_TEMP = 16, fegpTemp = 16,
        FLT_P_HEATFLUX = 17, fegpHeatFlux = 17,
        fegpNoncon = 18, FLT_P_NONCON = 18,
        fegpNodalT = 19, FLT_P_NODALT = 19,
        fegcForce = 20, FLT_C_FORCE = 20,
        FLT_C_MOMENT = 21, fegcMoment = 21,
        FLT_C_DISPLACEMENT = 22, fegcDisplacement = 22,
        FLT_C_NONCON = 23, fegcNoncon = 23,
        FLT_C_TEMP = 24, fegcTemp = 24,
        fegcHeatFlux = 25, FLT_C_HEATFLUX = 25,
        fegcConvect = 26, FLT_C_CONVECT = 26,
        fegcRadiate = 27, FLT_C_RADIATE = 27,
        FLT_C_FLUXBEAM = 28, fegcFluxBeam = 28,
        FLT_C_3FORCEMOMENT = 29, fegc3ForceMoment = 29,
        fegcForce2D = 30, FLT_C_FORCE2D = 30,
        FLT_C_MOMENT2D = 31, fegcMoment2D = 31,
        FLT_C_NODALT = 32, fegcNodalT = 32,
        FLT_C_FDIST = 33, fegcFDist = 33,
        FLT_C_AXFHL = 34, fegcAxFHL = 34,
        fegcTracHL = 35, FLT_C_TRACHL = 35,
        fegcPressure = 36, FLT_C_PRESSURE = 36,
        fegcLineDisplay = 37, FLT_C_LINEDISPLAY = 37,
        FLT_S_FORCE = 38, fegsForce = 38,
        FLT_S_MOMENT = 39, fegsMoment = 39,
        FLT_S_DISPLACEMENT = 40, fegsDisplacement = 40,
        FLT_S_VELOCITY = 41, fegsVelocity = 41,
        fegsAcceleration = 42, FLT_S_ACCELERATION = 42,
        fegrNoncon = 43, FLT_S_NONCON = 43,
        fegsTemp = 44, FLT_S_TEMP = 44,
        FLT_S_HEATGEN = 45, fegsHeatGen = 45,
        FLT_S_HEATFLUX = 46, fegsHeatFlux = 46,
        FLT_S_CONVECTION = 47, fegsConvection = 47,
        FLT_S_RADIATION = 48, fegsRadiation = 48,
        fegs3ForceMoment = 49, FLT_S_3FORCEMOMENT = 49,
        fegsBearing = 50, FLT_S_BEARING = 50,
        fegsNormPressu = 51, FLT_S_NORMPRESSURE = 51,
        FLT_S_NORMVELOCITY = 52, fegsNormVelocity = 52,
        FLT_S_NORMTEMPERATURE = 53, fegsNormTemper = 53,
        FLT_S_ELECLOAD = 54, fegsElecLoad = 54,
    }

    /// <summary>Element types, numbered as 006's FemapElementType.</summary>
    public enum zElementType
    {
        FET_L_ROD = 1, FET_L_BAR = 2, FET_L_TUBE = 3, FET_L_LINK = 4, FET_L_BEAM = 5, FET_L_SPRING = 6,
        FET_L_DOF_SPRING = 7, FET_L_CURVED_BEAM = 8, FET_L_GAP = 9, FET_L_PLOT_PLATE = 10, FET_P_SHEAR = 12,
        FET_L_MEMBRANE = 13, FET_L_BENDING = 15, FET_L_PLATE = 17, FET_L_PLANE_STRAIN = 19,
        FET_L_LAMINATE_PLATE = 21, FET_L_AXISYM = 23, FET_L_SOLID = 25, FET_L_MASS = 27,
        FET_L_MASS_MATRIX = 28, FET_L_RIGID = 29, FET_L_STIFF_MATRIX = 30, FET_L_CURVED_TUBE = 31,
        FET_L_SLIDE_LINE = 32, FET_L_AXISYM_SHELL = 35
    }

    /// <summary>Topologies, numbered as 007's ElementTopology.</summary>
    public enum zTopologyType
    {
        FTO_POINT1 = 9,
        FTO_RIGIDLIST = 13
    }

    /// <summary>Group and set rules; 006 also casts other numbers in.</summary>
    public enum zGroupDefinitionType
    {
        FGD_ELEM_BYTYPE = 20, FGD_ELEM_BYSHAPE = 21, FGD_ELEM_ATSURFACE = 22,
        FGD_ELEM_TYPE = 24, FGD_LOAD_AT_SET = 25, FGD_NODE_ATELEM = 26, FGD_NODE_ONCURVE = 27,
        FGD_NODE_ONPOINT = 28, FGD_NODE_ONSURFACE = 29, FGD_ELEM_BYMATL = 30
    }

    public enum zVisibilityType
    {
        FVT_NODE = 1, FVT_POINT = 2, FVT_ELEM_TYPE_MESH_FEM = 3, FVT_ELEM_TYPE_LINE_FEM = 4
    }

    public enum zEventCode
    {
        FEMAPEVENT_USER_ANY = 1
    }

    /// <summary>Palette indices (white = 124).</summary>
    public enum zColor
    {
        FCOL_BACKGROUND = 0
    }

    public enum zViewOptions { }

    public enum zOutputType { }

    public enum zAnalysisProgram { }

    public enum zAnalysisType { }

    public enum zMessageType { }

    public enum zMessageColor { }
}
