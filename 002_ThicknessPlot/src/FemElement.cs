/*
 * Models one finite element of a mesh: its node array, its topology and its assigned property,
 * with geometry worked out from the node coordinates. The property sets the coarse topology class
 * (line, plane or volume), and that class picks which face tables and normal formulas apply; the
 * element topology then picks corner counts and the order of nodes on each face. The face routines
 * build on each other: FaceNodes returns the corner nodes of a face, the normal routines take a
 * cross product of the first three of them, and FreeFace checks those nodes against a per-node
 * element list to find faces that no second element shares. The center is computed on first use
 * and cached. Orientation and end offsets are set only in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FEMInterface;
using DALTEDOR.FEMInterface.Enums;

namespace ThicknessPlot
{
    public class FemElement : Subject
    {
        private int Id;
        /// <summary>
        /// Position passed in by the caller at construction, kept apart from the id given to the
        /// Subject base class; nothing here changes it.
        /// </summary>
        private readonly int _index;
        /// <summary>
        ///     Parameters that set Element's routines
        ///     </summary>
        private readonly ElementTopology _topology;
        /// <summary>
        /// End offsets are three-component vectors cut from a six-value offset array in the
        /// constructor; both stay null when no such array is given, which makes
        /// GetElementXAxis3DOffset return null.
        /// </summary>
        private readonly double[] _endAOffset;
        private readonly double[] _endBOffset;
        /// <summary>
        /// Cache for the node average, filled on the first read of GetCenterArray, Center or
        /// CenterVector and never reset by this class.
        /// </summary>
        private Vector _center;
        /// <summary>
        ///     Global indexator of layers
        ///     </summary>
        private int _layer;
        /// <summary>
        ///     Beam or Bar end A releases (default is false)
        ///     </summary>
        private bool[] _releasesEndA;
        /// <summary>
        ///     Beam or Bar end B releases (default is false)
        ///     </summary>
        private bool[] _releasesEndB;
        /// <summary>
        ///     Array of orientation axis components (matrix form of each component for different nodes)
        ///     </summary>
        private double[] _orientation;
        /// <summary>
        ///     Property that is assigned to current element
        ///     </summary>
        private FemProperty _femProperty;
        /// <summary>
        ///     Nodes that build element
        ///     </summary>
        private FemNode[] _nodes;
        /// <summary>
        ///     Local Y axis
        ///     </summary>
        private double[] _yAxis;
        /// <summary>
        ///     Local Z axis
        ///     </summary>
        private double[] _zAxis;

        public int Layer
        {
            get { return _layer; }
            set { _layer = value; }
        }

        public bool[] EndARelease
        {
            get { return _releasesEndA; }
            private set { _releasesEndA = value; }
        }

        public bool[] EndBRelease
        {
            get { return _releasesEndB; }
            private set { _releasesEndB = value; }
        }

        public double[] EndAOffset
        {
            get { return _endAOffset; }
        }

        public double[] EndBOffset
        {
            get { return _endBOffset; }
        }

        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        ///     Amount of nodes that topologically build geometry for current element 
        ///     </summary>
        private int CornerNodeCount
        {
            get
            {
                // Counts only corner nodes, so higher-order variants share their base count, e.g.
                // Tetra10 gives 4 and Brick20 gives 8; the solid face tables compare this count
                // with the node array length to reject short arrays. Any other topology gives 0,
                // which passes that check.
                switch (_topology)
                {
                    case ElementTopology.Beam:
                        return 2;
                    case ElementTopology.TriPlate:
                    case ElementTopology.TriPlate6:
                        return 3;
                    case ElementTopology.QuadPlate:
                    case ElementTopology.QuadPlate8:
                    case ElementTopology.Tetra4:
                    case ElementTopology.Tetra10:
                        return 4;
                    case ElementTopology.Weld:
                    case ElementTopology.Weld15:
                        return 6;
                    case ElementTopology.Brick:
                    case ElementTopology.Brick20:
                        return 8;
                    default:
                        return 0;
                }
            }
        }

        public bool HasOrietantionAxis
        {
            // True for the four line-like element types; SetYzAxis uses it to decide whether local
            // Y and Z axes are stored.
            get { return DaltedorType() == FemElementType.Bar || DaltedorType() == FemElementType.CurvedBeam || DaltedorType() == FemElementType.Beam || DaltedorType() == FemElementType.CurvedTube; }
        }

        public DaltedorElementTopology DaltedorTopology
        {
            // The coarse topology class comes from the property, not from _topology, so an element
            // with no property is None and gets no faces, face normals or length.
            get { return FemProperty == null ? DaltedorElementTopology.None : FemProperty.DaltedorTopology; }
        }

        public double[] Orientation
        {
            get { return _orientation; }
            private set { _orientation = value; }
        }

        public FemElementType DaltedorType()
        {
            // Casts the property's type enum straight to FemElementType, so the mapping rests on
            // the numeric values of the two enums; with no property the result is Other.
            if (FemProperty != null)
                return (FemElementType)FemProperty.Type;
            return FemElementType.Other;
        }

        public int PointOfInterestCount
        {
            // Point-of-interest counts come from the property for this element's topology; without
            // a property the count is 0.
            get { return FemProperty != null ? FemProperty.PointOfInterestCount(_topology) : 0; }
        }

        public int StressResultCount
        {
            get { return FemProperty != null ? FemProperty.StressResultCount : 0; }
        }

        public FemPropertyType Type
        {
            get { return FemProperty == null ? FemPropertyType.None : FemProperty.Type; }
        }

        /// <summary>
        ///     Topology of the element
        ///     </summary>
        public ElementTopology Topology
        {
            get { return _topology; }
        }

        public int PropertyId
        {
            get { return FemProperty == null ? 0 : FemProperty.ID; }
        }

        public FemPropertyType PropertyType
        {
            get { return FemProperty == null ? FemPropertyType.None : FemProperty.Type; }
        }


        public double Length
        {
            get
            {
                // Straight distance between the first two nodes, ignoring end offsets; e.g. nodes
                // at (0,0,0) and (3,4,0) give 5. Any other topology class, or a single node, gives
                // 0.
                if (DaltedorTopology == DaltedorElementTopology.First & Nodes.Length > 1)
                    return Vector.Length(Nodes[1].X - Nodes[0].X,
                                            Nodes[1].Y - Nodes[0].Y,
                                            Nodes[1].Z - Nodes[0].Z);

                return 0;
            }
        }

        public FemProperty FemProperty
        {
            get { return _femProperty; }
            set { _femProperty = value; }
        }

        private Vector CalculateCenter()
        {
            // Plain average of every node, midside nodes included, so a 10-node tetra averages all
            // ten points, not just the four corners; e.g. nodes (0,0,0), (2,0,0), (0,2,0) give
            // (2/3, 2/3, 0).
            var center = new Vector();
            foreach (FemNode nd in Nodes)
            {
                center.X += nd.X;
                center.Y += nd.Y;
                center.Z += nd.Z;
            }
            center.X /= Nodes.Length;
            center.Y /= Nodes.Length;
            center.Z /= Nodes.Length;
            return center;
        }

        public double[] GetCenterArray
        {
            get
            {
                // Shares the cached vector with Center and CenterVector; whichever is read first
                // fills it.
                if (_center == null)
                {
                    _center = CalculateCenter();
                }
                return _center.Xyz;
            }
        }

        public Vector Center
        {
            get { return _center ?? (_center = CalculateCenter()); }
        }
        public Vector CenterVector
        {
            get { return _center ?? (_center = CalculateCenter()); }
        }
        public FemNode[] Nodes
        {
            get { return _nodes; }
            private set { _nodes = value; }
        }

        public int[] NodesIDs
        {
            get
            {
                return Nodes.Select(t => t.ID).ToArray();
            }
        }

        public double[] YAxis
        {
            get { return _yAxis; }
            set { _yAxis = value; }
        }

        public double[] ZAxis
        {
            get { return _zAxis; }
            set { _zAxis = value; }
        }

        public int FaceCount
        {
            get
            {
                // A plate has two faces, its two sides over the same nodes, matching face ids 1
                // and 2 in FacePlateNodes; solid counts match the face tables below (tetra 4,
                // wedge 5, brick 6), while lines and other solids give 0.
                switch (DaltedorTopology)
                {
                    case DaltedorElementTopology.Plane:
                        return 2;
                    case DaltedorElementTopology.Volume:
                        switch (_topology)
                        {
                            case ElementTopology.Tetra4:
                            case ElementTopology.Tetra10:
                                return 4;
                            case ElementTopology.Weld:
                            case ElementTopology.Weld15:
                                return 5;
                            case ElementTopology.Brick:
                            case ElementTopology.Brick20:
                                return 6;
                        }
                        break;
                }

                return 0;
            }
        }

        public FemElement(int id, int index, ElementTopology topology, FemProperty femProperty, double orientX,
                              double orientY, double orientZ, FemNode orientNode, FemNode[] nodes,
                              int[] beamBarReleases, double[] offsets) : base(id)
        {
            _topology = topology;
            _index = index;
            FemProperty = femProperty;
            // An empty node array leaves Nodes and Orientation null, so members that read Nodes
            // throw for such elements. The release argument is not stored here.
            if (nodes.Any())
            {
                Nodes = nodes;
                SetLineElementInfo(orientX, orientY, orientZ, orientNode);
            }
            // Offsets are read as end A xyz followed by end B xyz; a shorter or null array leaves
            // both offset fields null rather than partly filled.
            if (offsets != null && offsets.Length >= 6)
            {
                _endAOffset = new[] { offsets[0], offsets[1], offsets[2] };
                _endBOffset = new[] { offsets[3], offsets[4], offsets[5] };
            }
        }

        private static int GetTrueAmount(bool[] list)
        {
            // Counts true entries, e.g. {true, false, true} gives 2; a null array gives 0.
            return list == null ? 0 : list.Count(t => t);
        }

        public double[] GetElementXAxis3D()
        {
            double[] result = new double[3];
            try
            {
                // Vector from the first node to the second; any failure, such as fewer than two
                // nodes, becomes a null result instead of an exception.
                result[0] = Nodes[1].X - Nodes[0].X;
                result[1] = Nodes[1].Y - Nodes[0].Y;
                result[2] = Nodes[1].Z - Nodes[0].Z;
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public double[] GetElementXAxis3DOffset()
        {
            double[] result = new double[3];
            try
            {
                // Same axis but between the offset end points: nodes (0,0,0) and (10,0,0) with end
                // A offset (0,1,0) and end B offset (0,1,2) give (10,0,2). With no offsets the
                // null arrays throw inside the try and the result is null.
                result[0] = Nodes[1].X + EndBOffset[0] - (Nodes[0].X + EndAOffset[0]);
                result[1] = Nodes[1].Y + EndBOffset[1] - (Nodes[0].Y + EndAOffset[1]);
                result[2] = Nodes[1].Z + EndBOffset[2] - (Nodes[0].Z + EndAOffset[2]);
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        public float[] GetXAxis()
        {
            var result = new float[3];
            try
            {
                // Single-precision form of GetElementXAxis3D, also null on failure.
                result[0] = (float)(Nodes[1].X - Nodes[0].X);
                result[1] = (float)(Nodes[1].Y - Nodes[0].Y);
                result[2] = (float)(Nodes[1].Z - Nodes[0].Z);
                return result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        ///     checks if all nodes has the same coodinates
        /// </summary>
        public bool ElementByCoordinate(Axis axis, double coordinate, double tolerance = 0.000001)
        {
            // Every node must lie strictly inside the open band coordinate ± tolerance along the
            // chosen axis, which is cast to an int index for GetXyz; e.g. coordinate 5 with
            // tolerance 1e-6 accepts 5.0000005 but rejects 5.000002. The first node outside the
            // band ends the loop with false.
            for (var i = 0; i <= Nodes.Length - 1; i++)
            {
                if (!(coordinate - tolerance < Nodes[i].GetXyz((int) axis) &&
                      Nodes[i].GetXyz((int) axis) < coordinate + tolerance))
                {
                    return false;
                }
            }
            return true;
        }

        private void SetLineElementInfo(double orientX, double orientY, double orientZ, FemNode orientNode)
        {
            // Called only from the constructor after Nodes is set. The explicit vector is kept
            // whenever at least one component is zero, the all-zero vector included; only a vector
            // with all three components nonzero falls through to the orientation node. That node's
            // offset from the first node becomes the orientation, e.g. node (0,5,0) against a
            // first node at (0,0,0) gives (0,5,0). Without an orientation node the result is a
            // zero vector.
            if (orientX == 0 || orientY == 0 || orientZ == 0)
            {
                Orientation = new[]
                                     {
                                     orientX, orientY, orientZ
                                     };
            }
            else if (orientNode != null && Nodes.Any())
            {
                Orientation = new[]
                                     {
                                     orientNode.X - Nodes[0].X, orientNode.Y - Nodes[0].Y, orientNode.Z - Nodes[0].Z
                                     };
            }
            else
            {
                Orientation = new double[3];
            }
        }

        public void SetYzAxis(double[] yVector, double[] zVector)
        {
            // Axes passed for other element types are ignored and any earlier YAxis and ZAxis
            // values stay; the arrays are stored by reference as given.
            if (HasOrietantionAxis)
            {
                YAxis = yVector;
                ZAxis = zVector;
            }
        }

        public double[] GetBeamXVector()
        {
            // Same vector as GetElementXAxis3D but with no catch, so fewer than two nodes throws
            // here.
            return new[] { Nodes[1].X - Nodes[0].X, Nodes[1].Y - Nodes[0].Y, Nodes[1].Z - Nodes[0].Z };
        }

        public bool PointExist(int index)
        {
            // Point lookups depend on the property; with none, no point exists.
            if (FemProperty != null)
                return FemProperty.IsPointOfInterestExist(_topology, index);
            return false;
        }

        public bool IsCoordinateConstant(Axis axis, double tolerance)
        {
            double nodeCoordinate;
            // Needs at least two nodes; a single node returns false, unlike ElementByCoordinate.
            if (Nodes.Length > 1)
            {
                nodeCoordinate = Nodes[0].GetXyz((int)axis);
            }
            else
            {
                return false;
            }
            for (int i = 1; i < Nodes.Length; i++)
            {
                // Each node is compared with the first within a closed band, so a difference of
                // exactly the tolerance still counts as constant; e.g. with tolerance 0.5, a first
                // node at 2.0 and another at 2.5 pass.
                if (nodeCoordinate < Nodes[i].GetXyz((int) axis) - tolerance |
                    nodeCoordinate > Nodes[i].GetXyz((int)axis) + tolerance)
                {
                    return false;
                }
            }
            return true;
        }

        private double CalculateTriangleArea(double[] p1, double[] p2, double[] p3)
        {
            // Heron's formula from the three side lengths; e.g. sides 3, 4 and 5 give
            // half-perimeter 6 and area sqrt(6·3·2·1) = 6.
            double a = Vector.Length(p1, p2);
            double b = Vector.Length(p2, p3);
            double c = Vector.Length(p3, p1);
            double p = (a + b + c) / 2;
            return Math.Sqrt(p * (p - a) * (p - b) * (p - c)); //Heron
        }

        private double CalculatePolygon4(double[] p1, double[] p2, double[] p3, double[] p4)
        {
            // Splits the quad along the diagonal from p2 to p4 into triangles (p1,p2,p4) and
            // (p2,p3,p4); a unit square gives 0.5 + 0.5 = 1.
            return CalculateTriangleArea(p1, p2, p4) + CalculateTriangleArea(p2, p3, p4);
        }

        public bool FreeFace(int faceId, ref List<int>[] elemsInNode)
        {
            // elemsInNode is indexed by node ID and lists the elements attached to each node; it
            // is passed by reference but not replaced. Line elements and elements without a
            // property return false.
            switch (DaltedorTopology)
            {
                case DaltedorElementTopology.Plane:
                    return FreeFacePlate(faceId, elemsInNode);
                case DaltedorElementTopology.Volume:
                    return FreeSolidFace(faceId, elemsInNode);
            }
            return false;
        }

        private bool FreeSolidFace(int faceId, List<int>[] elemsInNode)
        {
            List<FemNode> nodes = FaceNodes(faceId);
            int n = 0;
            
            // Walks the elements listed at the face's first node and counts those also listed at
            // every other face node; a count above one means at least two elements share all the
            // face nodes, so the face is not free. E.g. face nodes 10, 11 and 12 each listing
            // elements 5 and 7 reach a count of 2 and give false; with 7 missing at node 12 the
            // count stays 1 and the face is free.
            for (int j = 0; j <= elemsInNode[nodes[0].ID].Count() - 1; j++)
            {
                bool sharesAllFaceNodes = true;
                for (int r = 1; r < nodes.Count; r++)
                {
                    if (!elemsInNode[nodes[r].ID].Contains(elemsInNode[nodes[0].ID][j]))
                    {
                        sharesAllFaceNodes = false;
                    }
                }
                if (sharesAllFaceNodes)
                {
                    n++;
                }
                if (n > 1)
                {
                    return false;
                }
            }
            return true;
        }

        private bool FreeFacePlate(int faceId, List<int>[] elemsInNode)
        {
            List<FemNode> nodes = FacePlateNodes(faceId);
            int n = 0;
            // An empty node list, from a face id other than 1 or 2, reports the face as not free
            // instead of indexing into the empty list.
            if (nodes.Count == 0)
            {
                return false;
            }
            // Same counting as FreeSolidFace; since faces 1 and 2 hold the same nodes, both sides
            // of a plate give the same answer.
            for (int j = 0; j <= elemsInNode[nodes[0].ID].Count() - 1; j++)
            {
                bool sharesAllFaceNodes = true;
                for (int r = 1; r <= nodes.Count - 1; r++)
                {
                    if (!elemsInNode[nodes[r].ID].Contains(elemsInNode[nodes[0].ID][j]))
                    {
                        sharesAllFaceNodes = false;
                    }
                }
                if (sharesAllFaceNodes)
                {
                    n++;
                }
                if (n > 1)
                {
                    return false;
                }
            }
            return true;
        }
        
        public List<FemNode> FaceNodes(int faceId)
        {
            // Dispatch follows the property's topology class first and the element topology
            // second, so a solid topology with a plane property uses the plate table. Other
            // combinations yield an empty list.
            switch (DaltedorTopology)
            {
                case DaltedorElementTopology.Plane:
                    return FacePlateNodes(faceId);
                case DaltedorElementTopology.Volume:
                    switch (_topology)
                    {
                        case ElementTopology.Tetra4:
                        case ElementTopology.Tetra10:
                            return FaceTetraNodes(faceId);
                        case ElementTopology.Weld:
                        case ElementTopology.Weld15:
                            return FaceWedgeNodes(faceId);
                        case ElementTopology.Brick:
                        case ElementTopology.Brick20:
                            return FaceBrickNodes(faceId);
                    }
                    break;
            }
            return new List<FemNode>();
        }

        public List<FemNode> FacePlateNodes(int faceId)
        {
            var faceNodes = new List<FemNode>();
            switch (faceId)
            {
                case 1:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[1]);
                    faceNodes.Add(Nodes[2]);
                    if (CornerNodeCount > 3)
                    {
                        faceNodes.Add(Nodes[3]);
                    }
                    break;
                case 2:
                    faceNodes.Add(Nodes[2]);
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[1]);
                    if (CornerNodeCount > 3)
                    {
                        faceNodes.Add(Nodes[3]);
                    }
                    break;
            }
            return faceNodes;
        }

        private List<FemNode> FaceTetraNodes(int faceId)
        {
            var faceNodes = new List<FemNode>();
            // A node array shorter than the corner count gives an empty list, as does an unknown
            // face id; nodes past the corners are never used in faces.
            if (Nodes.Count() < CornerNodeCount)
            {
                return faceNodes;
            }
            switch (faceId)
            {
                case 1:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[2]);
                    faceNodes.Add(Nodes[1]);
                    break;
                case 2:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[1]);
                    break;
                case 3:
                    faceNodes.Add(Nodes[1]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[2]);
                    break;
                case 4:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[2]);
                    break;
            }
            return faceNodes;
        }

        private List<FemNode> FaceBrickNodes(int faceId)
        {
            var faceNodes = new List<FemNode>();
            if (Nodes.Count() < CornerNodeCount)
            {
                return faceNodes;
            }
            // Each face lists four corner nodes; only the first three feed the normal calculation,
            // so their order sets the normal's direction.
            switch (faceId)
            {
                case 1:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[2]);
                    faceNodes.Add(Nodes[1]);
                    faceNodes.Add(Nodes[3]);
                    break;
                case 2:
                    faceNodes.Add(Nodes[6]);
                    faceNodes.Add(Nodes[4]);
                    faceNodes.Add(Nodes[5]);
                    faceNodes.Add(Nodes[7]);
                    break;
                case 3:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[1]);
                    faceNodes.Add(Nodes[5]);
                    faceNodes.Add(Nodes[4]);
                    break;
                case 4:
                    faceNodes.Add(Nodes[6]);
                    faceNodes.Add(Nodes[1]);
                    faceNodes.Add(Nodes[2]);
                    faceNodes.Add(Nodes[5]);
                    break;
                case 5:
                    faceNodes.Add(Nodes[6]);
                    faceNodes.Add(Nodes[2]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[7]);
                    break;
                case 6:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[7]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[4]);
                    break;
            }
            return faceNodes;
        }

        private List<FemNode> FaceWedgeNodes(int faceId)
        {
            var faceNodes = new List<FemNode>();
            if (Nodes.Count() < CornerNodeCount)
            {
                return faceNodes;
            }
            switch (faceId)
            {
                // Faces 1 and 2 are the triangular ends with three nodes; faces 3 to 5 are the
                // quadrilateral sides with four.
                case 1:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[2]);
                    faceNodes.Add(Nodes[1]);
                    break;
                case 2:
                    faceNodes.Add(Nodes[5]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[4]);
                    break;
                case 3:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[4]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[1]);
                    break;
                case 4:
                    faceNodes.Add(Nodes[1]);
                    faceNodes.Add(Nodes[5]);
                    faceNodes.Add(Nodes[4]);
                    faceNodes.Add(Nodes[2]);
                    break;
                case 5:
                    faceNodes.Add(Nodes[0]);
                    faceNodes.Add(Nodes[5]);
                    faceNodes.Add(Nodes[3]);
                    faceNodes.Add(Nodes[2]);
                    break;
            }
            return faceNodes;
        }

        public double[] NormalToFace(int faceId)
        {
            // Line elements return the stored Orientation array itself, not scaled to unit length
            // and whatever the faceId; plates and solids return a unit normal; other classes give
            // null.
            switch (DaltedorTopology)
            {
                case DaltedorElementTopology.First:
                    return Orientation;
                case DaltedorElementTopology.Plane:
                    return FaceNormalPlate(faceId).ToArray();
                case DaltedorElementTopology.Volume:
                    return FaceNormalSolid(faceId).ToArray();
            }
            return null;
        }

        private List<double> FaceNormalSolid(int faceId)
        {
            List<FemNode> nd = FaceNodes(faceId);
            FemNode nd1 = nd[0];
            FemNode nd2 = nd[1];
            FemNode nd3 = nd[2];
            // Cross product of (nd2 − nd1) and (nd3 − nd1), scaled to unit length; e.g. nd1
            // (0,0,0), nd2 (1,0,0), nd3 (0,1,0) give (0,0,1). Collinear points give a zero length
            // and NaN components, and a face id with no nodes throws on nd[0].
            double normX = (nd2.Y - nd1.Y) * (nd3.Z - nd1.Z) - (nd3.Y - nd1.Y) * (nd2.Z - nd1.Z);
            double normY = (nd2.Z - nd1.Z) * (nd3.X - nd1.X) - (nd3.Z - nd1.Z) * (nd2.X - nd1.X);
            double normZ = (nd2.X - nd1.X) * (nd3.Y - nd1.Y) - (nd3.X - nd1.X) * (nd2.Y - nd1.Y);
            double normL = Math.Sqrt(normX * normX + normY * normY + normZ * normZ);
            return new List<double>() { normX / normL, normY / normL, normZ / normL };
        }

        private List<double> FaceNormalPlate(int faceId)
        {
            double normL;
            var normal = new List<double>();
            List<FemNode> nd = FaceNodes(faceId);
            FemNode nd1 = nd[0];
            FemNode nd2 = nd[1];
            FemNode nd3 = nd[2];
            double normX = (nd2.Y - nd1.Y) * (nd3.Z - nd1.Z) - (nd3.Y - nd1.Y) * (nd2.Z - nd1.Z);
            double normY = (nd2.Z - nd1.Z) * (nd3.X - nd1.X) - (nd3.Z - nd1.Z) * (nd2.X - nd1.X);
            double normZ = (nd2.X - nd1.X) * (nd3.Y - nd1.Y) - (nd3.X - nd1.X) * (nd2.Y - nd1.Y);
            // Face 1 is negated and face 2 kept, so the two sides point opposite ways: for nodes
            // (0,0,0), (1,0,0), (0,1,0), face 1 gives (0,0,−1) and face 2 gives (0,0,1). For a
            // plane element, other face ids throw on nd[0] because their node list is empty.
            switch (faceId)
            {
                case 1:
                    normL = Math.Sqrt(normX * normX + normY * normY + normZ * normZ);
                    normal.Add(-normX / normL);
                    normal.Add(-normY / normL);
                    normal.Add(-normZ / normL);
                    return normal;
                case 2:
                    normL = Math.Sqrt(normX * normX + normY * normY + normZ * normZ);
                    normal.Add(normX / normL);
                    normal.Add(normY / normL);
                    normal.Add(normZ / normL);
                    return normal;
            }
            return normal;
        }

        public double AngleToNormal(int faceId, double x, double y, double z)
        {
            double[] norm = NormalToFace(faceId);
            // Returns the cosine of the angle between (x,y,z) and the face normal, not the angle
            // itself; e.g. (0,0,2) against normal (0,0,1) gives 2 / sqrt(4·1) = 1. A zero vector
            // gives NaN, and a null normal from NormalToFace throws.
            return (x * norm[0] + y * norm[1] + z * norm[2]) / Math.Sqrt((x * x + y * y + z * z) * (norm[0] * norm[0] + norm[1] * norm[1] + norm[2] * norm[2]));
        }

        public double[] GetNormal()
        {
            // Uses a fixed face: plate side 2 (the cross product without negation) and solid face
            // 1. Unlike NormalToFace, an unknown topology class gives a zero vector rather than
            // null.
            switch (DaltedorTopology)
            {
                case DaltedorElementTopology.First:
                    return Orientation;
                case DaltedorElementTopology.Plane:
                    return FaceNormalPlate(2).ToArray();
                case DaltedorElementTopology.Volume:
                    return FaceNormalSolid(1).ToArray();
            }
            var res = new double[3];
            return res;
        }

        public List<double[]> GetNormalCombinations()
        {
            var normals = new List<double[]>();
            switch (DaltedorTopology)
            {
                case DaltedorElementTopology.First:
                    normals.Add(Orientation);
                    break;
                case DaltedorElementTopology.Plane:
                case DaltedorElementTopology.Volume:
                    // An element with exactly three nodes has one plane, given by the face-1
                    // normal. Otherwise each triple from the first four nodes yields a unit
                    // normal, so a warped quad or a tetra gives up to four directions; fewer than
                    // four nodes in this branch throws.
                    if (Nodes.Count() == 3)
                    {
                        normals.Add(FaceNormalPlate(1).ToArray());
                    }
                    else
                    {
                        var threeNodes = new List<int[]>
                                         {
                                             new[] {0, 1, 2},
                                             new[] {0, 1, 3},
                                             new[] {0, 2, 3},
                                             new[] {1, 2, 3}
                                         };
                        normals.AddRange(from t in threeNodes
                                         let nd1 = Nodes[t[0]]
                                         let nd2 = Nodes[t[1]]
                                         let nd3 = Nodes[t[2]]
                                         let normX = (nd2.Y - nd1.Y) * (nd3.Z - nd1.Z) - (nd3.Y - nd1.Y) * (nd2.Z - nd1.Z)
                                         let normY = (nd2.Z - nd1.Z) * (nd3.X - nd1.X) - (nd3.Z - nd1.Z) * (nd2.X - nd1.X)
                                         let normZ = (nd2.X - nd1.X) * (nd3.Y - nd1.Y) - (nd3.X - nd1.X) * (nd2.Y - nd1.Y)
                                         let normL = Math.Sqrt(normX * normX + normY * normY + normZ * normZ)
                                         select new List<double>() { normX / normL, normY / normL, normZ / normL }
                                         into norm
                                         select norm.ToArray());
                    }
                    break;
            }
            // Near-duplicates are removed afterwards: for a flat quad at z = 0 all four triples
            // give (0,0,±1), leaving one entry. Lines keep their single Orientation entry; other
            // classes give an empty list.
            RemoveEqualItems(ref normals);
            return normals;
        }

        private static void RemoveEqualItems(ref List<double[]> normalsList)
        {
            var duplicatesToDelete = new List<int>();
            // Two normals match when each component agrees in magnitude within 1e-6, so sign is
            // ignored per component: (0,0,1) matches (0,0,−1), and (0.6,0.8,0) matches
            // (0.6,−0.8,0). The later index of each matching pair is marked, so the first
            // occurrence is kept.
            for (int i = 0; i < normalsList.Count; i++)
                for (int j = i + 1; j < normalsList.Count; j++)
                    if (Math.Abs(Math.Abs(normalsList[i][0]) - Math.Abs(normalsList[j][0])) < 0.000001 &&
                        Math.Abs(Math.Abs(normalsList[i][1]) - Math.Abs(normalsList[j][1])) < 0.000001 &&
                        Math.Abs(Math.Abs(normalsList[i][2]) - Math.Abs(normalsList[j][2])) < 0.000001)
                        duplicatesToDelete.Add(j);
            // An index can be marked by several earlier entries, so repeats are dropped; removing
            // from the highest index down keeps the remaining marked indices valid. E.g. [(0,0,1),
            // (0,0,−1), (1,0,0)] marks index 1 and leaves [(0,0,1), (1,0,0)].
            duplicatesToDelete = duplicatesToDelete.Distinct().ToList();
            duplicatesToDelete.Sort();
            for (int i = duplicatesToDelete.Count - 1; i >= 0; i--)
                normalsList.RemoveAt(duplicatesToDelete[i]);
        }

        public int GetNodeIndexInElement(int nodeId)
        {
            // Returns the position of the first node with that ID, or −1 when none matches; face
            // and normal tables index by this position.
            for (int i = 0; i < Nodes.Length; i++)
                if (Nodes[i].ID == nodeId)
                    return i;
            return -1;
        }

        public bool ContainsNode(int nodeId)
        {
            return Nodes.Any(t => t.ID == nodeId);
        }

        public int GetNodesCount()
        {
            // Counts the ID array built from Nodes, so it equals Nodes.Length; an element built
            // without nodes has null Nodes and throws here.
            return NodesIDs.Count();
        }
    }
}
