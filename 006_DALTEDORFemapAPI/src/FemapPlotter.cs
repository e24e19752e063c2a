using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;
using DALTEDOR.FemapAPI.Enums;
using SharedResources.Properties;

namespace DALTEDOR.FemapAPI
{
    /// <summary>
    /// Plots results and previews entities in Femap's active view. Values that are not results of
    /// an analysis are written as output vectors (into the given output set, or into the work
    /// output set "DALTEDOR.WorkOutputSet", which the readers hide) and shown as contours.
    /// </summary>
    public class FemapPlotter : FemapBase
    {
        private readonly femap.model _femap;
        private readonly bool _embed;

        /// <summary>The work output set that values plotted by title go into.</summary>
        private int _modelOutputId;

        private const string WorkOutputSetTitle = "DALTEDOR.WorkOutputSet";

        /// <summary>The vector that values plotted by title, and elemental contours, are written to.</summary>
        private const int WorkVectorId = 1;

        /// <summary>Picture format code of feFilePictureSave for a bitmap file.</summary>
        private const int PictureBitmap = 0;

        public FemapPlotter(femap.model femap, FemapEntityWriter entityWriter, int modelOutputId, int version, bool embed)
        {
            _femap = femap;
            _modelOutputId = modelOutputId;
            _embed = embed;
        }

        #region helpers

        private static femap.zViewOptions Opt(EViewOptions option)
        {
            return (femap.zViewOptions)option;
        }

        /// <summary>The view option that draws and labels an entity type (PreviewEntityType codes).</summary>
        private static EViewOptions OptionOf(PreviewEntityType type)
        {
            switch (type)
            {
                case PreviewEntityType.Point:
                    return EViewOptions.Point;
                case PreviewEntityType.Curve:
                    return EViewOptions.Curve;
                case PreviewEntityType.Surface:
                    return EViewOptions.Surface;
                case PreviewEntityType.Node:
                    return EViewOptions.Node;
                case PreviewEntityType.Element:
                    return EViewOptions.Element;
                case PreviewEntityType.CoordinateSystem:
                    return EViewOptions.CSys;
                default:
                    return EViewOptions.Volume;
            }
        }

        /// <summary>
        /// Fills the group (created when it does not exist) with entities of one type; clear empties
        /// it first. Without a group (ID below 1) or entities nothing is done.
        /// </summary>
        private bool FillGroup(FemapEntityWriter entityWriter, int groupId, EntityType type, int[] ids, bool clear)
        {
            if (ids == null || groupId < 1)
            {
                return true;
            }

            if (_femap.feGroup.Exist(groupId) != femap.zReturnCode.FE_OK && !entityWriter.PutGroup(ref groupId))
            {
                return false;
            }

            return entityWriter.AddEntitiesToGroup(type, ids, groupId, clear);
        }

        /// <summary>
        /// Shows the group (ID above 0) in the active view, filled first with the elements and nodes
        /// when any are given. Without a group the view's group stays as it is.
        /// </summary>
        private bool ShowGroup(FemapEntityWriter entityWriter, FemapViewManager viewManager, int groupId,
            int[] elementIDs, int[] nodeIDs)
        {
            if (groupId < 1)
            {
                return true;
            }

            if ((elementIDs != null && elementIDs.Length > 0) || (nodeIDs != null && nodeIDs.Length > 0))
            {
                if (!FillGroup(entityWriter, groupId, EntityType.Element, elementIDs ?? new int[0], true) ||
                    !FillGroup(entityWriter, groupId, EntityType.Node, nodeIDs, false))
                {
                    return false;
                }
            }

            return viewManager.ActivateGroup(groupId);
        }

        /// <summary>
        /// Shows output in the active view: the contour (or criteria) vector, deformed by the deform
        /// vector when one is given; more sets further options.
        /// </summary>
        private bool ShowPlot(FemapViewManager viewManager, PlotType plotType, int outputSetId, int contourVectorId,
            int deformVectorId, bool bringToFront, Action<femap.View> more = null)
        {
            bool shown = viewManager.ChangeView(0, view =>
            {
                view.OutputSet = outputSetId;
                view.ContourData = contourVectorId;
                view.DeformData = deformVectorId;
                view.Deformed = (int)(deformVectorId > 0 ? EDeformedFormat.Deformed : EDeformedFormat.None);
                view.Contour = FemapViewManager.ContourStyle(plotType);
                if (more != null)
                {
                    more(view);
                }
            }, Resources.Femap_DisplayPlotFailed);

            if (shown && bringToFront && !_embed)
            {
                viewManager.BringToTop(true);
            }

            return shown;
        }

        /// <summary>Writes a nodal scalar vector into an existing output set.</summary>
        private bool PutNodalVector(int outputSetId, int vectorId, string title, int[] nodeIDs, double[] values)
        {
            femap.Output output = _femap.feOutput;
            if (output.InitScalarAtNode(outputSetId, vectorId, title, (femap.zOutputType)0, false) != femap.zReturnCode.FE_OK)
            {
                return false;
            }

            if (output.PutScalarAtNode(nodeIDs.Length, nodeIDs, values) != femap.zReturnCode.FE_OK)
            {
                return false;
            }

            return output.Put(vectorId) == femap.zReturnCode.FE_OK;
        }

