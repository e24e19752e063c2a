namespace DALTEDOR.FEMInterface
{
    /// <summary>
    /// Severity used by PrintMessage; values 0 to 3 match the first four MessageType members.
    /// </summary>
    public enum MessageColor
    {
        Normal = 0,
        Highlight = 1,
        Warning = 2,
        ErrorMessage = 3,
        Ok = 4
    }

    /// <summary>
    /// Values are passed to GetMultipleGroups to choose elements, nodes or both.
    /// </summary>
    public enum ImportGroupType
    {
        Elemental = 0,//(toElems)
        Nodal = 1,//(toNodes),
        Both = 2
    };
}

namespace DALTEDOR.FEMInterface.Enums
{
    /// <summary>
    /// Colour palette indices 0 to 139; the value is the palette index, so the numbers must not be
    /// renumbered.
    /// </summary>
    public enum EViewColor
    {
        Black = 0,
        Sepia = 1,
        Darkred = 2,
        Maroon = 3,
        Red = 4,
        Darkestgreen = 5,
        Darkolivegreen = 6,
        Brown = 7,
        Sienna = 8,
        Orangered = 9,
        Green = 10,
        Ferngreen = 11,
        Olive = 12,
        Darkgoldenrod = 13,
        Orange = 14,
        Limegreen = 15,
        Yellowlimegreen = 16,
        Avocado = 17,
        Oliveyellow = 18,
        Gold = 19,
        Lime = 20,
        Brightlime = 21,
        Chartreuse = 22,
        Brightchartreuse = 23,
        Yellow = 24,
        Midnightblue = 25,
        Eggplant = 26,
        Darkraspberry = 27,
        Raspberry = 28,
        Crimson = 29,
        Darkslategray = 30,
        Darkgray = 31,
        Camouflagegreen = 32,
        Firebrick = 33,
        Tomato = 34,
        Pinegreen = 35,
        Forestgreen = 36,
        Paleolive = 37,
        Peru = 38,
        Coral = 39,
        Darkpastelgreen = 40,
        Palelimegreen = 41,
        Yellowgreen = 42,
        Oldgold = 43,
        Goldenrod = 44,
        Bluelime = 45,
        Palelime = 46,
        Palebrightgreen = 47,
        Greenyellow = 48,
        Noteyellow = 49,
        Darkblue = 50,
        Indigo = 51,
        Purple = 52,
        Mediumvioletred = 53,
        Deeppink = 54,
        Darkcerulean = 55,
        Darkslateblue = 56,
        Palepurple = 57,
        Mauve = 58,
        Cerise = 59,
        Darkcyan = 60,
        Viridian = 61,
        Gray = 62,
        Rosybrown = 63,
        Lightsalmon = 64,
        Jade = 65,
        Seagreen = 66,
        Darkseagreen = 67,
        Darkkhaki = 68,
        Sandybrown = 69,
        Springgreen = 70,
        Lightspringgreen = 71,
        Lightgreen = 72,
        Teagreen = 73,
        Paleyellow = 74,
        Mediumblue = 75,
        Blueindigo = 76,
        Darkviolet = 77,
        Violeteggplant = 78,
        Fuchsia = 79,
        Cobalt = 80,
        Palebluepurple = 81,
        Mediumpurple = 82,
        Orchid = 83,
        Pinkcerise = 84,
        Cerulean = 85,
        Steelblue = 86,
        Slateblue = 87,
        Plum = 88,
        Redpink = 89,
        Darkturquoise = 90,
        Mediumturquoise = 91,
        Mediumaquamarine = 92,
        Silver = 93,
        Paleredviolet = 94,
        Mediumspringgreen = 95,
        Turquoise = 96,
        Aquamarine = 97,
        Mintcream = 98,
        Lemonchiffon = 99,
        Blue = 100,
        Persianblue = 101,
        Violet = 102,
        Brightviolet = 103,
        Magenta = 104,
        Brightcobalt = 105,
        Palecobalt = 106,
        Blueviolet = 107,
        Mediumorchid = 108,
        Hotpink = 109,
        Dodgerblue = 110,
        Royalblue = 111,
        Mediumslateblue = 112,
        Wisteria = 113,
        Pink = 114,
        Deepskyblue = 115,
        Skyblue = 116,
        Paleskyblue = 117,
        Thistle = 118,
        Palepink = 119,
        Cyan = 120,
        Brightturquoise = 121,
        Paleblue = 122,
        Powderblue = 123,
        White = 124,
        /// <summary>
        /// Gray10 to Gray150 take the last fifteen indices, in steps of one.
        /// </summary>
        Gray10 = 125,
        Gray20 = 126,
        Gray30 = 127,
        Gray40 = 128,
        Gray50 = 129,
        Gray60 = 130,
        Gray70 = 131,
        Gray80 = 132,
        Gray90 = 133,
        Gray100 = 134,
        Gray110 = 135,
        Gray120 = 136,
        Gray130 = 137,
        Gray140 = 138,
        Gray150 = 139
    }
    /// <summary>
    /// Byte-backed topology codes; value 1 is not used, so do not assume the values are contiguous.
    /// </summary>
    public enum ElementTopology : byte
    {
        Beam = 0,
        TriPlate = 2,
        TriPlate6 = 3,
        QuadPlate = 4,
        QuadPlate8 = 5,
        Tetra4 = 6,
        Weld = 7,
        Brick = 8,
        Point = 9,
        Tetra10 = 10,
        Weld15 = 11,
        Brick20 = 12,
        Rigid = 13,
        /// <summary>
        /// Spelling kept as is, since callers refer to this name.
        /// </summary>
        Piramid5 = 14,
        MultiList = 15,
        Contact = 16,
        WeldNew = 17
    };

