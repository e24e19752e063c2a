using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FEMInterface.Enums;
using DALTEDOR.FemapAPI.Enums;
using SharedResources.Properties;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Reads and changes the settings of Femap's graphics views. A view id of 0 (or less) means the
    /// active view. Each change is written with View.Put and the view is regenerated.
    /// </summary>
    public class FemapViewManager : FemapBase
    {
        private readonly femap.model _femap;

        /// <summary>Title of the view that StoreDefault and RestoreDefault keep the default settings in.</summary>
        private const string DefaultViewTitle = "Femap Default";

        /// <summary>Contour styles of View.Contour (none, contour, criteria).</summary>
        internal const int ContourNone = 0;
        internal const int ContourContour = 1;
        internal const int ContourCriteria = 2;

        /// <summary>Length of the draw, color, colorMode and label arrays: one entry per view option.</summary>
        private static readonly int OptionCount = Enum.GetValues(typeof(EViewOptions)).Cast<int>().Max() + 1;

        /// <summary>Element types that ShowOnlyElements hides: mass, mass matrix and rigid elements.</summary>
        private static readonly int[] NonStructuralElementTypes = { 27, 28, 29 };

        /// <summary>The options of loads and constraints.</summary>
        private static readonly EViewOptions[] LoadAndConstraintOptions = Enum.GetValues(typeof(EViewOptions))
            .Cast<EViewOptions>().Where(o => o.ToString().StartsWith("Load_"))
            .Concat(new[] { EViewOptions.Bolt_Preload, EViewOptions.Constraint, EViewOptions.Constraint_Equation })
            .ToArray();

        /// <summary>The options of entities other than elements (and texts).</summary>
        private static readonly EViewOptions[] NonElementOptions = new[]
        {
            EViewOptions.CSys, EViewOptions.Point, EViewOptions.Curve, EViewOptions.Composite_Curve,
            EViewOptions.Curve_Meshsize, EViewOptions.Surface, EViewOptions.Volume, EViewOptions.Boundary,
            EViewOptions.Node, EViewOptions.Node_Permconstraint, EViewOptions.Rigid, EViewOptions.Connector,
            EViewOptions.Connection_Region, EViewOptions.Interior_Point, EViewOptions.Interior_Curve,
            EViewOptions.Interior_Surface
        }.Concat(LoadAndConstraintOptions).ToArray();

        /// <summary>The view settings taken by GetCurrentViewSetting, and the view they came from.</summary>
        private femap.View _currentViewSetting;
        private int _currentViewId;

        public FemapViewManager(femap.model femap, bool embed)
        {
            _femap = femap;
        }

        #region helpers

        private static femap.zViewOptions Opt(EViewOptions option)
        {
            return (femap.zViewOptions)option;
        }

        /// <summary>
        /// Loads the view (0 = the active view), lets change alter it, then puts and regenerates it.
        /// On failure failMessage (when given) goes to ErrorMessage and false is returned.
        /// </summary>
        internal bool ChangeView(int viewId, Action<femap.View> change, string failMessage)
        {
            try
            {
                if (viewId < 1)
                {
                    viewId = GetActiveViewId();
                }

                femap.View view = _femap.feView;
                if (view.Get(viewId) == femap.zReturnCode.FE_OK)
                {
                    change(view);
                    if (view.Put(viewId) == femap.zReturnCode.FE_OK)
                    {
                        _femap.feViewRegenerate(viewId);
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }

            if (failMessage != null)
            {
                OnErrorMessage(failMessage);
            }

            return false;
        }

        /// <summary>The loaded view (0 = the active view), or null when it cannot be read.</summary>
        private femap.View ReadView(int viewId)
        {
            if (viewId < 1)
            {
                viewId = GetActiveViewId();
            }

            femap.View view = _femap.feView;
            return view.Get(viewId) == femap.zReturnCode.FE_OK ? view : null;
        }

        /// <summary>ID of the first view with the title, 0 when there is none.</summary>
        private int FindView(string title)
        {
            int count = 0;
            object ids = null, titles = null;
            _femap.feView.GetTitleList(0, 0, ref count, ref ids, ref titles);
            for (int i = 0; i < count; i++)
            {
                if (((string[])titles)[i] == title)
                {
                    return ((int[])ids)[i];
                }
            }

            return 0;
        }

        /// <summary>
        /// Copies all settings of view sourceId into view targetId. The target keeps its own title
        /// unless title is given; groupId above 0 becomes the group the target shows.
        /// </summary>
        private bool CopyView(int sourceId, int targetId, string title, int groupId)
        {
            femap.View source = _femap.feView;
            if (source.Get(sourceId) != femap.zReturnCode.FE_OK)
            {
                return false;
            }

            if (title == null)
            {
                femap.View target = _femap.feView;
                title = target.Get(targetId) == femap.zReturnCode.FE_OK ? target.title : source.title;
            }

            source.title = title;
            if (groupId > 0)
            {
                source.Group = groupId;
            }

            if (source.Put(targetId) != femap.zReturnCode.FE_OK)
            {
                return false;
            }

            _femap.feViewRegenerate(targetId);
            return true;
        }

        /// <summary>The contour style that shows a plot type.</summary>
        internal static int ContourStyle(PlotType plotType)
        {
            switch (plotType)
            {
                case PlotType.None:
                    return ContourNone;
                case PlotType.Criteria:
                case PlotType.CriteriaCheck:
                case PlotType.PlateBucklingCriteria:
                case PlotType.JointCheckCriteria:
                    return ContourCriteria;
                default:
                    return ContourContour;
            }
        }

        /// <summary>The plot type of a contour style (the counterpart of ContourStyle).</summary>
        internal static PlotType PlotTypeOf(int contourStyle)
        {
            switch (contourStyle)
            {
                case ContourContour:
                    return PlotType.Contour;
                case ContourCriteria:
                    return PlotType.Criteria;
                default:
                    return PlotType.None;
            }
        }

        /// <summary>Reads the four option arrays of a view, one entry per view option.</summary>
        private static void ReadOptions(femap.View view, out int[] draw, out int[] color, out int[] colorMode, out int[] label)
        {
            draw = new int[OptionCount];
            color = new int[OptionCount];
            colorMode = new int[OptionCount];
            label = new int[OptionCount];
            for (int i = 0; i < OptionCount; i++)
            {
                var option = (femap.zViewOptions)i;
                draw[i] = view.get_Draw(option) ? 1 : 0;
                color[i] = view.get_Color(option);
                colorMode[i] = view.get_ColorMode(option);
                label[i] = view.get_Label(option);
            }
        }

        /// <summary>Writes the option arrays given (null arrays are skipped) and the contour colours.</summary>
        private static void WriteOptions(femap.View view, int[] draw, int[] color, int[] colorMode, int[] label, int[] contourColor)
        {
            for (int i = 0; draw != null && i < draw.Length; i++)
            {
                view.set_Draw((femap.zViewOptions)i, draw[i] != 0);
            }

            for (int i = 0; color != null && i < color.Length; i++)
            {
                view.set_Color((femap.zViewOptions)i, color[i]);
            }

            for (int i = 0; colorMode != null && i < colorMode.Length; i++)
            {
                view.set_ColorMode((femap.zViewOptions)i, colorMode[i]);
            }

            for (int i = 0; label != null && i < label.Length; i++)
            {
                view.set_Label((femap.zViewOptions)i, label[i]);
            }

            if (contourColor != null)
            {
                view.vContourColor = contourColor;
            }
        }

        #endregion

        #region groups and scaling

        /// <summary>Makes the group active and shows it in the active view (0 shows the full model).</summary>
        public bool ActivateGroup(int id)
        {
            try
            {
                _femap.set_Info_ActiveID(femap.zDataType.FT_GROUP, id);
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.Femap_ActivateGroupFailed);
                return false;
            }

            return ChangeView(0, view => view.Group = id, Resources.Femap_ActivateGroupFailed);
        }

        /// <summary>As ActivateGroup(int); automaticAdd sets whether new entities are added to the active group.</summary>
        public bool ActivateGroup(int groupId, bool automaticAdd)
        {
            if (!ActivateGroup(groupId))
            {
                return false;
            }

            _femap.Pref_GroupAutoAdd = automaticAdd;
            return true;
        }

        /// <summary>Scales the active view to the elements; with none given, to the whole model.</summary>
        public bool AutoScaleGroup(int[] elemIDs)
        {
            try
            {
                int viewId = GetActiveViewId();
                if (elemIDs == null || elemIDs.Length == 0)
                {
                    return _femap.feViewAutoscaleAll(viewId, false) == femap.zReturnCode.FE_OK;
                }

                femap.Set set = _femap.feSet;
                set.AddArray(elemIDs.Length, elemIDs);
                return _femap.feViewAutoscaleSet(viewId, femap.zDataType.FT_ELEM, set.ID) == femap.zReturnCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>As AutoScaleGroup(int[]), after making the manager's model the active one.</summary>
        public bool AutoScaleGroup(int[] elemIDs, FemapManager femapManager)
        {
            if (!femapManager.ActivateModel())
            {
                return false;
            }

            return AutoScaleGroup(elemIDs);
        }

        #endregion

        #region window

        public bool BringToTop(bool toTop)
        {
            try
            {
                return _femap.feAppBringToTop(toTop, 0) == femap.zReturnCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public int GetActiveViewId()
        {
            int viewId = 0;
            _femap.feAppGetActiveView(ref viewId);
            return viewId;
        }

        /// <summary>Regenerates all views.</summary>
        public bool Refresh()
        {
            try
            {
                return _femap.feViewRegenerate(0) == femap.zReturnCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region stored settings

        /// <summary>Copies the settings of view femapViewId into the active view, showing groupId when above 0.</summary>
        public bool CopyViewSettingsToActiveView(int femapViewId, int activeViewId, int groupId)
        {
            try
            {
                if (activeViewId < 1)
                {
                    activeViewId = GetActiveViewId();
                }

                if (CopyView(femapViewId, activeViewId, null, groupId))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_SetCurrentViewFailed);
            return false;
        }

        /// <summary>Keeps the active view's settings, for RestoreCurrentViewSetting.</summary>
        public bool GetCurrentViewSetting()
        {
            try
            {
                int viewId = GetActiveViewId();
                femap.View view = ReadView(viewId);
                if (view != null)
                {
                    _currentViewSetting = view;
                    _currentViewId = viewId;
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_GetViewSettingsFailed);
            return false;
        }

        /// <summary>Puts back the view settings that GetCurrentViewSetting kept.</summary>
        public bool RestoreCurrentViewSetting()
        {
            try
            {
                if (_currentViewSetting != null &&
                    _currentViewSetting.Put(_currentViewId) == femap.zReturnCode.FE_OK)
                {
                    _femap.feViewRegenerate(_currentViewId);
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_RestoreViewSettingsFailed);
            return false;
        }

        /// <summary>Stores the active view's settings as the default ("Femap Default" view), creating that view when missing.</summary>
        public bool StoreDefault()
        {
            try
            {
                int defaultId = FindView(DefaultViewTitle);
                if (defaultId == 0)
                {
                    defaultId = _femap.feView.NextEmptyID();
                }

                if (CopyView(GetActiveViewId(), defaultId, DefaultViewTitle, 0))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_StoreDefaultViewFailed);
            return false;
        }

        /// <summary>Gives the active view the settings stored by StoreDefault.</summary>
        public bool RestoreDefault()
        {
            try
            {
                int defaultId = FindView(DefaultViewTitle);
                if (defaultId != 0 && CopyView(defaultId, GetActiveViewId(), null, 0))
                {
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_RestoreDefaultViewFailed);
            return false;
        }

        /// <summary>
        /// Puts back the view settings kept by GetCurrentViewSetting (when there are any), then shows
        /// the model's work group again.
        /// </summary>
        public bool RestoreView(FemapManager femapManager)
        {
            bool restored = _currentViewSetting == null || RestoreCurrentViewSetting();
            return femapManager.ActivateModelGroup(this) && restored;
        }

        #endregion

        #region view options

        /// <summary>
        /// Applies a whole view state to view femapViewId (0 = active): the four option arrays (one
        /// entry per view option), transparency, plot type, criteria limits, deformation scale,
        /// digits, deformed style and contour colours; whiteBackground makes the background plain white.
        /// </summary>
        public bool Apply(int[] draw, int[] color, int[] colorMode, int[] label, int transparency, PlotType plotType,
            double maximum, double minimum, double deformedRelScale, double actual, int digits,
            EDeformedFormat deformedFormat, int[] contourColor, bool whiteBackground, int femapViewId)
        {
            return ChangeView(femapViewId, view =>
            {
                WriteOptions(view, draw, color, colorMode, label, contourColor);
                view.TransparencyPercent = transparency;
                view.Contour = ContourStyle(plotType);
                view.CriteriaMax = maximum;
                view.CriteriaMin = minimum;
                view.DeformScale = deformedRelScale;
                view.DeformActual = actual;
                view.LabelDigits = digits;
                view.Deformed = (int)deformedFormat;
                if (whiteBackground)
                {
                    view.WindowBackColor = (femap.zColor)EViewColor.White;
                    view.WindowShadeBack = false;
                }
            }, Resources.Femap_SetCurrentViewFailed);
        }

        /// <summary>Reads the whole view state of view sourceViewId (0 = active), the counterpart of Apply.</summary>
        public bool Import(ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int transparency,
            ref PlotType plotType, ref double maximum, ref double minimum, ref int deformedRelScale, ref int digits,
            ref EDeformedFormat deformedFormat, ref int[] contourColor, ref EViewColor windowBackColor,
            ref EViewColor windowBackColor2, ref EViewColor windowBackColor3, ref bool windowShadeBack,
            ref bool windowEraseBack, ref int windowShadeHorizon, ref EWindowShadeBackOpt windowShadeBackOpt,
            int sourceViewId)
        {
            try
            {
                femap.View view = ReadView(sourceViewId);
                if (view != null)
                {
                    ReadOptions(view, out draw, out color, out colorMode, out label);
                    contourColor = (int[])view.vContourColor;
                    transparency = view.TransparencyPercent;
                    plotType = PlotTypeOf(view.Contour);
                    maximum = view.CriteriaMax;
                    minimum = view.CriteriaMin;
                    deformedRelScale = (int)view.DeformScale;
                    digits = view.LabelDigits;
                    deformedFormat = (EDeformedFormat)view.Deformed;
                    windowBackColor = (EViewColor)view.WindowBackColor;
                    windowBackColor2 = (EViewColor)view.WindowBackColor2;
                    windowBackColor3 = (EViewColor)view.WindowBackColor3;
                    windowShadeBack = view.WindowShadeBack;
                    windowEraseBack = view.WindowEraseBack;
                    windowShadeHorizon = view.WindowShadeHorizon;
                    windowShadeBackOpt = (EWindowShadeBackOpt)view.WindowShadeBackOpt;
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_GetViewSettingsFailed);
            return false;
        }

        /// <summary>The option arrays of the active view, one entry per view option, and its contour colours.</summary>
        public bool GetViewOptions(ref int[] draw, ref int[] color, ref int[] colorMode, ref int[] label, ref int[] contourColor)
        {
            try
            {
                femap.View view = ReadView(0);
                if (view != null)
                {
                    ReadOptions(view, out draw, out color, out colorMode, out label);
                    contourColor = (int[])view.vContourColor;
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_GetViewSettingsFailed);
            return false;
        }

        /// <summary>Writes the option arrays into the active view; null arrays (and contour colours) are left as they are.</summary>
        public bool SetViewOptions(int[] draw, int[] color, int[] colorMode, int[] label, int[] contourColor)
        {
            return ChangeView(0, view => WriteOptions(view, draw, color, colorMode, label, contourColor),
                Resources.Femap_SetCurrentViewFailed);
        }

        /// <summary>Options for plot views: contour legend and post titles shown, undeformed outline hidden.</summary>
        public bool SetPlotViewSpecialOptions()
        {
            return ChangeView(0, view =>
            {
                view.set_Draw(Opt(EViewOptions.Contour_Legend), true);
                view.set_Draw(Opt(EViewOptions.Post_Titles), true);
                view.set_Draw(Opt(EViewOptions.Undeformed), false);
            }, Resources.Femap_SetCurrentViewFailed);
        }

        /// <summary>
        /// A plain model view: no deformation or contour, no legend or transparency, elements in
        /// their own colours, and nodes, texts, loads and constraints drawn.
        /// </summary>
        public bool SetDefaultModelViewSetting()
        {
            return ChangeView(0, view =>
            {
                view.Deformed = (int)EDeformedFormat.None;
                view.Contour = ContourNone;
                view.TransparencyPercent = 0;
                view.set_Draw(Opt(EViewOptions.Contour_Legend), false);
                view.set_Draw(Opt(EViewOptions.Element), true);
                view.set_ColorMode(Opt(EViewOptions.Element), (int)ElementColorMode.Element);
                view.set_Draw(Opt(EViewOptions.Node), true);
                view.set_Draw(Opt(EViewOptions.Text), true);
                foreach (var option in LoadAndConstraintOptions)
                {
                    view.set_Draw(Opt(option), true);
                }
            }, Resources.Femap_SetCurrentViewFailed);
        }

        /// <summary>
        /// A view safe for reports: titles, view legend, contour legend and labels visible, and
        /// elements in their base (own) colours.
        /// </summary>
        public bool SetDefaultReportViewSetting()
        {
            return ChangeView(0, view =>
            {
                view.set_Draw(Opt(EViewOptions.Post_Titles), true);
                view.set_Draw(Opt(EViewOptions.View_Legend), true);
                view.set_Draw(Opt(EViewOptions.Contour_Legend), true);
                view.set_Draw(Opt(EViewOptions.Label), true);
                view.set_ColorMode(Opt(EViewOptions.Element), (int)ElementColorMode.Element);
            }, Resources.Femap_SetCurrentViewFailed);
        }

        #endregion

        #region element display

        public bool SetElementColor(ElementColorMode elemColor)
        {
            return ChangeView(0, view => view.set_ColorMode(Opt(EViewOptions.Element), (int)elemColor),
                Resources.Femap_SetElementColorFailed);
        }

        /// <summary>Colours the elements by their property.</summary>
        public bool SetElementColorProperty()
        {
            return SetElementColor(ElementColorMode.Properties);
        }

        /// <summary>
        /// The element colouring of the active view: element colour mode, contour style, and the
        /// colours of all materials and properties in ID order.
        /// </summary>
        public bool GetElemViewState(ref int elemColorMode, ref int contourMode, ref List<int> matlColors, ref List<int> propColors)
        {
            try
            {
                femap.View view = ReadView(0);
                if (view != null)
                {
                    elemColorMode = view.get_ColorMode(Opt(EViewOptions.Element));
                    contourMode = view.Contour;

                    matlColors = new List<int>();
                    femap.Matl matl = _femap.feMatl;
                    matl.Reset();
                    while (matl.Next() == femap.zReturnCode.FE_OK)
                    {
                        matlColors.Add((int)matl.color);
                    }

                    propColors = new List<int>();
                    femap.Prop prop = _femap.feProp;
                    prop.Reset();
                    while (prop.Next() == femap.zReturnCode.FE_OK)
                    {
                        propColors.Add((int)prop.color);
                    }

                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_GetColorFailed);
            return false;
        }

        /// <summary>Puts back an element colouring read by GetElemViewState; a null list leaves those colours.</summary>
        public bool SetElemViewState(int elemColorMode, int contourMode, List<int> matlColors, List<int> propColors)
        {
            try
            {
                if (matlColors != null)
                {
                    femap.Matl matl = _femap.feMatl;
                    matl.Reset();
                    for (int i = 0; i < matlColors.Count && matl.Next() == femap.zReturnCode.FE_OK; i++)
                    {
                        matl.color = (femap.zColor)matlColors[i];
                        matl.Put(matl.ID);
                    }
                }

                if (propColors != null)
                {
                    femap.Prop prop = _femap.feProp;
                    prop.Reset();
                    for (int i = 0; i < propColors.Count && prop.Next() == femap.zReturnCode.FE_OK; i++)
                    {
                        prop.color = (femap.zColor)propColors[i];
                        prop.Put(prop.ID);
                    }
                }
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.Femap_SetColorFailed);
                return false;
            }

            return ChangeView(0, view =>
            {
                view.set_ColorMode(Opt(EViewOptions.Element), elemColorMode);
                view.Contour = contourMode;
            }, Resources.Femap_SetColorFailed);
        }

        /// <summary>Shows or hides plate thicknesses and beam cross sections (element shape mode 2, or line/plane only).</summary>
        public bool ShowThickness(bool show)
        {
            return ChangeView(0, view => view.set_ColorMode(Opt(EViewOptions.Element_Orient), show ? 2 : 0),
                Resources.Femap_SetCurrentViewFailed);
        }

        /// <summary>
        /// Draws elements only: other entities, loads and constraints are not drawn, and mass and
        /// rigid elements are hidden.
        /// </summary>
        public bool ShowOnlyElements()
        {
            try
            {
                femap.Set types = _femap.feSet;
                foreach (var type in NonStructuralElementTypes)
                {
                    types.Add(type);
                }

                _femap.feEntityVisibility(femap.zVisibilityType.FVT_ELEM_TYPE_MESH_FEM, types.ID, false, false);
            }
            catch (Exception)
            {
                return false;
            }

            return ChangeView(0, view =>
            {
                foreach (var option in NonElementOptions)
                {
                    view.set_Draw(Opt(option), false);
                }

                view.set_Draw(Opt(EViewOptions.Element), true);
            }, Resources.Femap_SetCurrentViewFailed);
        }

        public bool ShowNodes(bool show)
        {
            return ChangeView(0, view => view.set_Draw(Opt(EViewOptions.Node), show),
                Resources.Femap_ShowNodesFailed);
        }

        public bool ShowLoadAndConstraint(bool show)
        {
            return ChangeView(0, view =>
            {
                foreach (var option in LoadAndConstraintOptions)
                {
                    view.set_Draw(Opt(option), show);
                }
            }, Resources.Femap_ShowLoadsAndConstraintsFailed);
        }

        /// <summary>0 to 100 percent.</summary>
        public bool SetTransperancy(int percent)
        {
            return ChangeView(0, view =>
            {
                view.TransparencyPercent = percent;
                view.set_Draw(Opt(EViewOptions.Transparency), percent > 0);
            }, Resources.Femap_SetTransperancyFailed);
        }

        #endregion

        #region contour and legend

        /// <summary>Shows or hides the contour legend.</summary>
        public bool DisplayLegend(bool showLegend)
        {
            return ChangeView(0, view => view.set_Draw(Opt(EViewOptions.Contour_Legend), showLegend),
                Resources.Femap_SetCurrentViewFailed);
        }

        /// <summary>Uses the contour palette without magenta.</summary>
        public bool SetNoMagenta()
        {
            return ChangeView(0, view => view.ContourPalette = (int)PaletteContour.NoMagenta,
                Resources.Femap_SetNoMagentaFailed);
        }

        /// <summary>
        /// Sets the criteria limits (PlotLimit codes); absolute compares magnitudes. The begin/end
        /// codes 5-8 name the same ranges as AboveMax, BelowMin, Between and Outside.
        /// </summary>
        public bool SetPlotLimits(byte type, double minimum, double maximum, bool absolute)
        {
            var limit = type > (byte)PlotLimit.Outside ? type - (byte)PlotLimit.Outside : type;
            return ChangeView(0, view =>
            {
                view.CriteriaLimits = limit;
                view.CriteriaMin = minimum;
                view.CriteriaMax = maximum;
                view.CriteriaAbsolute = absolute;
            }, Resources.Femap_SetPlotLimitsFailed);
        }

        /// <summary>How output is converted for contours: EDataConversion code, no averaging, element corner data.</summary>
        public bool SetDataConversion(bool noAveraging, byte conversion, bool useElementCorner)
        {
            return ChangeView(0, view =>
            {
                view.ContourConversion = conversion;
                view.ContourNoAveraging = noAveraging;
                view.ContourUseCorner = useElementCorner;
            }, Resources.Femap_SetDataConversionFailed);
        }

        #endregion

        #region background and location

        public bool SetBackgroundWhite()
        {
            return SetBackground((int)EViewColor.White, (int)EViewColor.White, (int)EViewColor.White, false);
        }

        public bool SetBackground(int color1, int color2, int color3, bool shadeBack)
        {
            return ChangeView(0, view =>
            {
                view.WindowBackColor = (femap.zColor)color1;
                view.WindowBackColor2 = (femap.zColor)color2;
                view.WindowBackColor3 = (femap.zColor)color3;
                view.WindowShadeBack = shadeBack;
            }, Resources.Femap_SetColorFailed);
        }

        /// <summary>The background of the active view; solid is the shading flag that SetBackground takes.</summary>
        public bool GetViewBackground(ref bool solid, ref int color1, ref int color2, ref int color3)
        {
            try
            {
                femap.View view = ReadView(0);
                if (view != null)
                {
                    solid = view.WindowShadeBack;
                    color1 = (int)view.WindowBackColor;
                    color2 = (int)view.WindowBackColor2;
                    color3 = (int)view.WindowBackColor3;
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_GetColorFailed);
            return false;
        }

        public double GetMagnificationFactor()
        {
            try
            {
                femap.View view = ReadView(0);
                return view != null ? view.Magnification : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>Centre, rotation and magnification of view sourceViewId (0 = active).</summary>
        public bool GetLocation(out double cx, out double cy, out double cz, out double rx, out double ry, out double rz,
            out double magnification, int sourceViewId)
        {
            cx = cy = cz = rx = ry = rz = magnification = 0;
            try
            {
                femap.View view = ReadView(sourceViewId);
                if (view != null)
                {
                    cx = view.get_center(0);
                    cy = view.get_center(1);
                    cz = view.get_center(2);
                    rx = view.get_rotation(0);
                    ry = view.get_rotation(1);
                    rz = view.get_rotation(2);
                    magnification = view.Magnification;
                    return true;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_GetViewSettingsFailed);
            return false;
        }

        /// <summary>Sets centre, rotation and magnification of view femapViewId (0 = active).</summary>
        public bool SetLocation(double cx, double cy, double cz, double rx, double ry, double rz, double magnification,
            int femapViewId)
        {
            return ChangeView(femapViewId, view =>
            {
                view.set_center(0, cx);
                view.set_center(1, cy);
                view.set_center(2, cz);
                view.set_rotation(0, rx);
                view.set_rotation(1, ry);
                view.set_rotation(2, rz);
                view.Magnification = magnification;
            }, Resources.Femap_SetLocationFailed);
        }

        /// <summary>Gives the active view the title (when not empty), centre, rotation and magnification.</summary>
        public bool SetCurrentView(string title, double[] center, double[] rotation, double magnification)
        {
            return ChangeView(0, view =>
            {
                if (!string.IsNullOrEmpty(title))
                {
                    view.title = title;
                }

                for (int i = 0; i < 3; i++)
                {
                    view.set_center(i, center[i]);
                    view.set_rotation(i, rotation[i]);
                }

                view.Magnification = magnification;
            }, Resources.Femap_SetCurrentViewFailed);
        }

        #endregion
    }
}