        /// <summary>
        /// Writes values plotted by title into the work output set, as vector WorkVectorId titled
        /// "set title - vector title" (the set keeps its own title so that the readers hide it).
        /// </summary>
        private bool PutWorkVector(bool atNodes, string outputSetTitle, string vectorTitle, int[] ids, double[] values,
            FemapEntityWriter entityWriter, out int outputSetId)
        {
            outputSetId = _modelOutputId;
            if (!CheckOnExistingDaltedorOutputSetOrPutNew(ref outputSetId))
            {
                return false;
            }

            var title = outputSetTitle + " - " + vectorTitle;
            if (atNodes)
            {
                return PutNodalVector(outputSetId, WorkVectorId, title, ids, values);
            }

            return entityWriter.SetOutputVector(ref outputSetId, WorkOutputSetTitle, WorkVectorId, title, ids, values);
        }

        /// <summary>Creates an output set when outputSetId is below 1.</summary>
        private static bool EnsureOutputSet(FemapEntityWriter entityWriter, string title, ref int outputSetId)
        {
            if (outputSetId >= 1)
            {
                return true;
            }

            outputSetId = 0;
            return entityWriter.PutOutputSet(title, ref outputSetId);
        }

        /// <summary>IDs of the elements that use one of the properties.</summary>
        private int[] ElementsOfProperties(ICollection<int> propertyIDs)
        {
            var ids = new List<int>();
            femap.Elem elem = _femap.feElem;
            elem.Reset();
            while (elem.Next() == femap.zReturnCode.FE_OK)
            {
                if (propertyIDs.Contains(elem.propID))
                {
                    ids.Add(elem.ID);
                }
            }

            return ids.ToArray();
        }

        /// <summary>IDs of the properties that use one of the materials.</summary>
        private int[] PropertiesOfMaterials(ICollection<int> materialIDs)
        {
            var ids = new List<int>();
            femap.Prop prop = _femap.feProp;
            prop.Reset();
            while (prop.Next() == femap.zReturnCode.FE_OK)
            {
                if (materialIDs.Contains(prop.matlID))
                {
                    ids.Add(prop.ID);
                }
            }

            return ids.ToArray();
        }

        /// <summary>Saves the active view as a picture and reads it back; null when that fails.</summary>
        private Bitmap SavePicture()
        {
            var fileName = Path.Combine(Path.GetTempPath(), "DALTEDOR_" + Guid.NewGuid().ToString("N") + ".bmp");
            try
            {
                _femap.feViewRegenerate(0);
                if (_femap.feFilePictureSave(false, PictureBitmap, fileName) != femap.zReturnCode.FE_OK)
                {
                    return null;
                }

                // The copy leaves the file free to delete, and is a bitmap that can be drawn on.
                using (var saved = new Bitmap(fileName))
                {
                    return new Bitmap(saved);
                }
            }
            finally
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
            }
        }

        /// <summary>
        /// Shows entities: properties and materials by their elements, other types (PreviewEntityType)
        /// themselves. They go into the group (ID above 0), which is shown, or the full model is
        /// shown; highlight highlights them and showEntityId labels them.
        /// </summary>
        private bool Preview(EntityType entityType, int[] ids, FemapEntityWriter entityWriter, FemapViewManager viewManager,
            FemapManager femapManager, bool highlight, int groupId, bool showEntityId, bool showFullModel,
            bool addRelatedEntities, out int[] elementIDs)
        {
            elementIDs = null;
            if (ids != null && entityType == EntityType.Material)
            {
                ids = PropertiesOfMaterials(ids);
                entityType = EntityType.Prop;
            }

            if (ids != null && entityType == EntityType.Prop)
            {
                ids = ElementsOfProperties(ids);
                entityType = EntityType.Element;
            }

            if (ids == null || ids.Length == 0)
            {
                OnErrorMessage(Resources.Elements_NothingToPreview);
                return false;
            }

            if (!Enum.IsDefined(typeof(PreviewEntityType), (int)entityType))
            {
                return false;
            }

            if (entityType == EntityType.Element)
            {
                elementIDs = ids;
            }

            if (!FillGroup(entityWriter, groupId, entityType, ids, true))
            {
                return false;
            }

            if (addRelatedEntities && groupId > 0 && entityType == EntityType.Element)
            {
                entityWriter.GroupAddRelatedEntities(groupId, ids);
            }

            bool shown;
            if (!showFullModel)
            {
                shown = groupId < 1 || viewManager.ActivateGroup(groupId);
            }
            else if (femapManager != null)
            {
                shown = femapManager.ActivateModelGroup(viewManager);
            }
            else
            {
                shown = viewManager.ActivateGroup(0);
            }

            if (!shown)
            {
                return false;
            }

            if (highlight)
            {
                femap.Set set = _femap.feSet;
                set.AddArray(ids.Length, ids);
                _femap.feViewShow((femap.zDataType)Constants.Entity2ZDataType[(int)entityType], set.ID);
            }

            var label = Opt(OptionOf((PreviewEntityType)entityType));
            return ShowPlot(viewManager, PlotType.None, 0, 0, 0, false,
                view => view.set_Label(label, showEntityId ? 1 : 0));
        }

