/*
 * Loads nodes, properties and elements from the host application through FemApplication into
 * id-indexed collections, and can build a node-to-elements lookup from them. ReadAll reads nodes
 * first, then properties, then elements, because each element resolves its node ids against Nodes
 * and its property id against Properties as it is created. GetElementsInNode has to run after
 * loading and before the JointFinder classifies nodes, since the finder indexes ElementsInNode
 * directly. The JointFinder is created on first use and bound to this model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DALTEDOR.FEM;
using DALTEDOR.FEMInterface.Enums;
using ElementType = DALTEDOR.FemapAPI.Enums.FemapElementType;

namespace ThicknessPlot {
    public class FemModel {
        private ElementCollection _elements = new ElementCollection();
        private SubjectCollection<FemNode> _nodes = new SubjectCollection<FemNode>();
        private TitledSubjectCollection<FemProperty> _properties = new TitledSubjectCollection<FemProperty>();
        private JointFinder _jointFinder;

        /// <summary>
        /// Indexed by node ID and holding element IDs; stays null until GetElementsInNode runs, and
        /// slots for ids with no node stay null.
        /// </summary>
        public List<Int32>[] ElementsInNode { get; private set; }

        public JointFinder JointFinder {
            // Created on first read and bound to this model; the setter can swap in another
            // finder.
            get { return _jointFinder ?? (_jointFinder = new JointFinder(this)); }
            set { _jointFinder = value; }
        }
        public SubjectCollection<FemNode> Nodes {
            get { return _nodes; }
        }
        public ElementCollection Elements {
            get { return _elements; }
        }
        public TitledSubjectCollection<FemProperty> Properties {
            get { return _properties; }
        }

        /// <summary>
        /// The error text is never handed back, so callers only see true or false; a false from
        /// nodes stops before properties and elements are read.
        /// </summary>
        public bool ReadAll() {
            var errMessage = "";

            if (!ReadNodes(ref errMessage)) return false;
            if (!ReadProperties()) return false;
            if (!ReadFemapElements(out errMessage)) return false;

            return true;
        }

        /// <summary>
        /// Clears the collection, then sets the largest id before adding with AddAndNotResize;
        /// returns false only when the host call fails.
        /// </summary>
        private bool ReadNodes(ref string errMessage) {
            _nodes.Clear(true);
            int[] femapNodes = null;
            double[] femapPositions = null;

            //Get the number of nodes
            var nCount = FemApplication.EntityCount(EntityType.Node);

            //Get the nodes
            if (!FemApplication.GetNodes(ref femapNodes, ref femapPositions)) return false;
            if (femapNodes != null && femapNodes.Length > 0) _nodes.DefineMaxId(femapNodes.Max());
            // Positions are one flat array with three values per node, so node n reads n*3, n*3+1
            // and n*3+2 (n = 2 reads 6, 7, 8); n itself becomes the node's Index, which FemNode
            // equality compares.
            for (var n = 0; n < femapNodes.Length; n++) {
                _nodes.AddAndNotResize(new FemNode(femapNodes[n],
                    femapPositions[n * 3],
                    femapPositions[n * 3 + 1],
                    femapPositions[n * 3 + 2],
                    n)
                    );
            }
            return true;
        }

        private bool ReadProperties() {
            int[] propIds = null;
            String[] propTitles = null;
            int[] propColors = null;
            double[][] doubleProps = null;
            int[][] propFlags = null;
            int[] propTypes = null;
            double[][] doubleOutlineProps = null;
            int[] propMaterialIds = null;


            // The host fills parallel arrays, one entry per property, so entry i of each array
            // belongs to propIds[i].
            if (!FemApplication.GetProperties(ref propIds, ref propTitles, ref doubleProps, ref
                propFlags, ref propTypes, ref doubleOutlineProps, ref propColors, ref propMaterialIds)) return false;

            if (propIds != null && propIds.Length != 0) {
                Properties.DefineMaxId(propIds.Max());
                for (var i = 0; i < propIds.Length; i++) {
                    // Create always builds a base FemProperty, with the colour set on it.
                    Properties.AddAndNotResize(FemProperty.Create(
                        propIds[i],
                        (ElementType)propTypes[i],
                        propTitles[i],
                        doubleProps[i],
                        propFlags[i],
                        doubleOutlineProps[i],
                        propColors[i])
                        );
                }
            }
            foreach (var femProperty in Properties) {
                _properties.Add(femProperty);
            }
            return true;
        }

        /// <summary>
        /// Reads elements one host type at a time from First to Fitting, with index counting across
        /// all types to give every element its load-order position. Any exception returns false
        /// with an empty message, and elements added before the failure stay in the collection.
        /// </summary>
        private bool ReadFemapElements(out string errMessage) {
            // 1. Read all the elements
            // Create a dictionary of properties
            try {
                errMessage = "";
                var count = 0;
                Elements.Clear(true);
                var index = 0;
                // ToDictionary throws on duplicate property ids, which lands in the catch and
                // makes the read fail.
                var propertiesDictionaries = Properties.ToDictionary(p => p.ID, p => p);

                // The largest element id is set once before any type is read, so AddAndNotResize
                // can take elements of every type.
                Elements.DefineMaxId(FemApplication.MaxEntityId(EntityType.Element));

                for (var elType = FemElementType.First; elType <= FemElementType.Fitting; elType++) {
                    // The Fitting pass is skipped when the elements already read match the host's
                    // element count.
                    if (elType == FemElementType.Fitting && Elements.Count == FemApplication.EntityCount(EntityType.Element)) continue;


                    int[] femapElementsOrientationNodes = null;
                    int[] femapElementIds = null;
                    FemElementType[] femapTypes = null;
                    int[] femapTopologies = null;
                    int[] femapProps = null;
                    double[] femapElementsOrientationVectors = null;
                    int[] femapElementsNodes = null;
                    int[] femapElementsReleases = null;
                    double[] femapElementsOffsets = null;
                    int[] femapPlateLayers = null;

                    // Fills count and the flat per-element arrays for this type only; the call's
                    // result is not checked.
                    FemApplication.GetElements(elType,
                       ref count,
                       ref femapElementIds,
                       ref femapProps,
                       ref femapTypes,
                       ref femapTopologies,
                       ref femapElementsOrientationVectors,
                       ref femapElementsOrientationNodes,
                       ref femapElementsNodes,
                       ref femapElementsReleases,
                       ref femapElementsOffsets,
                       ref femapPlateLayers);

                    //get nodes for element
                    var curElNodes = new int[20];
                    // Each element owns a fixed 20-slot node block, 12 release slots, 6 offset
                    // values and 3 orientation values in the flat arrays, so element i starts at
                    // i*20, i*12, i*6 and i*3.
                    for (var i = 0; i < count; i++) {
                        // Copies element i's 20 node ids into the reused buffer, e.g. i = 2 takes
                        // entries 40 to 59.
                        var repr = 0;
                        for (var j = i * 20; j <= i * 20 + 19; j++) {
                            curElNodes[repr] = femapElementsNodes[j];
                            repr ++;
                        }

                        //Get property for element
                        var currentProperty = GetPropertyForElement(propertiesDictionaries, femapProps, i, elType);

                        // New arrays per element, so each element gets its own release and offset
                        // values, not a view into the flat arrays.
                        var curElReleases = new Int32[12];
                        Array.Copy(femapElementsReleases, i * 12, curElReleases, 0, 12);
                        var curElOffsets = new double[6];
                        Array.Copy(femapElementsOffsets, i * 6, curElOffsets, 0, 6);

                        // Node ids that do not resolve in Nodes are dropped from the element's
                        // node list by GetElementNodes.
                        var element = new FemElement(femapElementIds[i],
                            index,
                            (ElementTopology)femapTopologies[i],
                            currentProperty,
                            femapElementsOrientationVectors[i * 3],
                            femapElementsOrientationVectors[i * 3 + 1],
                            femapElementsOrientationVectors[i * 3 + 2],
                            Nodes.SubjectById(femapElementsOrientationNodes[i]),
                            GetElementNodes(curElNodes, Nodes),
                            curElReleases,
                            curElOffsets) {
                                Layer = femapPlateLayers[i]
                            };

                        // index goes up only after a successful add, so it matches the element's
                        // position among those loaded.
                        Elements.AddAndNotResize(element);
                        index++;
                    }
                }
            } catch (Exception) {
                errMessage = "";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds once; later calls return at once, even if the model was read again. The array is
        /// sized by the host's largest node id plus one so node ids index it directly, and each
        /// element id is added once for every node it lists.
        /// </summary>
        public void GetElementsInNode() {
            if (ElementsInNode != null) return;
            ElementsInNode = new List<int>[FemApplication.MaxEntityId(EntityType.Node) + 1];
            foreach (var femNode in Nodes) {
                ElementsInNode[femNode.ID] = new List<int>();
            }
            foreach (var element in Elements) {
                foreach (var nodeID in element.Nodes.Select(node => node.ID)) {
                    ElementsInNode[nodeID].Add(element.ID);
                }
            }
        }

        /// <summary>
        /// When the id is missing, rigid element and rigid link types get a new property titled
        /// Fictive with ID 0; any other type gets null back.
        /// </summary>
        private FemProperty GetPropertyForElement(Dictionary<int, FemProperty> propertiesDictionaries, int[] propIDs, int i, FemElementType elementType) {
            FemProperty currentProperty;
            //Check if there is no property, create an empty one (should be not empty only for fictive)
            if (!propertiesDictionaries.TryGetValue(propIDs[i], out currentProperty)) {
                if ((elementType == FemElementType.RigidElement) |
                    (elementType == FemElementType.RigidLink)) {
                    currentProperty = new FemProperty(0, "Fictive");
                }
            }
            return currentProperty;
        }

        /// <summary>
        /// Two passes, first counting the ids that resolve to a node and then filling an array of
        /// that size in slot order; 20 slots of which 4 resolve give a four-node array.
        /// </summary>
        private FemNode[] GetElementNodes(int[] elNodes, SubjectCollection<FemNode> nodes) {
            var nodeCount = 0;
            for (var i = 0; i <= elNodes.Length - 1; i++) {
                if (nodes.SubjectById(elNodes[i]) != null) {
                    nodeCount += 1;
                }
            }

            var elementNodes = new FemNode[nodeCount];
            var j = 0;
            for (var i = 0; i <= elNodes.Length - 1; i++) {
                if (nodes.SubjectById(elNodes[i]) == null) continue;
                elementNodes[j] = nodes.SubjectById(elNodes[i]);
                j = j + 1;
            }
            return elementNodes;

        }
        /// <summary>
        /// Clears each collection and sets its field to null, so Nodes, Elements and Properties
        /// return null afterwards; the null checks let a second call do nothing.
        /// </summary>
        public void Dispose() {
            if (_nodes != null) {
                _nodes.Clear(true);
                _nodes = null;
            }
            if (_elements != null) {
                _elements.Clear(true);
                _elements = null;
            }
            if (_properties != null) {
                _properties.Clear(true);
                _properties = null;
            }
        }
    }
}
