/*
 * Builds a label plot for plane shell elements and places one text label per connected patch that
 * shares a property. Element IDs come from a chosen group, and an element joins a patch only where
 * their normals across a shared edge are near parallel. Preview runs the whole path:
 * CalculateParameters fills _elemIDs, GetPropertyGroups builds CPropertyElementsGroup objects, and
 * each group's LabelCoord is computed lazily. All texts, colours and coordinates then go out in
 * one PutTexts call into the group titled "ThicknessPlot". _texts is cleared and refilled on every
 * Preview call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DALTEDOR.Core.GenericModels;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;

namespace ThicknessPlot
{
    /// <summary>
    /// Postprocesor Thickness plot
    /// </summary>
    public class ThicknessPlot: ICloneable
    {

        #region Properties

        #region addition properties
        public bool HasPlots { get; set; }
        public bool HasResults { get; set; }
        public bool HasTables { get; set; }
        public bool SingleLoad { get; set; }

        public int FontId { get; set; }
        /// <summary>
        /// Passed to PutTexts for every label, and as a const it is the same for all instances.
        /// </summary>
        private const bool RememberLabels = false;
        #endregion

        public bool ViewBased
        {
            get { return _viewBased; }
            set { _viewBased = value; }
        }
        public CoordinatePlane DrawingPlane
        {
            get { return _drawingPlane; }
            set { _drawingPlane = value; }
        }

		/// <summary>
		/// Angle limit for joining an element to a group. It is compared with AngleBetweenVectors
		/// results and with values derived from Math.PI, so it uses the same unit as those angles.
		/// </summary>
		public double Tolerance { get; set; }
        public FemModel Model
        {
            get { return _model; }
        }
        #endregion

            private readonly FemModel _model;

            private ThicknessPlotType _plotType;

            /// <summary>
            /// Filled by CalculateParameters from the element group and then read by Preview.
            /// </summary>
            private int[] _elemIDs;
            private System.Collections.Generic.List<int> _propIDs = new System.Collections.Generic.List<int>();
            private System.Collections.Generic.List<string> _texts = new System.Collections.Generic.List<string>();

            /// <summary>
            /// ID of the group titled "ThicknessPlot", or 0 when no such group existed at
            /// construction. Preview passes it by ref to PutGroup.
            /// </summary>
            private int _plotGroupId = 0;
            /// <summary>
            /// Source group whose elements are plotted.
            /// </summary>
            private int _elementGroupId = 0;

            bool _autoScale;
            Axis _constValuesAxis;

            bool _viewBased;
            CoordinatePlane _drawingPlane;

       
        
        #region Constructors
        public ThicknessPlot(FemModel model, double tolerance, int elementGroupId, ThicknessPlotType type, int fontId)
        {
            _model = model;
            Tolerance = tolerance;
            // Looks up the existing plot group. The lookup reads no other field, so its place in
            // the constructor does not matter.
            _plotGroupId = GetThicknessGroupId();
            _elementGroupId = elementGroupId;
            _plotType = type;
	        FontId = fontId;
        }
        #endregion

        /// <summary>
        /// Scans all groups by title and returns the ID of the first one titled exactly
        /// "ThicknessPlot", or 0 if none matches.
        /// </summary>
        private int GetThicknessGroupId()
        {
            int[] groupIds = new int[0];
            string[] groupTitles = new string[0];

            FemApplication.GetGroups(ref groupIds, ref groupTitles);
            for (int i = 0; i < groupTitles.Length; i++)
            {
                if (groupTitles[i] == "ThicknessPlot") return groupIds[i];
            }
            return 0;
        }

        /// <summary>
        /// Empties the label texts and property IDs so that a new run starts from empty lists.
        /// </summary>
        private void ClearParameters()
        {
            _propIDs.Clear();
            _texts.Clear();
        }

        /// <summary>
        /// Undirected edge between two nodes. The constructor orders the nodes by ID, so an edge
        /// built from nodes 7 and 3 equals one built from 3 and 7. This lets List.IndexOf find an
        /// edge shared by two neighbouring elements whatever their node order.
        /// </summary>
        public class CElementEdgeLine
        {
            public FemNode Node1 { get; set; }

            public FemNode Node2 { get; set; }

            public CElementEdgeLine(FemNode n1, FemNode n2)
            {
                if (n1.ID < n2.ID)
                {
                    Node1 = n1;
                    Node2 = n2;
                }
                else
                {
                    Node1 = n2;
                    Node2 = n1;
                }
            }

            /// <summary>
            /// Compares node by node, relying on the ID ordering done in the constructor.
            /// </summary>
            public static bool operator == (CElementEdgeLine edge1, CElementEdgeLine edge2)
            {
                return (edge1.Node1 == edge2.Node1) && (edge1.Node2 == edge2.Node2);
            }

            public static bool operator != (CElementEdgeLine edge1, CElementEdgeLine edge2)
            {
                return (edge1.Node1 != edge2.Node1) || (edge1.Node2 != edge2.Node2);
            }

            /// <summary>
            /// Used by List.IndexOf in AddElement and GetCommonOuterEdgeIndex, and the argument is
            /// cast to CElementEdgeLine.
            /// </summary>
            public override bool Equals(object obj)
            {
                CElementEdgeLine edge = (CElementEdgeLine)obj;
                return (this.Node1 == edge.Node1) && (this.Node2 == edge.Node2);
            }
        }

        /// <summary>
        /// Connected set of elements with one property ID. Edges holds the outer boundary edges,
        /// and EdgesElementsNormals holds, at the same index, the normal of the element that owns
        /// each edge. The two lists must always be added to and removed from together.
        /// </summary>
        public class CPropertyElementsGroup
        {
            /// <summary>
            /// Set to false whenever the elements change, so that LabelCoord recomputes on its next
            /// read.
            /// </summary>
            private bool _isUpToDate;
            private Vector _labelCoord;

            public int PropertyId { get; set; }
            public System.Collections.Generic.List<FemElement> Elements { get; set; }
            /// <summary>
            /// Computed on demand, so reading it after AddElement or a merge reruns
            /// RecalculateLabelCoords.
            /// </summary>
            public Vector LabelCoord
            {
                get {
                    if (!_isUpToDate)
                    {
                        RecalculateLabelCoords();
                    }
                    return _labelCoord;
                }
            }

            public System.Collections.Generic.List<CElementEdgeLine> Edges;
            public System.Collections.Generic.List<Vector> EdgesElementsNormals;

            public CPropertyElementsGroup(int propId, FemElement element)
            {
                PropertyId = propId;
                Elements = new System.Collections.Generic.List<FemElement> { element };
                _labelCoord = new Vector();
                _isUpToDate = false;
                Edges = new System.Collections.Generic.List<CElementEdgeLine>();
                EdgesElementsNormals = new System.Collections.Generic.List<Vector>();

                // Each node-to-next-node pair becomes a boundary edge, with the last node wrapping
                // back to the first. A 4-node element gives edges 0-1, 1-2, 2-3 and 3-0, all
                // carrying this element's normal.
                for (int i = 0; i <= element.Nodes.Length - 1; i++)
                {
                    Edges.Add(new CElementEdgeLine(element.Nodes[i], element.Nodes[(i + 1) % element.Nodes.Length]));
                    EdgesElementsNormals.Add(new Vector(element.GetNormal(), false));
                }
            }

            /// <summary>
            /// Add element, remove outer repeating edges, add new ones
            /// </summary>
            /// <param name="element"></param>
            public void AddElement(FemElement element)
            {
                Elements.Add(element);
                _isUpToDate = false;

                Vector elementNormal = new Vector(element.GetNormal(), false);

                for (int i = 0; i <= element.Nodes.Length - 1; i++)
                {
                    // if must be added:
                    CElementEdgeLine newEdge = new CElementEdgeLine(element.Nodes[i], element.Nodes[(i + 1) % element.Nodes.Length]);

                    // An edge already in the list is shared with an element in the group, so it is
                    // interior and is removed together with its normal. Any other edge becomes a
                    // new outer edge. Example: adding one quad beside another removes their shared
                    // edge and leaves 4 − 1 + 3 = 6 outer edges.
                    int idx = Edges.IndexOf(newEdge);
                    if (idx == -1)
                    {
                        Edges.Add(newEdge);
                        EdgesElementsNormals.Add(elementNormal);
                    }
                    else
                    {
                        Edges.RemoveAt(idx);
                        EdgesElementsNormals.RemoveAt(idx);
                    }
                }
            }

            /// <summary>
            /// Appends the elements, edges and normals of groups 1..n to groups[0], then adds the
            /// connecting element to groups[0]. During that add, AddElement removes the edges the
            /// connecting element shares with the group. groups must not be empty, and the caller
            /// must remove groups 1..n from its own list.
            /// </summary>
            public static void MergeGroupsOnElement(System.Collections.Generic.List<CPropertyElementsGroup> groups, FemElement connectingElement)
            {
                for (int i = 1; i <= groups.Count - 1; i++)
                {
                    groups[0].Elements.AddRange(groups[i].Elements);
                    groups[0].Edges.AddRange(groups[i].Edges);
                    groups[0].EdgesElementsNormals.AddRange(groups[i].EdgesElementsNormals);
                }

                groups[0].AddElement(connectingElement);
            }

            /// <summary>
            /// Returns false for any element that is not a plane element. For each node A and the
            /// next two nodes B and C, it forms (B−A)*(point−A) and (B−A)*(C−A). A negative cosine
            /// between these two on any edge rejects the point.
            /// </summary>
            private bool IsPointInsideOfElement(Vector point, FemElement elem)
            {
                if (elem.DaltedorTopology != DaltedorElementTopology.Plane)
                {
                    // this only works with 2DPlane elements
                    return false;
                }
                for (int i = 0; i <= elem.Nodes.Length - 1; i++)
                {
                    Vector A = elem.Nodes[i].Vector;
                    Vector B = elem.Nodes[(i + 1) % elem.Nodes.Length].Vector;
                    Vector C = elem.Nodes[(i + 2) % elem.Nodes.Length].Vector;

 
                    Vector v1 = (B - A)* (point - A);
                    Vector v2 = (B - A)* (C - A);

                    if (Vector.CosinusBetweenVectors(v1, v2) < 0) 
                    {
                        return false;
                    }
                }
                return true;
            }


            /// <summary>
            /// Starts from the mean of the element centres and keeps it if it lies inside any
            /// element of the group; for example, centres (0,0,0) and (2,0,0) give (1,0,0).
            /// Otherwise it falls back to the element whose centre is farthest from its nearest
            /// outer edge node.
            /// </summary>
            public void RecalculateLabelCoords()
            {
                // 1. filter through elements in group
                // filter elements that contain groupCenterVector

                Vector groupCenter = new Vector();
                groupCenter = Elements.Aggregate(groupCenter, (current, elem) => current + elem.CenterVector);
                // The constructor puts one element in Elements, so the count starts above zero.
                groupCenter /= Elements.Count;

                bool isPointInPropertyElements = Elements.Any(elem => IsPointInsideOfElement(groupCenter, elem));
                if (isPointInPropertyElements)
                {
                    // point is good, bingo!!
                    _labelCoord = groupCenter;
                } else
                {
                    // We didn't find label from group center, which means that the group is concave, and we have to use another method:
                    
                    // 1. find the element with max minimal distance to edges (that are not shared with others)
                    double distanceMax = 0;
                    FemElement elemMaxDistance = Elements.First();

                    foreach (FemElement elem in Elements)
                    {
                        // Distance from the element centre to the first node of each outer edge.
                        // Appending 1e6 keeps Min from throwing when Edges is empty and caps the
                        // value at 1e6.
                        double distanceToNearEdgeMin = Edges.Select(edge => Math.Sqrt(Math.Pow(edge.Node1.X - elem.Center.X, 2)
                                                                                  + Math.Pow(edge.Node1.Y - elem.Center.Y, 2)
                                                                                  + Math.Pow(edge.Node1.Z - elem.Center.Z, 2))).Concat(new[] { 1e6 }).Min();

                        // The strict comparison keeps the earliest element on ties. If no distance
                        // exceeds 0, the first element is used.
                        if (distanceToNearEdgeMin > distanceMax)
                        {
                            distanceMax = distanceToNearEdgeMin;
                            elemMaxDistance = elem;
                        }
                    }

                    _labelCoord = new Vector(elemMaxDistance.Center.X, elemMaxDistance.Center.Y, elemMaxDistance.Center.Z, false);
                }

                _isUpToDate = true;
            }

            /// <summary>
            /// Returns the index into Edges, and so into EdgesElementsNormals, of the first edge of
            /// element that is an outer edge of this group, or -1 when they share no edge.
            /// </summary>
            public int GetCommonOuterEdgeIndex(FemElement element)
            {
                for (int i = 0; i <= element.Nodes.Length - 1; i++)
                {
                    CElementEdgeLine edge = new CElementEdgeLine(element.Nodes[i], element.Nodes[(i + 1) % element.Nodes.Length]);

                    int idx = Edges.IndexOf(edge);
                    if (idx > -1)
                    {
                        return idx;
                    }
                }
                return -1;
            }
        }

        /// <summary>
        /// Processes elements in the given order and skips any element that is not found, is not a
        /// plane element, or has no normal. It collects every existing group with the same property
        /// that shares an outer edge with the element and whose normal on that edge is parallel or
        /// anti-parallel within Tolerance. If none is found, a new group starts; otherwise the
        /// found groups are merged around the element. Any exception yields null.
        /// </summary>
        public System.Collections.Generic.List<CPropertyElementsGroup> GetPropertyGroups(int[] elemIDs)
        {
            try
            {
                System.Collections.Generic.List<CPropertyElementsGroup> propertyGroups = new System.Collections.Generic.List<CPropertyElementsGroup>();
                for (int i = 0; i <= elemIDs.Count() - 1; i++)
                {

                    FemElement elem = Model.Elements.SubjectById(elemIDs[i]);
                    if (elem == null) continue;
                    if (elem.DaltedorTopology != DaltedorElementTopology.Plane) continue;
                    double[] normal = elem.GetNormal();
                    if (normal == null) continue;
                    Vector elemNormal = new Vector(normal, false);

                    // Taking the angle modulo π, or π minus that, below Tolerance accepts both
                    // orientations. With Tolerance 0.1, an angle of 3.10 passes because π − 3.10 ≈
                    // 0.04.
                    var peGroups = propertyGroups.Where(peGroup => peGroup.PropertyId == elem.PropertyId)
                                           .Select(
                                               peGroup =>
                                               new
                                               {
                                                   peGroup,
                                                   commonEdgeIndex = peGroup.GetCommonOuterEdgeIndex(elem)
                                               }).Where(d => d.commonEdgeIndex > -1).Where(
                                                   d =>
                                                   Vector.AngleBetweenVectors(d.peGroup.EdgesElementsNormals[d.commonEdgeIndex], elemNormal)
                                                    % Math.PI < Tolerance ||
                                                   Math.PI -
                                                   Vector.AngleBetweenVectors(d.peGroup.EdgesElementsNormals[d.commonEdgeIndex], elemNormal)
                                                    % Math.PI < Tolerance).Select(d => d.peGroup).ToList();


                    if (peGroups.Count > 0)
                    {
                        // join two CPropertyElementGroup with element to one group
                        CPropertyElementsGroup.MergeGroupsOnElement(peGroups, elem);

                        // Groups 1..n were folded into peGroups[0], so they are removed here to
                        // keep each element in one group.
                        for (int j = 1; j <= peGroups.Count - 1; j++)
                        {
                            propertyGroups.Remove(peGroups[j]);
                        }
                    }
                    else
                    {
                        propertyGroups.Add(new CPropertyElementsGroup(elem.PropertyId, elem));
                    }
                }

                return propertyGroups;

            }
            catch (Exception)
            {
                return null;
            }
        }



        /// <summary>
        /// Reads the element IDs of _elementGroupId into _elemIDs and fails with a message when the
        /// group holds none. On success it clears the previous texts and property IDs.
        /// </summary>
        public bool CalculateParameters(ref string errMessage)
        {
            FemApplication.GetEntitiesFromGroup(_elementGroupId, EntityType.Element, ref _elemIDs);
            if (_elemIDs.Count() == 0)
            {
                errMessage = "Group is empty. Select Group with elements";
                return false;
            }

            ClearParameters();
            return true;
        }

        /// <summary>
        /// Returns three rotation values for a drawing plane: all zero for Xy, −90 in the first
        /// component for Xz, and −90 in the first and third components for any other plane.
        /// </summary>
        private double[] GetRotation(CoordinatePlane coordinatePlane)
        {
            switch (coordinatePlane)
            {
                case CoordinatePlane.Xy:
                    return new[] { 0.0, 0.0, 0.0 };
                case CoordinatePlane.Xz:
                    return new[] { -90.0, 0.0, 0.0 };
                default:
                    return new[] { -90.0, 0.0, -90.0 };
            }
        }


        /// <summary>
        /// Writes one label per group. The texts, colours, frame colours and coordinates lists
        /// stay index-aligned.
        /// </summary>
        public bool Preview(ref string errMessage, bool reportMode)
        {
            // A failed group read, or a null from GetPropertyGroups, ends the preview. In the
            // second case errMessage is left unchanged.
            if (!CalculateParameters(ref errMessage)) return false;
            var propertyGroups = GetPropertyGroups(_elemIDs);
            if (propertyGroups == null) return false;

            FemApplication.SetElementColorProperty();
            // Stores the plotted elements in the "ThicknessPlot" group. _plotGroupId is passed by
            // ref, so the call can replace it.
            FemApplication.PutGroup(EntityTypeNe.Element, _elemIDs, ref _plotGroupId, "ThicknessPlot");

            _texts.Clear();

            List<int> labelBackgroundColors = new List<int>();

            List<int> frameColors = new List<int>();
            List<double[]> textCoords = new List<double[]>();

            foreach (var group in propertyGroups)
            {

                // Chooses the label text by plot type: the thickness T1, the property ID, IdTitle,
                // or IdTitle and T1 on two lines. Unknown types fall back to T1. Numbers use the
                // invariant culture, except T1 in the two-line form, which uses default
                // conversion.
                switch (_plotType)
                {
                    case ThicknessPlotType.thickness:
                        _texts.Add(Model.Properties.SubjectById(group.PropertyId).T1.ToString(CultureInfo.InvariantCulture));
                        break;
                    case ThicknessPlotType.id:
                        _texts.Add(Model.Properties.SubjectById(group.PropertyId).ID.ToString(CultureInfo.InvariantCulture));
                        break;
                    case ThicknessPlotType.idTitle:
                        _texts.Add(Model.Properties.SubjectById(group.PropertyId).IdTitle);
                        break;
                    case ThicknessPlotType.idTitleThickness:
                        _texts.Add(Model.Properties.SubjectById(group.PropertyId).IdTitle + Environment.NewLine + Model.Properties.SubjectById(group.PropertyId).T1);
                        break;
                    default:
                        _texts.Add(Model.Properties.SubjectById(group.PropertyId).T1.ToString(CultureInfo.InvariantCulture));
                        break;
                }

                // Reading LabelCoord runs the label position calculation for this group if it is
                // not yet up to date.
                Vector labelCoord = group.LabelCoord;

                // The label background takes the property's colour, and the frame colour is 0 for
                // every label.
                int currentColor = Model.Properties.SubjectById(group.PropertyId).Color;
                labelBackgroundColors.Add(currentColor);

                frameColors.Add(0);

                textCoords.Add(labelCoord.Xyz);

                int textSize = 1000;

            }

            // Sends all labels to the plot group in a single call.
            FemApplication.PutTexts(_texts.ToArray(), textCoords.ToArray(), _plotGroupId, ThicknessPlot.RememberLabels, labelBackgroundColors.ToArray(),
                                    null, frameColors.ToArray(), FontId);

            return true;
        }

        #region ICloneable Members

        /// <summary>
        /// Creates a new ThicknessPlot object that is a copy of the current instance
        /// </summary>
        /// <returns>A clone of this ThicknessPlot object</returns>
        public virtual object Clone()
        {
            // The constructor gives the clone a fresh plot group lookup. The clone shares the same
            // _elemIDs array and the same _propIDs and _texts lists with this instance, so a later
            // Preview on either one changes the texts the other holds.
            ThicknessPlot retParam = new ThicknessPlot(_model, Tolerance, _elementGroupId, this._plotType, this.FontId)
            {
                _elemIDs = _elemIDs,
                _propIDs = _propIDs,
                _texts = _texts,
                _constValuesAxis = _constValuesAxis,
                _viewBased = _viewBased,
                _drawingPlane = _drawingPlane,

            };
            return retParam;
        }

        /// <summary>
        /// Creates a new ThicknessPlot object that is a copy of the current instance
        /// </summary>
        /// <returns>A clone of this ThicknessPlot object</returns>
        object ICloneable.Clone()
        {
            // The explicit interface form forwards to the virtual Clone, so overrides also apply
            // through ICloneable.
            return this.Clone();
        }

        #endregion


    }
}