        #endregion

        #region output sets and vectors

        /// <summary>
        /// Always returns true unless Femap fails. id and the stored work output set id are set
        /// either to the existing output set titled "DALTEDOR.WorkOutputSet" or to a new one created
        /// under that title. When several share the title, the first one listed is used.
        /// </summary>
        public bool CheckOnExistingDaltedorOutputSetOrPutNew(ref int id)
        {
            try
            {
                int count = 0;
                object ids = null, titles = null;

                femap.OutputSet outputSet = _femap.feOutputSet;
                outputSet.GetTitleList(0, 0, ref count, ref ids, ref titles);
                for (int i = 0; i < count; i++)
                {
                    if (((string[])titles)[i] != WorkOutputSetTitle) continue;

                    id = ((int[])ids)[i];
                    _modelOutputId = id;
                    return true;
                }

                outputSet.Reset();
                id = outputSet.NextEmptyID();
                _modelOutputId = id;
                outputSet.title = WorkOutputSetTitle;
                return outputSet.Put(id) == femap.zReturnCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool IsVectorExist(int outputSetId, int outputVectorId)
        {
            try
            {
                return _femap.feOutput.GetFromSet(outputSetId, outputVectorId) == femap.zReturnCode.FE_OK;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Smallest and largest value of the vector contoured in the active view, with the IDs of the
        /// entities they are at.
        /// </summary>
        public bool GetMinMaxPlotValues(ref double min, ref int minId, ref double max, ref int maxId)
        {
            try
            {
                int viewId = 0;
                _femap.feAppGetActiveView(ref viewId);
                femap.View view = _femap.feView;
                if (view.Get(viewId) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                femap.Output output = _femap.feOutput;
                if (output.GetFromSet(view.OutputSet, view.ContourData) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                int count = 0;
                object ids = null, values = null;
                if (output.GetOutputList(ref count, ref ids, ref values) != femap.zReturnCode.FE_OK || count == 0)
                {
                    return false;
                }

                var entities = (int[])ids;
                var vals = (double[])values;
                int iMin = 0, iMax = 0;
                for (int i = 1; i < count; i++)
                {
                    if (vals[i] < vals[iMin]) iMin = i;
                    if (vals[i] > vals[iMax]) iMax = i;
                }

                min = vals[iMin];
                minId = entities[iMin];
                max = vals[iMax];
                maxId = entities[iMax];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region plots

        /// <summary>
        /// Shows vector outputVectorId of output set outputSetId as plotType (PlotType code), deformed
        /// by deformVectorId, on the group filled with the nodes and elements. doubleSided contours
        /// both sides of the plates, the other side being additionalVectorId.
        /// </summary>
        public bool DisplayPlot(int plotType, int outputSetId, int outputVectorId, int deformVectorId, int[] nodeIDs,
            int[] elementIDs, FemapEntityWriter entityWriter, FemapViewManager viewManager, int groupId, int version,
            bool doubleSided, int additionalVectorId, bool bringToFront)
        {
            try
            {
                if (!ShowGroup(entityWriter, viewManager, groupId, elementIDs, nodeIDs))
                {
                    OnErrorMessage(Resources.Femap_DisplayPlotFailed);
                    return false;
                }

                return ShowPlot(viewManager, (PlotType)plotType, outputSetId, outputVectorId, deformVectorId, bringToFront,
                    view =>
                    {
                        view.ContourDoubleSided = doubleSided;
                        view.ContourData2 = additionalVectorId;
                    });
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.Femap_DisplayPlotFailed);
                return false;
            }
        }

        /// <summary>Sets only the plot (contour) style of the active view.</summary>
        public bool SetPlotType(PlotType plotType, FemapViewManager viewManager)
        {
            return viewManager.ChangeView(0, view => view.Contour = FemapViewManager.ContourStyle(plotType),
                Resources.Femap_DisplayPlotFailed);
        }

        /// <summary>
        /// Contour levels of the active view: legendMode is a FemapLegendMode; min and max are used by
        /// the max/min and user-defined modes; numberOfLevels above 0 sets the level count.
        /// </summary>
        public bool SetLegendLimits(int legendMode, double min, double max, int numberOfLevels, FemapViewManager viewManager)
        {
            var mode = (FemapLegendMode)legendMode;
            return viewManager.ChangeView(0, view =>
            {
                view.ContourLevelMode = legendMode;
                if (mode == FemapLegendMode.MaxMin || mode == FemapLegendMode.UserDefined)
                {
                    view.ContourMin = min;
                    view.ContourMax = max;
                }

                if (numberOfLevels > 0)
                {
                    view.ContourLevels = numberOfLevels;
                }
            }, Resources.Femap_SetPlotLimitsFailed);
        }

        /// <summary>Draws a text at screen position x, y with justification h, v; returns its ID, or -1.</summary>
        public int DrawLegend(string text, int x, int y, int h, int v, int fontId)
        {
            try
            {
                femap.text legend = _femap.feText;
                legend.ModelPosition = false;
                legend.AllViews = false;
                legend.vTextPosition = new double[] { x, y, 0 };
                legend.HorzJust = h;
                legend.VertJust = v;
                legend.FontNumber = fontId;
                legend.text = text;
                int id = legend.NextEmptyID();
                if (legend.Put(id) == femap.zReturnCode.FE_OK)
                {
                    _femap.feViewRegenerate(0);
                    return id;
                }
            }
            catch (Exception)
            {
            }

            OnErrorMessage(Resources.Femap_DrawLegendFailed);
            return -1;
        }

        /// <summary>
        /// Colours the listed elements with highlightcolor and all other elements with
        /// notdefinedColor, and shows elements in their own colours.
        /// </summary>
        public bool HighlightElements(int[] elementIDs, int highlightcolor, int notdefinedColor)
        {
            try
            {
                femap.Set all = _femap.feSet;
                all.AddAll(femap.zDataType.FT_ELEM);
                _femap.feModifyColor(femap.zDataType.FT_ELEM, all.ID, (femap.zColor)notdefinedColor, false);

                femap.Set highlighted = _femap.feSet;
                highlighted.AddArray(elementIDs.Length, elementIDs);
                _femap.feModifyColor(femap.zDataType.FT_ELEM, highlighted.ID, (femap.zColor)highlightcolor, false);

                int viewId = 0;
                _femap.feAppGetActiveView(ref viewId);
                femap.View view = _femap.feView;
                if (view.Get(viewId) == femap.zReturnCode.FE_OK)
                {
                    view.set_ColorMode(Opt(EViewOptions.Element), (int)ElementColorMode.Element);
                    view.Put(viewId);
                }

                _femap.feViewRegenerate(0);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>Draws the beam and bar releases (drawn with the element offsets) in the active view.</summary>
        public bool PlotBeamBarRelease(FemapViewManager viewManager, bool bringToTop)
        {
            bool shown = viewManager.ChangeView(0, view => view.set_Draw(Opt(EViewOptions.Element_Offset), true),
                Resources.Femap_DisplayPlotFailed);
            if (shown && bringToTop && !_embed)
            {
                viewManager.BringToTop(true);
            }

            return shown;
        }

        /// <summary>
        /// Colours each element by the value of its group: the values go into vector outputVectorId of
        /// output set outputId (a new set when below 1) and are shown as a criteria plot, one
        /// contour level per distinct value, on the group filled with the elements.
        /// </summary>
        public bool PlotElementGroups(string outputSetTitle, ref int outputId, int outputVectorId, string vectorTitle,
            int[] ids, double[] values, FemapViewManager viewManager, FemapEntityWriter entityWriter, int groupId,
            bool bringToFront)
        {
            try
            {
                if (!entityWriter.SetOutputVector(ref outputId, outputSetTitle, outputVectorId, vectorTitle, ids, values) ||
                    !ShowGroup(entityWriter, viewManager, groupId, ids, null))
                {
                    return false;
                }

                var levels = values.Distinct().Count();
                return ShowPlot(viewManager, PlotType.Criteria, outputId, outputVectorId, 0, bringToFront, view =>
                {
                    view.ContourLevelMode = (int)FemapLegendMode.MaxMin;
                    view.ContourMin = values.Min();
                    view.ContourMax = values.Max();
                    view.ContourLevels = levels;
                });
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the element values into vector outputVectorId of output set outputId (a new set
        /// when below 1) and shows them as a criteria plot, deformed by deformVectorId, on the group
        /// filled with displayElemIDs (with the valued elements when null).
        /// </summary>
        public bool PlotElementalCriteria(string outputSetTitle, ref int outputId, int outputVectorId, int deformVectorId,
            string vectorTitle, int[] ids, double[] values, int[] displayElemIDs, FemapViewManager viewManager,
            FemapEntityWriter entityWriter, int groupId, bool bringToFront)
        {
            try
            {
                if (!entityWriter.SetOutputVector(ref outputId, outputSetTitle, outputVectorId, vectorTitle, ids, values) ||
                    !ShowGroup(entityWriter, viewManager, groupId, displayElemIDs ?? ids, null))
                {
                    return false;
                }

                return ShowPlot(viewManager, PlotType.Criteria, outputId, outputVectorId, deformVectorId, bringToFront);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Contours a value per plate and solid element. Each element's own value is its largest
        /// (sigma1); each corner node gets the inverse-distance-weighted (1/d²) mean of the values of
        /// the element and its surrounding elements, by the distance from the node to their
        /// centroids, averaged over the elements at the node. The node values go into vector 1 of
        /// output set outputSetId (a new set when below 1) and are contoured.
        /// </summary>
        public bool PlotElementalContour(ref int outputSetId, ContourPlotData contourData, string outputSetTitle,
            string outputVectorTitle, int[] planeIDs, double[][] planeValues, int[][] planePointIDs,
            double[][] planePointValues, int[] solidIDs, double[] solidValues, int[][] solidPointIDs,
            double[][] solidPointValues, FemapViewManager viewManager, FemapEntityWriter entityWriter)
        {
            try
            {
                planeIDs = planeIDs ?? new int[0];
                solidIDs = solidIDs ?? new int[0];

                // own value and surrounding elements (with their values) of each element
                var valueOf = new Dictionary<int, double>();
                var neighbours = new Dictionary<int, int[]>();
                for (int i = 0; i < planeIDs.Length; i++)
                {
                    valueOf[planeIDs[i]] = planeValues[i].Max();
                    neighbours[planeIDs[i]] = planePointIDs?[i] ?? new int[0];
                }

                for (int i = 0; i < solidIDs.Length; i++)
                {
                    valueOf[solidIDs[i]] = solidValues[i];
                    neighbours[solidIDs[i]] = solidPointIDs?[i] ?? new int[0];
                }

                for (int i = 0; i < planeIDs.Length && planePointValues != null; i++)
                {
                    for (int k = 0; k < neighbours[planeIDs[i]].Length; k++)
                    {
                        if (!valueOf.ContainsKey(neighbours[planeIDs[i]][k]))
                            valueOf[neighbours[planeIDs[i]][k]] = planePointValues[i][k];
                    }
                }

                for (int i = 0; i < solidIDs.Length && solidPointValues != null; i++)
                {
                    for (int k = 0; k < neighbours[solidIDs[i]].Length; k++)
                    {
                        if (!valueOf.ContainsKey(neighbours[solidIDs[i]][k]))
                            valueOf[neighbours[solidIDs[i]][k]] = solidPointValues[i][k];
                    }
                }

                if (neighbours.Count == 0)
                {
                    return false;
                }

                // corner nodes of the elements, and node coordinates
                femap.Set elemSet = _femap.feSet;
                var elemIds = valueOf.Keys.ToArray();
                elemSet.AddArray(elemIds.Length, elemIds);
                int count = 0;
                object eIds = null, propIds = null, types = null, topologies = null, layers = null, colors = null,
                    formulations = null, orients = null, offsets = null, releases = null, orientSets = null,
                    orientIds = null, nodes = null, connectTypes = null, connectSegments = null;
                _femap.feElem.GetAllArray(elemSet.ID, ref count, ref eIds, ref propIds, ref types, ref topologies,
                    ref layers, ref colors, ref formulations, ref orients, ref offsets, ref releases, ref orientSets,
                    ref orientIds, ref nodes, ref connectTypes, ref connectSegments);

                var nodesOf = new Dictionary<int, int[]>();
                for (int i = 0; i < count; i++)
                {
                    nodesOf[((int[])eIds)[i]] = ((int[])nodes).Skip(i * 20).Take(20).Where(n => n > 0).ToArray();
                }

                femap.Set nodeSet = _femap.feSet;
                var allNodes = nodesOf.Values.SelectMany(n => n).Distinct().ToArray();
                nodeSet.AddArray(allNodes.Length, allNodes);
                int nodeCount = 0;
                object nodeIds = null, coords = null;
                _femap.feNode.GetCoordArray(nodeSet.ID, ref nodeCount, ref nodeIds, ref coords);
                var xyz = new Dictionary<int, double[]>();
                for (int i = 0; i < nodeCount; i++)
                {
                    xyz[((int[])nodeIds)[i]] = ((double[])coords).Skip(i * 3).Take(3).ToArray();
                }

                var centroid = new Dictionary<int, double[]>();
                foreach (var element in nodesOf)
                {
                    var points = element.Value.Where(xyz.ContainsKey).Select(n => xyz[n]).ToArray();
                    if (points.Length > 0)
                        centroid[element.Key] = new[] { points.Average(p => p[0]), points.Average(p => p[1]), points.Average(p => p[2]) };
                }

                // inverse-distance-weighted value at each corner node, averaged over its elements
                var sum = new SortedDictionary<int, double>();
                var hits = new Dictionary<int, int>();
                foreach (var element in neighbours)
                {
                    if (!nodesOf.ContainsKey(element.Key)) continue;
                    var sources = new[] { element.Key }.Concat(element.Value).Where(centroid.ContainsKey).Distinct().ToArray();
                    foreach (var node in nodesOf[element.Key].Where(xyz.ContainsKey))
                    {
                        double weights = 0, weighted = 0;
                        foreach (var source in sources)
                        {
                            var d2 = Enumerable.Range(0, 3).Sum(k => Math.Pow(xyz[node][k] - centroid[source][k], 2));
                            var w = 1.0 / Math.Max(d2, 1e-12);
                            weights += w;
                            weighted += w * valueOf[source];
                        }

                        double nodeSum;
                        sum.TryGetValue(node, out nodeSum);
                        sum[node] = nodeSum + weighted / weights;
                        int nodeHits;
                        hits.TryGetValue(node, out nodeHits);
                        hits[node] = nodeHits + 1;
                    }
                }

                if (!EnsureOutputSet(entityWriter, outputSetTitle, ref outputSetId))
                {
                    return false;
                }

                var nodeIDs = sum.Keys.ToArray();
                var nodeValues = nodeIDs.Select(n => sum[n] / hits[n]).ToArray();
                if (!PutNodalVector(outputSetId, WorkVectorId, outputVectorTitle, nodeIDs, nodeValues))
                {
                    return false;
                }

                return ShowPlot(viewManager, PlotType.Contour, outputSetId, WorkVectorId, 0, false);
            }
            catch (Exception)
            {
                OnErrorMessage(Resources.Femap_DisplayPlotFailed);
                return false;
            }
        }

        /// <summary>Contours element values, written into the work output set.</summary>
        public bool PlotElements(string outputSetName, string vectorName, int[] elems, PlotType plotType, double[] values,
            FemapViewManager viewManager, FemapEntityWriter entityWriter)
        {
            try
            {
                int outputSetId;
                return PutWorkVector(false, outputSetName, vectorName, elems, values, entityWriter, out outputSetId) &&
                       ShowPlot(viewManager, plotType, outputSetId, WorkVectorId, 0, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Shows the group filled with the elements, without plot; showEntityId labels the elements.</summary>
        public bool PlotElements(int[] elements, FemapViewManager viewManager, FemapEntityWriter entityWriter, int groupId,
            bool bringToTop, bool showEntityId)
        {
            try
            {
                return ShowGroup(entityWriter, viewManager, groupId, elements, null) &&
                       ShowPlot(viewManager, PlotType.None, 0, 0, 0, bringToTop,
                           view => view.set_Label(Opt(EViewOptions.Element), showEntityId ? 1 : 0));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Contours values at nodes or elements (entType), written into the work output set, on the
        /// group filled with the elements (and the valued nodes).
        /// </summary>
        public bool PlotEntities(int[] entities, double[] values, EntityTypeNe entType, string outputSetTitle,
            string outputTitle, int[] elements, FemapViewManager viewManager, FemapEntityWriter entityWriter, int groupId)
        {
            try
            {
                bool atNodes = entType == EntityTypeNe.Node;
                int outputSetId;
                return PutWorkVector(atNodes, outputSetTitle, outputTitle, entities, values, entityWriter, out outputSetId) &&
                       ShowGroup(entityWriter, viewManager, groupId, elements, atNodes ? entities : null) &&
                       ShowPlot(viewManager, PlotType.Contour, outputSetId, WorkVectorId, 0, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Shows a load set and a constraint set (made active) on the model group.</summary>
        public bool PlotILoad(int femLoadId, int constraintId, FemapViewManager viewManager, int modelGroupId)
        {
            try
            {
                _femap.set_Info_ActiveID((femap.zDataType)Constants.Entity2ZDataType[(int)EntityType.LoadSet], femLoadId);
                _femap.set_Info_ActiveID((femap.zDataType)Constants.Entity2ZDataType[(int)EntityType.ConstraintSet], constraintId);
                return viewManager.ActivateGroup(modelGroupId) && viewManager.ShowLoadAndConstraint(true) &&
                       ShowPlot(viewManager, PlotType.None, 0, 0, 0, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the elements of a property or material: only them (in the group) or all elements
        /// with them highlighted, coloured by property or material; autoScale frames them.
        /// </summary>
        private bool PlotEntityElements(int[] elementIDs, ElementColorMode colorMode, DisplayMethod previewMode,
            bool autoScale, bool thickness, FemapViewManager viewManager, FemapEntityWriter entityWriter, int groupId,
            bool bringToFront)
        {
            bool fullModel = previewMode == DisplayMethod.AllElements;
            int[] shown;
            if (!Preview(EntityType.Element, elementIDs, entityWriter, viewManager, null, fullModel, groupId, false,
                    fullModel, false, out shown) ||
                !viewManager.SetElementColor(colorMode) || !viewManager.ShowThickness(thickness))
            {
                return false;
            }

            if (autoScale && !viewManager.AutoScaleGroup(shown))
            {
                return false;
            }

            if (bringToFront && !_embed)
            {
                viewManager.BringToTop(true);
            }

            return true;
        }

        /// <summary>Previews a material; ids are its properties (read from the model when null).</summary>
        public bool PlotMaterial(int materialId, DisplayMethod previewMode, bool autoScale, bool thickness,
            FemapViewManager viewManager, FemapEntityWriter entityWriter, int groupId, bool bringToFront, int[] ids)
        {
            try
            {
                var properties = ids ?? PropertiesOfMaterials(new[] { materialId });
                return PlotEntityElements(ElementsOfProperties(properties), ElementColorMode.Material, previewMode,
                    autoScale, thickness, viewManager, entityWriter, groupId, bringToFront);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Previews a property; ids are its elements (read from the model when null).</summary>
        public bool PlotProperty(int propertyId, DisplayMethod previewMode, bool autoScale, bool thickness,
            FemapViewManager viewManager, FemapEntityWriter entityWriter, int groupId, bool bringToFront, int[] ids)
        {
            try
            {
                var elements = ids ?? ElementsOfProperties(new[] { propertyId });
                return PlotEntityElements(elements, ElementColorMode.Properties, previewMode, autoScale, thickness,
                    viewManager, entityWriter, groupId, bringToFront);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Writes nodal results into vector outputVectorId of output set outputSetId (a new set when
        /// below 1) and plots them, deformed by deformVectorId, on the group filled with the
        /// elements. With valueX/Y/Z the components go into the next three vectors (and the total,
        /// values or the magnitude, into outputVectorId), and forceDirection picks the one shown.
        /// </summary>
        public bool PlotNodalResult(string title, string outputSetTitle, ref int outputSetId, int outputVectorId,
            int deformVectorId, ForceDirection forceDirection, int[] nodeIDs, int[] elemIDs, double[] values,
            double[] valueX, double[] valueY, double[] valueZ, PlotType plotType, FemapViewManager viewManager,
            FemapEntityWriter entityWriter, int groupId, bool bringToFront)
        {
            try
            {
                if (!EnsureOutputSet(entityWriter, outputSetTitle, ref outputSetId))
                {
                    return false;
                }

                int contourVectorId = outputVectorId;
                if (valueX != null && valueY != null && valueZ != null)
                {
                    var total = values ?? nodeIDs.Select((n, i) =>
                        Math.Sqrt(valueX[i] * valueX[i] + valueY[i] * valueY[i] + valueZ[i] * valueZ[i])).ToArray();
                    if (!PutNodalVector(outputSetId, outputVectorId, title, nodeIDs, total) ||
                        !PutNodalVector(outputSetId, outputVectorId + 1, title + " X", nodeIDs, valueX) ||
                        !PutNodalVector(outputSetId, outputVectorId + 2, title + " Y", nodeIDs, valueY) ||
                        !PutNodalVector(outputSetId, outputVectorId + 3, title + " Z", nodeIDs, valueZ))
                    {
                        return false;
                    }

                    // Fx..Fz and Mx..Mz are components 1-3 of their vector, Force and Moment its total.
                    int component = (int)forceDirection % 4;
                    if (component < 3)
                    {
                        contourVectorId = outputVectorId + 1 + component;
                    }
                }
                else if (!PutNodalVector(outputSetId, outputVectorId, title, nodeIDs, values))
                {
                    return false;
                }

                return ShowGroup(entityWriter, viewManager, groupId, elemIDs, null) &&
                       ShowPlot(viewManager, plotType, outputSetId, contourVectorId, deformVectorId, bringToFront);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Contours node values, written into the work output set.</summary>
        public bool PlotNodes(string name, string outputName, int[] nodes, PlotType plotType, double[] values,
            FemapViewManager viewManager, FemapEntityWriter entityWriter)
        {
            try
            {
                int outputSetId;
                return PutWorkVector(true, name, outputName, nodes, values, entityWriter, out outputSetId) &&
                       ShowPlot(viewManager, plotType, outputSetId, WorkVectorId, 0, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Shows the group filled with the nodes and elements, nodes drawn, without plot.</summary>
        public bool PlotNodes(int[] nodes, int[] elements, FemapViewManager viewManager, FemapEntityWriter entityWriter,
            int groupId)
        {
            try
            {
                return ShowGroup(entityWriter, viewManager, groupId, elements, nodes) && viewManager.ShowNodes(true) &&
                       ShowPlot(viewManager, PlotType.None, 0, 0, 0, false);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region previews

        /// <summary>Shows a constraint set (made active) in the group; nodeIds returns its constrained nodes.</summary>
        public bool PreviewConstraint(int constraintSetId, ref int[] nodeIds, FemapViewManager viewManager, bool bringToTop,
            int groupId)
        {
            try
            {
                femap.BCSet bcSet = _femap.feBCSet;
                if (bcSet.Get(constraintSetId) != femap.zReturnCode.FE_OK)
                {
                    return false;
                }

                var nodes = new List<int>();
                object bc = null;
                bcSet.ResetNextBC(femap.zDataType.FED_BC_NODE, false, false);
                while (bcSet.NextBC(ref bc) == femap.zReturnCode.FE_OK)
                {
                    nodes.Add(((femap.BCNode)bc).ID);
                    bc = null;
                }

                nodeIds = nodes.ToArray();
                _femap.set_Info_ActiveID((femap.zDataType)Constants.Entity2ZDataType[(int)EntityType.ConstraintSet], constraintSetId);
                return (groupId < 1 || viewManager.ActivateGroup(groupId)) &&
                       ShowPlot(viewManager, PlotType.None, 0, 0, 0, bringToTop,
                           view => view.set_Draw(Opt(EViewOptions.Constraint), true));
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Shows a load set (made active) in the group.</summary>
        public bool PreviewFemapLoad(int loadId, FemapViewManager viewManager, bool bringToTop, int groupId)
        {
            try
            {
                _femap.set_Info_ActiveID((femap.zDataType)Constants.Entity2ZDataType[(int)EntityType.LoadSet], loadId);
                return (groupId < 1 || viewManager.ActivateGroup(groupId)) && viewManager.ShowLoadAndConstraint(true) &&
                       ShowPlot(viewManager, PlotType.None, 0, 0, 0, bringToTop);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Previews entities (properties and materials by their elements): previewMode shows only
        /// them or all elements with them highlighted; showIDs labels them, autoscale frames the
        /// elements, showThickness shows plate thicknesses.
        /// </summary>
        public bool PreviewEntities(EntityType entityType, int[] ids, DisplayMethod previewMode, bool autoscale, bool showIDs,
            int groupId, bool showThickness, FemapEntityWriter entityWriter, FemapViewManager viewManager, bool bringToTop)
        {
            try
            {
                bool fullModel = previewMode == DisplayMethod.AllElements;
                int[] elementIDs;
                if (!Preview(entityType, ids, entityWriter, viewManager, null, fullModel, groupId, showIDs, fullModel,
                        false, out elementIDs) ||
                    !viewManager.ShowThickness(showThickness))
                {
                    return false;
                }

                if (autoscale && elementIDs != null && !viewManager.AutoScaleGroup(elementIDs))
                {
                    return false;
                }

                if (bringToTop && !_embed)
                {
                    viewManager.BringToTop(true);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Previews entities in the group; showFullModel shows the model's work group instead, and
        /// addRelatedEntities adds the elements' nodes, geometry, loads and constraints to the group.
        /// </summary>
        public bool PreviewEntitiesWithRelatedEntities(EntityType entityType, int[] ids, FemapEntityWriter entityWriter,
            FemapViewManager viewManager, FemapManager femapManager, bool hightlight, int groupId, bool bringToTop,
            bool showEntityId, bool showFullModel, bool addRelatedEntities)
        {
            try
            {
                int[] elementIDs;
                if (!Preview(entityType, ids, entityWriter, viewManager, femapManager, hightlight, groupId, showEntityId,
                        showFullModel, addRelatedEntities, out elementIDs))
                {
                    return false;
                }

                if (bringToTop && !_embed)
                {
                    viewManager.BringToTop(true);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Previews entities in the group; showFullModel shows the full model instead.</summary>
        public bool PreviewEntity(EntityType entityType, int[] ids, FemapEntityWriter entityWriter,
            FemapViewManager viewManager, bool hightlight, int groupId, bool bringToTop, bool showEntityId,
            bool showFullModel)
        {
            try
            {
                int[] elementIDs;
                if (!Preview(entityType, ids, entityWriter, viewManager, null, hightlight, groupId, showEntityId,
                        showFullModel, false, out elementIDs))
                {
                    return false;
                }

                if (bringToTop && !_embed)
                {
                    viewManager.BringToTop(true);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region pictures

        /// <summary>A picture of the graphics window; null when it cannot be taken.</summary>
        public Bitmap CaptureGraphicWindow()
        {
            try
            {
                return SavePicture();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A picture of an XY plot in the active view (whose settings are put back afterwards). For
        /// each k, XY curve lines[k] (0-8) shows vector outputVectorIDs[k] at entity entityIDs[k] in
        /// colour color[k], over output sets setRange[2k] to setRange[2k+1] when given.
        /// </summary>
        public Bitmap GetXyGraphicImage(int[] lines, int[] outputVectorIDs, int[] entityIDs, int[] color, bool bringToFront,
            int[] setRange, EViewMode viewMode)
        {
            try
            {
                int viewId = 0;
                _femap.feAppGetActiveView(ref viewId);
                femap.View original = _femap.feView;
                femap.View view = _femap.feView;
                if (original.Get(viewId) != femap.zReturnCode.FE_OK || view.Get(viewId) != femap.zReturnCode.FE_OK)
                {
                    return null;
                }

                view.Mode = (int)viewMode;
                for (int k = 0; k < lines.Length; k++)
                {
                    var curve = lines[k];
                    var option = (femap.zViewOptions)((int)EViewOptions.XY_Curve1 + curve);
                    view.set_Draw(option, true);
                    view.set_Color(option, color[k]);
                    view.set_XYCurveVector(curve, outputVectorIDs[k]);
                    view.set_XYCurveEntity(curve, entityIDs[k]);
                    if (setRange != null && setRange.Length >= 2 * k + 2)
                    {
                        view.set_XYCurveSets(curve, setRange[2 * k], setRange[2 * k + 1]);
                    }
                }

                view.Put(viewId);
                if (bringToFront && !_embed)
                {
                    _femap.feAppBringToTop(true, 0);
                }

                var picture = SavePicture();
                original.Put(viewId);
                _femap.feViewRegenerate(viewId);
                return picture;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