    /// <summary>
    /// Matches the 0 to 3 list in the SetElementColor documentation.
    /// </summary>
    public enum ElementColorMode : byte
    {
        Element = 0,
        Properties = 1,
        Material = 2,
        ViewColor = 3
    };

    /// <summary>
    /// Values are not in declaration order and have gaps, so never iterate by ordinal; each value
    /// is the one named in its summary.
    /// </summary>
    public enum EViewOptions
    {
        #region Display

        /// <summary>
        /// (vwOpt_Label)
        /// </summary>
        Label = 0,
        /// <summary>
        /// (vwOpt_CSys)
        /// </summary>
        CSys = 1,
        /// <summary>
        /// (vwOpt_Point)
        /// </summary>
        Point = 2,
        /// <summary>
        /// (vwOpt_Curve)
        /// </summary>
        Curve = 3,
        /// <summary>
        /// (vwOpt_CompositeCurve)
        /// </summary>
        Composite_Curve = 95,
        /// <summary>
        /// (vwOpt_CurveMeshsize)
        /// </summary>
        Curve_Meshsize = 24,
        /// <summary>
        /// (vwOpt_Surface)
        /// </summary>
        Surface = 4,
        /// <summary>
        /// (vwOpt_Volume)
        /// </summary>
        Volume = 5,
        /// <summary>
        /// (vwOpt_Text)
        /// </summary>
        Text = 6,
        /// <summary>
        /// (vwOpt_Boundary)
        /// </summary>
        Boundary = 27,
        /// <summary>
        /// (vwOpt_Node)
        /// </summary>
        Node = 7,
        /// <summary>
        /// (vwOpt_NodePermConstraint)
        /// </summary>
        Node_Permconstraint = 8,
        /// <summary>
        /// (vwOpt_Element)
        /// </summary>
        Element = 9,
        /// <summary>
        /// (vwOpt_ElementDirection)
        /// </summary>
        Element_Direction = 10,
        /// <summary>
        /// (vwOpt_ElementOffset)
        /// </summary>
        Element_Offset = 11,
        /// <summary>
        /// (vwOpt_ElementOrient)
        /// </summary>
        Element_Orient = 12,
        /// <summary>
        /// (vwOpt_BeamYAxis)
        /// </summary>
        Beam_Yaxis = 13,
        /// <summary>
        /// (vwOpt_ElemCoordSys)
        /// </summary>
        Elem_Csys = 96,
        /// <summary>
        /// (vwOpt_ElementWeld)
        /// </summary>
        Element_Weld = 90,
        /// <summary>
        /// (vwOpt_Rigid)
        /// </summary>
        Rigid = 94,
        /// <summary>
        /// (vwOpt_LoadVectors)
        /// </summary>
        Load_Vectors = 78,
        /// <summary>
        /// (vwOpt_LoadBody)
        /// </summary>
        Load_Body = 100,
        /// <summary>
        /// (vwOpt_LoadForce)
        /// </summary>
        Load_Force = 14,
        /// <summary>
        /// (vwOpt_LoadMoment)
        /// </summary>
        Load_Moment = 15,
        /// <summary>
        /// (vwOpt_LoadThermal)
        /// </summary>
        Load_Thermal = 16,
        /// <summary>
        /// (vwOpt_LoadDistributed)
        /// </summary>
        Load_Distributedload = 71,
        /// <summary>
        /// (vwOpt_LoadPressure)
        /// </summary>
        Load_Pressure = 17,
        /// <summary>
        /// (vwOpt_LoadAcceleration)
        /// </summary>
        Load_Acceleration = 18,
        /// <summary>
        /// (vwOpt_LoadVelocity)
        /// </summary>
        Load_Velocity = 72,
        /// <summary>
        /// (vwOpt_LoadEnforcedDisp)
        /// </summary>
        Load_Enforceddisp = 19,
        /// <summary>
        /// (vwOpt_LoadNonlinearForce)
        /// </summary>
        Load_Nonlinearforce = 73,
        /// <summary>
        /// (vwOpt_LoadHeatGen)
        /// </summary>
        Load_Heatgen = 66,
        /// <summary>
        /// (vwOpt_LoadHeatFlux)
        /// </summary>
        Load_Heatflux = 67,
        /// <summary>
        /// (vwOpt_LoadConvection)
        /// </summary>
        Load_Convection = 68,
        /// <summary>
        /// (vwOpt_LoadRadiation)
        /// </summary>
        Load_Radiation = 69,
        /// <summary>
        /// (vwOpt_BoltPreload)
        /// </summary>
        Bolt_Preload = 93,
        /// <summary>
        /// (vwOpt_LoadFluidTracking)
        /// </summary>
        Load_Fluidtracking = 81,
        /// <summary>
        /// (vwOpt_LoadUnknown)
        /// </summary>
        Load_Unknown = 82,
        /// <summary>
        /// (vwOpt_LoadSlipwall)
        /// </summary>
        Load_Slipwall = 83,
        /// <summary>
        /// (vwOpt_LoadFanCurve)
        /// </summary>
        Load_Fancurve = 84,
        /// <summary>
        /// (vwOpt_LoadPeriodic)
        /// </summary>
        Load_Periodic = 85,
        /// <summary>
        /// (vwOpt_Constraint)
        /// </summary>
        Constraint = 20,
        /// <summary>
        /// (vwOpt_ConstraintEquation)
        /// </summary>
        Constraint_Equation = 21,
        /// <summary>
        /// (vwOpt_Connector)
        /// </summary>
        Connector = 79,
        /// <summary>
        /// (vwOpt_ConnectionRegion)
        /// </summary>
        Connection_Region = 91,
        /// <summary>
        /// (vwOpt_InteriorPoint)
        /// </summary>
        Interior_Point = 99,
        /// <summary>
        /// (vwOpt_InteriorCurve)
        /// </summary>
        Interior_Curve = 97,
        /// <summary>
        /// (vwOpt_InteriorSurface)
        /// </summary>
        Interior_Surface = 98,
        /// <summary>
        /// (vwOpt_FreeEdge)
        /// </summary>
        Free_Edge = 22,
        /// <summary>
        /// (vwOpt_ShrinkElem)
        /// </summary>
        Shrink_Elem = 23,
        /// <summary>
        /// (vwOpt_FillElem)
        /// </summary>
        Fill_Elem = 25,
        /// <summary>
        /// (vwOpt_FilledEdges)
        /// </summary>
        Filled_Edges = 26,
        /// <summary>
        /// (vwOpt_RenderOptions)
        /// </summary>
        Render_Options = 77,
        /// <summary>
        /// (vwOpt_Transparency)
        /// </summary>
        Transparency = 92,
        /// <summary>
        /// (vwOpt_Shading)
        /// </summary>
        Shading = 28,
        /// <summary>
        /// (vwOpt_Perspective)
        /// </summary>
        Perspective = 29,
        /// <summary>
        /// (vwOpt_Stereo)
        /// </summary>
        Stereo = 30,
        /// <summary>
        /// (vwOpt_AxiSym_Axis)
        /// </summary>
        Axisym_Axis = 87,
        #endregion
        #region Tools

