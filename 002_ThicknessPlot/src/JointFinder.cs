/*
 * Sorts each node of a FemModel into a JointType from the line and plate elements meeting there,
 * using element directions, a plane through neighbouring nodes and angle checks against
 * AngleTolerance in degrees. The model's ElementsInNode has to be built first, since every lookup
 * indexes it by node id. FindAllJoints stores one type on every node and skips later runs unless
 * forced, while FindJointsByType rewrites only nodes that match a given type. Get2DJointType then
 * splits a LengthBased joint by which plane of an element's local Y or Z axis another line element
 * lies in, using axes fetched from the host.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface.Enums;

namespace ThicknessPlot {
    public class JointFinder {
        /// <summary>
        /// Kept in radians and compared with AngleBetweenSurfaceAndLine results, unlike
        /// AngleTolerance, which is in degrees.
        /// </summary>
        private const double AngleFor2DRecognition = 0.174; //10 Degrees
        private readonly FemModel _model;
        /// <summary>
        /// Set by FindAllJoints only; FindJointsByType leaves it unchanged.
        /// </summary>
        private bool _jointsWereRead;
        /// <summary>
        /// Degrees; 3 by default.
        /// </summary>
        public double AngleTolerance { get; set; }
        public bool SearchOnSelection { get; set; }


        public JointFinder(FemModel model) {
            AngleTolerance = 3;
            _model = model;
        }

        /// <summary>
        /// With forceFind false and a finished earlier run, the stored types are kept as they are.
        /// </summary>
        public void FindAllJoints(bool forceFind) {
            if (!forceFind && _jointsWereRead) return;
            foreach (var node in _model.Nodes) {
                node.JointType = GetJointType(node.ID);
            }
            _jointsWereRead = true;
        }

        /// <summary>
        /// Tests run in order and the first match wins: one element that is a line gives Beam, then
        /// 3D, then plate. Two lines give Element when Is1DJoint holds, else LengthBased when the
        /// angle lies strictly between the tolerance and 180 minus it (90 degrees with tolerance 3
        /// qualifies, 179 does not) and System otherwise. Three or more lines give LengthBased if
        /// any one deviates from the first by more than the tolerance.
        /// </summary>
        private JointType GetJointType(int nodeId) {
            var elementsInNode = GetAllElementsInNode(_model, nodeId);
            var lineElements = new List<FemElement>();

            var nodeNeighbours = new List<FemNode>();

            for (var i = 0; i <= elementsInNode.Count - 1; i++) {
                var element = _model.Elements.SubjectById(elementsInNode[i]);
                if (!IsLineElement(element.Type)) continue;
                lineElements.Add(element);
                // Every node of every line element is gathered once, so the node itself is among
                // its neighbours.
                for (var j = 0; j <= element.Nodes.Length - 1; j++) {
                    if (!nodeNeighbours.Contains(element.Nodes[j])) nodeNeighbours.Add(element.Nodes[j]);
                }
            }
            if (elementsInNode.Count == 1 & lineElements.Count == 1) return JointType.Beam;
            if (Is3DJoint(lineElements, nodeNeighbours)) return JointType.ElementAxes;
            if (IsPlateJoint(elementsInNode)) return JointType.PlateAxes;
            if (lineElements.Count == 2) {
                if (Is1DJoint(lineElements[0].ID, lineElements[1].ID)) return JointType.Element;
                var angle = Vector.AngleBetweenVectorsInDegrees(CalculateDirection(lineElements[0]), CalculateDirection(lineElements[1]));
                if (angle > AngleTolerance & angle < 180 - AngleTolerance) return JointType.LengthBased;
                return JointType.System;
            }
            if (lineElements.Count <= 2) return JointType.System;
            for (var i = 1; i < lineElements.Count; i++) {
                // Directions have a canonical sign, so two elements on one straight line give
                // about 0 whichever way their nodes run.
                if (Vector.AngleBetweenVectorsInDegrees(CalculateDirection(lineElements[0]), CalculateDirection(lineElements[i])) > AngleTolerance) {
                    return JointType.LengthBased;
                }
            }
            return JointType.System;
        }

        /// <summary>
        /// Returns the model's own list, not a copy.
        /// </summary>
        private List<int> GetAllElementsInNode(FemModel model, int nodeId) {
            var nodeElements = model.ElementsInNode[nodeId];
            return nodeElements;
        }

        private bool Is3DJoint(List<FemElement> lineElements, List<FemNode> neighboursNodes) {
            //E.g. 3D truss structure
            if (lineElements.Count <= 2) return false;
            FemNode firstNode = neighboursNodes[0], secondNode = neighboursNodes[1], thirdNode = null;
            var foundNonCollinearNode = false;
            for (var i = 2; i <= neighboursNodes.Count - 1; i++) {
                thirdNode = neighboursNodes[i];
                if (Vector.IsSameDirections(CalculateDirection(firstNode, secondNode), CalculateDirection(secondNode, thirdNode), AngleTolerance)) continue;
                foundNonCollinearNode = true;
                break;
            }
            if (!foundNonCollinearNode) return false;
            var surfaceNormal = Vector.GetSurfaceNormal(firstNode.Xyz, secondNode.Xyz, thirdNode.Xyz);
            for (var i = 2; i <= neighboursNodes.Count - 1; i++) {
                var angle = Vector.AngleBetweenSurfaceAndLine(surfaceNormal, new[] { neighboursNodes[i].X - secondNode.X, neighboursNodes[i].Y - secondNode.Y, neighboursNodes[i].Z - secondNode.Z });
                // Converted to degrees so it can be checked against AngleTolerance.
                var angleDeg = angle * 180 / Math.PI;
                // A neighbour within AngleTolerance degrees of the plane lies in it.
                if (angleDeg < AngleTolerance | angleDeg > 180 - AngleTolerance) continue;
                return true;
            }
            return false;
        }

        /// <summary>
        /// True only for two collinear elements with different property ids; a missing element
        /// gives false.
        /// </summary>
        private bool Is1DJoint(int elem1Id, int elem2Id) {
            var firstElem = _model.Elements.SubjectById(elem1Id);
            var secondElem = _model.Elements.SubjectById(elem2Id);
            if (firstElem == null || secondElem == null) return false;
            return firstElem.PropertyId != secondElem.PropertyId && Vector.IsSameDirections(CalculateDirection(firstElem), CalculateDirection(secondElem), AngleTolerance);
        }

        /// <summary>
        /// True when any line element's axis lies within AngleTolerance of a plane element's
        /// normal, which means the line meets the plate square to it; line elements are picked here
        /// by PropertyType rather than Type.
        /// </summary>
        private bool IsPlateJoint(List<int> elementsOnNode) {
            var plateElements = new List<FemElement>();
            var lineElements = new List<FemElement>();
            foreach (var id in elementsOnNode) {
                var element = _model.Elements.SubjectById(id);
                if (element.DaltedorTopology == DaltedorElementTopology.Plane) plateElements.Add(element);
                if (IsLineElement(element.PropertyType)) lineElements.Add(element);
            }
            foreach (var lineElement in lineElements) {
                var femElement = lineElement;
                foreach (var plateElement in plateElements) {
                    var angle = Vector.AngleBetweenVectorsInRadians(femElement.GetBeamXVector(), plateElement.GetNormal()) * 180 / Math.PI;
                    if (((angle < AngleTolerance) | (angle > 180 - AngleTolerance)) && angle <= 180) {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Recomputes every node but writes only where the computed type equals jointType, so other
        /// nodes keep what they had.
        /// </summary>
        public void FindJointsByType(JointType jointType) {
            foreach (var node in _model.Nodes) {
                var type = GetJointType(node.ID);
                if (jointType == type) node.JointType = jointType;
            }
        }

        /// <summary>
        /// Gives None unless the node is already LengthBased and has at least three line elements,
        /// so joints have to be found first. For each other line element that is not parallel to
        /// elem, it tests the plane holding elem's axis and Y axis, then the one with Z, against
        /// 0.174 radians; the first hit decides, and no hit gives Undefined.
        /// </summary>
        public Joint2DType Get2DJointType(FemModel model, FemElement elem, int nodeId) {
            var elementsInNode = GetAllElementsInNode(model, nodeId);
            if (model.Nodes.SubjectById(nodeId).JointType != JointType.LengthBased) return Joint2DType.None;
            var lineElements = new List<FemElement>();
            var nodeNeighbours = new List<FemNode>();
            foreach (var id in elementsInNode) {
                var element = model.Elements.SubjectById(id);
                if (!IsLineElement(element.Type)) continue;
                lineElements.Add(element);
                for (var k = 0; k <= element.Nodes.Length - 1; k++) {
                    if (!nodeNeighbours.Contains(element.Nodes[k])) nodeNeighbours.Add(element.Nodes[k]);
                }
            }
            if (lineElements.Count < 3) return Joint2DType.None;
            double[] elY = null;
            double[] elZ = null;
            // Fetches the element's Y and Z axes from the host once and keeps them on the element
            // for later calls.
            if (elem.YAxis == null) {
                FemApplication.CalculateElemYzAxis(elem.ID, ref elY, ref elZ);
                elem.YAxis = elY;
                elem.ZAxis = elZ;
            }
            foreach (var femElement in lineElements) {
                var tempElement = femElement;
                if (Vector.IsSameDirections(elem.GetBeamXVector(), tempElement.GetBeamXVector(), AngleTolerance) || tempElement.ID == elem.ID) continue;
                var xyz0 = elem.Nodes[0].Xyz;
                var xyz1 = elem.Nodes[1].Xyz;
                double[] surfaceNormal;
                surfaceNormal = Vector.GetSurfaceNormal(xyz0, xyz1, Vector.GetPointFormPointAndVector(xyz0, elem.YAxis));
                var angle = Vector.AngleBetweenSurfaceAndLine(surfaceNormal, tempElement.GetBeamXVector());
                if (angle < AngleFor2DRecognition) return Joint2DType.Joint2Dy;
                surfaceNormal = Vector.GetSurfaceNormal(xyz0, xyz1, Vector.GetPointFormPointAndVector(xyz0, elem.ZAxis));
                angle = Vector.AngleBetweenSurfaceAndLine(surfaceNormal, tempElement.GetBeamXVector());
                if (angle < AngleFor2DRecognition) return Joint2DType.Joint2Dz;
            }
            return Joint2DType.Undefined;
        }

        /// <summary>
        /// Unit vector along the element, signed so its first nonzero component is positive: nodes
        /// (0,0,0) and (3,-4,0) give (-3,4,0), length flipped to -5, so (0.6,-0.8,0), the same as
        /// with the nodes swapped; coincident nodes give NaN.
        /// </summary>
        private static double[] CalculateDirection(FemElement elem) {
            var direction = new double[3];
            direction[0] = elem.Nodes[0].X - elem.Nodes[1].X;
            direction[1] = elem.Nodes[0].Y - elem.Nodes[1].Y;
            direction[2] = elem.Nodes[0].Z - elem.Nodes[1].Z;
            var length = Math.Sqrt(direction[0] * direction[0] + direction[1] * direction[1] + direction[2] * direction[2]);
            if (direction[0] != 0)
            {
                if (direction[0] < 0) length = -length;
            }
            else if (direction[1] != 0)
            {
                if (direction[1] < 0) length = -length;
            }
            else if (direction[2] < 0) length = -length;
            direction[0] /= length;
            direction[1] /= length;
            direction[2] /= length;
            return direction;
        }

        /// <summary>
        /// Same canonical unit direction as above, taken between two nodes.
        /// </summary>
        private static double[] CalculateDirection(FemNode node1, FemNode node2) {
            var direction = new double[3];
            direction[0] = node1.X - node2.X;
            direction[1] = node1.Y - node2.Y;
            direction[2] = node1.Z - node2.Z;
            var length = Math.Sqrt(direction[0] * direction[0] + direction[1] * direction[1] + direction[2] * direction[2]);
            if (direction[0] != 0)
            {
                if (direction[0] < 0) length = -length;
            }
            else if (direction[1] != 0)
            {
                if (direction[1] < 0) length = -length;
            }
            else if (direction[2] < 0) length = -length;
            direction[0] /= length;
            direction[1] /= length;
            direction[2] /= length;
            return direction;
        }
        
        /// <summary>
        /// Counts First, Bar, Tube and Rod as line types; Beam is not among them.
        /// </summary>
        private static bool IsLineElement(FemPropertyType propertyType) 
        {
            return (propertyType == FemPropertyType.First) | (propertyType == FemPropertyType.Bar) |
                   (propertyType == FemPropertyType.Tube) | (propertyType == FemPropertyType.Rod);
        }
    }
}