        /// <summary>
        /// (vwOpt_Legend)
        /// </summary>
        View_Legend = 31,
        /// <summary>
        /// (vwOpt_Axes)
        /// </summary>
        View_Axes = 32,
        /// <summary>
        /// (vwOpt_Origin)
        /// </summary>
        Origin = 33,
        /// <summary>
        /// (vwOpt_Workplane)
        /// </summary>
        Workplane = 34,
        /// <summary>
        /// (vwOpt_WorkplaneGrid)
        /// </summary>
        Workplane_Grid = 35,
        /// <summary>
        /// (vwOpt_ClipPlane)
        /// </summary>
        Clipping_Plane = 36,
        /// <summary>
        /// (vwOpt_Symbol)
        /// </summary>
        Symbol = 37,
        /// <summary>
        /// (vwOpt_AspectRatio)
        /// </summary>
        Aspect_Ratio = 38,
        /// <summary>
        /// (vwOpt_CurveAccuracy)
        /// </summary>
        Curve_Accuracy = 39,
        #endregion

        #region Post
        /// <summary>
        /// (vwOpt_PostTitle)
        /// </summary>
        Post_Titles = 40,
        /// <summary>
        /// (vwOpt_DeformStyle)
        /// </summary>
        Deformed_Style = 41,
        /// <summary>
        /// (vwOpt_VectorStyle)
        /// </summary>
        Vector_Style = 42,
        /// <summary>
        /// (vwOpt_AnimateStyle)
        /// </summary>
        Animated_Style = 43,
        /// <summary>
        /// (vwOpt_Deformed)
        /// </summary>
        Deformed = 44,
        /// <summary>
        /// (vwOpt_Undeformed)
        /// </summary>
        Undeformed = 45,
        /// <summary>
        /// (vwOpt_TraceStyle)
        /// </summary>
        Trace_Style = 74,
        /// <summary>
        /// (vwOpt_ContourType)
        /// </summary>
        Contour_Type = 80,
        /// <summary>
        /// (vwOpt_ContourStyle)
        /// </summary>
        Contour_Style = 46,
        /// <summary>
        /// (vwOpt_ContourLevels)
        /// </summary>
        Contour_Levels = 47,
        /// <summary>
        /// (vwOpt_ContourLegend)
        /// </summary>
        Contour_Legend = 48,
        /// <summary>
        /// (vwOpt_CriteriaLimits)
        /// </summary>
        Criteria_Limits = 49,
        /// <summary>
        /// (vwOpt_CriteriaPass)
        /// </summary>
        Criteria_Pass = 50,
        /// <summary>
        /// (vwOpt_CriteriaFail)
        /// </summary>
        Criteria_Fail = 51,
        /// <summary>
        /// (vwOpt_BeamDiagram)
        /// </summary>
        Beam_Diagram = 86,
        /// <summary>
        /// (vwOpt_IsoSurface)
        /// </summary>
        Isosurface = 76,
        /// <summary>
        /// (vwOpt_Isoline)
        /// </summary>
        Isoline = 88,
        /// <summary>
        /// (vwOpt_Streamline)
        /// </summary>
        Streamline = 89,
        /// <summary>
        /// (vwOpt_ContourVector)
        /// </summary>
        Contour_Vector = 75,
        #endregion

        #region XY
        /// <summary>
        /// (vwOpt_XY_Titles)
        /// </summary>
        XY_Titles = 52,
        /// <summary>
        /// (vwOpt_XY_Legend)
        /// </summary>
        XY_Legend = 53,
        /// <summary>
        /// (vwOpt_XY_AxesStyle)
        /// </summary>
        XY_Axes_Style = 54,
        /// <summary>
        /// (vwOpt_XY_XAxis)
        /// </summary>
        XY_Xaxis = 55,
        /// <summary>
        /// (vwOpt_XY_YAxis)
        /// </summary>
        XY_Yaxis = 56,
        /// <summary>
        /// (vwOpt_XY_Curve1)
        /// </summary>
        XY_Curve1 = 57,
        /// <summary>
        /// (vwOpt_XY_Curve2)
        /// </summary>
        XY_Curve2 = 58,
        /// <summary>
        /// (vwOpt_XY_Curve3)
        /// </summary>
        XY_Curve3 = 59,
        /// <summary>
        /// (vwOpt_XY_Curve4)
        /// </summary>
        XY_Curve4 = 60,
        /// <summary>
        /// (vwOpt_XY_Curve5)
        /// </summary>
        XY_Curve5 = 61,
        /// <summary>
        /// (vwOpt_XY_Curve6)
        /// </summary>
        XY_Curve6 = 62,
        /// <summary>
        /// (vwOpt_XY_Curve7)
        /// </summary>
        XY_Curve7 = 63,
        /// <summary>
        /// (vwOpt_XY_Curve8)
        /// </summary>
        XY_Curve8 = 64,
        /// <summary>
        /// (vwOpt_XY_Curve9)
        /// </summary>
        XY_Curve9 = 65
        #endregion
    };

    /// <summary>
    /// Implicit values 0 to 8 in declaration order; reordering changes the stored meanings.
    /// </summary>
    public enum EWindowShadeBackOpt
    {
        Vertical = 0,
        Horizontal,
        DiagonalUp,
        DiagonalDown,
        SquareSpot,
        CircularSpot,
        Horizon,
        Bitmap,
        StretchedBitmap
    };

    /// <summary>
    /// (fdNoAveraging=3,fdUseCornerData=4)
    /// </summary>
    public enum EDataConversion : byte
	{
		/// <summary>
		/// The summary lists conversion codes 3 and 4, which are kept outside this enum.
		/// </summary>
		Average=0,
		Max=1,
		Min=2
	};

    /// <summary>
    /// (fePRNone=0,fePRDeformed=1,fePRAnimate=2,fePRAnimate_Multi=3,fePRArrow=4,fePRModelUndef=0,fePTrace=5,fePStreamline=6)
    /// </summary>
    public enum EDeformedFormat
    {
        /// <summary>
        /// None and ModelUndef share the value 0, so a switch cannot have case labels for both, and
        /// ToString of 0 may give either name.
        /// </summary>
        None = 0,
        /// <summary>
        /// Implicit values: Deformed is 1, Animate 2, Animate_Multicase 3 and Arrow 4, matching the
        /// summary.
        /// </summary>
        Deformed,
        Animate,
        Animate_Multicase,
        Arrow,
        ModelUndef = 0,
        Trace = 5,
        Streamline = 6
    }

	/// <summary>
	/// Starts at 6, so the later members are 7, 8 and 9.
	/// </summary>
	public enum EViewMode
	{
		XYvsID=6,
        XYvsSet,
        XYvsSetValue,
        XYvsPisotion
	};

    /// <summary>
    /// Starts at 1: Force 1, Moment 2, Displacement 3 and Rotation 4, matching the forceType list
    /// on PutNodalLoadSet; 0 is not a named value.
    /// </summary>
    public enum EForceType : byte
    {
        Force = 1,
        Moment,
        Displacement,
        Rotation
    }

}
